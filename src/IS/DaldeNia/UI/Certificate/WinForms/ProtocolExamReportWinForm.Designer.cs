namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class ProtocolExamReportWinForm
    {
        private void InitializeComponent()
        {
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.teNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.teYear = new DevExpress.XtraEditors.TextEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(12, 15);
            this.lblNumber.Size = new System.Drawing.Size(100, 13);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "Номер протокола";
            // 
            // teNumber
            // 
            this.teNumber.Location = new System.Drawing.Point(118, 12);
            this.teNumber.Size = new System.Drawing.Size(120, 20);
            this.teNumber.Name = "teNumber";
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(12, 41);
            this.lblYear.Size = new System.Drawing.Size(100, 13);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Год";
            // 
            // teYear
            // 
            this.teYear.Location = new System.Drawing.Point(118, 38);
            this.teYear.Size = new System.Drawing.Size(60, 20);
            this.teYear.Name = "teYear";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(118, 70);
            this.btnPrint.Size = new System.Drawing.Size(120, 25);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Сформировать";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ProtocolExamReportWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnPrint;
            this.ClientSize = new System.Drawing.Size(260, 108);
            this.Text = "Протокол экзамена";
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.teNumber);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.teYear);
            this.Controls.Add(this.btnPrint);
            this.Name = "ProtocolExamReportWinForm";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DevExpress.XtraEditors.TextEdit teNumber;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.TextEdit teYear;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
