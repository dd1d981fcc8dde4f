namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class ReasonIssuedReportWinForm
    {
        private void InitializeComponent()
        {
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.deBegin = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblInspectorate = new DevExpress.XtraEditors.LabelControl();
            this.lueInspectorate = new DevExpress.XtraEditors.LookUpEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 15);
            this.lblPeriod.Size = new System.Drawing.Size(100, 13);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Период";
            // 
            // deBegin
            // 
            this.deBegin.Location = new System.Drawing.Point(118, 12);
            this.deBegin.Size = new System.Drawing.Size(100, 20);
            this.deBegin.Name = "deBegin";
            // 
            // deEnd
            // 
            this.deEnd.Location = new System.Drawing.Point(224, 12);
            this.deEnd.Size = new System.Drawing.Size(100, 20);
            this.deEnd.Name = "deEnd";
            // 
            // lblInspectorate
            // 
            this.lblInspectorate.Location = new System.Drawing.Point(12, 41);
            this.lblInspectorate.Size = new System.Drawing.Size(100, 13);
            this.lblInspectorate.Name = "lblInspectorate";
            this.lblInspectorate.Text = "Инспекция";
            // 
            // lueInspectorate
            // 
            this.lueInspectorate.Location = new System.Drawing.Point(118, 38);
            this.lueInspectorate.Size = new System.Drawing.Size(206, 20);
            this.lueInspectorate.Name = "lueInspectorate";
            this.lueInspectorate.Properties.DisplayMember = "Name";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(118, 70);
            this.btnPrint.Size = new System.Drawing.Size(120, 25);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Сформировать";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ReasonIssuedReportWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnPrint;
            this.ClientSize = new System.Drawing.Size(340, 108);
            this.Text = "Удостоверения по причинам выдачи";
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.deBegin);
            this.Controls.Add(this.deEnd);
            this.Controls.Add(this.lblInspectorate);
            this.Controls.Add(this.lueInspectorate);
            this.Controls.Add(this.btnPrint);
            this.Name = "ReasonIssuedReportWinForm";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit deBegin;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.LabelControl lblInspectorate;
        private DevExpress.XtraEditors.LookUpEdit lueInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
