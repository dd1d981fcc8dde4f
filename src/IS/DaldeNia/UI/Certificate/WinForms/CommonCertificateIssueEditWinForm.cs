/*
 * Provides the Windows Forms editor for a CommonCertificateOperation on top of
 * FakeCertificateIssueEditWinForm, and also serves as the view the edit view model calls back
 * into. The constructor finishes the designer layout: it adds visibility converters, marks
 * required editors and wires the deprivation-info controls. CreateEditViewModel then builds the
 * shared _viewModel from the passed properties and sets the window title. It points every binding
 * source at the view model or its model and sets the enabled state of menu items and editors from
 * IsReadOnly and AllowPrint. The remaining members hand out fresh child forms for education and
 * payment documents when the view model asks for them.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.UI.SpecialDocument.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using TypeCertificate = IS.DaldeNia.Core.Data.Consts.Certificate.TypeCertificate;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Форма редактирование УВБД
    /// </summary>
    public partial class CommonCertificateIssueEditWinForm : FakeCertificateIssueEditWinForm, ICertificateEditView, ISpecialProductionWriteOffable
    {
        /// <summary>
        /// Created only in CreateEditViewModel; until then it is null. The constructor's click
        /// handlers and the property-change handlers all read this field, so they depend on that
        /// method having run.
        /// </summary>
        private CommonCertificateEditViewModel _viewModel;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private CheckEdit cbD;
        private CheckEdit cbC;
        private CheckEdit cbB;
        private CheckEdit cbAIV;
        private CheckEdit cbAIII;
        private CheckEdit cbAII;
        private CheckEdit cbAI;
        private MemoEdit memoEdit1;
        private CurrentDateEdit dtActionAfter;
        private CurrentDateEdit dtActionFrom;
        private MemoEdit memoEdit2;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem liStartDate;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup12;
        private LookUpEdit cbSpecialNote;
        private CheckEdit cbF;
        private CheckEdit cbE;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem8;
        private CurrentDateEdit dtMedicalDate;
        private DataTextEdit teMedicalNumber;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem21;
        private LabelControl labelControl1;
        private CurrentDateEdit currentDateEdit5;
        private DataTextEdit textEdit3;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup beforeStrangeCertificate;
        private DataTextEdit textEdit4;
        private CurrentDateEdit currentDateEdit6;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlGroup beforeCertificate;
        private DataTextEdit textEdit5;
        private CurrentDateEdit currentDateEdit7;
        private SpecialDocumentNumberEdit specialDocumentNumberEdit2;
        private SpecialDocumentSerieEdit specialDocumentSerieEdit2;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private IssuedSpecialDocumentControl issuedSpecialDocumentControl1;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Its DataSource is the view model itself; editFormButtonsControl1 also receives this
        /// source.
        /// </summary>
        private BindingSource viewModelBindingSource;
        /// <summary>
        /// Bound to the operation model; the model's PropertyChanged handler walks the bindings of
        /// this source.
        /// </summary>
        private BindingSource modelBindingSource;
        private BindingSource CertificateBeforebindingSource;
        private BindingSource SpecialNoteBindingSource;
        private BindingSource IssueReasonBindingSource;
        private BindingSource SubtypeBindingSource;
        private BindingSource listSybtypeBindingSource;
        private BindingSource certificateSpecialMarkBindingSource;
        /// <summary>
        /// Only one of this source and TempCertificateBindingSource gets the model, chosen by the
        /// certificate type in properties[1].
        /// </summary>
        private BindingSource CertificateBindingSource;
        private BindingSource TempCertificateBindingSource;
        private ElementHost elementHost3;
        private EducationDocumentItemsControl educationDocumentItemsControl1;
        private LayoutControlGroup educationDocumentGroup;
        private LayoutControlItem layoutControlItem39;
        /// <summary>
        /// Its item list is filled with the names from ListReasonIssued, in list order.
        /// </summary>
        private DataComboBoxEdit cbIssueReason;
        private LayoutControlItem layoutControlItem12;
        private LayoutControl layoutControl1;
        private ElementHost elementHost1;
        private SubmittedDocumentItemsControl submittedDocumentItemsControl1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem3;
        private DataLookUpEdit dataLookUpEdit1;
        private LayoutControlItem layoutControlItem17;
        private CurrentDateWithTimeEdit dtOperationDate;
        private LayoutControlItem layoutControlItem25;
        private EditFormButtonsControl editFormButtonsControl1;
        private AutoCompleteEdit teMedicalIssed;
        private LayoutControlItem layoutControlItem15;
        private DropDownButton btnPrint;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnPrintStatement2;
        private BarButtonItem btnPrintPsm;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem biPrintStatement1;
        private BarSubItem biPsm;
        private BarButtonItem btnPrintPsm1;
        private BarButtonItem btnPrintPsm2;
        private BarButtonItem btnPrintPsm3;
        private BarButtonItem btnPrintPsm4;
        private BarButtonItem btnPrintPsm5;
        private BarButtonItem btnPrintPsm6;
        private PopupMenu printPopupMenu;
        private BarButtonItem biPrintPersonCard;
        /// <summary>
        /// Enabled together with biWriteOff, and both follow the view model's AllowPrint.
        /// </summary>
        private BarButtonItem biPrintCertificate;
        private ImageControl imageControl1;
        private LayoutControlItem layoutControlItem20;
        private IssuedSpecialDocumentControl issuedSpecialDocumentControl2;
        private LayoutControlItem layoutControlItem36;
        private LabelControl labelControl2;
        private LayoutControlItem layoutControlItem37;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem13;
        private MemoEdit memoEdit3;
        private LookUpEdit cbCertificateFinally;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private BindingSource CertificateFinallyBindingSource;
        private SimpleButton simpleButton1;
        /// <summary>
        /// Public, and enabled only when the view model is not read-only.
        /// </summary>
        public SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlGroup btnAddBeforeCertificateToNote;
        private SpecialDocumentNumberEdit specialDocumentNumberEdit3;
        private LayoutControlItem layoutControlItem43;
        private BarButtonItem biDeclarationDeprivation;
        private BarButtonItem barButtonItem7;
        public SimpleButton btnAddExpirience;
        private LayoutControlItem layoutControlItem27;
        private CheckEdit ceIsIndividualCard;
        private LayoutControlItem layoutControlItem44;
        private CheckEdit checkEdit1;
        private LayoutControlItem layoutControlItem45;
        private BarButtonItem barButtonItem8;
        private DataTextEdit dataTextEdit2;
        private AutoCompleteEdit autoCompleteEdit1;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem47;
        private DataTextEdit dataTextEdit1;
        private LayoutControlItem layoutControlItem46;
        private DataTextEdit dataTextEdit3;
        private LayoutControlItem layoutControlItem49;
        private BarButtonItem biPrintFinal;
        private DataTextEdit dataTextEdit4;
        private LayoutControlItem layoutControlItem26;
        private DataTextEdit dataTextEdit5;
        private LayoutControlItem layoutControlItem30;
        private BarButtonItem biPrintStatement2;
        /// <summary>
        /// Hidden by the constructor for every region code except 31.
        /// </summary>
        private BarButtonItem biPrintStatementBelgorod;
        private SimpleButton btnDeprivationInfo;
        private LayoutControlItem layoutControlItem50;
        /// <summary>
        /// Starts as a grey link; clicking it opens a new SMEVQuestionWinForm with the view model's
        /// DeprivationInfo.
        /// </summary>
        private LinkLabel linkLabel1;
        private LayoutControlItem layoutControlItem51;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem52;
        private BarButtonItem barButtonItem11;
        private BarButtonItem barButtonItem12;
        private Bar barPayment;
        private BarSubItem biPayment;
        private BarButtonItem biAddPaymentDocument;
        private BarButtonItem biSelectPaymentDocument;
        private BarButtonItem biSelectCharge;
        private BarButtonItem biShowPaidActions;
        private BarButtonItem biWriteOff;
        private MemoEdit meNationalRequisites;
        private LayoutControlItem layoutControlItem53;
        private ImageControl imageControl2;
        private LayoutControlItem layoutControlItem54;
        private CurrentDateEdit currentDateEdit1;
        private CurrentDateEdit currentDateEPausedUTM;
        private CurrentDateEdit currentDatebPausedUTM;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem lciEPausedUTM;
        private LayoutControlItem lcibPausedUTM;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem4;

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public CommonCertificateIssueEditWinForm()
        {
            // The designer call must come first, because every line below uses controls and
            // bindings it creates. The DataBindings["Visibility"] lookups need a Visibility
            // binding to have been declared on those layout items there.
            InitializeComponent();
            linkLabel1.Text = "Не запрашивались";
            linkLabel1.LinkColor = Color.Gray;
            // The Format handlers turn the bound value into a layout-item visibility. The three
            // groups use ConvertVisiblity, and liStartDate uses ConvertVisiblityOpposite.
            beforeStrangeCertificate.DataBindings["Visibility"].Format += Converters.Converters.ConvertVisiblity;
            educationDocumentGroup.DataBindings["Visibility"].Format += Converters.Converters.ConvertVisiblity;
            beforeCertificate.DataBindings["Visibility"].Format += Converters.Converters.ConvertVisiblity;
            liStartDate.DataBindings["Visibility"].Format += Converters.Converters.ConvertVisiblityOpposite;
            // The operation date, issue reason, both action dates and the three medical-document
            // editors are passed to MdiManager.SetMandatory.
            MdiManager.SetMandatory(dtOperationDate);
            MdiManager.SetMandatory(cbIssueReason);
            MdiManager.SetMandatory(dtActionAfter);
            MdiManager.SetMandatory(dtActionFrom);
            MdiManager.SetMandatory(dtMedicalDate);
            MdiManager.SetMandatory(teMedicalNumber);
            MdiManager.SetMandatory(teMedicalIssed);
            // The lambda reads _viewModel at click time, not at construction, so it sees the
            // instance that CreateEditViewModel assigns later.
            btnDeprivationInfo.Click += (s, e) => _viewModel.DeprivationInfoCommand.Execute(null);
            linkLabel1.Click += (e, o) => new SMEVQuestionWinForm().Execute(_viewModel.DeprivationInfo);
            // The fully qualified global:: path reaches the platform's Current class directly. The
            // Belgorod statement item stays visible only when RegionCode equals 31.
            if (global::IS.DaldeNia.Platform.DAL.Common.Current.RegionCode != 31)
            {
                biPrintStatementBelgorod.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Выводит всплывающее сообщение рядом с контролом
        /// </summary>
        /// <param name="control">контрол возле которого будет всплывающее сообщение</param>
        /// <param name="text">текст всплывающего сообщения</param>
        public void SetVisibleToolTip(Control control, string text)
        {
            // Each call builds a new ToolTip. Passing the form's components container ties the
            // tooltip's disposal to that container. The zero delays and balloon style make it
            // appear at once.
            var tt = new ToolTip(components)
            {
                AutomaticDelay = 0,
                AutoPopDelay = 0,
                InitialDelay = 0,
                ReshowDelay = 0,
                IsBalloon = true
            };
            tt.SetToolTip(control, text);
            // The balloon is placed at the control's right edge and top, taken from Location and
            // Width, relative to this form. It closes after 5000 ms.
            tt.Show(text, this, new Point(control.Location.X + control.Width, control.Location.Y), 5000);
        }

        /// <summary>
        /// Получить контрол по имениы
        /// </summary>
        /// <param name="name">Имя контрола</param>
        /// <returns>Найденый контрол</returns>
        public Control GetControlByName(string name)
        {
            // Find searches nested child controls as well, and the first match is returned. When
            // no control has that name, the empty array makes the indexer throw
            // IndexOutOfRangeException.
            return Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Получить идентификатор созданного КСОВ
        /// </summary>
        /// <returns>идентификатор созданного КСОВ</returns>
        public long GetCreatedId()
        {
            // Returns 0 when no view model exists yet; otherwise it returns the view model's
            // OperationId.
            return _viewModel == null ? 0 : _viewModel.OperationId;
        }

        /// <summary>
        /// Explicit interface member; each read returns a new selection form.
        /// </summary>
        IExecutableDataForm<EducationDocument> ICertificateEditView.EducationDocumentDataForm
        {
            get { return new EducationDocumentSelectDataWinForm(); }
        }

        /// <summary>
        /// Returns null, so the view offers no edit form for education documents.
        /// </summary>
        IExecutableForm<EducationDocument> IDataView<EducationDocument>.EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// Создание модели
        /// </summary>
        protected override IAbstractEditViewModel<CommonCertificateOperation> CreateEditViewModel(ExecuteType executeType, CommonCertificateOperation item, object[] properties)
        {
            // The title is changed only when properties has at least three entries and
            // properties[2] holds a boxed long. A boxed int fails the long check and leaves the
            // title unchanged. For example, 17L gives "Замена удостоверения"; a value with no case
            // keeps the existing Text.
            if (properties != null && properties.Length >= 3)
                if (properties[2] is long)
                {
                    long operationType = (long)properties[2];
                    switch (operationType)
                    {
                        case 11:
                            Text = "Замена удостоверения, полученного в другой инспекции";
                            break;

                        case 13:
                            Text = "Открытие дополнительных категорий";
                            break;

                        case 17:
                            Text = "Замена удостоверения";
                            break;

                        case 18:
                            Text = "Выдача временного удостоверения";
                            break;

                        case 19:
                            Text = "Выдача удостоверения";
                            break;

                        case 31:
                            Text = "Замена временного удостоверения";
                            break;
                    }
                }
            // The form passes itself to the view model as the view. SetInitialize runs before any
            // of the view-model reads below.
            _viewModel = new CommonCertificateEditViewModel(executeType, item, this, properties);
            _viewModel.SetInitialize();

            // Copies the model's OperationDate into OperationDateEdit.
            _viewModel.OperationDateEdit = _viewModel.Model.OperationDate;
            // Print and write-off are set here from AllowPrint and kept in step by the handler
            // below. The payment items are set once from IsReadOnly and are not updated later.
            biPrintCertificate.Enabled = biWriteOff.Enabled = _viewModel.AllowPrint;
            biAddPaymentDocument.Enabled = biSelectPaymentDocument.Enabled = biSelectCharge.Enabled = biShowPaidActions.Enabled = !_viewModel.IsReadOnly;
            _viewModel.PropertyChanged +=
                (sender, e) =>
                {
                    if (e.PropertyName == "AllowPrint")
                    {
                        biPrintCertificate.Enabled = biWriteOff.Enabled = _viewModel.AllowPrint;
                    }
                };
            
            // Binds the list of final-certificate values to CertificateFinallyBindingSource.
            CertificateFinallyBindingSource.DataSource = _viewModel.ListCertificateFinally;

            // The read-only state is applied to both layout controls as a DefaultBoolean. The
            // operation date, buttons and issued-document controls are then set one by one.
            layoutControl1.OptionsView.IsReadOnly = layoutControl5.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            dtOperationDate.ReadOnly = _viewModel.IsReadOnly;
            btnAddExpirience.Enabled = simpleButton2.Enabled = !_viewModel.IsReadOnly;
            issuedSpecialDocumentControl1.Enabled = issuedSpecialDocumentControl2.Enabled = !_viewModel.IsReadOnly;
            editFormButtonsControl1.ViewModel = _viewModel;
            modelBindingSource.DataSource = _viewModel.Model;
            // Mono's BindingSource does not pass the model's PropertyChanged on: the editors of the changed property re-read it.
            _viewModel.Model.PropertyChanged += (sender, e) =>
            {
                // BindingContext[modelBindingSource] gives the source's currency manager. Only
                // bindings whose BindingField equals the changed property name are refreshed. For
                // example, a change to SpecialNotes re-reads just the editors bound to
                // SpecialNotes, copying the model value into the control.
                foreach (Binding binding in BindingContext[modelBindingSource].Bindings)
                {
                    if (binding.BindingMemberInfo.BindingField == e.PropertyName)
                    {
                        binding.ReadValue();
                    }
                }
            };
            // properties[1] is cast without a null or length check, so properties must have at
            // least two entries and hold a boxed TypeCertificate there.
            if ((TypeCertificate) properties[1] == TypeCertificate.Certificate)
            {
                CertificateBindingSource.DataSource = _viewModel.Model;
            }
            else
            {
                TempCertificateBindingSource.DataSource = _viewModel.Model;
            }
            viewModelBindingSource.DataSource = _viewModel;
            CertificateBeforebindingSource.DataSource = _viewModel.CertificateBeforeView;
            educationDocumentItemsControl1.DataContext = _viewModel;
            SpecialNoteBindingSource.DataSource = _viewModel.ListCertificateSpecialMark;
            // The combo box gets only the Name strings, while IssueReasonBindingSource below
            // receives the full ReasonIssued objects.
            foreach (ReasonIssued value in _viewModel.ListReasonIssued)
            {
                cbIssueReason.Properties.Items.Add(value.Name);
            }
            IssueReasonBindingSource.DataSource = _viewModel.ListReasonIssued; 
            submittedDocumentItemsControl1.DataContext = _viewModel;
            // Assigned after viewModelBindingSource already has its DataSource.
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            // The two statement items are shown or hidden from the view model's IsPrintStatement1
            // and IsPrintStatement2 flags.
            biPrintStatement1.Visibility = _viewModel.IsPrintStatement1 ? BarItemVisibility.Always : BarItemVisibility.Never;
            biPrintStatement2.Visibility = _viewModel.IsPrintStatement2 ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Shown only for TypeCertificate.Certificate, using the same type test that chose the
            // binding source above.
            barButtonItem12.Visibility = (TypeCertificate) properties[1] == TypeCertificate.Certificate ? BarItemVisibility.Always : BarItemVisibility.Never;
            // IsNational is compared with true, so null counts as false and disables the field.
            // The check runs only once, here, and is not repeated when the model changes later.
            meNationalRequisites.Enabled = _viewModel.Model.IsNational == true;
            return _viewModel;
        }

        /// <summary>
        /// Appends the text shown in cbSpecialNote to the model's SpecialNotes. An empty or
        /// whitespace-only value is replaced outright. Otherwise the texts are joined with ", " and
        /// trimmed: "A" plus a selection of "B" gives "A, B". Choosing the same mark twice appends
        /// it twice.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_viewModel.Model.SpecialNotes))
                _viewModel.Model.SpecialNotes = cbSpecialNote.Text;
            else
                _viewModel.Model.SpecialNotes = (_viewModel.Model.SpecialNotes + ", " + cbSpecialNote.Text).Trim();
        }

        #region IsEditetView implemetation

        /// <summary>
        /// Each read returns a new payment-document edit form.
        /// </summary>
        IExecutableForm<PersonPaymentView> IEditOperationView.AddPaymentDocumentForm
        {
            get { return new PaymentDocumentEditWinForm(); }
        }

        /// <summary>
        /// Each read returns a new form for choosing an existing payment document.
        /// </summary>
        IExecutableDataForm<PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm
        {
            get { return new PaymentDocumentDataSelectWinForm(); }
        }

        /// <summary>
        /// Each read returns a new form for choosing a GIS GMP charge.
        /// </summary>
        IExecutableDataForm<GISGMPChargeView> IEditOperationView.SelectedChargeDataForm
        {
            get { return new SelectedChargeDataWinForm(); }
        }

        #endregion
    }
}
