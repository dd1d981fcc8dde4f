/*
 * Shows one person's card: a header with the name, number and birth date, and tabs for the
 * certificate, temporary certificate, education documents, temporary permit and restrictions. Open
 * builds the card and passes it to MdiManager. The constructor fills the header, builds the tabs,
 * and then selects the tab mapped from the requested page. The card shares
 * Current.SelectedPersonInPersonDataForm with other code: it sets the value before the tabs are
 * built, sets it again each time the card is activated, and on close clears it only if it still
 * holds this card's person.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка лица: его данные и вкладки модуля по лицу.
    /// </summary>
    public partial class PersonCardWinForm : Form, IPersonViewModel
    {
        /// <summary>
        /// Each tab name is used twice: as the key that PageTabs maps pages to, and as the caption
        /// UpdateTabLabel falls back to. Renaming a constant changes both.
        /// </summary>
        public const string CertificateTab = "Удостоверение";
        public const string TemporaryTab = "Временное разрешение";
        public const string RestrictionsTab = "Ограничения";

        public const string TempCertificateTab = "Временное удостоверение";

        public const string EducationDocumentTab = "Документы об обучении";

        /// <summary>
        /// Вкладка, на которой открывается страница карточки.
        /// </summary>
        private static readonly Dictionary<PersonOperationPage, string> PageTabs = new Dictionary<PersonOperationPage, string>
        {
            { PersonOperationPage.RegisterCertificate, CertificateTab },
            { PersonOperationPage.Temporary, TemporaryTab },
            { PersonOperationPage.Stealing, RestrictionsTab }
        };

        /// <summary>
        /// Fixed for the card's lifetime; each tab's view model gets this person or its Id.
        /// </summary>
        private readonly PersonView _person;

        public PersonCardWinForm(PersonView person, PersonOperationPage page)
        {
            InitializeComponent();
            _person = person;
            // Вкладки читают открытое лицо уже при создании.
            Current.SelectedPersonInPersonDataForm = person;
            Text = "Лицо: " + person.Name;
            lblName.Text = person.Name;
            lblNumber.Text = "Номер: " + person.Number;
            // A null birth date leaves only the prefix; otherwise 5 March 1990 is shown as
            // 05.03.1990.
            lblBirthDate.Text = "Дата рождения: " + (person.BirthDate.HasValue ? person.BirthDate.Value.ToString("dd.MM.yyyy") : string.Empty);
            CreateTabs();
            // The Dictionary indexer throws KeyNotFoundException for pages outside PageTabs, so
            // only RegisterCertificate, Temporary and Stealing are accepted. If the name lookup
            // yields null, the first tab is chosen, or null when there are no tabs.
            tcPages.SelectedTab = tcPages.TabPages[PageTabs[page]] ?? (tcPages.TabPages.Count > 0 ? tcPages.TabPages[0] : null);
        }

        /// <summary>
        /// Открывает карточку лица на странице (обработчик ShowPersonCallback).
        /// </summary>
        public static void Open(PersonView person, PersonOperationPage page)
        {
            MdiManager.Show(new PersonCardWinForm(person, page));
        }

        /// <summary>
        /// Вкладки карточки по порядку: одна строка AddTab на вкладку.
        /// </summary>
        private void CreateTabs()
        {
            // Both certificate tabs use the same control and view model type; only the final true
            // or false argument tells the main certificate tab from the temporary one.
            var certificate = new CommonCertificateIssueDataWinControl();
            certificate.ViewModel = new CommonCertificateIssueDataViewModel(certificate, this, _person, true);
            AddTab(CertificateTab, certificate);
            var tempCertificate = new CommonCertificateIssueDataWinControl();
            tempCertificate.ViewModel = new CommonCertificateIssueDataViewModel(tempCertificate, this, _person, false);
            AddTab(TempCertificateTab, tempCertificate);
            var educationDocuments = new EducationDocumentDataWinControl();
            // A null IsDeprivation is passed as false.
            educationDocuments.ViewModel = new EducationDocumentDataViewModel(DataFormExecuteType.Edit, educationDocuments, _person.Id, _person.IsDeprivation ?? false, false);
            AddTab(EducationDocumentTab, educationDocuments);
            var timeResolution = new TimeResolutionIssueOperationDataWinControl();
            timeResolution.ViewModel = new TimeResolutionIssueOperationDataViewModel(timeResolution, _person);
            AddTab(TemporaryTab, timeResolution);
            // The restrictions control takes the person directly and gets no view model here.
            AddTab(RestrictionsTab, new PersonRestrictionDataWinControl(_person));
        }

        /// <summary>
        /// Добавляет вкладку: name - её имя (по нему открываются страницы), заголовок - Text элемента, если он задан.
        /// </summary>
        public void AddTab(string name, Control control)
        {
            control.Dock = DockStyle.Fill;
            var page = new XtraTabPage { Name = name };
            page.Controls.Add(control);
            tcPages.TabPages.Add(page);
            // Every add recomputes the captions of all tabs, so the five tabs built by CreateTabs
            // cause 1+2+3+4+5 = 15 caption updates.
            UpdateTabLabel();
        }

        /// <summary>
        /// Обновляет заголовки вкладок по Text их элементов.
        /// </summary>
        public void UpdateTabLabel()
        {
            foreach (TabPage page in tcPages.TabPages)
            {
                // Reads only the first child of each page, which AddTab placed there. An empty
                // Text falls back to the page name, so a tab shows its name constant until its
                // control sets a Text.
                var text = page.Controls[0].Text;
                page.Text = string.IsNullOrEmpty(text) ? page.Name : text;
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Setting the value again on activation makes it follow whichever card is active when
            // several are open.
            Current.SelectedPersonInPersonDataForm = _person;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Clearing only on a match keeps a value set by another card that was activated after
            // this one.
            if (Current.SelectedPersonInPersonDataForm == _person)
            {
                Current.SelectedPersonInPersonDataForm = null;
            }
        }
    }
}
