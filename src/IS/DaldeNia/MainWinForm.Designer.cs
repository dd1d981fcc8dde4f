namespace IS.DaldeNia
{
    partial class MainWinForm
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
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceBooksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.educationDocumentTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reasonIssuedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificateSpecialMarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificateFinallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerCertificateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerTempCertificateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerOverdueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerTimeResolutionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protocolExamReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reasonIssuedReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gibddDeprivationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.personsMenuItem,
            this.registersMenuItem,
            this.reportsMenuItem,
            this.gibddDeprivationMenuItem,
            this.referenceBooksMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1024, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "Файл";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Выход";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // personsMenuItem
            // 
            this.personsMenuItem.Name = "personsMenuItem";
            this.personsMenuItem.Text = "Лица";
            this.personsMenuItem.Click += new System.EventHandler(this.personsMenuItem_Click);
            // 
            // gibddDeprivationMenuItem
            // 
            this.gibddDeprivationMenuItem.Name = "gibddDeprivationMenuItem";
            this.gibddDeprivationMenuItem.Text = "Лишения ГИБДД";
            this.gibddDeprivationMenuItem.Click += new System.EventHandler(this.gibddDeprivationMenuItem_Click);
            // 
            // referenceBooksMenuItem
            // 
            this.referenceBooksMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.educationDocumentTypeMenuItem,
            this.reasonIssuedMenuItem,
            this.certificateSpecialMarkMenuItem,
            this.certificateFinallyMenuItem});
            this.referenceBooksMenuItem.Name = "referenceBooksMenuItem";
            this.referenceBooksMenuItem.Text = "Справочники";
            // 
            // educationDocumentTypeMenuItem
            // 
            this.educationDocumentTypeMenuItem.Name = "educationDocumentTypeMenuItem";
            this.educationDocumentTypeMenuItem.Text = "Виды документов об образовании";
            this.educationDocumentTypeMenuItem.Click += new System.EventHandler(this.educationDocumentTypeMenuItem_Click);
            // 
            // reasonIssuedMenuItem
            // 
            this.reasonIssuedMenuItem.Name = "reasonIssuedMenuItem";
            this.reasonIssuedMenuItem.Text = "Причины выдачи удостоверения";
            this.reasonIssuedMenuItem.Click += new System.EventHandler(this.reasonIssuedMenuItem_Click);
            // 
            // certificateSpecialMarkMenuItem
            // 
            this.certificateSpecialMarkMenuItem.Name = "certificateSpecialMarkMenuItem";
            this.certificateSpecialMarkMenuItem.Text = "Особые отметки";
            this.certificateSpecialMarkMenuItem.Click += new System.EventHandler(this.certificateSpecialMarkMenuItem_Click);
            // 
            // certificateFinallyMenuItem
            // 
            this.certificateFinallyMenuItem.Name = "certificateFinallyMenuItem";
            this.certificateFinallyMenuItem.Text = "Заключения";
            this.certificateFinallyMenuItem.Click += new System.EventHandler(this.certificateFinallyMenuItem_Click);
            // 
            // registersMenuItem
            // 
            this.registersMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerCertificateMenuItem,
            this.registerTempCertificateMenuItem,
            this.registerOverdueMenuItem,
            this.registerTimeResolutionMenuItem});
            this.registersMenuItem.Name = "registersMenuItem";
            this.registersMenuItem.Text = "Реестры";
            // 
            // registerCertificateMenuItem
            // 
            this.registerCertificateMenuItem.Name = "registerCertificateMenuItem";
            this.registerCertificateMenuItem.Text = "Реестр выданных удостоверений";
            this.registerCertificateMenuItem.Click += new System.EventHandler(this.registerCertificateMenuItem_Click);
            // 
            // registerTempCertificateMenuItem
            // 
            this.registerTempCertificateMenuItem.Name = "registerTempCertificateMenuItem";
            this.registerTempCertificateMenuItem.Text = "Реестр выданных временных удостоверений";
            this.registerTempCertificateMenuItem.Click += new System.EventHandler(this.registerTempCertificateMenuItem_Click);
            // 
            // registerOverdueMenuItem
            // 
            this.registerOverdueMenuItem.Name = "registerOverdueMenuItem";
            this.registerOverdueMenuItem.Text = "Реестр недействительных удостоверений";
            this.registerOverdueMenuItem.Click += new System.EventHandler(this.registerOverdueMenuItem_Click);
            // 
            // registerTimeResolutionMenuItem
            // 
            this.registerTimeResolutionMenuItem.Name = "registerTimeResolutionMenuItem";
            this.registerTimeResolutionMenuItem.Text = "Реестр временных разрешений";
            this.registerTimeResolutionMenuItem.Click += new System.EventHandler(this.registerTimeResolutionMenuItem_Click);
            // 
            // reportsMenuItem
            // 
            this.reportsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.protocolExamReportMenuItem,
            this.reasonIssuedReportMenuItem});
            this.reportsMenuItem.Name = "reportsMenuItem";
            this.reportsMenuItem.Text = "Отчёты";
            // 
            // protocolExamReportMenuItem
            // 
            this.protocolExamReportMenuItem.Name = "protocolExamReportMenuItem";
            this.protocolExamReportMenuItem.Text = "Протокол экзамена";
            this.protocolExamReportMenuItem.Click += new System.EventHandler(this.protocolExamReportMenuItem_Click);
            // 
            // reasonIssuedReportMenuItem
            // 
            this.reasonIssuedReportMenuItem.Name = "reasonIssuedReportMenuItem";
            this.reasonIssuedReportMenuItem.Text = "Удостоверения по причинам выдачи";
            this.reasonIssuedReportMenuItem.Click += new System.EventHandler(this.reasonIssuedReportMenuItem_Click);
            // 
            // MainWinForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainWinForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenceBooksMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem protocolExamReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reasonIssuedReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerCertificateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerTempCertificateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerOverdueMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerTimeResolutionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem educationDocumentTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reasonIssuedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificateSpecialMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificateFinallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gibddDeprivationMenuItem;
    }
}
