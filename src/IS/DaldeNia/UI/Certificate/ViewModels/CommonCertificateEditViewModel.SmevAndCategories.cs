/*
 * Checks a certificate's driving categories against the person's age, warns when a medical
 * certificate is too old, adds education documents, and runs an asynchronous SMEV query about
 * deprivation of rights. Category ticks go through the bound properties, which read the birth date
 * through PersonDAO and refuse a tick when the person is under age. CheckCreateFromEPGUorExam runs
 * the same age rules and the medical check as warnings only and changes nothing.
 * DeprivationInfoRequest starts the SMEV query through a delegate's BeginInvoke, and
 * DoSmevRequestDeprivationInfo builds the request. The callback stores the result in
 * DeprivationInfo and hands it to SetDeprivationInfo, which moves the label update onto the form's
 * thread. SetInitialize repaints the same label synchronously from a stored result, and
 * resultValidateTab reports one tab's validation errors.
 */
using System;
using System.Data.Entity.Validation;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Core.Data.Consts;
using System.ComponentModel;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public partial class CommonCertificateEditViewModel : AbstractOperationEditViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, ICertificateEditView>
    {
        #region Проверяемые поля
        /// <summary>
        /// Re-checks an already filled model against the same minimum ages as the category setters,
        /// plus the age of the medical certificate. Each failed check shows its own warning and
        /// nothing in the model is changed, so several messages can appear one after another.
        /// </summary>
        private void CheckCreateFromEPGUorExam(CommonCertificateOperation model)
        {
            // The birth date is read once through PersonDAO for _person, not from the model, so
            // every check below compares against the stored person record.
            DateTime birthDate = GetDAO<PersonDAO>().GetBirthDate(_person);
            // A category fails when birth date plus the minimum age is still after today; on the
            // birthday itself the sum equals today and the check passes. Example: a person who
            // turns 16 tomorrow gets the AI warning today.
            if (model.AI && (birthDate.AddYears(16) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 16 лет." +
                    "Категория 'AI' может быть открыта только с 16 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            // AII and AIII both need 19 years; AIV needs 22.
            if (model.AII && (birthDate.AddYears(19) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 19 лет." +
                    "Категория 'AII' может быть открыта только с 19 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            if (model.AIII && (birthDate.AddYears(19) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 19 лет." +
                    "Категория 'AIII' может быть открыта только с 19 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            if (model.AIV && (birthDate.AddYears(22) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 22 лет." +
                    "Категория 'AIV' может быть открыта только с 22 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            // B, C, E and F need 17 years and D needs 18; unlike the B to F setters, these checks
            // ignore _typeCertificate.
            if (model.B && (birthDate.AddYears(17) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 17 лет." +
                    "Категория 'B' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            if (model.C && (birthDate.AddYears(17) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 17 лет." +
                    "Категория 'C' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            if (model.D && (birthDate.AddYears(18) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 18 лет." +
                    "Категория 'D' может быть открыта только с 18 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            if (model.E && (birthDate.AddYears(17) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 17 лет." +
                    "Категория 'E' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            if (model.F && (birthDate.AddYears(17) > DateTime.Today))
                _view.ShowMessage(@"Гражданин младше 17 лет." +
                    "Категория 'F' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);

            // Region option 90 holds the allowed age of the medical certificate in months; 24 when
            // ValueData does not parse.
            var opt = GetDAO<RegionOptionDAO>().Get(90L);
            int period;
            // On failure int.TryParse sets period to 0, so the 24-month fallback has to be
            // assigned explicitly.
            if (!int.TryParse(opt.ValueData, out period))
                period = 24;
            // An empty issue date skips the check entirely.
            if (model.MedicalCertificateIssueDate.HasValue)
            {
                // The age in months is estimated as whole days / 365 * 12 in decimal, so the
                // fraction is kept, and only a strictly greater value warns. Example: 800 days
                // gives 800 / 365 * 12 ≈ 26.3, above the default 24, so it warns; 700 days gives
                // about 23.0 and passes.
                if ((decimal)(DateTime.Now - ((DateTime)model.MedicalCertificateIssueDate)).Days / 365 * 12 > period)
                {
                    _view.ShowMessage("Медицинская справка выдана более " + period.ToString() + " месяцев назад.",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// The base hook is overridden with an empty body, so a reload refills nothing in this view
        /// model.
        /// </summary>
        protected override void ReloadAndFill(CommonCertificateOperation item)
        {
        }

        // проверки
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // No checks run while the operation is being deleted.
            if (_executeType != ExecuteType.Delete)
            {
                // Option 90 is read on every property change, before the property name is checked,
                // with the same 24-month fallback as CheckCreateFromEPGUorExam.
                var opt = GetDAO<RegionOptionDAO>().Get(90L);
                int period;
                if (!int.TryParse(opt.ValueData, out period))
                    period = 24;
                // Property names come from expression lambdas, so renaming a model property keeps
                // these comparisons in step.
                if (e.PropertyName == GetPropertyName<CommonCertificateOperation, DateTime?>(x => x.MedicalCertificateIssueDate))
                {
                    if (Model.MedicalCertificateIssueDate.HasValue)
                    {
                        // Uses the same day-based month estimate as CheckCreateFromEPGUorExam, so
                        // the warning appears each time the date is set to one older than the
                        // period.
                        if ((decimal)(DateTime.Now - ((DateTime)Model.MedicalCertificateIssueDate)).Days / 365 * 12 > period)
                        {
                            _view.ShowMessage("Медицинская справка выдана более " + period.ToString() + " месяцев назад.",
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                // A change to either the earlier certificate series or its number starts the
                // check, so it runs once for each edited field. The names are taken from
                // CertificateIssueOperation, and the model is read through an as-cast to that
                // type.
                if (e.PropertyName == GetPropertyName<CertificateIssueOperation>(x => x.SerieCertificateBefore)
                    || e.PropertyName == GetPropertyName<CertificateIssueOperation, int?>(x => x.NumberCertificateBefore))
                {
                    // Both current values are passed together with the Certificate special
                    // document type, whichever of the two fields changed.
                    CheckSpecialDocument(PlatformSpecialDocumentTypeConsts.Certificate,
                        (Model as CertificateIssueOperation).SerieCertificateBefore,
                        (Model as CertificateIssueOperation).NumberCertificateBefore);
                }
            }
        }
        #endregion


        /// <summary>
        /// Opens the education document form in new-document mode for _person; the delegate
        /// receives the item the form produces.
        /// </summary>
        private void AddItemFromForm()
        {
            _view.EducationDocumentDataForm.Execute(DataFormExecuteType.NewDocument, delegate(EducationDocument item)
            {
                // CheckEducationDocument runs before the duplicate test, so it is called even when
                // the item is already in the collection.
                CheckEducationDocument();
                // Duplicates are found by the Id of the wrapped DomainObject; a document already
                // listed is neither reloaded nor re-added, and the notes stay unchanged.
                if (!EducationDocumentCollection.Any(x => (x.Model as DomainObject).Id == item.Id))
                {
                    // The stored entity is fetched by Id and then overwritten with the form's
                    // number, categories, issuer, issue date and type. The collection therefore
                    // holds the DAO instance carrying the edited values.
                    var document = GetDAO<EducationDocumentDAO>().GetById(item.Id);
                    document.Number = item.Number;
                    document.Categories = item.Categories;
                    document.Issued = item.Issued;
                    document.IssueDate = item.IssueDate;
                    document.Type = item.Type;
                    EducationDocumentCollection.Add(document, true);
                    // With the client option set, the document's qualification is merged into
                    // SpecialNotes.
                    if (ClientOptionManager.IsCopyQualificationToCertificate)
                    {
                        // Empty or whitespace notes are replaced outright, even by a null
                        // qualification.
                        if (string.IsNullOrWhiteSpace(Model.SpecialNotes))
                        {
                            Model.SpecialNotes = document.Qualification;
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(document.Qualification))
                            {
                                // Contains is an ordinal, case-sensitive substring test, so a
                                // qualification found anywhere in the notes is not added again.
                                // Example: notes "A" plus qualification "B" become "A, B"; a
                                // second "B" leaves them unchanged.
                                if (!Model.SpecialNotes.Contains(document.Qualification))
                                {
                                    Model.SpecialNotes = (Model.SpecialNotes + ", " + document.Qualification).Trim();
                                }
                            }
                        }
                    }
                }
            }, _person);
        }
        #region СМЭВ Запрос
        #region ЗАПРОС 
        /// <summary>
        /// The signature mirrors DoSmevRequestDeprivationInfo; this delegate type lets the request
        /// start with BeginInvoke and finish with EndInvoke in the callback.
        /// </summary>
        private delegate SMEVQuestion MySMEVQuestionDelegateDeprivationInfo(bool isUL, long inspector_Id, long? operation_Id, DateTime? birthdate, string driverLicenseNum,
           string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber);
        /// <summary>
        /// установить параметрами запроса
        /// </summary>
        public void SetDeprivationInfo(SMEVQuestion DeprivationInfo)
        {
            ((CommonCertificateIssueEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // The body is queued through the form's BeginInvoke, so the label is touched on
                // the UI thread even when this is called from the SMEV callback; _view has to be
                // that WinForms form. Any exception inside, such as a missing linkLabel1 control,
                // is shown as a warning and not thrown.
                try
                {
                    // For a received result, the no-deprivation text turns the link green, an
                    // active-deprivation text turns it red, and any other text turns it black.
                    if (DeprivationInfo != null && DeprivationInfo.IsGotResult == true)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Green;
                        else
                            if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                            else
                                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                    }
                    else if (DeprivationInfo != null && DeprivationInfo.IsGotResult == false)
                    {
                        // For a query without a result, text containing the error word turns the
                        // link red and anything else turns it SandyBrown.
                        if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        else
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                    }
                    // The text is set whenever a result object exists, independently of the colour
                    // branches above.
                    if (DeprivationInfo != null)
                    {
                        // The label falls back to the unknown-status text when ShortResultText is
                        // blank.
                        string shortResultText = "Неизвестный статус запроса";
                        if (!String.IsNullOrWhiteSpace(DeprivationInfo.ShortResultText))
                        {
                            if (String.IsNullOrWhiteSpace(DeprivationInfo.SMEVIdentifire))
                            {
                                shortResultText = DeprivationInfo.ShortResultText;
                            }
                            else
                            {
                                // Every occurrence of SMEVIdentifire is cut out of the text, so
                                // the label shows the status without the identifier.
                                shortResultText = DeprivationInfo.ShortResultText.Replace(DeprivationInfo.SMEVIdentifire, String.Empty);
                            }
                        }
                        _view.GetControlByName("linkLabel1").Text = shortResultText;
                    }
                }
                catch (Exception e)
                {
                    _view.ShowMessage(e.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }));
        }

        /// <summary>
        /// колбэк ассинхронного запроса
        /// </summary>
        /// <param name="result"></param>
        private void CallbackMyAsyncSMEVQuestionDeprivationInfo(IAsyncResult result)
        {
            // Runs on the thread that completes the asynchronous delegate call, not on the UI
            // thread, which is why the display goes through SetDeprivationInfo.
            try
            {
                // EndInvoke returns the SMEVQuestion built by the delegate or rethrows its
                // exception. The empty catch swallows that exception, so DeprivationInfo keeps its
                // old value and the label stays in the requesting state.
                DeprivationInfo = _myAsyncSMEVQuestionDelegateDeprivationInfo.EndInvoke(result);
                CreatedDeprivationInfoSMEVQuestion = DeprivationInfo;
                SetDeprivationInfo(DeprivationInfo);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Создать запрос к СМЭВ и добавить его в коллекцию запросов (необходимо для сохранения информации по запросу)
        /// </summary>
        /// <param name="surname"></param>
        /// <param name="firstName"></param>
        /// <param name="middleName"></param>
        /// <param name="numDoc"></param>
        /// <param name="GRZ"></param>
        /// <param name="uniqNumber"></param>
        public SMEVQuestion DoSmevRequestDeprivationInfo(bool isUL, long inspector_Id, long? operation_Id, DateTime? birthdate, string driverLicenseNum, string surname, string firstName, string middleName, string numDoc, string GRZ, string uniqNumber)
        {
            // Returns null before the view model is initialized; SetDeprivationInfo then leaves
            // the label as it is.
            if (_initialized)
            {
                IS.DaldeNia.DAL.SMEV.SMEVAgent agent = new IS.DaldeNia.DAL.SMEV.SMEVAgent();
                // Option 162 turns on emulation only when its value is exactly "1"; a missing
                // option gives false through ?. and ??.
                var smev_emulation_flag = (GetDAO<RegionOptionDAO>().Get(162L)?.ValueData.Equals("1")) ?? false ;
                // A new SMEVAgent is created for each call. The two arguments after operation_Id
                // are fixed to null and an empty string, and the emulation flag goes last.
                return agent.AdmViolationRequest(isUL, inspector_Id, operation_Id, null, "", birthdate, driverLicenseNum, surname, firstName, middleName, numDoc, GRZ, uniqNumber, smev_emulation_flag);
            }
            return null;
        }
        #endregion

        #region ИНИЦИАЛИЗАЦИЯ
        /// <summary>
        /// Repaints linkLabel1 from a DeprivationInfo that is already set, using the same colour
        /// and text rules as SetDeprivationInfo. It does this synchronously without marshalling, so
        /// the caller has to be on the form's thread.
        /// </summary>
        public void SetInitialize()
        {
            // Nothing happens without a view; with a null DeprivationInfo the label keeps whatever
            // text it has.
            if (_view != null)
            {

                try
                {
                    if (DeprivationInfo != null && DeprivationInfo.IsGotResult == true)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Лишения отсутствуют"))
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Green;
                        else
                            if (DeprivationInfo.ShortResultText.Contains("Действующее лишение"))
                                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                            else
                                ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Black;
                    }
                    else if (DeprivationInfo != null && DeprivationInfo.IsGotResult == false)
                    {
                        if (DeprivationInfo.ShortResultText.Contains("Ошибка"))
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.Red;
                        else
                            ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                    }
                    if (DeprivationInfo != null)
                    {
                        string shortResultText = "Неизвестный статус запроса";
                        if (!String.IsNullOrWhiteSpace(DeprivationInfo.ShortResultText))
                        {
                            if (String.IsNullOrWhiteSpace(DeprivationInfo.SMEVIdentifire))
                            {
                                shortResultText = DeprivationInfo.ShortResultText;
                            }
                            else
                            {
                                shortResultText = DeprivationInfo.ShortResultText.Replace(DeprivationInfo.SMEVIdentifire, String.Empty);
                            }
                        }
                        _view.GetControlByName("linkLabel1").Text = shortResultText;
                    }
                }
                catch (Exception e)
                {
                    _view.ShowMessage(e.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion


        #region КОМАНДЫ

        /// <summary>
        /// команда выполнить запрос информации по лишению прав
        /// </summary>
        public ICommand DeprivationInfoCommand
        {
            // Each read of the property creates a new RelayCommand wrapping
            // DeprivationInfoRequest.
            get { return new RelayCommand(DeprivationInfoRequest); }
        }

        /// <summary>
        /// Информация по лишению прав
        /// </summary>
        public SMEVQuestion DeprivationInfo
        {
            // Plain storage with no change notification, so bindings are not told when the
            // callback replaces the value; the label is updated directly instead.
            get
            {
                return _deprivationInfo;
            }
            set
            {
                _deprivationInfo = value;
            }
        }

        /// <summary>
        /// запрос информации по лишению прав
        /// </summary>
        private void DeprivationInfoRequest()
        {
            if (_view != null)
            {
                // The query data come from the stored physical person, not from the edit model.
                var phisicalPerson = GetDAO<PhysicalPersonDAO>().GetById(_person);

                // Only null counts as missing: empty strings for the names pass this test and are
                // sent as they are.
                if (phisicalPerson.Firstname != null && phisicalPerson.Middlename != null && phisicalPerson.Surname != null
                        && phisicalPerson.BirthDate != null)
                {
                    try
                    {
                        // The pending state is shown before the call starts. A failure to find or
                        // cast these controls is ignored, so the request still goes out.
                        _view.GetControlByName("linkLabel1").Text = "Данные запрашиваются";
                        ((System.Windows.Forms.LinkLabel)_view.GetControlByName("linkLabel1")).LinkColor = Color.SandyBrown;
                        _view.SetVisibleToolTip(_view.GetControlByName("btnDeprivationInfo"), "Производится запрос СМЭВ");
                    }
                    catch
                    {

                    }
                    // BeginInvoke returns at once, and the result arrives in
                    // CallbackMyAsyncSMEVQuestionDeprivationInfo. The model's Person_Id fills the
                    // operation_Id slot, or null when it is 0. driverLicenseNum, GRZ and
                    // uniqNumber are sent empty, and a null identity document number becomes an
                    // empty string.
                    _myAsyncSMEVQuestionDelegateDeprivationInfo.BeginInvoke(false,
                            Platform.DAL.Common.Current.Inspector_Id, (Model.Person_Id == 0 ? null : Model.Person_Id),
                            phisicalPerson.BirthDate, "", phisicalPerson.Surname, phisicalPerson.Firstname, phisicalPerson.Middlename
                            , phisicalPerson.IdentityDocumentNumber != null ? phisicalPerson.IdentityDocumentNumber : "", "", "", CallbackMyAsyncSMEVQuestionDeprivationInfo, null);
                }
                else
                {
                    // Each missing field adds its own line, and the closing request to fill the
                    // fields is always appended. Example: a missing middle name and birth date
                    // give two lines plus the closing sentence.
                    string message = "";
                    if (phisicalPerson.Firstname == null)
                        message += "Не заполнено имя," + Environment.NewLine;
                    if (phisicalPerson.Middlename == null)
                        message += "Не заполнено отчество," + Environment.NewLine;
                    if (phisicalPerson.Surname == null)
                        message += "Не заполнена фамилия," + Environment.NewLine;
                    if (phisicalPerson.BirthDate == null)
                        message += "Не дата рождения," + Environment.NewLine;
                    message += "пожалуйста заполните необходимые поля для запроса.";
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }


        #region СВОЙСТВА

        /// <summary>
        /// Category setters share one pattern: a category is ticked only when the person has reached
        /// the minimum age, otherwise a warning is shown and the model keeps its old value; unticking
        /// always goes through.
        /// OnPropertyChanged is raised in both cases, so the bound checkbox re-reads the model and
        /// an unticked box is restored.
        /// </summary>
        public bool AI
        {
            get
            {
                return Model.AI;
            }
            set
            {
                if (Model.AI != value)
                {
                    // Unticking skips the birth date lookup; ticking reads the date through
                    // PersonDAO on every attempt. AddYears moves a leap-day birth date to the last
                    // day of February in a non-leap year.
                    if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(16) <= DateTime.Today)
                    {
                        Model.AI = value;
                    }
                    else
                    {
                        _view.ShowMessage(@"Гражданин младше 16 лет." +
                        "Категория 'AI' может быть открыта только с 16 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                OnPropertyChanged(() => AI);
            }
        }

        /// <summary>
        /// The threshold is 19 years, the same as AIII.
        /// </summary>
        public bool AII
        {
            get
            {
                return Model.AII;
            }
            set
            {
                if (Model.AII != value)
                {
                    if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(19) <= DateTime.Today)
                    {
                        Model.AII = value;
                    }
                    else
                    {
                        _view.ShowMessage(@"Гражданин младше 19 лет." +
                        "Категория 'AII' может быть открыта только с 19 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                OnPropertyChanged(() => AII);
            }
        }

        public bool AIII
        {
            get
            {
                return Model.AIII;
            }
            set
            {
                if (Model.AIII != value)
                {
                    if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(19) <= DateTime.Today)
                    {
                        Model.AIII = value;
                    }
                    else
                    {
                        _view.ShowMessage(@"Гражданин младше 19 лет." +
                        "Категория 'AIII' может быть открыта только с 19 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                OnPropertyChanged(() => AIII);
            }
        }

        /// <summary>
        /// The threshold is 22 years, the highest of the categories here.
        /// </summary>
        public bool AIV
        {
            get
            {
                return Model.AIV;
            }
            set
            {
                if (Model.AIV != value)
                {
                    if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(22) <= DateTime.Today)
                    {
                        Model.AIV = value;
                    }
                    else
                    {
                        _view.ShowMessage(@"Гражданин младше 22 лет." +
                        "Категория 'AIV' может быть открыта только с 22 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                OnPropertyChanged(() => AIV);
            }
        }

        public bool B
        {
            get
            {
                return Model.B;
            }
            set
            {
                // The age rule and the notification apply only to TypeA certificates. For other
                // types the value is stored directly, with no warning and no OnPropertyChanged.
                if (_typeCertificate == TypeCertificate.TypeA)
                {
                    if (Model.B != value)
                    {
                        if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(17) <= DateTime.Today)
                        {
                            Model.B = value;
                        }
                        else
                        {
                            _view.ShowMessage(@"Гражданин младше 17 лет." +
                        "Категория 'B' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    OnPropertyChanged(() => B);
                }
                else
                    Model.B = value;
            }
        }

        public bool C
        {
            get
            {
                return Model.C;
            }
            set
            {
                // C, D, E and F keep the age rule for both TypeA and TypeA_B, whereas B keeps it
                // only for TypeA.
                if (_typeCertificate == TypeCertificate.TypeA || _typeCertificate == TypeCertificate.TypeA_B)
                {
                    if (Model.C != value)
                    {
                        if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(17) <= DateTime.Today)
                        {
                            Model.C = value;
                        }
                        else
                        {
                            _view.ShowMessage(@"Гражданин младше 17 лет." +
                        "Категория 'C' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    OnPropertyChanged(() => C);
                }
                else
                    Model.C = value;
            }
        }

        public bool D
        {
            get
            {
                return Model.D;
            }
            set
            {
                // D needs 18 years; C, E and F need 17.
                if (_typeCertificate == TypeCertificate.TypeA || _typeCertificate == TypeCertificate.TypeA_B)
                {
                    if (Model.D != value)
                    {
                        if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(18) <= DateTime.Today)
                        {
                            Model.D = value;
                        }
                        else
                        {
                            _view.ShowMessage(@"Гражданин младше 18 лет." +
                        "Категория 'D' может быть открыта только с 18 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    OnPropertyChanged(() => D);
                }
                else
                    Model.D = value;
            }
        }

        public bool E
        {
            get
            {
                return Model.E;
            }
            set
            {
                if (_typeCertificate == TypeCertificate.TypeA || _typeCertificate == TypeCertificate.TypeA_B)
                {
                    if (Model.E != value)
                    {
                        if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(17) <= DateTime.Today)
                        {
                            Model.E = value;
                        }
                        else
                        {
                            _view.ShowMessage(@"Гражданин младше 17 лет." +
                        "Категория 'E' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    OnPropertyChanged(() => E);
                }
                else
                    Model.E = value;
            }
        }

        public bool F
        {
            get
            {
                return Model.F;
            }
            set
            {
                if (_typeCertificate == TypeCertificate.TypeA || _typeCertificate == TypeCertificate.TypeA_B)
                {
                    if (Model.F != value)
                    {
                        if (!value || GetDAO<PersonDAO>().GetBirthDate(_person).AddYears(17) <= DateTime.Today)
                        {
                            Model.F = value;
                        }
                        else
                        {
                            _view.ShowMessage(@"Гражданин младше 17 лет." +
                        "Категория 'F' может быть открыта только с 17 лет", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    OnPropertyChanged(() => F);
                }
                else
                    Model.F = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns true for an empty list. Otherwise it switches SelectedTab to the given tab
        /// before showing the message, lists each error message on its own line under the heading,
        /// and returns false.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors, int tab)
        {
            if (errors.Count > 0)
            {
                SelectedTab = tab;
                string message = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    message += Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
