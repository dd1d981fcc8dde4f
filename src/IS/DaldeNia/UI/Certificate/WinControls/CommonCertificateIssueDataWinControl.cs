/*
 * Hosts a certificate tab for a person's card. The tab takes one view model, binds the toolbars,
 * the grid and two binding sources to it, and shows the current certificate or a blank view. Model
 * change events can arrive off the UI thread, so they are sent to the UI thread before the
 * certificate and the bindings are refreshed. On load the control asks the model to refresh the
 * SMEV status. The ICertificateUseSmev members let callers show or hide the SMEV group and colour
 * its status link. Disposal unsubscribes from the model and disposes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Certificate.WinControls
{
    /// <summary>
    /// Вкладка карточки лица "Удостоверение" или "Временное удостоверение": действующее удостоверение
    /// лица, его архив и проверка лишений через СМЭВ.
    /// </summary>
    public partial class CommonCertificateIssueDataWinControl : FakeCommonCertificateIssueDataWinControl, ICertificateOperation, ICertificateUseSmev
    {
        /// <summary>
        /// Set once by the ViewModel setter; this control owns it and disposes it in Dispose.
        /// </summary>
        private CommonCertificateIssueDataViewModel _viewModel;

        public CommonCertificateIssueDataWinControl()
        {
            InitializeComponent();
        }

        public CommonCertificateIssueDataViewModel ViewModel
        {
            set
            {
                // Берётся только первая модель: панели, сетка и привязки работают с одной моделью.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;
                    Text = IsTemporary(value) ? "Временное удостоверение" : "Удостоверение";
                    bmData.ViewModel = value;
                    bmArchive.ViewModel = value;
                    gcData.ViewModel = value;
                    viewModelBindingSource.DataSource = value;
                    // The certificate is shown before subscribing, so the first display does not
                    // depend on a change event.
                    ShowCertificate();
                    // This handler is removed again in Dispose.
                    value.PropertyChanged += ViewModel_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Модель не выдаёт, с каким видом удостоверений работает; выдать временное удостоверение
        /// предлагает только вкладка временных.
        /// </summary>
        private static bool IsTemporary(CommonCertificateIssueDataViewModel viewModel)
        {
            // Only commands inside MyGroupCommand groups are searched, not top-level bar commands,
            // and the caption must match exactly.
            return viewModel.Bars.SelectMany(x => x.Commands).OfType<MyGroupCommand>().SelectMany(x => x.Commands)
                .Any(x => x.Caption == "Выдать временное удостоверение");
        }

        /// <summary>
        /// Без действующего удостоверения поля пусты.
        /// </summary>
        private void ShowCertificate()
        {
            // A blank view keeps the binding source attached to an object, so bound fields clear
            // instead of keeping the previous certificate's values.
            certificateBindingSource.DataSource = _viewModel.Certificate ?? new CertificateIssueView();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // NeedToBeVisibleSmev меняется и в потоке таймера опроса СМЭВ.
            if (InvokeRequired)
            {
                // The call re-enters this same handler on the UI thread; BeginInvoke returns at
                // once, so sender and e travel in the closure.
                BeginInvoke(new Action(() => ViewModel_PropertyChanged(sender, e)));
                return;
            }
            if (e.PropertyName == nameof(CommonCertificateIssueDataViewModel.Certificate))
            {
                // Only a Certificate change swaps the certificate source; every change, including
                // this one, resets the model bindings below.
                ShowCertificate();
            }
            // BindingSource в Mono сам не следует PropertyChanged источника.
            viewModelBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Модель создаётся раньше окна вкладки, поэтому последний ответ СМЭВ красится при загрузке.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_viewModel != null)
            {
                // The second argument is true only on the permanent-certificate tab.
                _viewModel.RefreshSmev(false, !IsTemporary(_viewModel));
            }
        }

        private void btnDeprivationInfo_Click(object sender, EventArgs e)
        {
            // This needs the ViewModel to be set first; with _viewModel still null the click
            // throws NullReferenceException.
            _viewModel.DeprivationInfoCommand.Execute(null);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click opens a new form with the model's DeprivationInfo at that moment.
            new SMEVQuestionWinForm().Execute(_viewModel.DeprivationInfo);
        }

        private void linkUsmt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _viewModel.USMTCommonCertificateOperationInfoCommand.Execute(null);
        }

        /// <summary>
        /// Карточка операции с удостоверением.
        /// </summary>
        public virtual IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm
        {
            // Each read returns a new form; the property is virtual, so a derived tab can supply
            // another form.
            get { return new CommonCertificateIssueEditWinForm(); }
        }

        public IExecutableForm<USMTInformationMessage> USMTInformationMessageForm
        {
            get
            {
                // A read-only record form showing one field, captioned "Сообщение", bound to
                // USMTInformationMessage.Message.
                return new RecordShowWinForm<USMTInformationMessage, USMTInformationMessageDAO>("Сообщение ФГИС УСМТ",
                    ("Сообщение", nameof(USMTInformationMessage.Message)));
            }
        }

        public IExecutableForm<CommonCertificateOperation> CertificateCardForm
        {
            get { return new CertificateInfoWinForm(); }
        }

        IExecutableForm<CommonCertificateOperation> IDataView<CommonCertificateOperation>.EditForm
        {
            // IDataView's EditForm goes through the virtual property, so an override also changes
            // the edit form.
            get { return CommonCertificateOperationForm; }
        }

        #region ICertificateUseSmev

        public void SetVisibleToolTip(Control control, string text)
        {
            toolTip1.SetToolTip(control, text);
        }

        public Control GetControlByName(string name)
        {
            // This searches all nested child controls by Name and returns null when none matches.
            return Controls.Find(name, true).FirstOrDefault();
        }

        public void HideSmevControl()
        {
            // Never also takes the group out of the layout, so the space it used is freed.
            lcgSmev.Visibility = LayoutVisibility.Never;
        }

        public void ShowSmevControl()
        {
            lcgSmev.Visibility = LayoutVisibility.Always;
        }

        public void SetSmevStatus(string message, Color textColor)
        {
            if (InvokeRequired)
            {
                // The status can be set from a background thread; the update is queued on the UI
                // thread without waiting.
                BeginInvoke(new Action(() => SetSmevStatus(message, textColor)));
                return;
            }
            linkLabel1.Text = message;
            linkLabel1.LinkColor = textColor;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (_viewModel != null)
            {
                // The handler is detached before the model is disposed, so no later change event
                // reaches this control.
                _viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
