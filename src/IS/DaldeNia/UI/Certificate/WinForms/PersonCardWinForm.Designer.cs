namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class PersonCardWinForm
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
            this.pnlPerson = new System.Windows.Forms.Panel();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.tcPages = new DevExpress.XtraTab.XtraTabControl();
            this.pnlPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcPages)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPerson
            // 
            this.pnlPerson.Controls.Add(this.lblName);
            this.pnlPerson.Controls.Add(this.lblNumber);
            this.pnlPerson.Controls.Add(this.lblBirthDate);
            this.pnlPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPerson.Location = new System.Drawing.Point(0, 0);
            this.pnlPerson.Name = "pnlPerson";
            this.pnlPerson.Size = new System.Drawing.Size(800, 58);
            this.pnlPerson.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(12, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(600, 20);
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(12, 34);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(150, 13);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(170, 34);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(200, 13);
            // 
            // tcPages
            // 
            this.tcPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPages.Location = new System.Drawing.Point(0, 58);
            this.tcPages.Name = "tcPages";
            this.tcPages.Size = new System.Drawing.Size(800, 442);
            this.tcPages.TabIndex = 1;
            // 
            // PersonCardWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tcPages);
            this.Controls.Add(this.pnlPerson);
            this.Name = "PersonCardWinForm";
            this.pnlPerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcPages)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlPerson;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DevExpress.XtraEditors.LabelControl lblBirthDate;
        private DevExpress.XtraTab.XtraTabControl tcPages;
    }
}
