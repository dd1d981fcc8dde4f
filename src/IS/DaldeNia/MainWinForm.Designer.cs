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
            this.gibddDeprivationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.personsMenuItem,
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
        private System.Windows.Forms.ToolStripMenuItem educationDocumentTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reasonIssuedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificateSpecialMarkMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificateFinallyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gibddDeprivationMenuItem;
    }
}
