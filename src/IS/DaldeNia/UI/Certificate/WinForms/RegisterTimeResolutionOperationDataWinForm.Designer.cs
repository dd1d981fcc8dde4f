namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class RegisterTimeResolutionOperationDataWinForm
    {
        private void InitializeComponent()
        {
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.deStart = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colDataFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOperationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblPeriod);
            this.pnlFilter.Controls.Add(this.deStart);
            this.pnlFilter.Controls.Add(this.deEnd);
            this.pnlFilter.Controls.Add(this.btnFind);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(800, 38);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 12);
            this.lblPeriod.Size = new System.Drawing.Size(60, 13);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Период";
            // 
            // deStart
            // 
            this.deStart.Location = new System.Drawing.Point(78, 9);
            this.deStart.Size = new System.Drawing.Size(100, 20);
            this.deStart.Name = "deStart";
            // 
            // deEnd
            // 
            this.deEnd.Location = new System.Drawing.Point(184, 9);
            this.deEnd.Size = new System.Drawing.Size(100, 20);
            this.deEnd.Name = "deEnd";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(290, 7);
            this.btnFind.Size = new System.Drawing.Size(90, 25);
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Найти";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            // 
            // bar1
            // 
            this.bar1.BarName = "Toolbox";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Toolbox";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvData });
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDataFullName, this.colDataBirthDate, this.colDataCategories, this.colDataSerieNumber, this.colDataOperationDate, this.colDataEndDate });
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colDataFullName
            // 
            this.colDataFullName.Caption = "ФИО";
            this.colDataFullName.FieldName = "FullName";
            this.colDataFullName.Name = "colDataFullName";
            this.colDataFullName.Visible = true;
            this.colDataFullName.VisibleIndex = 0;
            // 
            // colDataBirthDate
            // 
            this.colDataBirthDate.Caption = "Дата рождения";
            this.colDataBirthDate.FieldName = "BirthDate";
            this.colDataBirthDate.Name = "colDataBirthDate";
            this.colDataBirthDate.Visible = true;
            this.colDataBirthDate.VisibleIndex = 1;
            // 
            // colDataCategories
            // 
            this.colDataCategories.Caption = "Категории";
            this.colDataCategories.FieldName = "Categories";
            this.colDataCategories.Name = "colDataCategories";
            this.colDataCategories.Visible = true;
            this.colDataCategories.VisibleIndex = 2;
            // 
            // colDataSerieNumber
            // 
            this.colDataSerieNumber.Caption = "Серия и номер";
            this.colDataSerieNumber.FieldName = "SerieNumber";
            this.colDataSerieNumber.Name = "colDataSerieNumber";
            this.colDataSerieNumber.Visible = true;
            this.colDataSerieNumber.VisibleIndex = 3;
            // 
            // colDataOperationDate
            // 
            this.colDataOperationDate.Caption = "Дата выдачи";
            this.colDataOperationDate.FieldName = "OperationDate";
            this.colDataOperationDate.Name = "colDataOperationDate";
            this.colDataOperationDate.Visible = true;
            this.colDataOperationDate.VisibleIndex = 4;
            // 
            // colDataEndDate
            // 
            this.colDataEndDate.Caption = "Действительно до";
            this.colDataEndDate.FieldName = "EndDate";
            this.colDataEndDate.Name = "colDataEndDate";
            this.colDataEndDate.Visible = true;
            this.colDataEndDate.VisibleIndex = 5;
            // 
            // RegisterTimeResolutionOperationDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnFind;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Реестр временных разрешений";
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RegisterTimeResolutionOperationDataWinForm";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlFilter;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit deStart;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOperationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEndDate;
    }
}
