namespace IS.DaldeNia.UI.SpecialDocument.WinForms
{
    partial class SpecialProductionWritingOffForm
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
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.teSerie = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.teNumber = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.lblSurrenderDate = new DevExpress.XtraEditors.LabelControl();
            this.deSurrenderDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(12, 15);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(90, 13);
            this.lblSerie.Text = "Серия";
            // 
            // teSerie
            // 
            this.teSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teSerie.Location = new System.Drawing.Point(108, 12);
            this.teSerie.Name = "teSerie";
            this.teSerie.Size = new System.Drawing.Size(50, 20);
            this.teSerie.TabIndex = 0;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(12, 41);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(90, 13);
            this.lblNumber.Text = "Номер";
            // 
            // teNumber
            // 
            this.teNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.teNumber.Location = new System.Drawing.Point(108, 38);
            this.teNumber.Name = "teNumber";
            this.teNumber.Size = new System.Drawing.Size(80, 20);
            this.teNumber.TabIndex = 1;
            // 
            // lblSurrenderDate
            // 
            this.lblSurrenderDate.Location = new System.Drawing.Point(12, 67);
            this.lblSurrenderDate.Name = "lblSurrenderDate";
            this.lblSurrenderDate.Size = new System.Drawing.Size(90, 13);
            this.lblSurrenderDate.Text = "Дата списания";
            // 
            // deSurrenderDate
            // 
            this.deSurrenderDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SurrenderDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deSurrenderDate.Location = new System.Drawing.Point(108, 64);
            this.deSurrenderDate.Name = "deSurrenderDate";
            this.deSurrenderDate.Size = new System.Drawing.Size(110, 20);
            this.deSurrenderDate.TabIndex = 2;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 97);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(284, 37);
            this.editFormButtonsControl1.TabIndex = 3;
            // 
            // SpecialProductionWritingOffForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 134);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.teSerie);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.teNumber);
            this.Controls.Add(this.lblSurrenderDate);
            this.Controls.Add(this.deSurrenderDate);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "SpecialProductionWritingOffForm";
            this.Text = "Списание бланка спецпродукции";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit teSerie;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit teNumber;
        private DevExpress.XtraEditors.LabelControl lblSurrenderDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deSurrenderDate;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
