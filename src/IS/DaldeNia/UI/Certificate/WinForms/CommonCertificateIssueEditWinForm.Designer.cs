using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using IS.DaldeNia.UI.Common.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class CommonCertificateIssueEditWinForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonCertificateIssueEditWinForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.currentDateEPausedUTM = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.currentDatebPausedUTM = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.currentDateEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.imageControl2 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meNationalRequisites = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnDeprivationInfo = new DevExpress.XtraEditors.SimpleButton();
            this.dataTextEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.CertificateBeforebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTextEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.CertificateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dataTextEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.autoCompleteEdit1 = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.ceIsIndividualCard = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddExpirience = new DevExpress.XtraEditors.SimpleButton();
            this.specialDocumentNumberEdit3 = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnPrintStatement2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintStatement1 = new DevExpress.XtraBars.BarButtonItem();
            this.biPsm = new DevExpress.XtraBars.BarSubItem();
            this.btnPrintPsm1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPsm6 = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintPersonCard = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintCertificate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.biDeclarationDeprivation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintFinal = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintStatement2 = new DevExpress.XtraBars.BarButtonItem();
            this.biPrintStatementBelgorod = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barPayment = new DevExpress.XtraBars.Bar();
            this.biPayment = new DevExpress.XtraBars.BarSubItem();
            this.biAddPaymentDocument = new DevExpress.XtraBars.BarButtonItem();
            this.biSelectPaymentDocument = new DevExpress.XtraBars.BarButtonItem();
            this.biSelectCharge = new DevExpress.XtraBars.BarButtonItem();
            this.biShowPaidActions = new DevExpress.XtraBars.BarButtonItem();
            this.biWriteOff = new DevExpress.XtraBars.BarButtonItem();
            this.cbCertificateFinally = new DevExpress.XtraEditors.LookUpEdit();
            this.CertificateFinallyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.issuedSpecialDocumentControl2 = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.imageControl1 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.teMedicalIssed = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.dtOperationDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.dataLookUpEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.SubtypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listSybtypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbIssueReason = new IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit();
            this.elementHost3 = new System.Windows.Forms.Integration.ElementHost();
            this.educationDocumentItemsControl1 = new IS.DaldeNia.UI.Common.Controls.EducationDocumentItemsControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.issuedSpecialDocumentControl1 = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.textEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.currentDateEdit7 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.specialDocumentNumberEdit2 = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.specialDocumentSerieEdit2 = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit();
            this.textEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.currentDateEdit6 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.currentDateEdit5 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.textEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dtMedicalDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teMedicalNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.cbSpecialNote = new DevExpress.XtraEditors.LookUpEdit();
            this.SpecialNoteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbF = new DevExpress.XtraEditors.CheckEdit();
            this.cbE = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dtActionAfter = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.dtActionFrom = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.TempCertificateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbAI = new DevExpress.XtraEditors.CheckEdit();
            this.cbAII = new DevExpress.XtraEditors.CheckEdit();
            this.cbD = new DevExpress.XtraEditors.CheckEdit();
            this.cbAIII = new DevExpress.XtraEditors.CheckEdit();
            this.cbC = new DevExpress.XtraEditors.CheckEdit();
            this.cbAIV = new DevExpress.XtraEditors.CheckEdit();
            this.cbB = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAddBeforeCertificateToNote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.educationDocumentGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.beforeCertificate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.beforeStrangeCertificate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEPausedUTM = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibPausedUTM = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.submittedDocumentItemsControl1 = new IS.DaldeNia.UI.Common.Controls.SubmittedDocumentItemsControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.IssueReasonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.certificateSpecialMarkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEPausedUTM.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEPausedUTM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDatebPausedUTM.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDatebPausedUTM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNationalRequisites.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateBeforebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsIndividualCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCertificateFinally.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertificateFinallyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMedicalIssed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubtypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSybtypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIssueReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentNumberEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialDocumentSerieEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMedicalDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMedicalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMedicalNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpecialNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialNoteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActionAfter.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActionAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActionFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtActionFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempCertificateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAIII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBeforeCertificateToNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.educationDocumentGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beforeStrangeCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEPausedUTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibPausedUTM)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IssueReasonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certificateSpecialMarkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(875, 717);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl5);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(869, 689);
            this.xtraTabPage1.Text = "Информация";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.currentDateEPausedUTM);
            this.layoutControl5.Controls.Add(this.currentDatebPausedUTM);
            this.layoutControl5.Controls.Add(this.currentDateEdit1);
            this.layoutControl5.Controls.Add(this.imageControl2);
            this.layoutControl5.Controls.Add(this.meNationalRequisites);
            this.layoutControl5.Controls.Add(this.checkEdit2);
            this.layoutControl5.Controls.Add(this.linkLabel1);
            this.layoutControl5.Controls.Add(this.btnDeprivationInfo);
            this.layoutControl5.Controls.Add(this.dataTextEdit5);
            this.layoutControl5.Controls.Add(this.dataTextEdit4);
            this.layoutControl5.Controls.Add(this.dataTextEdit3);
            this.layoutControl5.Controls.Add(this.dataTextEdit1);
            this.layoutControl5.Controls.Add(this.dataTextEdit2);
            this.layoutControl5.Controls.Add(this.autoCompleteEdit1);
            this.layoutControl5.Controls.Add(this.checkEdit1);
            this.layoutControl5.Controls.Add(this.ceIsIndividualCard);
            this.layoutControl5.Controls.Add(this.btnAddExpirience);
            this.layoutControl5.Controls.Add(this.specialDocumentNumberEdit3);
            this.layoutControl5.Controls.Add(this.simpleButton2);
            this.layoutControl5.Controls.Add(this.memoEdit3);
            this.layoutControl5.Controls.Add(this.cbCertificateFinally);
            this.layoutControl5.Controls.Add(this.labelControl2);
            this.layoutControl5.Controls.Add(this.issuedSpecialDocumentControl2);
            this.layoutControl5.Controls.Add(this.imageControl1);
            this.layoutControl5.Controls.Add(this.teMedicalIssed);
            this.layoutControl5.Controls.Add(this.dtOperationDate);
            this.layoutControl5.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl5.Controls.Add(this.cbIssueReason);
            this.layoutControl5.Controls.Add(this.elementHost3);
            this.layoutControl5.Controls.Add(this.memoEdit2);
            this.layoutControl5.Controls.Add(this.issuedSpecialDocumentControl1);
            this.layoutControl5.Controls.Add(this.textEdit5);
            this.layoutControl5.Controls.Add(this.currentDateEdit7);
            this.layoutControl5.Controls.Add(this.specialDocumentNumberEdit2);
            this.layoutControl5.Controls.Add(this.specialDocumentSerieEdit2);
            this.layoutControl5.Controls.Add(this.textEdit4);
            this.layoutControl5.Controls.Add(this.currentDateEdit6);
            this.layoutControl5.Controls.Add(this.labelControl1);
            this.layoutControl5.Controls.Add(this.currentDateEdit5);
            this.layoutControl5.Controls.Add(this.textEdit3);
            this.layoutControl5.Controls.Add(this.dtMedicalDate);
            this.layoutControl5.Controls.Add(this.teMedicalNumber);
            this.layoutControl5.Controls.Add(this.cbSpecialNote);
            this.layoutControl5.Controls.Add(this.cbF);
            this.layoutControl5.Controls.Add(this.cbE);
            this.layoutControl5.Controls.Add(this.memoEdit1);
            this.layoutControl5.Controls.Add(this.dtActionAfter);
            this.layoutControl5.Controls.Add(this.dtActionFrom);
            this.layoutControl5.Controls.Add(this.cbAI);
            this.layoutControl5.Controls.Add(this.cbAII);
            this.layoutControl5.Controls.Add(this.cbD);
            this.layoutControl5.Controls.Add(this.cbAIII);
            this.layoutControl5.Controls.Add(this.cbC);
            this.layoutControl5.Controls.Add(this.cbAIV);
            this.layoutControl5.Controls.Add(this.cbB);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(903, 241, 858, 635);
            this.layoutControl5.Root = this.layoutControlGroup9;
            this.layoutControl5.Size = new System.Drawing.Size(869, 689);
            this.layoutControl5.TabIndex = 6;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // currentDateEPausedUTM
            // 
            this.currentDateEPausedUTM.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PauseEnd", true));
            this.currentDateEPausedUTM.EditValue = null;
            this.currentDateEPausedUTM.Location = new System.Drawing.Point(357, 336);
            this.currentDateEPausedUTM.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentDateEPausedUTM.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentDateEPausedUTM.Name = "currentDateEPausedUTM";
            this.currentDateEPausedUTM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEPausedUTM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEPausedUTM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEPausedUTM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEPausedUTM.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEPausedUTM.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEPausedUTM.Size = new System.Drawing.Size(80, 20);
            this.currentDateEPausedUTM.StyleController = this.layoutControl5;
            this.currentDateEPausedUTM.TabIndex = 18;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CommonCertificateOperation);
            // 
            // currentDatebPausedUTM
            // 
            this.currentDatebPausedUTM.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PauseBegin", true));
            this.currentDatebPausedUTM.EditValue = null;
            this.currentDatebPausedUTM.Location = new System.Drawing.Point(118, 336);
            this.currentDatebPausedUTM.MaximumSize = new System.Drawing.Size(80, 0);
            this.currentDatebPausedUTM.MinimumSize = new System.Drawing.Size(80, 0);
            this.currentDatebPausedUTM.Name = "currentDatebPausedUTM";
            this.currentDatebPausedUTM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDatebPausedUTM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDatebPausedUTM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDatebPausedUTM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDatebPausedUTM.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDatebPausedUTM.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDatebPausedUTM.Size = new System.Drawing.Size(80, 20);
            this.currentDatebPausedUTM.StyleController = this.layoutControl5;
            this.currentDatebPausedUTM.TabIndex = 18;
            // 
            // currentDateEdit1
            // 
            this.currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            this.currentDateEdit1.EditValue = null;
            this.currentDateEdit1.Location = new System.Drawing.Point(4, 780);
            this.currentDateEdit1.Name = "currentDateEdit1";
            this.currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit1.Size = new System.Drawing.Size(844, 20);
            this.currentDateEdit1.StyleController = this.layoutControl5;
            this.currentDateEdit1.TabIndex = 55;
            // 
            // imageControl2
            // 
            this.imageControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModelOwnerSign", true));
            this.imageControl2.Location = new System.Drawing.Point(113, 754);
            this.imageControl2.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl2.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl2.Name = "imageControl2";
            this.imageControl2.Size = new System.Drawing.Size(735, 22);
            this.imageControl2.TabIndex = 54;
            this.imageControl2.ViewModel = null;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Certificate.ViewModels.CommonCertificateEditViewModel);
            // 
            // meNationalRequisites
            // 
            this.meNationalRequisites.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "NationalCertificateRequisites", true));
            this.meNationalRequisites.Location = new System.Drawing.Point(239, 611);
            this.meNationalRequisites.Name = "meNationalRequisites";
            this.meNationalRequisites.Size = new System.Drawing.Size(609, 40);
            this.meNationalRequisites.StyleController = this.layoutControl5;
            this.meNationalRequisites.TabIndex = 53;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsNational", true));
            this.checkEdit2.Location = new System.Drawing.Point(4, 588);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Национальное УТМ";
            this.checkEdit2.Properties.FullFocusRect = true;
            this.checkEdit2.Size = new System.Drawing.Size(844, 19);
            this.checkEdit2.StyleController = this.layoutControl5;
            this.checkEdit2.TabIndex = 21;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(245, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.linkLabel1.Size = new System.Drawing.Size(603, 20);
            this.linkLabel1.TabIndex = 48;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Статус 1";
            // 
            // btnDeprivationInfo
            // 
            this.btnDeprivationInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnDeprivationInfo.Image")));
            this.btnDeprivationInfo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeprivationInfo.Location = new System.Drawing.Point(4, 4);
            this.btnDeprivationInfo.Name = "btnDeprivationInfo";
            this.btnDeprivationInfo.Size = new System.Drawing.Size(30, 22);
            this.btnDeprivationInfo.StyleController = this.layoutControl5;
            this.btnDeprivationInfo.TabIndex = 52;
            // 
            // dataTextEdit5
            // 
            this.dataTextEdit5.Enabled = false;
            this.dataTextEdit5.Location = new System.Drawing.Point(116, 500);
            this.dataTextEdit5.Name = "dataTextEdit5";
            this.dataTextEdit5.Properties.ReadOnly = true;
            this.dataTextEdit5.Size = new System.Drawing.Size(729, 20);
            this.dataTextEdit5.StyleController = this.layoutControl5;
            this.dataTextEdit5.TabIndex = 31;
            // 
            // dataTextEdit4
            // 
            this.dataTextEdit4.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBeforebindingSource, "Categories", true));
            this.dataTextEdit4.Enabled = false;
            this.dataTextEdit4.Location = new System.Drawing.Point(595, 476);
            this.dataTextEdit4.Name = "dataTextEdit4";
            this.dataTextEdit4.Properties.ReadOnly = true;
            this.dataTextEdit4.Size = new System.Drawing.Size(69, 20);
            this.dataTextEdit4.StyleController = this.layoutControl5;
            this.dataTextEdit4.TabIndex = 33;
            // 
            // CertificateBeforebindingSource
            // 
            this.CertificateBeforebindingSource.DataSource = typeof(CertificateBeforeView);
            // 
            // dataTextEdit3
            // 
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBindingSource, "SerieCertificateBefore", true));
            this.dataTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBindingSource, "SerieCertificateBefore", true));
            this.dataTextEdit3.Location = new System.Drawing.Point(248, 403);
            this.dataTextEdit3.Name = "dataTextEdit3";
            this.dataTextEdit3.Size = new System.Drawing.Size(46, 20);
            this.dataTextEdit3.StyleController = this.layoutControl5;
            this.dataTextEdit3.TabIndex = 31;
            // 
            // CertificateBindingSource
            // 
            this.CertificateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CertificateIssueOperation);
            // 
            // dataTextEdit1
            // 
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBindingSource, "QualificationCertificateBefore", true));
            this.dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBindingSource, "QualificationCertificateBefore", true));
            this.dataTextEdit1.Location = new System.Drawing.Point(116, 427);
            this.dataTextEdit1.Name = "dataTextEdit1";
            this.dataTextEdit1.Size = new System.Drawing.Size(729, 20);
            this.dataTextEdit1.StyleController = this.layoutControl5;
            this.dataTextEdit1.TabIndex = 30;
            // 
            // dataTextEdit2
            // 
            this.dataTextEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBindingSource, "CategoryCertificateBefore", true));
            this.dataTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBindingSource, "CategoryCertificateBefore", true));
            this.dataTextEdit2.Location = new System.Drawing.Point(671, 403);
            this.dataTextEdit2.Name = "dataTextEdit2";
            this.dataTextEdit2.Size = new System.Drawing.Size(85, 20);
            this.dataTextEdit2.StyleController = this.layoutControl5;
            this.dataTextEdit2.TabIndex = 32;
            // 
            // autoCompleteEdit1
            // 
            this.autoCompleteEdit1.AutoCompleteTypeCode = "ExamIssueProtocol";
            this.autoCompleteEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamIssueProtocol", true));
            this.autoCompleteEdit1.Location = new System.Drawing.Point(194, 285);
            this.autoCompleteEdit1.Name = "autoCompleteEdit1";
            this.autoCompleteEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteEdit1.Properties.Sorted = true;
            this.autoCompleteEdit1.Size = new System.Drawing.Size(366, 20);
            this.autoCompleteEdit1.StyleController = this.layoutControl5;
            this.autoCompleteEdit1.TabIndex = 43;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsInvalid", true));
            this.checkEdit1.Location = new System.Drawing.Point(556, 562);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Удостоверение недействительно";
            this.checkEdit1.Properties.FullFocusRect = true;
            this.checkEdit1.Size = new System.Drawing.Size(292, 19);
            this.checkEdit1.StyleController = this.layoutControl5;
            this.checkEdit1.TabIndex = 20;
            // 
            // ceIsIndividualCard
            // 
            this.ceIsIndividualCard.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsIndividualCard", true));
            this.ceIsIndividualCard.Location = new System.Drawing.Point(258, 562);
            this.ceIsIndividualCard.Name = "ceIsIndividualCard";
            this.ceIsIndividualCard.Properties.Caption = "Выдана индивидуальная карточка";
            this.ceIsIndividualCard.Properties.FullFocusRect = true;
            this.ceIsIndividualCard.Size = new System.Drawing.Size(294, 19);
            this.ceIsIndividualCard.StyleController = this.layoutControl5;
            this.ceIsIndividualCard.TabIndex = 19;
            // 
            // btnAddExpirience
            // 
            this.btnAddExpirience.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddExpirience.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.btnAddExpirience.Appearance.Options.UseForeColor = true;
            this.btnAddExpirience.Location = new System.Drawing.Point(262, 59);
            this.btnAddExpirience.Name = "btnAddExpirience";
            this.btnAddExpirience.Size = new System.Drawing.Size(143, 22);
            this.btnAddExpirience.StyleController = this.layoutControl5;
            this.btnAddExpirience.TabIndex = 43;
            this.btnAddExpirience.Text = "Добавить стаж";
            this.btnAddExpirience.Click += new System.EventHandler(this.SetExpirience_Click);
            // 
            // specialDocumentNumberEdit3
            // 
            this.specialDocumentNumberEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBindingSource, "NumberCertificateBefore", true));
            this.specialDocumentNumberEdit3.Location = new System.Drawing.Point(298, 403);
            this.specialDocumentNumberEdit3.Name = "specialDocumentNumberEdit3";
            this.specialDocumentNumberEdit3.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit3.Size = new System.Drawing.Size(85, 20);
            this.specialDocumentNumberEdit3.StyleController = this.layoutControl5;
            this.specialDocumentNumberEdit3.TabIndex = 18;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.InitializeBarsAndEditors();
            this.InitializeLayoutItems();
            this.InitializeFormLayout();
        }

        #endregion
    }
}
