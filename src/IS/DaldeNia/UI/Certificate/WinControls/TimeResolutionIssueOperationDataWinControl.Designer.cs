namespace IS.DaldeNia.UI.Certificate.WinControls
{
    partial class TimeResolutionIssueOperationDataWinControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.grpActive = new System.Windows.Forms.GroupBox();
            this.lblSerieNumber = new DevExpress.XtraEditors.LabelControl();
            this.teSerieNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblCategories = new DevExpress.XtraEditors.LabelControl();
            this.teCategories = new DevExpress.XtraEditors.TextEdit();
            this.lblDateIssued = new DevExpress.XtraEditors.LabelControl();
            this.deDateIssued = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.grpArchive = new System.Windows.Forms.GroupBox();
            this.bmArchive = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.barDockControlArchive = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReasonIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.grpActive.SuspendLayout();
            this.grpArchive.SuspendLayout();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.BarsCollection = null;
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(742, 29);
            // 
            // grpActive
            // 
            this.grpActive.Controls.Add(this.lblSerieNumber);
            this.grpActive.Controls.Add(this.teSerieNumber);
            this.grpActive.Controls.Add(this.lblCategories);
            this.grpActive.Controls.Add(this.teCategories);
            this.grpActive.Controls.Add(this.lblDateIssued);
            this.grpActive.Controls.Add(this.deDateIssued);
            this.grpActive.Controls.Add(this.lblEndDate);
            this.grpActive.Controls.Add(this.deEndDate);
            this.grpActive.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpActive.Location = new System.Drawing.Point(0, 29);
            this.grpActive.Name = "grpActive";
            this.grpActive.Size = new System.Drawing.Size(742, 78);
            this.grpActive.TabIndex = 0;
            this.grpActive.TabStop = false;
            this.grpActive.Text = "Действующее временное разрешение";
            // 
            // lblSerieNumber
            // 
            this.lblSerieNumber.Location = new System.Drawing.Point(12, 23);
            this.lblSerieNumber.Name = "lblSerieNumber";
            this.lblSerieNumber.Size = new System.Drawing.Size(100, 13);
            this.lblSerieNumber.Text = "Серия и номер";
            // 
            // teSerieNumber
            // 
            this.teSerieNumber.Location = new System.Drawing.Point(118, 20);
            this.teSerieNumber.Name = "teSerieNumber";
            this.teSerieNumber.Properties.ReadOnly = true;
            this.teSerieNumber.Size = new System.Drawing.Size(140, 20);
            this.teSerieNumber.TabIndex = 0;
            // 
            // lblCategories
            // 
            this.lblCategories.Location = new System.Drawing.Point(280, 23);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(100, 13);
            this.lblCategories.Text = "Категории";
            // 
            // teCategories
            // 
            this.teCategories.Location = new System.Drawing.Point(386, 20);
            this.teCategories.Name = "teCategories";
            this.teCategories.Properties.ReadOnly = true;
            this.teCategories.Size = new System.Drawing.Size(240, 20);
            this.teCategories.TabIndex = 1;
            // 
            // lblDateIssued
            // 
            this.lblDateIssued.Location = new System.Drawing.Point(12, 49);
            this.lblDateIssued.Name = "lblDateIssued";
            this.lblDateIssued.Size = new System.Drawing.Size(100, 13);
            this.lblDateIssued.Text = "Дата выдачи";
            // 
            // deDateIssued
            // 
            this.deDateIssued.Location = new System.Drawing.Point(118, 46);
            this.deDateIssued.Name = "deDateIssued";
            this.deDateIssued.Properties.ReadOnly = true;
            this.deDateIssued.Size = new System.Drawing.Size(140, 20);
            this.deDateIssued.TabIndex = 2;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(280, 49);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(100, 13);
            this.lblEndDate.Text = "Действителен до";
            // 
            // deEndDate
            // 
            this.deEndDate.Location = new System.Drawing.Point(386, 46);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.ReadOnly = true;
            this.deEndDate.Size = new System.Drawing.Size(140, 20);
            this.deEndDate.TabIndex = 3;
            // 
            // grpArchive
            // 
            this.grpArchive.Controls.Add(this.gcData);
            this.grpArchive.Controls.Add(this.barDockControlArchive);
            this.grpArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpArchive.Location = new System.Drawing.Point(0, 107);
            this.grpArchive.Name = "grpArchive";
            this.grpArchive.Size = new System.Drawing.Size(742, 467);
            this.grpArchive.TabIndex = 1;
            this.grpArchive.TabStop = false;
            this.grpArchive.Text = "Архив";
            // 
            // bmArchive
            // 
            this.bmArchive.BarsCollection = "ArchiveBar";
            this.bmArchive.DockControls.Add(this.barDockControlArchive);
            this.bmArchive.Form = this.grpArchive;
            // 
            // barDockControlArchive
            // 
            this.barDockControlArchive.CausesValidation = false;
            this.barDockControlArchive.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlArchive.Location = new System.Drawing.Point(3, 16);
            this.barDockControlArchive.Size = new System.Drawing.Size(736, 29);
            // 
            // gcData
            // 
            this.gcData.DataCollection = "ArchiveCertificateCollection";
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(3, 45);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmArchive;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(736, 419);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerieNumber,
            this.colDateIssued,
            this.colEndDate,
            this.colCategories,
            this.colReasonIssued,
            this.colNote});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colSerieNumber
            // 
            this.colSerieNumber.Caption = "Серия и номер";
            this.colSerieNumber.FieldName = "SerieNumber";
            this.colSerieNumber.Name = "colSerieNumber";
            this.colSerieNumber.Visible = true;
            this.colSerieNumber.VisibleIndex = 0;
            this.colSerieNumber.Width = 100;
            // 
            // colDateIssued
            // 
            this.colDateIssued.Caption = "Дата выдачи";
            this.colDateIssued.FieldName = "DateIssued";
            this.colDateIssued.Name = "colDateIssued";
            this.colDateIssued.Visible = true;
            this.colDateIssued.VisibleIndex = 1;
            this.colDateIssued.Width = 90;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "Действителен до";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 2;
            this.colEndDate.Width = 90;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 3;
            this.colCategories.Width = 120;
            // 
            // colReasonIssued
            // 
            this.colReasonIssued.Caption = "Причина выдачи";
            this.colReasonIssued.FieldName = "ReasonIssued";
            this.colReasonIssued.Name = "colReasonIssued";
            this.colReasonIssued.Visible = true;
            this.colReasonIssued.VisibleIndex = 4;
            this.colReasonIssued.Width = 160;
            // 
            // colNote
            // 
            this.colNote.Caption = "Примечание";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 5;
            this.colNote.Width = 160;
            // 
            // TimeResolutionIssueOperationDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpArchive);
            this.Controls.Add(this.grpActive);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TimeResolutionIssueOperationDataWinControl";
            this.Size = new System.Drawing.Size(742, 574);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.grpActive.ResumeLayout(false);
            this.grpArchive.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.GroupBox grpActive;
        private DevExpress.XtraEditors.LabelControl lblSerieNumber;
        private DevExpress.XtraEditors.TextEdit teSerieNumber;
        private DevExpress.XtraEditors.LabelControl lblCategories;
        private DevExpress.XtraEditors.TextEdit teCategories;
        private DevExpress.XtraEditors.LabelControl lblDateIssued;
        private DevExpress.XtraEditors.DateEdit deDateIssued;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private System.Windows.Forms.GroupBox grpArchive;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmArchive;
        private DevExpress.XtraBars.BarDockControl barDockControlArchive;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colReasonIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
    }
}
