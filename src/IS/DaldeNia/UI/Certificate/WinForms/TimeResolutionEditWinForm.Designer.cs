namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class TimeResolutionEditWinForm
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
            this.ceAI = new DevExpress.XtraEditors.CheckEdit();
            this.ceAII = new DevExpress.XtraEditors.CheckEdit();
            this.ceAIII = new DevExpress.XtraEditors.CheckEdit();
            this.ceAIV = new DevExpress.XtraEditors.CheckEdit();
            this.ceB = new DevExpress.XtraEditors.CheckEdit();
            this.ceC = new DevExpress.XtraEditors.CheckEdit();
            this.ceD = new DevExpress.XtraEditors.CheckEdit();
            this.ceE = new DevExpress.XtraEditors.CheckEdit();
            this.ceF = new DevExpress.XtraEditors.CheckEdit();
            this.lblOperationDate = new DevExpress.XtraEditors.LabelControl();
            this.deOperationDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lblSerieCertificate = new DevExpress.XtraEditors.LabelControl();
            this.teSerieCertificate = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit();
            this.lblNumberCertificate = new DevExpress.XtraEditors.LabelControl();
            this.teNumberCertificate = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.lblReasonIssued = new DevExpress.XtraEditors.LabelControl();
            this.cbReasonIssued = new IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit();
            this.lblSpecialNotes = new DevExpress.XtraEditors.LabelControl();
            this.leSpecialMark = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.meSpecialNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.meNote = new DevExpress.XtraEditors.MemoEdit();
            this.issuedSpecialDocumentControl1 = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.lblPaidActions = new DevExpress.XtraEditors.LabelControl();
            this.gcPaidActions = new DevExpress.XtraGrid.GridControl();
            this.gvPaidActions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaidActionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidActionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPrintTimeResolution = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintFinal = new DevExpress.XtraEditors.SimpleButton();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaidActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaidActions)).BeginInit();
            this.grpCategories.SuspendLayout();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.TimeResolutionIssueOperation);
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
            this.grpCategories.Location = new System.Drawing.Point(12, 8);
            this.grpCategories.Name = "grpCategories";
            this.grpCategories.Size = new System.Drawing.Size(616, 46);
            this.grpCategories.TabIndex = 0;
            this.grpCategories.TabStop = false;
            this.grpCategories.Text = "Категории";
            // 
            // ceAI
            // 
            this.ceAI.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceAI.Location = new System.Drawing.Point(10, 18);
            this.ceAI.Name = "ceAI";
            this.ceAI.Size = new System.Drawing.Size(60, 20);
            this.ceAI.TabIndex = 0;
            this.ceAI.Properties.Caption = "AI";
            // 
            // ceAII
            // 
            this.ceAII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AII", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceAII.Location = new System.Drawing.Point(76, 18);
            this.ceAII.Name = "ceAII";
            this.ceAII.Size = new System.Drawing.Size(60, 20);
            this.ceAII.TabIndex = 1;
            this.ceAII.Properties.Caption = "AII";
            // 
            // ceAIII
            // 
            this.ceAIII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIII", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceAIII.Location = new System.Drawing.Point(142, 18);
            this.ceAIII.Name = "ceAIII";
            this.ceAIII.Size = new System.Drawing.Size(60, 20);
            this.ceAIII.TabIndex = 2;
            this.ceAIII.Properties.Caption = "AIII";
            // 
            // ceAIV
            // 
            this.ceAIV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceAIV.Location = new System.Drawing.Point(208, 18);
            this.ceAIV.Name = "ceAIV";
            this.ceAIV.Size = new System.Drawing.Size(60, 20);
            this.ceAIV.TabIndex = 3;
            this.ceAIV.Properties.Caption = "AIV";
            // 
            // ceB
            // 
            this.ceB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "B", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceB.Location = new System.Drawing.Point(274, 18);
            this.ceB.Name = "ceB";
            this.ceB.Size = new System.Drawing.Size(60, 20);
            this.ceB.TabIndex = 4;
            this.ceB.Properties.Caption = "B";
            // 
            // ceC
            // 
            this.ceC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "C", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceC.Location = new System.Drawing.Point(340, 18);
            this.ceC.Name = "ceC";
            this.ceC.Size = new System.Drawing.Size(60, 20);
            this.ceC.TabIndex = 5;
            this.ceC.Properties.Caption = "C";
            // 
            // ceD
            // 
            this.ceD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "D", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceD.Location = new System.Drawing.Point(406, 18);
            this.ceD.Name = "ceD";
            this.ceD.Size = new System.Drawing.Size(60, 20);
            this.ceD.TabIndex = 6;
            this.ceD.Properties.Caption = "D";
            // 
            // ceE
            // 
            this.ceE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "E", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceE.Location = new System.Drawing.Point(472, 18);
            this.ceE.Name = "ceE";
            this.ceE.Size = new System.Drawing.Size(60, 20);
            this.ceE.TabIndex = 7;
            this.ceE.Properties.Caption = "E";
            // 
            // ceF
            // 
            this.ceF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "F", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceF.Location = new System.Drawing.Point(538, 18);
            this.ceF.Name = "ceF";
            this.ceF.Size = new System.Drawing.Size(60, 20);
            this.ceF.TabIndex = 8;
            this.ceF.Properties.Caption = "F";
            // 
            // lblOperationDate
            // 
            this.lblOperationDate.Location = new System.Drawing.Point(12, 65);
            this.lblOperationDate.Name = "lblOperationDate";
            this.lblOperationDate.Size = new System.Drawing.Size(110, 13);
            this.lblOperationDate.Text = "Дата операции";
            // 
            // deOperationDate
            // 
            this.deOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OperationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deOperationDate.Location = new System.Drawing.Point(130, 62);
            this.deOperationDate.Name = "deOperationDate";
            this.deOperationDate.Size = new System.Drawing.Size(110, 20);
            this.deOperationDate.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(270, 65);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(110, 13);
            this.lblEndDate.Text = "Действителен до";
            // 
            // deEndDate
            // 
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EndDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deEndDate.Location = new System.Drawing.Point(390, 62);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(110, 20);
            this.deEndDate.TabIndex = 2;
            // 
            // lblSerieCertificate
            // 
            this.lblSerieCertificate.Location = new System.Drawing.Point(12, 91);
            this.lblSerieCertificate.Name = "lblSerieCertificate";
            this.lblSerieCertificate.Size = new System.Drawing.Size(110, 13);
            this.lblSerieCertificate.Text = "Серия разрешения";
            // 
            // teSerieCertificate
            // 
            this.teSerieCertificate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SerieCertificate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teSerieCertificate.Location = new System.Drawing.Point(130, 88);
            this.teSerieCertificate.Name = "teSerieCertificate";
            this.teSerieCertificate.Size = new System.Drawing.Size(50, 20);
            this.teSerieCertificate.TabIndex = 3;
            // 
            // lblNumberCertificate
            // 
            this.lblNumberCertificate.Location = new System.Drawing.Point(270, 91);
            this.lblNumberCertificate.Name = "lblNumberCertificate";
            this.lblNumberCertificate.Size = new System.Drawing.Size(110, 13);
            this.lblNumberCertificate.Text = "Номер разрешения";
            // 
            // teNumberCertificate
            // 
            this.teNumberCertificate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NumberCertificate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teNumberCertificate.Location = new System.Drawing.Point(390, 88);
            this.teNumberCertificate.Name = "teNumberCertificate";
            this.teNumberCertificate.Size = new System.Drawing.Size(80, 20);
            this.teNumberCertificate.TabIndex = 4;
            // 
            // lblReasonIssued
            // 
            this.lblReasonIssued.Location = new System.Drawing.Point(12, 117);
            this.lblReasonIssued.Name = "lblReasonIssued";
            this.lblReasonIssued.Size = new System.Drawing.Size(110, 13);
            this.lblReasonIssued.Text = "Причина выдачи";
            // 
            // cbReasonIssued
            // 
            this.cbReasonIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ReasonIssued", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbReasonIssued.Location = new System.Drawing.Point(130, 114);
            this.cbReasonIssued.Name = "cbReasonIssued";
            this.cbReasonIssued.Size = new System.Drawing.Size(498, 21);
            this.cbReasonIssued.TabIndex = 5;
            // 
            // lblSpecialNotes
            // 
            this.lblSpecialNotes.Location = new System.Drawing.Point(12, 143);
            this.lblSpecialNotes.Name = "lblSpecialNotes";
            this.lblSpecialNotes.Size = new System.Drawing.Size(110, 13);
            this.lblSpecialNotes.Text = "Особые отметки";
            // 
            // leSpecialMark
            // 
            this.leSpecialMark.Location = new System.Drawing.Point(130, 140);
            this.leSpecialMark.Name = "leSpecialMark";
            this.leSpecialMark.Size = new System.Drawing.Size(498, 21);
            this.leSpecialMark.TabIndex = 6;
            this.leSpecialMark.Properties.DisplayMember = "Name";
            this.leSpecialMark.EditValueChanged += new System.EventHandler(this.leSpecialMark_EditValueChanged);
            // 
            // meSpecialNotes
            // 
            this.meSpecialNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialNotes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.meSpecialNotes.Location = new System.Drawing.Point(130, 166);
            this.meSpecialNotes.Name = "meSpecialNotes";
            this.meSpecialNotes.Size = new System.Drawing.Size(498, 40);
            this.meSpecialNotes.TabIndex = 7;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(12, 215);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(110, 13);
            this.lblNote.Text = "Примечание";
            // 
            // meNote
            // 
            this.meNote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.meNote.Location = new System.Drawing.Point(130, 212);
            this.meNote.Name = "meNote";
            this.meNote.Size = new System.Drawing.Size(498, 40);
            this.meNote.TabIndex = 8;
            // 
            // issuedSpecialDocumentControl1
            // 
            this.issuedSpecialDocumentControl1.Location = new System.Drawing.Point(12, 258);
            this.issuedSpecialDocumentControl1.Name = "issuedSpecialDocumentControl1";
            this.issuedSpecialDocumentControl1.Size = new System.Drawing.Size(616, 29);
            this.issuedSpecialDocumentControl1.TabIndex = 9;
            this.issuedSpecialDocumentControl1.HidePrintButton = true;
            this.issuedSpecialDocumentControl1.HideRefreshButton = true;
            this.issuedSpecialDocumentControl1.HideSubtype = true;
            this.issuedSpecialDocumentControl1.Label = "Бланк разрешения";
            this.issuedSpecialDocumentControl1.LabelWidth = 115;
            // 
            // lblPaidActions
            // 
            this.lblPaidActions.Location = new System.Drawing.Point(12, 295);
            this.lblPaidActions.Name = "lblPaidActions";
            this.lblPaidActions.Size = new System.Drawing.Size(110, 13);
            this.lblPaidActions.Text = "Платные действия";
            // 
            // gcPaidActions
            // 
            this.gcPaidActions.Location = new System.Drawing.Point(12, 312);
            this.gcPaidActions.Name = "gcPaidActions";
            this.gcPaidActions.Size = new System.Drawing.Size(616, 90);
            this.gcPaidActions.TabIndex = 10;
            this.gcPaidActions.MainView = this.gvPaidActions;
            this.gcPaidActions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaidActions});
            // 
            // gvPaidActions
            // 
            this.gvPaidActions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaidActionId,
            this.colPaidActionType});
            this.gvPaidActions.GridControl = this.gcPaidActions;
            this.gvPaidActions.Name = "gvPaidActions";
            this.gvPaidActions.OptionsBehavior.Editable = false;
            this.gvPaidActions.OptionsView.ColumnAutoWidth = true;
            // 
            // colPaidActionId
            // 
            this.colPaidActionId.Caption = "Номер";
            this.colPaidActionId.FieldName = "Id";
            this.colPaidActionId.Name = "colPaidActionId";
            this.colPaidActionId.Visible = true;
            this.colPaidActionId.VisibleIndex = 0;
            // 
            // colPaidActionType
            // 
            this.colPaidActionType.Caption = "Вид платного действия";
            this.colPaidActionType.FieldName = "PaidActionType_Id";
            this.colPaidActionType.Name = "colPaidActionType";
            this.colPaidActionType.Visible = true;
            this.colPaidActionType.VisibleIndex = 1;
            // 
            // btnPrintTimeResolution
            // 
            this.btnPrintTimeResolution.Location = new System.Drawing.Point(12, 410);
            this.btnPrintTimeResolution.Name = "btnPrintTimeResolution";
            this.btnPrintTimeResolution.Size = new System.Drawing.Size(140, 25);
            this.btnPrintTimeResolution.TabIndex = 11;
            this.btnPrintTimeResolution.Text = "Печать разрешения";
            this.btnPrintTimeResolution.Click += new System.EventHandler(this.btnPrintTimeResolution_Click);
            // 
            // btnPrintFinal
            // 
            this.btnPrintFinal.Location = new System.Drawing.Point(158, 410);
            this.btnPrintFinal.Name = "btnPrintFinal";
            this.btnPrintFinal.Size = new System.Drawing.Size(140, 25);
            this.btnPrintFinal.TabIndex = 12;
            this.btnPrintFinal.Text = "Печать заключения";
            this.btnPrintFinal.Click += new System.EventHandler(this.btnPrintFinal_Click);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 445);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(640, 37);
            this.editFormButtonsControl1.TabIndex = 13;
            // 
            // TimeResolutionEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 482);
            this.Controls.Add(this.grpCategories);
            this.Controls.Add(this.lblOperationDate);
            this.Controls.Add(this.deOperationDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.lblSerieCertificate);
            this.Controls.Add(this.teSerieCertificate);
            this.Controls.Add(this.lblNumberCertificate);
            this.Controls.Add(this.teNumberCertificate);
            this.Controls.Add(this.lblReasonIssued);
            this.Controls.Add(this.cbReasonIssued);
            this.Controls.Add(this.lblSpecialNotes);
            this.Controls.Add(this.leSpecialMark);
            this.Controls.Add(this.meSpecialNotes);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.meNote);
            this.Controls.Add(this.issuedSpecialDocumentControl1);
            this.Controls.Add(this.lblPaidActions);
            this.Controls.Add(this.gcPaidActions);
            this.Controls.Add(this.btnPrintTimeResolution);
            this.Controls.Add(this.btnPrintFinal);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "TimeResolutionEditWinForm";
            this.Text = "Временное разрешение";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaidActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaidActions)).EndInit();
            this.grpCategories.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.GroupBox grpCategories;
        private DevExpress.XtraEditors.CheckEdit ceAI;
        private DevExpress.XtraEditors.CheckEdit ceAII;
        private DevExpress.XtraEditors.CheckEdit ceAIII;
        private DevExpress.XtraEditors.CheckEdit ceAIV;
        private DevExpress.XtraEditors.CheckEdit ceB;
        private DevExpress.XtraEditors.CheckEdit ceC;
        private DevExpress.XtraEditors.CheckEdit ceD;
        private DevExpress.XtraEditors.CheckEdit ceE;
        private DevExpress.XtraEditors.CheckEdit ceF;
        private DevExpress.XtraEditors.LabelControl lblOperationDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deOperationDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deEndDate;
        private DevExpress.XtraEditors.LabelControl lblSerieCertificate;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit teSerieCertificate;
        private DevExpress.XtraEditors.LabelControl lblNumberCertificate;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit teNumberCertificate;
        private DevExpress.XtraEditors.LabelControl lblReasonIssued;
        private IS.DaldeNia.UI.Common.WinControls.DataComboBoxEdit cbReasonIssued;
        private DevExpress.XtraEditors.LabelControl lblSpecialNotes;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leSpecialMark;
        private DevExpress.XtraEditors.MemoEdit meSpecialNotes;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.MemoEdit meNote;
        private IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl issuedSpecialDocumentControl1;
        private DevExpress.XtraEditors.LabelControl lblPaidActions;
        private DevExpress.XtraGrid.GridControl gcPaidActions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaidActions;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidActionId;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidActionType;
        private DevExpress.XtraEditors.SimpleButton btnPrintTimeResolution;
        private DevExpress.XtraEditors.SimpleButton btnPrintFinal;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
