namespace IS.DaldeNia.UI.Certificate.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using IS.DaldeNia.UI.Common.WinControls;
    using IS.DaldeNia.UI.EPGU.Views;
    using IS.DaldeNia.UI.Payment.Controls;

    /// <summary>
    /// Форма редактирования сведений о выдаче удостоверения.
    /// </summary>
    public partial class CommonCertificateIssueEditWinForm
    {
        private void InitializeBarsAndEditors()
        {
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(262, 85);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(143, 22);
            this.simpleButton2.StyleController = this.layoutControl5;
            this.simpleButton2.TabIndex = 42;
            this.simpleButton2.Text = "Добавить пред. УТМ";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // memoEdit3
            // 
            this.memoEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateFinally", true));
            this.memoEdit3.Location = new System.Drawing.Point(4, 714);
            this.memoEdit3.MenuManager = this.barManager1;
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Size = new System.Drawing.Size(844, 36);
            this.memoEdit3.StyleController = this.layoutControl5;
            this.memoEdit3.TabIndex = 45;
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnPrintStatement2,            
            this.btnPrintPsm,
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.biPrintStatement1,
            this.biPsm,
            this.btnPrintPsm1,
            this.btnPrintPsm2,
            this.btnPrintPsm3,
            this.btnPrintPsm4,
            this.btnPrintPsm5,
            this.btnPrintPsm6,

            this.biPrintPersonCard,
            this.biPrintCertificate,
            this.barButtonItem7,
            this.biDeclarationDeprivation,
            this.barButtonItem8,
            this.biPrintFinal,
            this.biPrintStatement2,
            this.biPrintStatementBelgorod,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.biPayment,
            this.biAddPaymentDocument,
            this.biSelectPaymentDocument,
            this.biSelectCharge,
            this.biShowPaidActions,
            this.biWriteOff});
            this.barManager1.MaxItemId = 35;
            // 
            // barDockControlTop
            // 
           this.barDockControlTop.CausesValidation = false;
           this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
           this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
           this.barDockControlTop.Size = new System.Drawing.Size(883, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 761);
            this.barDockControlBottom.Size = new System.Drawing.Size(883, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 761);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(883, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 761);

            this.btnPrintStatement2.Caption = "Печать заявления";
            this.btnPrintStatement2.Id = 1;
            this.btnPrintStatement2.Name = "btnPrintStatement2";
            // 
            // btnPrintPsm
            // 
            this.btnPrintPsm.Caption = "Печать ПСМ";
            this.btnPrintPsm.Id = 2;
            this.btnPrintPsm.Name = "btnPrintPsm";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Печать ПСМ";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem1),
            new LinkPersistInfo(this.barButtonItem2),
            new LinkPersistInfo(this.barButtonItem3),
            new LinkPersistInfo(this.barButtonItem4),
            new LinkPersistInfo(this.barButtonItem5),
            new LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Запись №1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Запись №2";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Запись №3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Запись №4";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Запись №5";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Запись №6";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // biPrintStatement1
            // 
            this.biPrintStatement1.Caption = "Печать заявления";
            this.biPrintStatement1.Id = 10;
            this.biPrintStatement1.Name = "biPrintStatement1";
            this.biPrintStatement1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintDeclaration_ItemClick);
            // 
            // biPsm
            // 
            this.biPsm.Caption = "Печать ПСМ";
            this.biPsm.Id = 11;
            this.biPsm.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.btnPrintPsm1),
            new LinkPersistInfo(this.btnPrintPsm2),
            new LinkPersistInfo(this.btnPrintPsm3),
            new LinkPersistInfo(this.btnPrintPsm4),
            new LinkPersistInfo(this.btnPrintPsm5),
            new LinkPersistInfo(this.btnPrintPsm6)});
            this.biPsm.Name = "biPsm";
            // 
            // btnPrintPsm1
            // 
            this.btnPrintPsm1.Caption = "Запись №1";
            this.btnPrintPsm1.Id = 12;
            this.btnPrintPsm1.Name = "btnPrintPsm1";
            // 
            // btnPrintPsm2
            // 
            this.btnPrintPsm2.Caption = "Запись №2";
            this.btnPrintPsm2.Id = 13;
            this.btnPrintPsm2.Name = "btnPrintPsm2";
            // 
            // btnPrintPsm3
            // 
            this.btnPrintPsm3.Caption = "Запись №3";
            this.btnPrintPsm3.Id = 14;
            this.btnPrintPsm3.Name = "btnPrintPsm3";
            // 
            // btnPrintPsm4
            // 
            this.btnPrintPsm4.Caption = "Запись №4";
            this.btnPrintPsm4.Id = 15;
            this.btnPrintPsm4.Name = "btnPrintPsm4";
            // 
            // btnPrintPsm5
            // 
            this.btnPrintPsm5.Caption = "Запись №5";
            this.btnPrintPsm5.Id = 16;
            this.btnPrintPsm5.Name = "btnPrintPsm5";
            // 
            // btnPrintPsm6
            // 
            this.btnPrintPsm6.Caption = "Запись №6";
            this.btnPrintPsm6.Id = 17;
            this.btnPrintPsm6.Name = "btnPrintPsm6";
            // 
            // biPrintPersonCard
            // 
            this.biPrintPersonCard.Caption = "Печать личной карточки";
            this.biPrintPersonCard.Id = 18;
            this.biPrintPersonCard.Name = "biPrintPersonCard";
            this.biPrintPersonCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintPersonCard_ItemClick);
            // 
            // biPrintCertificate
            // 
            this.biPrintCertificate.Caption = "Печать удостоверения";
            this.biPrintCertificate.Id = 19;
            this.biPrintCertificate.Name = "biPrintCertificate";
            this.biPrintCertificate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintCertificate_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 20;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // biDeclarationDeprivation
            // 
            this.biDeclarationDeprivation.Caption = "Печать запроса на лишение";
            this.biDeclarationDeprivation.Id = 21;
            this.biDeclarationDeprivation.Name = "biDeclarationDeprivation";
            this.biDeclarationDeprivation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeclarationDeprivation_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Справка о выданных УТМ";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // biPrintFinal
            // 
            this.biPrintFinal.Caption = "Печать заявления - заключение";
            this.biPrintFinal.Id = 23;
            this.biPrintFinal.Name = "biPrintFinal";
            this.biPrintFinal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintFinal_ItemClick);

            // biPrintStatement2
            this.biPrintStatement2.Caption = "Печать заявления (вариант 2)";
            this.biPrintStatement2.Id = 24;
            this.biPrintStatement2.Name = "biPrintStatement2";
            this.biPrintStatement2.ItemClick += new ItemClickEventHandler(barPrintStatementSecond_ItemClick);

            // biPrintStatementBelgorod
            this.biPrintStatementBelgorod.Caption = "Печать заявления (Белгород)";
            this.biPrintStatementBelgorod.Id = 24;
            this.biPrintStatementBelgorod.Name = "biPrintStatementBelgorod";
            this.biPrintStatementBelgorod.ItemClick += new ItemClickEventHandler(barPrintStatementBelgorod_ItemClick);

            // barButtonItem9
            this.barButtonItem9.Caption = "Печать уведомления о лишении";
            this.barButtonItem9.Id = 25;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new ItemClickEventHandler(barButtonItem9_ItemClick);

            // barButtonItem10
            this.barButtonItem10.Caption = "Печать уведомления о лишении (в ГИБДД)";
            this.barButtonItem10.Id = 26;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new ItemClickEventHandler(barButtonItem10_ItemClick);

            // barButtonItem11
            this.barButtonItem11.Caption = "Печать заявления (вариант 3)";
            this.barButtonItem11.Id = 27;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new ItemClickEventHandler(barButtonItem11_ItemClick);

            // barButtonItem12
            this.barButtonItem12.Caption = "Печать документа об обучении";
            this.barButtonItem12.Id = 28;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new ItemClickEventHandler(barButtonItem12_ItemClick);

            // biAddPaymentDocument
            this.biAddPaymentDocument.Caption = "Новый платёжный документ";
            this.biAddPaymentDocument.Id = 30;
            this.biAddPaymentDocument.Name = "biAddPaymentDocument";
            this.biAddPaymentDocument.ItemClick += new ItemClickEventHandler(biAddPaymentDocument_ItemClick);

            // biSelectPaymentDocument
            this.biSelectPaymentDocument.Caption = "Выбрать платёжный документ";
            this.biSelectPaymentDocument.Id = 31;
            this.biSelectPaymentDocument.Name = "biSelectPaymentDocument";
            this.biSelectPaymentDocument.ItemClick += new ItemClickEventHandler(biSelectPaymentDocument_ItemClick);

            // biSelectCharge
            this.biSelectCharge.Caption = "Выбрать начисление ГИС ГМП";
            this.biSelectCharge.Id = 32;
            this.biSelectCharge.Name = "biSelectCharge";
            this.biSelectCharge.ItemClick += new ItemClickEventHandler(biSelectCharge_ItemClick);

            // biShowPaidActions
            this.biShowPaidActions.Caption = "Платные действия";
            this.biShowPaidActions.Id = 33;
            this.biShowPaidActions.Name = "biShowPaidActions";
            this.biShowPaidActions.ItemClick += new ItemClickEventHandler(biShowPaidActions_ItemClick);

            // biWriteOff
            this.biWriteOff.Caption = "Списать бланк";
            this.biWriteOff.Id = 34;
            this.biWriteOff.Name = "biWriteOff";
            this.biWriteOff.ItemClick += new ItemClickEventHandler(biWriteOff_ItemClick);

            // biPayment
            this.biPayment.Caption = "Оплата";
            this.biPayment.Id = 29;
            this.biPayment.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.biAddPaymentDocument),
            new LinkPersistInfo(this.biSelectPaymentDocument),
            new LinkPersistInfo(this.biSelectCharge),
            new LinkPersistInfo(this.biShowPaidActions),
            new LinkPersistInfo(this.biWriteOff)});
            this.biPayment.Name = "biPayment";

            // barPayment
            this.barPayment.BarName = "Оплата";
            this.barPayment.DockStyle = BarDockStyle.Top;
            this.barPayment.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.biPayment)});
            this.barPayment.Text = "Оплата";
            this.barManager1.Bars.AddRange(new Bar[] {
            this.barPayment});
            // 
            // cbCertificateFinally
            // 
            this.cbCertificateFinally.Location = new System.Drawing.Point(86, 690);
            this.cbCertificateFinally.MenuManager = this.barManager1;
            this.cbCertificateFinally.Name = "cbCertificateFinally";
            this.cbCertificateFinally.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbCertificateFinally.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ")});
            this.cbCertificateFinally.Properties.DataSource = this.CertificateFinallyBindingSource;
            this.cbCertificateFinally.Properties.DisplayMember = "Name";
            this.cbCertificateFinally.Properties.NullText = "";
            this.cbCertificateFinally.Size = new System.Drawing.Size(762, 20);
            this.cbCertificateFinally.StyleController = this.layoutControl5;
            this.cbCertificateFinally.TabIndex = 44;
            this.cbCertificateFinally.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged_1);
            // 
            // CertificateFinallyBindingSource
            // 
            this.CertificateFinallyBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CertificateFinally);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(513, 119);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(3, 20);
            this.labelControl2.StyleController = this.layoutControl5;
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = " ";
            this.labelControl2.Visible = false;
            // 
            // issuedSpecialDocumentControl2
            // 
            this.issuedSpecialDocumentControl2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.issuedSpecialDocumentControl2.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "LaminatingBagSpecialDocument", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.issuedSpecialDocumentControl2.HideDeleteButton = false;
            this.issuedSpecialDocumentControl2.HidePrintButton = true;
            this.issuedSpecialDocumentControl2.HideRefreshButton = true;
            this.issuedSpecialDocumentControl2.HideSerieAndNumberSpecialDocument = true;
            this.issuedSpecialDocumentControl2.HideSubtype = true;
            this.issuedSpecialDocumentControl2.Label = "Лам.пак.";
            this.issuedSpecialDocumentControl2.LabelWidth = 45;
            this.issuedSpecialDocumentControl2.Location = new System.Drawing.Point(725, 527);
            this.issuedSpecialDocumentControl2.MinimumSize = new System.Drawing.Size(0, 29);
            this.issuedSpecialDocumentControl2.Name = "issuedSpecialDocumentControl2";
            this.issuedSpecialDocumentControl2.ShowSmallDeleteButton = true;
            this.issuedSpecialDocumentControl2.ShowSmallPrintButton = true;
            this.issuedSpecialDocumentControl2.Size = new System.Drawing.Size(123, 31);
            this.issuedSpecialDocumentControl2.TabIndex = 42;
            this.issuedSpecialDocumentControl2.ViewModel = null;
            //
            // imageControl1
            //
            this.imageControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.imageControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "ImageControlModel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imageControl1.Location = new System.Drawing.Point(823, 217);
            this.imageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.imageControl1.MinimumSize = new System.Drawing.Size(22, 22);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(22, 22);
            this.imageControl1.TabIndex = 41;
            this.imageControl1.ViewModel = null;
            // 
            // teMedicalIssed
            // 
            this.teMedicalIssed.AutoCompleteTypeCode = "IssuedMedicalCertificate";
            this.teMedicalIssed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssued", true));
            this.teMedicalIssed.Location = new System.Drawing.Point(292, 217);
            this.teMedicalIssed.Name = "teMedicalIssed";
            this.teMedicalIssed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.teMedicalIssed.Properties.Sorted = true;
            this.teMedicalIssed.Size = new System.Drawing.Size(324, 20);
            this.teMedicalIssed.StyleController = this.layoutControl5;
            this.teMedicalIssed.TabIndex = 40;
            // 
            // dtOperationDate
            // 
            this.dtOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", this.modelBindingSource, "OperationDate", true));
            this.dtOperationDate.EditValueWithTime = new System.Nullable<DateTime>(new DateTime(2012, 12, 14, 9, 1, 0, 0));
            this.dtOperationDate.Location = new System.Drawing.Point(97, 562);
            this.dtOperationDate.Name = "dtOperationDate";
            this.dtOperationDate.Size = new System.Drawing.Size(157, 22);
            this.dtOperationDate.TabIndex = 39;
            // 
            // dataLookUpEdit1
            // 
            this.dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBindingSource, "SubtypeCertificateBefore", true));

            this.dataLookUpEdit1.Location = new System.Drawing.Point(7, 403);
            this.dataLookUpEdit1.Name = "dataLookUpEdit1";
            this.dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.dataLookUpEdit1.Properties.DataSource = this.SubtypeBindingSource;
            this.dataLookUpEdit1.Properties.DisplayMember = "Name";
            this.dataLookUpEdit1.Properties.ShowHeader = false;
            this.dataLookUpEdit1.Size = new System.Drawing.Size(237, 20);
            this.dataLookUpEdit1.StyleController = this.layoutControl5;
            this.dataLookUpEdit1.TabIndex = 38;
            // 
            // SubtypeBindingSource
            // 
            this.SubtypeBindingSource.DataSource = this.listSybtypeBindingSource;
            // 
            // listSybtypeBindingSource
            // 
            this.listSybtypeBindingSource.DataMember = "ListSybtype";
            this.listSybtypeBindingSource.DataSource = this.viewModelBindingSource;
            // 
            // cbIssueReason
            // 
            this.cbIssueReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "ReasonIssued", true));
            this.cbIssueReason.EditValue = "";
            this.cbIssueReason.Location = new System.Drawing.Point(116, 119);
            this.cbIssueReason.Name = "cbIssueReason";
            this.cbIssueReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbIssueReason.Size = new System.Drawing.Size(315, 20);
            this.cbIssueReason.StyleController = this.layoutControl5;
            this.cbIssueReason.TabIndex = 37;
            //
            // elementHost3
            //
            this.elementHost3.Location = new System.Drawing.Point(7, 168);
            this.elementHost3.Name = "elementHost3";
            this.elementHost3.Size = new System.Drawing.Size(838, 20);
            this.elementHost3.TabIndex = 14;
            this.elementHost3.Text = "elementHost3";
            this.elementHost3.Child = educationDocumentItemsControl1;
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "Note", true));
            this.memoEdit2.Location = new System.Drawing.Point(86, 655);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(762, 31);
            this.memoEdit2.StyleController = this.layoutControl5;
            this.memoEdit2.TabIndex = 5;
            // 
            // issuedSpecialDocumentControl1
            // 
            this.issuedSpecialDocumentControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.issuedSpecialDocumentControl1.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "CertificateSpecialDocument", true));
            this.issuedSpecialDocumentControl1.HideDeleteButton = false;
            this.issuedSpecialDocumentControl1.HidePrintButton = true;
            this.issuedSpecialDocumentControl1.HideRefreshButton = true;
            this.issuedSpecialDocumentControl1.HideSerieAndNumberSpecialDocument = false;
            this.issuedSpecialDocumentControl1.HideSubtype = false;
            this.issuedSpecialDocumentControl1.Label = null;
            this.issuedSpecialDocumentControl1.LabelWidth = 0;
            this.issuedSpecialDocumentControl1.Location = new System.Drawing.Point(4, 527);
            this.issuedSpecialDocumentControl1.MinimumSize = new System.Drawing.Size(0, 29);
            this.issuedSpecialDocumentControl1.Name = "issuedSpecialDocumentControl1";
            this.issuedSpecialDocumentControl1.ShowSmallDeleteButton = true;
            this.issuedSpecialDocumentControl1.ShowSmallPrintButton = true;
            this.issuedSpecialDocumentControl1.Size = new System.Drawing.Size(717, 31);
            this.issuedSpecialDocumentControl1.TabIndex = 34;
            this.issuedSpecialDocumentControl1.ViewModel = null;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBeforebindingSource, "Issued", true));
            this.textEdit5.Enabled = false;
            this.textEdit5.Location = new System.Drawing.Point(279, 476);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AllowFocused = false;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(252, 20);
            this.textEdit5.StyleController = this.layoutControl5;
            this.textEdit5.TabIndex = 33;
            // 
            // currentDateEdit7
            // 
            this.currentDateEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBeforebindingSource, "DateIssued", true));
            this.currentDateEdit7.EditValue = null;
            this.currentDateEdit7.Enabled = false;
            this.currentDateEdit7.Location = new System.Drawing.Point(741, 476);
            this.currentDateEdit7.Name = "currentDateEdit7";
            this.currentDateEdit7.Properties.AllowFocused = false;
            this.currentDateEdit7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit7.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit7.Properties.ReadOnly = true;
            this.currentDateEdit7.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit7.Size = new System.Drawing.Size(104, 20);
            this.currentDateEdit7.StyleController = this.layoutControl5;
            this.currentDateEdit7.TabIndex = 32;
            // 
            // specialDocumentNumberEdit2
            // 
            this.specialDocumentNumberEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBeforebindingSource, "Number", true));
            this.specialDocumentNumberEdit2.Enabled = false;
            this.specialDocumentNumberEdit2.Location = new System.Drawing.Point(149, 476);
            this.specialDocumentNumberEdit2.Name = "specialDocumentNumberEdit2";
            this.specialDocumentNumberEdit2.Properties.AllowFocused = false;
            this.specialDocumentNumberEdit2.Properties.Mask.EditMask = "000000";
            this.specialDocumentNumberEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.specialDocumentNumberEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentNumberEdit2.Properties.ReadOnly = true;
            this.specialDocumentNumberEdit2.Size = new System.Drawing.Size(66, 20);
            this.specialDocumentNumberEdit2.StyleController = this.layoutControl5;
            this.specialDocumentNumberEdit2.TabIndex = 31;
            // 
            // specialDocumentSerieEdit2
            // 
            this.specialDocumentSerieEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.CertificateBeforebindingSource, "Serie", true));
            this.specialDocumentSerieEdit2.Enabled = false;
            this.specialDocumentSerieEdit2.Location = new System.Drawing.Point(43, 476);
            this.specialDocumentSerieEdit2.Name = "specialDocumentSerieEdit2";
            this.specialDocumentSerieEdit2.Properties.AllowFocused = false;
            this.specialDocumentSerieEdit2.Properties.Mask.EditMask = "[А-Я][А-Я]";
            this.specialDocumentSerieEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.specialDocumentSerieEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.specialDocumentSerieEdit2.Properties.ReadOnly = true;
            this.specialDocumentSerieEdit2.Size = new System.Drawing.Size(66, 20);
            this.specialDocumentSerieEdit2.StyleController = this.layoutControl5;
            this.specialDocumentSerieEdit2.TabIndex = 30;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new Binding("EditValue", this.CertificateBindingSource, "IssueCertificateBefore", true));
             this.textEdit4.DataBindings.Add(new Binding("Text", this.CertificateBindingSource, "IssueCertificateBefore", true));
            this.textEdit4.Location = new System.Drawing.Point(387, 403);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(280, 20);
            this.textEdit4.StyleController = this.layoutControl5;
            this.textEdit4.TabIndex = 29;
            
            // 
            // currentDateEdit6
            // 
            this.currentDateEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CertificateBindingSource, "IssueDateCertificateBefore", true));
            this.currentDateEdit6.EditValue = null;
            this.currentDateEdit6.Location = new System.Drawing.Point(760, 403);
            this.currentDateEdit6.Name = "currentDateEdit6";
            this.currentDateEdit6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit6.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit6.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit6.Size = new System.Drawing.Size(85, 20);
            this.currentDateEdit6.StyleController = this.layoutControl5;
            this.currentDateEdit6.TabIndex = 28;
            // 
            // labelControl1
            // 
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "ProtocolLabel", true));
            this.labelControl1.Location = new System.Drawing.Point(7, 268);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.StyleController = this.layoutControl5;
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "labelControl1";
            // 
            // currentDateEdit5
            // 
            this.currentDateEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamProtocolDate", true));
            this.currentDateEdit5.EditValue = null;
            this.currentDateEdit5.Location = new System.Drawing.Point(673, 285);
            this.currentDateEdit5.Name = "currentDateEdit5";
             this.currentDateEdit5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.currentDateEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.currentDateEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.currentDateEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.currentDateEdit5.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.currentDateEdit5.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.currentDateEdit5.Size = new System.Drawing.Size(172, 20);
            this.currentDateEdit5.StyleController = this.layoutControl5;
            this.currentDateEdit5.TabIndex = 19;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamProtocolNumber", true));
            this.textEdit3.Location = new System.Drawing.Point(25, 285);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(105, 20);
            this.textEdit3.StyleController = this.layoutControl5;
            this.textEdit3.TabIndex = 18;
            // 
            // dtMedicalDate
            // 
            this.dtMedicalDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            this.dtMedicalDate.EditValue = null;
            this.dtMedicalDate.Location = new System.Drawing.Point(693, 217);
            this.dtMedicalDate.Name = "dtMedicalDate";
            this.dtMedicalDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtMedicalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtMedicalDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtMedicalDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtMedicalDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtMedicalDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMedicalDate.Size = new System.Drawing.Size(126, 20);
            this.dtMedicalDate.StyleController = this.layoutControl5;
            this.dtMedicalDate.TabIndex = 17;
            // 
            // teMedicalNumber
            // 
            this.teMedicalNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "MedicalCertificateNumber", true));
            this.teMedicalNumber.Location = new System.Drawing.Point(43, 217);
            this.teMedicalNumber.Name = "teMedicalNumber";
            this.teMedicalNumber.Size = new System.Drawing.Size(185, 20);
            this.teMedicalNumber.StyleController = this.layoutControl5;
            this.teMedicalNumber.TabIndex = 15;
            // 
            // cbSpecialNote
            // 
            this.cbSpecialNote.EditValue = "<Null>";
            this.cbSpecialNote.Location = new System.Drawing.Point(382, 35);
            this.cbSpecialNote.Name = "cbSpecialNote";
            this.cbSpecialNote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbSpecialNote.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cbSpecialNote.Properties.DataSource = this.SpecialNoteBindingSource;
            this.cbSpecialNote.Properties.DisplayMember = "Name";
            this.cbSpecialNote.Size = new System.Drawing.Size(461, 20);
            this.cbSpecialNote.StyleController = this.layoutControl5;
            this.cbSpecialNote.TabIndex = 9;
            this.cbSpecialNote.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // SpecialNoteBindingSource
            // 
            this.SpecialNoteBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CertificateSpecialMark);
            // 
            // cbF
            // 
            this.cbF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "F", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbF.Location = new System.Drawing.Point(227, 82);
            this.cbF.Name = "cbF";
            this.cbF.Properties.Caption = "";
            this.cbF.Properties.FullFocusRect = true;
            this.cbF.Size = new System.Drawing.Size(21, 19);
            this.cbF.StyleController = this.layoutControl5;
            this.cbF.TabIndex = 8;
            this.cbF.CheckedChanged += new System.EventHandler(this.cbF_CheckedChanged);
            // 
            // cbE
            // 
            this.cbE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "E", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbE.Location = new System.Drawing.Point(202, 82);
            this.cbE.Name = "cbE";
            this.cbE.Properties.Caption = "";
            this.cbE.Properties.FullFocusRect = true;
            this.cbE.Size = new System.Drawing.Size(21, 19);
            this.cbE.StyleController = this.layoutControl5;
            this.cbE.TabIndex = 7;
            this.cbE.CheckedChanged += new System.EventHandler(this.cbE_CheckedChanged);
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "SpecialNotes", true));
            this.memoEdit1.Location = new System.Drawing.Point(409, 59);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoEdit1.Size = new System.Drawing.Size(434, 43);
            this.memoEdit1.StyleController = this.layoutControl5;
            this.memoEdit1.TabIndex = 10;
            // 
            // dtActionAfter
            // 
            this.dtActionAfter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EndDate", true));
            this.dtActionAfter.EditValue = null;
            this.dtActionAfter.Location = new System.Drawing.Point(647, 119);
            this.dtActionAfter.Name = "dtActionAfter";
            this.dtActionAfter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtActionAfter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtActionAfter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtActionAfter.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtActionAfter.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtActionAfter.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtActionAfter.Size = new System.Drawing.Size(198, 20);
            this.dtActionAfter.StyleController = this.layoutControl5;
            this.dtActionAfter.TabIndex = 13;
            // 
            // dtActionFrom
            // 
            this.dtActionFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.TempCertificateBindingSource, "StartDate", true));
            this.dtActionFrom.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsCertificateIssueForStartDay", true));
            this.dtActionFrom.EditValue = null;
            this.dtActionFrom.Location = new System.Drawing.Point(528, 119);
            this.dtActionFrom.Name = "dtActionFrom";
            this.dtActionFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtActionFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dtActionFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtActionFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtActionFrom.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtActionFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtActionFrom.Size = new System.Drawing.Size(97, 20);
            this.dtActionFrom.StyleController = this.layoutControl5;
            this.dtActionFrom.TabIndex = 12;
            // 
            // TempCertificateBindingSource
            // 
            this.TempCertificateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.TempCertificateIssueOperation);
            // 
            // cbAI
            // 
            this.cbAI.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "AI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAI.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsCertificate", true));
            this.cbAI.Location = new System.Drawing.Point(9, 82);
            this.cbAI.Name = "cbAI";
            this.cbAI.Properties.Caption = "";
            this.cbAI.Properties.FullFocusRect = true;
            this.cbAI.Size = new System.Drawing.Size(25, 19);
            this.cbAI.StyleController = this.layoutControl5;
            this.cbAI.TabIndex = 0;
            this.cbAI.CheckedChanged += new System.EventHandler(this.cbAI_CheckedChanged);
            // 
            // cbAII
            // 
            this.cbAII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "AII", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAII.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsCertificate", true));
            this.cbAII.Location = new System.Drawing.Point(38, 82);
            this.cbAII.Name = "cbAII";
            this.cbAII.Properties.Caption = "";
            this.cbAII.Properties.FullFocusRect = true;
            this.cbAII.Size = new System.Drawing.Size(25, 19);
            this.cbAII.StyleController = this.layoutControl5;
            this.cbAII.TabIndex = 1;
            this.cbAII.CheckedChanged += new System.EventHandler(this.cbAII_CheckedChanged);
            // 
            // cbD
            // 
            this.cbD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbD.Location = new System.Drawing.Point(177, 82);
            this.cbD.Name = "cbD";
            this.cbD.Properties.Caption = "";
            this.cbD.Properties.FullFocusRect = true;
            this.cbD.Size = new System.Drawing.Size(21, 19);
            this.cbD.StyleController = this.layoutControl5;
            this.cbD.TabIndex = 6;
            this.cbD.CheckedChanged += new System.EventHandler(this.cbD_CheckedChanged);
            // 
            // cbAIII
            // 
            this.cbAIII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "AIII", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAIII.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsCertificate", true));
            this.cbAIII.Location = new System.Drawing.Point(67, 82);
            this.cbAIII.Name = "cbAIII";
            this.cbAIII.Properties.Caption = "";
            this.cbAIII.Properties.FullFocusRect = true;
            this.cbAIII.Size = new System.Drawing.Size(25, 19);
            this.cbAIII.StyleController = this.layoutControl5;
            this.cbAIII.TabIndex = 2;
            this.cbAIII.CheckedChanged += new System.EventHandler(this.cbAIII_CheckedChanged);
            // 
            // cbC
            // 
            this.cbC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "C", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbC.Location = new System.Drawing.Point(150, 82);
            this.cbC.Name = "cbC";
            this.cbC.Properties.Caption = "";
            this.cbC.Properties.FullFocusRect = true;
            this.cbC.Size = new System.Drawing.Size(23, 19);
            this.cbC.StyleController = this.layoutControl5;
            this.cbC.TabIndex = 5;
            this.cbC.CheckedChanged += new System.EventHandler(this.cbC_CheckedChanged);
            // 
            // cbAIV
            // 
            this.cbAIV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "AIV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbAIV.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsCertificate", true));
            this.cbAIV.Location = new System.Drawing.Point(96, 82);
            this.cbAIV.Name = "cbAIV";
            this.cbAIV.Properties.Caption = "";
            this.cbAIV.Properties.FullFocusRect = true;
            this.cbAIV.Size = new System.Drawing.Size(25, 19);
            this.cbAIV.StyleController = this.layoutControl5;
            this.cbAIV.TabIndex = 3;
            this.cbAIV.CheckedChanged += new System.EventHandler(this.cbAIV_CheckedChanged);
            // 
            // cbB
            // 
            this.cbB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "B", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbB.Location = new System.Drawing.Point(125, 82);
            this.cbB.Name = "cbB";
            this.cbB.Properties.Caption = "";
            this.cbB.Properties.FullFocusRect = true;
            this.cbB.Size = new System.Drawing.Size(21, 19);
            this.cbB.StyleController = this.layoutControl5;
            this.cbB.TabIndex = 4;
            this.cbB.CheckedChanged += new System.EventHandler(this.cbB_CheckedChanged);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CustomizationFormText = "layoutControlGroup9";
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup10,
            this.layoutControlGroup11,
            this.layoutControlGroup13,
            this.layoutControlGroup14,
            this.layoutControlItem16,
            this.educationDocumentGroup,
            this.layoutControlItem35,
            this.beforeCertificate,
            this.beforeStrangeCertificate,
            this.layoutControlItem25,
            this.layoutControlItem36,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlGroup16});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "Root";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup9.Size = new System.Drawing.Size(852, 804);
            this.layoutControlGroup9.Text = "Root";
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(253, 86);
            this.layoutControlGroup1.Text = "Категории";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbAI;
        }
    }
}
