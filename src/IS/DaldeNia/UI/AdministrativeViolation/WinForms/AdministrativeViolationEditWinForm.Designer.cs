namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    partial class AdministrativeViolationEditWinForm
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
            this.lblViolationDate = new DevExpress.XtraEditors.LabelControl();
            this.deViolationDate = new DevExpress.XtraEditors.DateEdit();
            this.lblArticle = new DevExpress.XtraEditors.LabelControl();
            this.teArticle = new DevExpress.XtraEditors.TextEdit();
            this.lblFineAmount = new DevExpress.XtraEditors.LabelControl();
            this.teFineAmount = new DevExpress.XtraEditors.TextEdit();
            this.ceIsPaid = new DevExpress.XtraEditors.CheckEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AdministrativeViolation);
            // 
            // lblViolationDate
            // 
            this.lblViolationDate.Location = new System.Drawing.Point(12, 15);
            this.lblViolationDate.Name = "lblViolationDate";
            this.lblViolationDate.Size = new System.Drawing.Size(170, 13);
            this.lblViolationDate.Text = "Дата правонарушения";
            // 
            // deViolationDate
            // 
            this.deViolationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ViolationDate", true));
            this.deViolationDate.Location = new System.Drawing.Point(190, 12);
            this.deViolationDate.Name = "deViolationDate";
            this.deViolationDate.Size = new System.Drawing.Size(100, 20);
            this.deViolationDate.TabIndex = 0;
            // 
            // lblArticle
            // 
            this.lblArticle.Location = new System.Drawing.Point(12, 41);
            this.lblArticle.Name = "lblArticle";
            this.lblArticle.Size = new System.Drawing.Size(170, 13);
            this.lblArticle.Text = "Статья";
            // 
            // teArticle
            // 
            this.teArticle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teArticle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Article", true));
            this.teArticle.Location = new System.Drawing.Point(190, 38);
            this.teArticle.Name = "teArticle";
            this.teArticle.Size = new System.Drawing.Size(282, 20);
            this.teArticle.TabIndex = 1;
            // 
            // lblFineAmount
            // 
            this.lblFineAmount.Location = new System.Drawing.Point(12, 67);
            this.lblFineAmount.Name = "lblFineAmount";
            this.lblFineAmount.Size = new System.Drawing.Size(170, 13);
            this.lblFineAmount.Text = "Штраф, руб.";
            // 
            // teFineAmount
            // 
            this.teFineAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FineAmount", true));
            this.teFineAmount.Location = new System.Drawing.Point(190, 64);
            this.teFineAmount.Name = "teFineAmount";
            this.teFineAmount.Size = new System.Drawing.Size(100, 20);
            this.teFineAmount.TabIndex = 2;
            // 
            // ceIsPaid
            // 
            this.ceIsPaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsPaid", true));
            this.ceIsPaid.Location = new System.Drawing.Point(190, 90);
            this.ceIsPaid.Name = "ceIsPaid";
            this.ceIsPaid.Size = new System.Drawing.Size(150, 20);
            this.ceIsPaid.TabIndex = 3;
            this.ceIsPaid.Properties.Caption = "Штраф оплачен";
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 120);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(484, 37);
            this.editFormButtonsControl1.TabIndex = 4;
            // 
            // AdministrativeViolationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 157);
            this.Controls.Add(this.lblViolationDate);
            this.Controls.Add(this.deViolationDate);
            this.Controls.Add(this.lblArticle);
            this.Controls.Add(this.teArticle);
            this.Controls.Add(this.lblFineAmount);
            this.Controls.Add(this.teFineAmount);
            this.Controls.Add(this.ceIsPaid);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AdministrativeViolationEditWinForm";
            this.Text = "Административное правонарушение";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblViolationDate;
        private DevExpress.XtraEditors.DateEdit deViolationDate;
        private DevExpress.XtraEditors.LabelControl lblArticle;
        private DevExpress.XtraEditors.TextEdit teArticle;
        private DevExpress.XtraEditors.LabelControl lblFineAmount;
        private DevExpress.XtraEditors.TextEdit teFineAmount;
        private DevExpress.XtraEditors.CheckEdit ceIsPaid;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
