namespace IS.DaldeNia.UI.Stealing.WinForms
{
    partial class StealingSpecialDocumentEditWinForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.teSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblStartNumber = new DevExpress.XtraEditors.LabelControl();
            this.teStartNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblEndNumber = new DevExpress.XtraEditors.LabelControl();
            this.teEndNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deDateStealing = new DevExpress.XtraEditors.DateEdit();
            this.ceIsLost = new DevExpress.XtraEditors.CheckEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(12, 15);
            this.lblSerie.Size = new System.Drawing.Size(60, 13);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Text = "Серия";
            // 
            // teSerie
            // 
            this.teSerie.Location = new System.Drawing.Point(108, 12);
            this.teSerie.Size = new System.Drawing.Size(100, 20);
            this.teSerie.Name = "teSerie";
            this.teSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Serie", true));
            // 
            // lblStartNumber
            // 
            this.lblStartNumber.Location = new System.Drawing.Point(12, 41);
            this.lblStartNumber.Size = new System.Drawing.Size(60, 13);
            this.lblStartNumber.Name = "lblStartNumber";
            this.lblStartNumber.Text = "Номера с";
            // 
            // teStartNumber
            // 
            this.teStartNumber.Location = new System.Drawing.Point(108, 38);
            this.teStartNumber.Size = new System.Drawing.Size(100, 20);
            this.teStartNumber.Name = "teStartNumber";
            this.teStartNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "StartNumber", true));
            // 
            // lblEndNumber
            // 
            this.lblEndNumber.Location = new System.Drawing.Point(214, 41);
            this.lblEndNumber.Size = new System.Drawing.Size(20, 13);
            this.lblEndNumber.Name = "lblEndNumber";
            this.lblEndNumber.Text = "по";
            // 
            // teEndNumber
            // 
            this.teEndNumber.Location = new System.Drawing.Point(240, 38);
            this.teEndNumber.Size = new System.Drawing.Size(100, 20);
            this.teEndNumber.Name = "teEndNumber";
            this.teEndNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EndNumber", true));
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 67);
            this.lblDate.Size = new System.Drawing.Size(60, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Дата";
            // 
            // deDateStealing
            // 
            this.deDateStealing.Location = new System.Drawing.Point(108, 64);
            this.deDateStealing.Size = new System.Drawing.Size(100, 20);
            this.deDateStealing.Name = "deDateStealing";
            this.deDateStealing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DateStealing", true));
            // 
            // ceIsLost
            // 
            this.ceIsLost.Location = new System.Drawing.Point(214, 64);
            this.ceIsLost.Size = new System.Drawing.Size(150, 20);
            this.ceIsLost.Name = "ceIsLost";
            this.ceIsLost.Properties.Caption = "Утерян (не похищен)";
            this.ceIsLost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsLost", true));
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(400, 37);
            // 
            // StealingSpecialDocumentEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Text = "Утерянная (похищенная) спецпродукция";
            this.Controls.Add(this.teSerie);
            this.Controls.Add(this.teStartNumber);
            this.Controls.Add(this.teEndNumber);
            this.Controls.Add(this.deDateStealing);
            this.Controls.Add(this.ceIsLost);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblStartNumber);
            this.Controls.Add(this.lblEndNumber);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "StealingSpecialDocumentEditWinForm";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.TextEdit teSerie;
        private DevExpress.XtraEditors.LabelControl lblStartNumber;
        private DevExpress.XtraEditors.TextEdit teStartNumber;
        private DevExpress.XtraEditors.LabelControl lblEndNumber;
        private DevExpress.XtraEditors.TextEdit teEndNumber;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit deDateStealing;
        private DevExpress.XtraEditors.CheckEdit ceIsLost;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private System.Windows.Forms.BindingSource modelBindingSource;
    }
}
