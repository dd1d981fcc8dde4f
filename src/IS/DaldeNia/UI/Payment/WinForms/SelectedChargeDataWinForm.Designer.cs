namespace IS.DaldeNia.UI.Payment.WinForms
{
    partial class SelectedChargeDataWinForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colUin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurpose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChargeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(640, 300);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUin,
            this.colPurpose,
            this.colAmount,
            this.colChargeDate,
            this.colIsPaid});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colUin
            // 
            this.colUin.Caption = "УИН";
            this.colUin.FieldName = "Uin";
            this.colUin.Name = "colUin";
            this.colUin.Visible = true;
            this.colUin.VisibleIndex = 0;
            // 
            // colPurpose
            // 
            this.colPurpose.Caption = "Назначение платежа";
            this.colPurpose.FieldName = "Purpose";
            this.colPurpose.Name = "colPurpose";
            this.colPurpose.Visible = true;
            this.colPurpose.VisibleIndex = 1;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Сумма";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // colChargeDate
            // 
            this.colChargeDate.Caption = "Дата начисления";
            this.colChargeDate.FieldName = "ChargeDate";
            this.colChargeDate.Name = "colChargeDate";
            this.colChargeDate.Visible = true;
            this.colChargeDate.VisibleIndex = 3;
            // 
            // colIsPaid
            // 
            this.colIsPaid.Caption = "Оплачено";
            this.colIsPaid.FieldName = "IsPaid";
            this.colIsPaid.Name = "colIsPaid";
            this.colIsPaid.Visible = true;
            this.colIsPaid.VisibleIndex = 4;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSelect);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 300);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(640, 37);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(544, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 25);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Выбрать";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // SelectedChargeDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 337);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.pnlButtons);
            this.Name = "SelectedChargeDataWinForm";
            this.Text = "Выбор начисления ГИС ГМП";
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colUin;
        private DevExpress.XtraGrid.Columns.GridColumn colPurpose;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colChargeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPaid;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
    }
}
