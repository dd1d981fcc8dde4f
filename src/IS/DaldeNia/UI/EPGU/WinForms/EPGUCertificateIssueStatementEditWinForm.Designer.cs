namespace IS.DaldeNia.UI.EPGU.WinForms
{
    partial class EPGUCertificateIssueStatementEditWinForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpCategories = new System.Windows.Forms.GroupBox();
            this.lblPguId = new DevExpress.XtraEditors.LabelControl();
            this.tePguId = new DevExpress.XtraEditors.TextEdit();
            this.lblPerson = new DevExpress.XtraEditors.LabelControl();
            this.tePerson = new DevExpress.XtraEditors.TextEdit();
            this.ceAI = new DevExpress.XtraEditors.CheckEdit();
            this.ceAII = new DevExpress.XtraEditors.CheckEdit();
            this.ceAIII = new DevExpress.XtraEditors.CheckEdit();
            this.ceAIV = new DevExpress.XtraEditors.CheckEdit();
            this.ceB = new DevExpress.XtraEditors.CheckEdit();
            this.ceC = new DevExpress.XtraEditors.CheckEdit();
            this.ceD = new DevExpress.XtraEditors.CheckEdit();
            this.ceE = new DevExpress.XtraEditors.CheckEdit();
            this.ceF = new DevExpress.XtraEditors.CheckEdit();
            this.lblPassedExams = new DevExpress.XtraEditors.LabelControl();
            this.mePassedExams = new DevExpress.XtraEditors.MemoEdit();
            this.lblSpecialNotes = new DevExpress.XtraEditors.LabelControl();
            this.meSpecialNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblIssueReason = new DevExpress.XtraEditors.LabelControl();
            this.teIssueReason = new DevExpress.XtraEditors.TextEdit();
            this.lblMedicalCertificate = new DevExpress.XtraEditors.LabelControl();
            this.teMedicalCertificateNumber = new DevExpress.XtraEditors.TextEdit();
            this.teMedicalCertificateIssued = new DevExpress.XtraEditors.TextEdit();
            this.deMedicalCertificateIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.lblExamProtocol = new DevExpress.XtraEditors.LabelControl();
            this.teExamProtocolNumber = new DevExpress.XtraEditors.TextEdit();
            this.deExamProtocolDate = new DevExpress.XtraEditors.DateEdit();
            this.lblCertificateBefore = new DevExpress.XtraEditors.LabelControl();
            this.teSerieCertificateBefore = new DevExpress.XtraEditors.TextEdit();
            this.teNumberCertificateBefore = new DevExpress.XtraEditors.TextEdit();
            this.teIssuedCertificateBefore = new DevExpress.XtraEditors.TextEdit();
            this.deIssueDateCertificateBefore = new DevExpress.XtraEditors.DateEdit();
            this.lblCategoryCertificateBefore = new DevExpress.XtraEditors.LabelControl();
            this.teCategoryCertificateBefore = new DevExpress.XtraEditors.TextEdit();
            this.lblCertificateBeforeNational = new DevExpress.XtraEditors.LabelControl();
            this.teSerieCertificateBeforeNational = new DevExpress.XtraEditors.TextEdit();
            this.teNumberCertificateBeforeNational = new DevExpress.XtraEditors.TextEdit();
            this.teIssuedCertificateBeforeNational = new DevExpress.XtraEditors.TextEdit();
            this.deIssueDateCertificateBeforeNational = new DevExpress.XtraEditors.DateEdit();
            this.lblStateOfExtraditionNational = new DevExpress.XtraEditors.LabelControl();
            this.teStateOfExtraditionNational = new DevExpress.XtraEditors.TextEdit();
            this.lblEducationDocuments = new DevExpress.XtraEditors.LabelControl();
            this.btnIssueCertificate = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdministrativeViolation = new DevExpress.XtraEditors.SimpleButton();
            this.btnGibddDeprivation = new DevExpress.XtraEditors.SimpleButton();
            this.gcEducationDocuments = new DevExpress.XtraGrid.GridControl();
            this.gvEducationDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualifications = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEducationDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEducationDocuments)).BeginInit();
            this.grpCategories.SuspendLayout();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EPGUCertificateIssueStatement);
            // 
            // grpCategories
            // 
            this.grpCategories.Controls.Add(this.ceAI);
            this.grpCategories.Controls.Add(this.ceAII);
            this.grpCategories.Controls.Add(this.ceAIII);
            this.grpCategories.Controls.Add(this.ceAIV);
            this.grpCategories.Controls.Add(this.ceB);
            this.grpCategories.Controls.Add(this.ceC);
            this.grpCategories.Controls.Add(this.ceD);
            this.grpCategories.Controls.Add(this.ceE);
            this.grpCategories.Controls.Add(this.ceF);
            this.grpCategories.Location = new System.Drawing.Point(12, 64);
            this.grpCategories.Name = "grpCategories";
            this.grpCategories.Size = new System.Drawing.Size(616, 46);
            this.grpCategories.TabIndex = 0;
            this.grpCategories.TabStop = false;
            this.grpCategories.Text = "Категории";
            // 
            // lblPguId
            // 
            this.lblPguId.Location = new System.Drawing.Point(12, 15);
            this.lblPguId.Name = "lblPguId";
            this.lblPguId.Size = new System.Drawing.Size(130, 13);
            this.lblPguId.Text = "Номер заявления";
            // 
            // tePguId
            // 
            this.tePguId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PguId", true));
            this.tePguId.Location = new System.Drawing.Point(150, 12);
            this.tePguId.Name = "tePguId";
            this.tePguId.Size = new System.Drawing.Size(200, 20);
            this.tePguId.TabIndex = 1;
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(12, 41);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(130, 13);
            this.lblPerson.Text = "Заявитель";
            // 
            // tePerson
            // 
            this.tePerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tePerson.Location = new System.Drawing.Point(150, 38);
            this.tePerson.Name = "tePerson";
            this.tePerson.Size = new System.Drawing.Size(478, 20);
            this.tePerson.TabIndex = 2;
            // 
            // ceAI
            // 
            this.ceAI.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AI", true));
            this.ceAI.Location = new System.Drawing.Point(10, 18);
            this.ceAI.Name = "ceAI";
            this.ceAI.Size = new System.Drawing.Size(60, 20);
            this.ceAI.TabIndex = 3;
            this.ceAI.Properties.Caption = "AI";
            // 
            // ceAII
            // 
            this.ceAII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AII", true));
            this.ceAII.Location = new System.Drawing.Point(76, 18);
            this.ceAII.Name = "ceAII";
            this.ceAII.Size = new System.Drawing.Size(60, 20);
            this.ceAII.TabIndex = 4;
            this.ceAII.Properties.Caption = "AII";
            // 
            // ceAIII
            // 
            this.ceAIII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIII", true));
            this.ceAIII.Location = new System.Drawing.Point(142, 18);
            this.ceAIII.Name = "ceAIII";
            this.ceAIII.Size = new System.Drawing.Size(60, 20);
            this.ceAIII.TabIndex = 5;
            this.ceAIII.Properties.Caption = "AIII";
            // 
            // ceAIV
            // 
            this.ceAIV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIV", true));
            this.ceAIV.Location = new System.Drawing.Point(208, 18);
            this.ceAIV.Name = "ceAIV";
            this.ceAIV.Size = new System.Drawing.Size(60, 20);
            this.ceAIV.TabIndex = 6;
            this.ceAIV.Properties.Caption = "AIV";
            // 
            // ceB
            // 
            this.ceB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "B", true));
            this.ceB.Location = new System.Drawing.Point(274, 18);
            this.ceB.Name = "ceB";
            this.ceB.Size = new System.Drawing.Size(60, 20);
            this.ceB.TabIndex = 7;
            this.ceB.Properties.Caption = "B";
            // 
            // ceC
            // 
            this.ceC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "C", true));
            this.ceC.Location = new System.Drawing.Point(340, 18);
            this.ceC.Name = "ceC";
            this.ceC.Size = new System.Drawing.Size(60, 20);
            this.ceC.TabIndex = 8;
            this.ceC.Properties.Caption = "C";
            // 
            // ceD
            // 
            this.ceD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "D", true));
            this.ceD.Location = new System.Drawing.Point(406, 18);
            this.ceD.Name = "ceD";
            this.ceD.Size = new System.Drawing.Size(60, 20);
            this.ceD.TabIndex = 9;
            this.ceD.Properties.Caption = "D";
            // 
            // ceE
            // 
            this.ceE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "E", true));
            this.ceE.Location = new System.Drawing.Point(472, 18);
            this.ceE.Name = "ceE";
            this.ceE.Size = new System.Drawing.Size(60, 20);
            this.ceE.TabIndex = 10;
            this.ceE.Properties.Caption = "E";
            // 
            // ceF
            // 
            this.ceF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "F", true));
            this.ceF.Location = new System.Drawing.Point(538, 18);
            this.ceF.Name = "ceF";
            this.ceF.Size = new System.Drawing.Size(60, 20);
            this.ceF.TabIndex = 11;
            this.ceF.Properties.Caption = "F";
            // 
            // lblPassedExams
            // 
            this.lblPassedExams.Location = new System.Drawing.Point(12, 121);
            this.lblPassedExams.Name = "lblPassedExams";
            this.lblPassedExams.Size = new System.Drawing.Size(130, 13);
            this.lblPassedExams.Text = "Сданные экзамены";
            // 
            // mePassedExams
            // 
            this.mePassedExams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mePassedExams.Location = new System.Drawing.Point(150, 118);
            this.mePassedExams.Name = "mePassedExams";
            this.mePassedExams.Size = new System.Drawing.Size(478, 60);
            this.mePassedExams.TabIndex = 12;
            // 
            // lblSpecialNotes
            // 
            this.lblSpecialNotes.Location = new System.Drawing.Point(12, 187);
            this.lblSpecialNotes.Name = "lblSpecialNotes";
            this.lblSpecialNotes.Size = new System.Drawing.Size(130, 13);
            this.lblSpecialNotes.Text = "Особые отметки";
            // 
            // meSpecialNotes
            // 
            this.meSpecialNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.meSpecialNotes.Location = new System.Drawing.Point(150, 184);
            this.meSpecialNotes.Name = "meSpecialNotes";
            this.meSpecialNotes.Size = new System.Drawing.Size(478, 48);
            this.meSpecialNotes.TabIndex = 13;
            // 
            // lblIssueReason
            // 
            this.lblIssueReason.Location = new System.Drawing.Point(12, 241);
            this.lblIssueReason.Name = "lblIssueReason";
            this.lblIssueReason.Size = new System.Drawing.Size(130, 13);
            this.lblIssueReason.Text = "Причина выдачи";
            // 
            // teIssueReason
            // 
            this.teIssueReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teIssueReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueReason", true));
            this.teIssueReason.Location = new System.Drawing.Point(150, 238);
            this.teIssueReason.Name = "teIssueReason";
            this.teIssueReason.Size = new System.Drawing.Size(478, 20);
            this.teIssueReason.TabIndex = 14;
            // 
            // lblMedicalCertificate
            // 
            this.lblMedicalCertificate.Location = new System.Drawing.Point(12, 267);
            this.lblMedicalCertificate.Name = "lblMedicalCertificate";
            this.lblMedicalCertificate.Size = new System.Drawing.Size(130, 13);
            this.lblMedicalCertificate.Text = "Медицинская справка";
            // 
            // teMedicalCertificateNumber
            // 
            this.teMedicalCertificateNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateNumber", true));
            this.teMedicalCertificateNumber.Location = new System.Drawing.Point(150, 264);
            this.teMedicalCertificateNumber.Name = "teMedicalCertificateNumber";
            this.teMedicalCertificateNumber.Size = new System.Drawing.Size(100, 20);
            this.teMedicalCertificateNumber.TabIndex = 15;
            // 
            // teMedicalCertificateIssued
            // 
            this.teMedicalCertificateIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssued", true));
            this.teMedicalCertificateIssued.Location = new System.Drawing.Point(256, 264);
            this.teMedicalCertificateIssued.Name = "teMedicalCertificateIssued";
            this.teMedicalCertificateIssued.Size = new System.Drawing.Size(272, 20);
            this.teMedicalCertificateIssued.TabIndex = 16;
            // 
            // deMedicalCertificateIssueDate
            // 
            this.deMedicalCertificateIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            this.deMedicalCertificateIssueDate.Location = new System.Drawing.Point(534, 264);
            this.deMedicalCertificateIssueDate.Name = "deMedicalCertificateIssueDate";
            this.deMedicalCertificateIssueDate.Size = new System.Drawing.Size(94, 20);
            this.deMedicalCertificateIssueDate.TabIndex = 17;
            // 
            // lblExamProtocol
            // 
            this.lblExamProtocol.Location = new System.Drawing.Point(12, 293);
            this.lblExamProtocol.Name = "lblExamProtocol";
            this.lblExamProtocol.Size = new System.Drawing.Size(130, 13);
            this.lblExamProtocol.Text = "Протокол экзамена";
            // 
            // teExamProtocolNumber
            // 
            this.teExamProtocolNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamProtocolNumber", true));
            this.teExamProtocolNumber.Location = new System.Drawing.Point(150, 290);
            this.teExamProtocolNumber.Name = "teExamProtocolNumber";
            this.teExamProtocolNumber.Size = new System.Drawing.Size(100, 20);
            this.teExamProtocolNumber.TabIndex = 18;
            // 
            // deExamProtocolDate
            // 
            this.deExamProtocolDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExamProtocolDate", true));
            this.deExamProtocolDate.Location = new System.Drawing.Point(256, 290);
            this.deExamProtocolDate.Name = "deExamProtocolDate";
            this.deExamProtocolDate.Size = new System.Drawing.Size(94, 20);
            this.deExamProtocolDate.TabIndex = 19;
            // 
            // lblCertificateBefore
            // 
            this.lblCertificateBefore.Location = new System.Drawing.Point(12, 319);
            this.lblCertificateBefore.Name = "lblCertificateBefore";
            this.lblCertificateBefore.Size = new System.Drawing.Size(130, 13);
            this.lblCertificateBefore.Text = "Прежнее удостоверение";
            // 
            // teSerieCertificateBefore
            // 
            this.teSerieCertificateBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SerieCertificateBefore", true));
            this.teSerieCertificateBefore.Location = new System.Drawing.Point(150, 316);
            this.teSerieCertificateBefore.Name = "teSerieCertificateBefore";
            this.teSerieCertificateBefore.Size = new System.Drawing.Size(50, 20);
            this.teSerieCertificateBefore.TabIndex = 20;
            // 
            // teNumberCertificateBefore
            // 
            this.teNumberCertificateBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberCertificateBefore", true));
            this.teNumberCertificateBefore.Location = new System.Drawing.Point(206, 316);
            this.teNumberCertificateBefore.Name = "teNumberCertificateBefore";
            this.teNumberCertificateBefore.Size = new System.Drawing.Size(94, 20);
            this.teNumberCertificateBefore.TabIndex = 21;
            // 
            // teIssuedCertificateBefore
            // 
            this.teIssuedCertificateBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuedCertificateBefore", true));
            this.teIssuedCertificateBefore.Location = new System.Drawing.Point(306, 316);
            this.teIssuedCertificateBefore.Name = "teIssuedCertificateBefore";
            this.teIssuedCertificateBefore.Size = new System.Drawing.Size(222, 20);
            this.teIssuedCertificateBefore.TabIndex = 22;
            // 
            // deIssueDateCertificateBefore
            // 
            this.deIssueDateCertificateBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueDateCertificateBefore", true));
            this.deIssueDateCertificateBefore.Location = new System.Drawing.Point(534, 316);
            this.deIssueDateCertificateBefore.Name = "deIssueDateCertificateBefore";
            this.deIssueDateCertificateBefore.Size = new System.Drawing.Size(94, 20);
            this.deIssueDateCertificateBefore.TabIndex = 23;
            // 
            // lblCategoryCertificateBefore
            // 
            this.lblCategoryCertificateBefore.Location = new System.Drawing.Point(12, 345);
            this.lblCategoryCertificateBefore.Name = "lblCategoryCertificateBefore";
            this.lblCategoryCertificateBefore.Size = new System.Drawing.Size(130, 13);
            this.lblCategoryCertificateBefore.Text = "Его категории";
            // 
            // teCategoryCertificateBefore
            // 
            this.teCategoryCertificateBefore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teCategoryCertificateBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CategoryCertificateBefore", true));
            this.teCategoryCertificateBefore.Location = new System.Drawing.Point(150, 342);
            this.teCategoryCertificateBefore.Name = "teCategoryCertificateBefore";
            this.teCategoryCertificateBefore.Size = new System.Drawing.Size(478, 20);
            this.teCategoryCertificateBefore.TabIndex = 24;
            // 
            // lblCertificateBeforeNational
            // 
            this.lblCertificateBeforeNational.Location = new System.Drawing.Point(12, 371);
            this.lblCertificateBeforeNational.Name = "lblCertificateBeforeNational";
            this.lblCertificateBeforeNational.Size = new System.Drawing.Size(130, 13);
            this.lblCertificateBeforeNational.Text = "Национальное удостов.";
            // 
            // teSerieCertificateBeforeNational
            // 
            this.teSerieCertificateBeforeNational.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SerieCertificateBeforeNational", true));
            this.teSerieCertificateBeforeNational.Location = new System.Drawing.Point(150, 368);
            this.teSerieCertificateBeforeNational.Name = "teSerieCertificateBeforeNational";
            this.teSerieCertificateBeforeNational.Size = new System.Drawing.Size(50, 20);
            this.teSerieCertificateBeforeNational.TabIndex = 25;
            // 
            // teNumberCertificateBeforeNational
            // 
            this.teNumberCertificateBeforeNational.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberCertificateBeforeNational", true));
            this.teNumberCertificateBeforeNational.Location = new System.Drawing.Point(206, 368);
            this.teNumberCertificateBeforeNational.Name = "teNumberCertificateBeforeNational";
            this.teNumberCertificateBeforeNational.Size = new System.Drawing.Size(94, 20);
            this.teNumberCertificateBeforeNational.TabIndex = 26;
            // 
            // teIssuedCertificateBeforeNational
            // 
            this.teIssuedCertificateBeforeNational.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssuedCertificateBeforeNational", true));
            this.teIssuedCertificateBeforeNational.Location = new System.Drawing.Point(306, 368);
            this.teIssuedCertificateBeforeNational.Name = "teIssuedCertificateBeforeNational";
            this.teIssuedCertificateBeforeNational.Size = new System.Drawing.Size(222, 20);
            this.teIssuedCertificateBeforeNational.TabIndex = 27;
            // 
            // deIssueDateCertificateBeforeNational
            // 
            this.deIssueDateCertificateBeforeNational.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueDateCertificateBeforeNational", true));
            this.deIssueDateCertificateBeforeNational.Location = new System.Drawing.Point(534, 368);
            this.deIssueDateCertificateBeforeNational.Name = "deIssueDateCertificateBeforeNational";
            this.deIssueDateCertificateBeforeNational.Size = new System.Drawing.Size(94, 20);
            this.deIssueDateCertificateBeforeNational.TabIndex = 28;
            // 
            // lblStateOfExtraditionNational
            // 
            this.lblStateOfExtraditionNational.Location = new System.Drawing.Point(12, 397);
            this.lblStateOfExtraditionNational.Name = "lblStateOfExtraditionNational";
            this.lblStateOfExtraditionNational.Size = new System.Drawing.Size(130, 13);
            this.lblStateOfExtraditionNational.Text = "Государство выдачи";
            // 
            // teStateOfExtraditionNational
            // 
            this.teStateOfExtraditionNational.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teStateOfExtraditionNational.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StateOfExtraditionNational", true));
            this.teStateOfExtraditionNational.Location = new System.Drawing.Point(150, 394);
            this.teStateOfExtraditionNational.Name = "teStateOfExtraditionNational";
            this.teStateOfExtraditionNational.Size = new System.Drawing.Size(478, 20);
            this.teStateOfExtraditionNational.TabIndex = 29;
            // 
            // lblEducationDocuments
            // 
            this.lblEducationDocuments.Location = new System.Drawing.Point(12, 423);
            this.lblEducationDocuments.Name = "lblEducationDocuments";
            this.lblEducationDocuments.Size = new System.Drawing.Size(200, 13);
            this.lblEducationDocuments.Text = "Документы об обучении";
            // 
            // btnIssueCertificate
            // 
            this.btnIssueCertificate.Location = new System.Drawing.Point(12, 538);
            this.btnIssueCertificate.Name = "btnIssueCertificate";
            this.btnIssueCertificate.Size = new System.Drawing.Size(150, 25);
            this.btnIssueCertificate.TabIndex = 30;
            this.btnIssueCertificate.Text = "Выдать удостоверение";
            this.btnIssueCertificate.Click += new System.EventHandler(this.btnIssueCertificate_Click);
            // 
            // btnAdministrativeViolation
            // 
            this.btnAdministrativeViolation.Location = new System.Drawing.Point(168, 538);
            this.btnAdministrativeViolation.Name = "btnAdministrativeViolation";
            this.btnAdministrativeViolation.Size = new System.Drawing.Size(150, 25);
            this.btnAdministrativeViolation.TabIndex = 31;
            this.btnAdministrativeViolation.Text = "Правонарушение";
            this.btnAdministrativeViolation.Click += new System.EventHandler(this.btnAdministrativeViolation_Click);
            // 
            // btnGibddDeprivation
            // 
            this.btnGibddDeprivation.Location = new System.Drawing.Point(324, 538);
            this.btnGibddDeprivation.Name = "btnGibddDeprivation";
            this.btnGibddDeprivation.Size = new System.Drawing.Size(150, 25);
            this.btnGibddDeprivation.TabIndex = 32;
            this.btnGibddDeprivation.Text = "Лишение (ГИБДД)";
            this.btnGibddDeprivation.Click += new System.EventHandler(this.btnGibddDeprivation_Click);
            // 
            // gcEducationDocuments
            // 
            this.gcEducationDocuments.Location = new System.Drawing.Point(12, 440);
            this.gcEducationDocuments.Name = "gcEducationDocuments";
            this.gcEducationDocuments.Size = new System.Drawing.Size(616, 90);
            this.gcEducationDocuments.TabIndex = 33;
            this.gcEducationDocuments.MainView = this.gvEducationDocuments;
            this.gcEducationDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEducationDocuments});
            // 
            // gvEducationDocuments
            // 
            this.gvEducationDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colNumber,
            this.colIssued,
            this.colIssueDate,
            this.colCategories,
            this.colQualifications});
            this.gvEducationDocuments.GridControl = this.gcEducationDocuments;
            this.gvEducationDocuments.Name = "gvEducationDocuments";
            this.gvEducationDocuments.OptionsBehavior.Editable = false;
            this.gvEducationDocuments.OptionsView.ColumnAutoWidth = true;
            // 
            // colType
            // 
            this.colType.Caption = "Вид документа";
            this.colType.FieldName = "EducationDocumentType";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            // 
            // colIssued
            // 
            this.colIssued.Caption = "Кем выдан";
            this.colIssued.FieldName = "Issued";
            this.colIssued.Name = "colIssued";
            this.colIssued.Visible = true;
            this.colIssued.VisibleIndex = 2;
            // 
            // colIssueDate
            // 
            this.colIssueDate.Caption = "Дата выдачи";
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 3;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 4;
            // 
            // colQualifications
            // 
            this.colQualifications.Caption = "Квалификация";
            this.colQualifications.FieldName = "Qualifications";
            this.colQualifications.Name = "colQualifications";
            this.colQualifications.Visible = true;
            this.colQualifications.VisibleIndex = 5;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 571);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(640, 37);
            this.editFormButtonsControl1.TabIndex = 34;
            // 
            // EPGUCertificateIssueStatementEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 608);
            this.Controls.Add(this.grpCategories);
            this.Controls.Add(this.lblPguId);
            this.Controls.Add(this.tePguId);
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.tePerson);
            this.Controls.Add(this.lblPassedExams);
            this.Controls.Add(this.mePassedExams);
            this.Controls.Add(this.lblSpecialNotes);
            this.Controls.Add(this.meSpecialNotes);
            this.Controls.Add(this.lblIssueReason);
            this.Controls.Add(this.teIssueReason);
            this.Controls.Add(this.lblMedicalCertificate);
            this.Controls.Add(this.teMedicalCertificateNumber);
            this.Controls.Add(this.teMedicalCertificateIssued);
            this.Controls.Add(this.deMedicalCertificateIssueDate);
            this.Controls.Add(this.lblExamProtocol);
            this.Controls.Add(this.teExamProtocolNumber);
            this.Controls.Add(this.deExamProtocolDate);
            this.Controls.Add(this.lblCertificateBefore);
            this.Controls.Add(this.teSerieCertificateBefore);
            this.Controls.Add(this.teNumberCertificateBefore);
            this.Controls.Add(this.teIssuedCertificateBefore);
            this.Controls.Add(this.deIssueDateCertificateBefore);
            this.Controls.Add(this.lblCategoryCertificateBefore);
            this.Controls.Add(this.teCategoryCertificateBefore);
            this.Controls.Add(this.lblCertificateBeforeNational);
            this.Controls.Add(this.teSerieCertificateBeforeNational);
            this.Controls.Add(this.teNumberCertificateBeforeNational);
            this.Controls.Add(this.teIssuedCertificateBeforeNational);
            this.Controls.Add(this.deIssueDateCertificateBeforeNational);
            this.Controls.Add(this.lblStateOfExtraditionNational);
            this.Controls.Add(this.teStateOfExtraditionNational);
            this.Controls.Add(this.lblEducationDocuments);
            this.Controls.Add(this.btnIssueCertificate);
            this.Controls.Add(this.btnAdministrativeViolation);
            this.Controls.Add(this.btnGibddDeprivation);
            this.Controls.Add(this.gcEducationDocuments);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "EPGUCertificateIssueStatementEditWinForm";
            this.Text = "Заявление о выдаче удостоверения (госуслуги)";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEducationDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEducationDocuments)).EndInit();
            this.grpCategories.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.GroupBox grpCategories;
        private DevExpress.XtraEditors.LabelControl lblPguId;
        private DevExpress.XtraEditors.TextEdit tePguId;
        private DevExpress.XtraEditors.LabelControl lblPerson;
        private DevExpress.XtraEditors.TextEdit tePerson;
        private DevExpress.XtraEditors.CheckEdit ceAI;
        private DevExpress.XtraEditors.CheckEdit ceAII;
        private DevExpress.XtraEditors.CheckEdit ceAIII;
        private DevExpress.XtraEditors.CheckEdit ceAIV;
        private DevExpress.XtraEditors.CheckEdit ceB;
        private DevExpress.XtraEditors.CheckEdit ceC;
        private DevExpress.XtraEditors.CheckEdit ceD;
        private DevExpress.XtraEditors.CheckEdit ceE;
        private DevExpress.XtraEditors.CheckEdit ceF;
        private DevExpress.XtraEditors.LabelControl lblPassedExams;
        private DevExpress.XtraEditors.MemoEdit mePassedExams;
        private DevExpress.XtraEditors.LabelControl lblSpecialNotes;
        private DevExpress.XtraEditors.MemoEdit meSpecialNotes;
        private DevExpress.XtraEditors.LabelControl lblIssueReason;
        private DevExpress.XtraEditors.TextEdit teIssueReason;
        private DevExpress.XtraEditors.LabelControl lblMedicalCertificate;
        private DevExpress.XtraEditors.TextEdit teMedicalCertificateNumber;
        private DevExpress.XtraEditors.TextEdit teMedicalCertificateIssued;
        private DevExpress.XtraEditors.DateEdit deMedicalCertificateIssueDate;
        private DevExpress.XtraEditors.LabelControl lblExamProtocol;
        private DevExpress.XtraEditors.TextEdit teExamProtocolNumber;
        private DevExpress.XtraEditors.DateEdit deExamProtocolDate;
        private DevExpress.XtraEditors.LabelControl lblCertificateBefore;
        private DevExpress.XtraEditors.TextEdit teSerieCertificateBefore;
        private DevExpress.XtraEditors.TextEdit teNumberCertificateBefore;
        private DevExpress.XtraEditors.TextEdit teIssuedCertificateBefore;
        private DevExpress.XtraEditors.DateEdit deIssueDateCertificateBefore;
        private DevExpress.XtraEditors.LabelControl lblCategoryCertificateBefore;
        private DevExpress.XtraEditors.TextEdit teCategoryCertificateBefore;
        private DevExpress.XtraEditors.LabelControl lblCertificateBeforeNational;
        private DevExpress.XtraEditors.TextEdit teSerieCertificateBeforeNational;
        private DevExpress.XtraEditors.TextEdit teNumberCertificateBeforeNational;
        private DevExpress.XtraEditors.TextEdit teIssuedCertificateBeforeNational;
        private DevExpress.XtraEditors.DateEdit deIssueDateCertificateBeforeNational;
        private DevExpress.XtraEditors.LabelControl lblStateOfExtraditionNational;
        private DevExpress.XtraEditors.TextEdit teStateOfExtraditionNational;
        private DevExpress.XtraEditors.LabelControl lblEducationDocuments;
        private DevExpress.XtraEditors.SimpleButton btnIssueCertificate;
        private DevExpress.XtraEditors.SimpleButton btnAdministrativeViolation;
        private DevExpress.XtraEditors.SimpleButton btnGibddDeprivation;
        private DevExpress.XtraGrid.GridControl gcEducationDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEducationDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifications;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
