namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class ReferenceBookDataWinForm<T>
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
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
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(500, 29);
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(500, 371);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // ReferenceBookDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReferenceBookDataWinForm";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
