namespace IS.DaldeNia.UI.Common.WinControls
{
    partial class CurrentDateWithTimeEdit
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
            this.deDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teTime = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // deDate
            // 
            this.deDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deDate.Location = new System.Drawing.Point(0, 0);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(109, 20);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            // 
            // teTime
            // 
            this.teTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.teTime.Location = new System.Drawing.Point(109, 0);
            this.teTime.MaxLength = 5;
            this.teTime.Name = "teTime";
            this.teTime.Size = new System.Drawing.Size(48, 20);
            this.teTime.TabIndex = 1;
            this.teTime.EditValueChanged += new System.EventHandler(this.teTime_EditValueChanged);
            this.teTime.Validating += new System.ComponentModel.CancelEventHandler(this.teTime_Validating);
            // 
            // CurrentDateWithTimeEdit
            // 
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.teTime);
            this.Name = "CurrentDateWithTimeEdit";
            this.Size = new System.Drawing.Size(157, 22);
            this.ResumeLayout(false);
        }

        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deDate;
        private DevExpress.XtraEditors.TextEdit teTime;
    }
}
