namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class ReferenceBookEditWinForm<T>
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 13);
            this.lblName.Text = "Наименование";
            // 
            // teName
            // 
            this.teName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Name", true));
            this.teName.Location = new System.Drawing.Point(108, 12);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(314, 20);
            this.teName.TabIndex = 0;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 45);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(434, 37);
            this.editFormButtonsControl1.TabIndex = 1;
            // 
            // ReferenceBookEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 82);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "ReferenceBookEditWinForm";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit teName;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
