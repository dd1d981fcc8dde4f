namespace IS.DaldeNia.UI.EPGU.WinForms
{
    partial class EPGUTempCertificateIssueStatementEditWinForm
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
            this.ceB = new DevExpress.XtraEditors.CheckEdit();
            this.ceC = new DevExpress.XtraEditors.CheckEdit();
            this.ceD = new DevExpress.XtraEditors.CheckEdit();
            this.ceE = new DevExpress.XtraEditors.CheckEdit();
            this.ceF = new DevExpress.XtraEditors.CheckEdit();
            this.lblSpecialNotes = new DevExpress.XtraEditors.LabelControl();
            this.meSpecialNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblIssueReason = new DevExpress.XtraEditors.LabelControl();
            this.teIssueReason = new DevExpress.XtraEditors.TextEdit();
            this.lblMedicalCertificate = new DevExpress.XtraEditors.LabelControl();
            this.teMedicalCertificateNumber = new DevExpress.XtraEditors.TextEdit();
            this.teMedicalCertificateIssued = new DevExpress.XtraEditors.TextEdit();
            this.deMedicalCertificateIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEducationDocuments = new DevExpress.XtraEditors.LabelControl();
            this.gcEducationDocuments = new DevExpress.XtraGrid.GridControl();
            this.gvEducationDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EPGUTempCertificateIssueStatement);
            // 
            // grpCategories
            // 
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
            // ceB
            // 
            this.ceB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "B", true));
            this.ceB.Location = new System.Drawing.Point(10, 18);
            this.ceB.Name = "ceB";
            this.ceB.Size = new System.Drawing.Size(60, 20);
            this.ceB.TabIndex = 3;
            this.ceB.Properties.Caption = "B";
            // 
            // ceC
            // 
            this.ceC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "C", true));
            this.ceC.Location = new System.Drawing.Point(76, 18);
            this.ceC.Name = "ceC";
            this.ceC.Size = new System.Drawing.Size(60, 20);
            this.ceC.TabIndex = 4;
            this.ceC.Properties.Caption = "C";
            // 
            // ceD
            // 
            this.ceD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "D", true));
            this.ceD.Location = new System.Drawing.Point(142, 18);
            this.ceD.Name = "ceD";
            this.ceD.Size = new System.Drawing.Size(60, 20);
            this.ceD.TabIndex = 5;
            this.ceD.Properties.Caption = "D";
            // 
            // ceE
            // 
            this.ceE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "E", true));
            this.ceE.Location = new System.Drawing.Point(208, 18);
            this.ceE.Name = "ceE";
            this.ceE.Size = new System.Drawing.Size(60, 20);
            this.ceE.TabIndex = 6;
            this.ceE.Properties.Caption = "E";
            // 
            // ceF
            // 
            this.ceF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "F", true));
            this.ceF.Location = new System.Drawing.Point(274, 18);
            this.ceF.Name = "ceF";
            this.ceF.Size = new System.Drawing.Size(60, 20);
            this.ceF.TabIndex = 7;
            this.ceF.Properties.Caption = "F";
            // 
            // lblSpecialNotes
            // 
            this.lblSpecialNotes.Location = new System.Drawing.Point(12, 121);
            this.lblSpecialNotes.Name = "lblSpecialNotes";
            this.lblSpecialNotes.Size = new System.Drawing.Size(130, 13);
            this.lblSpecialNotes.Text = "Особые отметки";
            // 
            // meSpecialNotes
            // 
            this.meSpecialNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.meSpecialNotes.Location = new System.Drawing.Point(150, 118);
            this.meSpecialNotes.Name = "meSpecialNotes";
            this.meSpecialNotes.Size = new System.Drawing.Size(478, 48);
            this.meSpecialNotes.TabIndex = 8;
            // 
            // lblIssueReason
            // 
            this.lblIssueReason.Location = new System.Drawing.Point(12, 175);
            this.lblIssueReason.Name = "lblIssueReason";
            this.lblIssueReason.Size = new System.Drawing.Size(130, 13);
            this.lblIssueReason.Text = "Причина выдачи";
            // 
            // teIssueReason
            // 
            this.teIssueReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teIssueReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueReason", true));
            this.teIssueReason.Location = new System.Drawing.Point(150, 172);
            this.teIssueReason.Name = "teIssueReason";
            this.teIssueReason.Size = new System.Drawing.Size(478, 20);
            this.teIssueReason.TabIndex = 9;
            // 
            // lblMedicalCertificate
            // 
            this.lblMedicalCertificate.Location = new System.Drawing.Point(12, 201);
            this.lblMedicalCertificate.Name = "lblMedicalCertificate";
            this.lblMedicalCertificate.Size = new System.Drawing.Size(130, 13);
            this.lblMedicalCertificate.Text = "Медицинская справка";
            // 
            // teMedicalCertificateNumber
            // 
            this.teMedicalCertificateNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateNumber", true));
            this.teMedicalCertificateNumber.Location = new System.Drawing.Point(150, 198);
            this.teMedicalCertificateNumber.Name = "teMedicalCertificateNumber";
            this.teMedicalCertificateNumber.Size = new System.Drawing.Size(100, 20);
            this.teMedicalCertificateNumber.TabIndex = 10;
            // 
            // teMedicalCertificateIssued
            // 
            this.teMedicalCertificateIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssued", true));
            this.teMedicalCertificateIssued.Location = new System.Drawing.Point(256, 198);
            this.teMedicalCertificateIssued.Name = "teMedicalCertificateIssued";
            this.teMedicalCertificateIssued.Size = new System.Drawing.Size(272, 20);
            this.teMedicalCertificateIssued.TabIndex = 11;
            // 
            // deMedicalCertificateIssueDate
            // 
            this.deMedicalCertificateIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "MedicalCertificateIssueDate", true));
            this.deMedicalCertificateIssueDate.Location = new System.Drawing.Point(534, 198);
            this.deMedicalCertificateIssueDate.Name = "deMedicalCertificateIssueDate";
            this.deMedicalCertificateIssueDate.Size = new System.Drawing.Size(94, 20);
            this.deMedicalCertificateIssueDate.TabIndex = 12;
            // 
            // lblEducationDocuments
            // 
            this.lblEducationDocuments.Location = new System.Drawing.Point(12, 227);
            this.lblEducationDocuments.Name = "lblEducationDocuments";
            this.lblEducationDocuments.Size = new System.Drawing.Size(200, 13);
            this.lblEducationDocuments.Text = "Документы об обучении";
            // 
            // gcEducationDocuments
            // 
            this.gcEducationDocuments.Location = new System.Drawing.Point(12, 244);
            this.gcEducationDocuments.Name = "gcEducationDocuments";
            this.gcEducationDocuments.Size = new System.Drawing.Size(616, 90);
            this.gcEducationDocuments.TabIndex = 13;
            this.gcEducationDocuments.MainView = this.gvEducationDocuments;
            this.gcEducationDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEducationDocuments});
            // 
            // gvEducationDocuments
            // 
            this.gvEducationDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategories,
            this.colQualifications});
            this.gvEducationDocuments.GridControl = this.gcEducationDocuments;
            this.gvEducationDocuments.Name = "gvEducationDocuments";
            this.gvEducationDocuments.OptionsBehavior.Editable = false;
            this.gvEducationDocuments.OptionsView.ColumnAutoWidth = true;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 0;
            // 
            // colQualifications
            // 
            this.colQualifications.Caption = "Квалификация";
            this.colQualifications.FieldName = "Qualifications";
            this.colQualifications.Name = "colQualifications";
            this.colQualifications.Visible = true;
            this.colQualifications.VisibleIndex = 1;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 342);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(640, 37);
            this.editFormButtonsControl1.TabIndex = 14;
            // 
            // EPGUTempCertificateIssueStatementEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 379);
            this.Controls.Add(this.grpCategories);
            this.Controls.Add(this.lblPguId);
            this.Controls.Add(this.tePguId);
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.tePerson);
            this.Controls.Add(this.lblSpecialNotes);
            this.Controls.Add(this.meSpecialNotes);
            this.Controls.Add(this.lblIssueReason);
            this.Controls.Add(this.teIssueReason);
            this.Controls.Add(this.lblMedicalCertificate);
            this.Controls.Add(this.teMedicalCertificateNumber);
            this.Controls.Add(this.teMedicalCertificateIssued);
            this.Controls.Add(this.deMedicalCertificateIssueDate);
            this.Controls.Add(this.lblEducationDocuments);
            this.Controls.Add(this.gcEducationDocuments);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "EPGUTempCertificateIssueStatementEditWinForm";
            this.Text = "Заявление о выдаче временного удостоверения (госуслуги)";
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
        private DevExpress.XtraEditors.CheckEdit ceB;
        private DevExpress.XtraEditors.CheckEdit ceC;
        private DevExpress.XtraEditors.CheckEdit ceD;
        private DevExpress.XtraEditors.CheckEdit ceE;
        private DevExpress.XtraEditors.CheckEdit ceF;
        private DevExpress.XtraEditors.LabelControl lblSpecialNotes;
        private DevExpress.XtraEditors.MemoEdit meSpecialNotes;
        private DevExpress.XtraEditors.LabelControl lblIssueReason;
        private DevExpress.XtraEditors.TextEdit teIssueReason;
        private DevExpress.XtraEditors.LabelControl lblMedicalCertificate;
        private DevExpress.XtraEditors.TextEdit teMedicalCertificateNumber;
        private DevExpress.XtraEditors.TextEdit teMedicalCertificateIssued;
        private DevExpress.XtraEditors.DateEdit deMedicalCertificateIssueDate;
        private DevExpress.XtraEditors.LabelControl lblEducationDocuments;
        private DevExpress.XtraGrid.GridControl gcEducationDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEducationDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifications;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
