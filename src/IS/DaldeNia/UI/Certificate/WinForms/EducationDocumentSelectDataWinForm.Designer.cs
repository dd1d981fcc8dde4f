namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class EducationDocumentSelectDataWinForm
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
            this.educationDocumentDataWinControl1 = new IS.DaldeNia.UI.Certificate.WinControls.EducationDocumentDataWinControl();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // educationDocumentDataWinControl1
            // 
            this.educationDocumentDataWinControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.educationDocumentDataWinControl1.Location = new System.Drawing.Point(0, 0);
            this.educationDocumentDataWinControl1.Name = "educationDocumentDataWinControl1";
            this.educationDocumentDataWinControl1.Size = new System.Drawing.Size(742, 400);
            this.educationDocumentDataWinControl1.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSelect);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 400);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(742, 37);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(646, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(90, 25);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Выбрать";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // EducationDocumentSelectDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 437);
            this.Controls.Add(this.educationDocumentDataWinControl1);
            this.Controls.Add(this.pnlButtons);
            this.Name = "EducationDocumentSelectDataWinForm";
            this.Text = "Выбор документа об обучении";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Certificate.WinControls.EducationDocumentDataWinControl educationDocumentDataWinControl1;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
    }
}
