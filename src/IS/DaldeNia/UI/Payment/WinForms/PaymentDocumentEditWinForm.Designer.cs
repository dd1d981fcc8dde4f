namespace IS.DaldeNia.UI.Payment.WinForms
{
    partial class PaymentDocumentEditWinForm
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
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.teNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.dePaymentDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.teAmount = new IS.DaldeNia.UI.Payment.Controls.AmountEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Platform.Core.Data.PaymentDocument);
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(12, 15);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(100, 13);
            this.lblNumber.Text = "Номер";
            // 
            // teNumber
            // 
            this.teNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true));
            this.teNumber.Location = new System.Drawing.Point(120, 12);
            this.teNumber.Name = "teNumber";
            this.teNumber.Size = new System.Drawing.Size(180, 20);
            this.teNumber.TabIndex = 0;
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Location = new System.Drawing.Point(12, 41);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(100, 13);
            this.lblPaymentDate.Text = "Дата оплаты";
            // 
            // dePaymentDate
            // 
            this.dePaymentDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PaymentDate", true));
            this.dePaymentDate.Location = new System.Drawing.Point(120, 38);
            this.dePaymentDate.Name = "dePaymentDate";
            this.dePaymentDate.Size = new System.Drawing.Size(100, 20);
            this.dePaymentDate.TabIndex = 1;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 67);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(100, 13);
            this.lblAmount.Text = "Сумма, руб.";
            // 
            // teAmount
            // 
            this.teAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Amount", true));
            this.teAmount.Location = new System.Drawing.Point(120, 64);
            this.teAmount.Name = "teAmount";
            this.teAmount.Size = new System.Drawing.Size(100, 20);
            this.teAmount.TabIndex = 2;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 100);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(324, 37);
            this.editFormButtonsControl1.TabIndex = 3;
            // 
            // PaymentDocumentEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 137);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.teNumber);
            this.Controls.Add(this.lblPaymentDate);
            this.Controls.Add(this.dePaymentDate);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.teAmount);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "PaymentDocumentEditWinForm";
            this.Text = "Платёжный документ";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teNumber;
        private DevExpress.XtraEditors.LabelControl lblPaymentDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit dePaymentDate;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private IS.DaldeNia.UI.Payment.Controls.AmountEdit teAmount;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
