namespace IS.DaldeNia.UI.Common.WinControls
{
    partial class IssuedSpecialDocumentControl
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
            this.flpContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.chkHasSpecialDocument = new System.Windows.Forms.CheckBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.teSerie = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit();
            this.lblNumber = new System.Windows.Forms.Label();
            this.teNumber = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit();
            this.lblSubtype = new System.Windows.Forms.Label();
            this.leSubtype = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.flpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpContent
            // 
            this.flpContent.Controls.Add(this.lblCaption);
            this.flpContent.Controls.Add(this.chkHasSpecialDocument);
            this.flpContent.Controls.Add(this.lblSerie);
            this.flpContent.Controls.Add(this.teSerie);
            this.flpContent.Controls.Add(this.lblNumber);
            this.flpContent.Controls.Add(this.teNumber);
            this.flpContent.Controls.Add(this.lblSubtype);
            this.flpContent.Controls.Add(this.leSubtype);
            this.flpContent.Controls.Add(this.btnDelete);
            this.flpContent.Controls.Add(this.btnPrint);
            this.flpContent.Controls.Add(this.btnRefresh);
            this.flpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpContent.Location = new System.Drawing.Point(0, 0);
            this.flpContent.Name = "flpContent";
            this.flpContent.Size = new System.Drawing.Size(600, 29);
            this.flpContent.TabIndex = 0;
            this.flpContent.WrapContents = false;
            // 
            // lblCaption
            // 
            this.lblCaption.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(45, 15);
            this.lblCaption.TabIndex = 0;
            // 
            // chkHasSpecialDocument
            // 
            this.chkHasSpecialDocument.AutoSize = true;
            this.chkHasSpecialDocument.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.chkHasSpecialDocument.Name = "chkHasSpecialDocument";
            this.chkHasSpecialDocument.TabIndex = 1;
            this.chkHasSpecialDocument.Text = "Выдан бланк";
            this.chkHasSpecialDocument.CheckedChanged += new System.EventHandler(this.chkHasSpecialDocument_CheckedChanged);
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.TabIndex = 2;
            this.lblSerie.Text = "Серия";
            // 
            // teSerie
            // 
            this.teSerie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.teSerie.Name = "teSerie";
            this.teSerie.Size = new System.Drawing.Size(36, 20);
            this.teSerie.TabIndex = 3;
            this.teSerie.EditValueChanged += new System.EventHandler(this.teSerie_EditValueChanged);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.TabIndex = 4;
            this.lblNumber.Text = "Номер";
            // 
            // teNumber
            // 
            this.teNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.teNumber.Name = "teNumber";
            this.teNumber.Size = new System.Drawing.Size(60, 20);
            this.teNumber.TabIndex = 5;
            this.teNumber.EditValueChanged += new System.EventHandler(this.teNumber_EditValueChanged);
            // 
            // lblSubtype
            // 
            this.lblSubtype.AutoSize = true;
            this.lblSubtype.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.lblSubtype.Name = "lblSubtype";
            this.lblSubtype.TabIndex = 6;
            this.lblSubtype.Text = "Подвид";
            // 
            // leSubtype
            // 
            this.leSubtype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.leSubtype.Name = "leSubtype";
            this.leSubtype.Properties.DisplayMember = "Name";
            this.leSubtype.Size = new System.Drawing.Size(160, 21);
            this.leSubtype.TabIndex = 7;
            this.leSubtype.EditValueChanged += new System.EventHandler(this.leSubtype_EditValueChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Печать";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "Обновить";
            // 
            // IssuedSpecialDocumentControl
            // 
            this.Controls.Add(this.flpContent);
            this.MinimumSize = new System.Drawing.Size(0, 29);
            this.Name = "IssuedSpecialDocumentControl";
            this.Size = new System.Drawing.Size(600, 29);
            this.flpContent.ResumeLayout(false);
            this.flpContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpContent;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.CheckBox chkHasSpecialDocument;
        private System.Windows.Forms.Label lblSerie;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentSerieEdit teSerie;
        private System.Windows.Forms.Label lblNumber;
        private IS.DaldeNia.UI.Common.WinControls.SpecialDocumentNumberEdit teNumber;
        private System.Windows.Forms.Label lblSubtype;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit leSubtype;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnRefresh;
    }
}
