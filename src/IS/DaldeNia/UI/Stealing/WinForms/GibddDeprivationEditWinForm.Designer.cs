namespace IS.DaldeNia.UI.Stealing.WinForms
{
    partial class GibddDeprivationEditWinForm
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
            this.lblFIO = new DevExpress.XtraEditors.LabelControl();
            this.teFIO = new DevExpress.XtraEditors.TextEdit();
            this.lblBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.deBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.lblCourtOrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.teCourtOrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblActivateDate = new DevExpress.XtraEditors.LabelControl();
            this.deActivateDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDeprivationMonthCount = new DevExpress.XtraEditors.LabelControl();
            this.teDeprivationMonthCount = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryDate = new DevExpress.XtraEditors.LabelControl();
            this.deDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCourtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deActivateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeprivationMonthCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFIO
            // 
            this.lblFIO.Location = new System.Drawing.Point(12, 15);
            this.lblFIO.Name = "lblFIO";
            this.lblFIO.Size = new System.Drawing.Size(170, 13);
            this.lblFIO.Text = "ФИО";
            // 
            // teFIO
            // 
            this.teFIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teFIO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "FIO", true));
            this.teFIO.Location = new System.Drawing.Point(190, 12);
            this.teFIO.Name = "teFIO";
            this.teFIO.Size = new System.Drawing.Size(282, 20);
            this.teFIO.TabIndex = 0;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(12, 41);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(170, 13);
            this.lblBirthDate.Text = "Дата рождения";
            // 
            // deBirthDate
            // 
            this.deBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "BirthDate", true));
            this.deBirthDate.Location = new System.Drawing.Point(190, 38);
            this.deBirthDate.Name = "deBirthDate";
            this.deBirthDate.Size = new System.Drawing.Size(100, 20);
            this.deBirthDate.TabIndex = 1;
            // 
            // lblCourtOrderNumber
            // 
            this.lblCourtOrderNumber.Location = new System.Drawing.Point(12, 67);
            this.lblCourtOrderNumber.Name = "lblCourtOrderNumber";
            this.lblCourtOrderNumber.Size = new System.Drawing.Size(170, 13);
            this.lblCourtOrderNumber.Text = "Номер постановления суда";
            // 
            // teCourtOrderNumber
            // 
            this.teCourtOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teCourtOrderNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CourtOrderNumber", true));
            this.teCourtOrderNumber.Location = new System.Drawing.Point(190, 64);
            this.teCourtOrderNumber.Name = "teCourtOrderNumber";
            this.teCourtOrderNumber.Size = new System.Drawing.Size(282, 20);
            this.teCourtOrderNumber.TabIndex = 2;
            // 
            // lblActivateDate
            // 
            this.lblActivateDate.Location = new System.Drawing.Point(12, 93);
            this.lblActivateDate.Name = "lblActivateDate";
            this.lblActivateDate.Size = new System.Drawing.Size(170, 13);
            this.lblActivateDate.Text = "Дата вступления в силу";
            // 
            // deActivateDate
            // 
            this.deActivateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ActivateDate", true));
            this.deActivateDate.Location = new System.Drawing.Point(190, 90);
            this.deActivateDate.Name = "deActivateDate";
            this.deActivateDate.Size = new System.Drawing.Size(100, 20);
            this.deActivateDate.TabIndex = 3;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(12, 119);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(170, 13);
            this.lblEndDate.Text = "Дата окончания";
            // 
            // deEndDate
            // 
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EndDate", true));
            this.deEndDate.Location = new System.Drawing.Point(190, 116);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(100, 20);
            this.deEndDate.TabIndex = 4;
            // 
            // lblDeprivationMonthCount
            // 
            this.lblDeprivationMonthCount.Location = new System.Drawing.Point(12, 145);
            this.lblDeprivationMonthCount.Name = "lblDeprivationMonthCount";
            this.lblDeprivationMonthCount.Size = new System.Drawing.Size(170, 13);
            this.lblDeprivationMonthCount.Text = "Срок лишения, мес.";
            // 
            // teDeprivationMonthCount
            // 
            this.teDeprivationMonthCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teDeprivationMonthCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DeprivationMonthCount", true));
            this.teDeprivationMonthCount.Location = new System.Drawing.Point(190, 142);
            this.teDeprivationMonthCount.Name = "teDeprivationMonthCount";
            this.teDeprivationMonthCount.Size = new System.Drawing.Size(282, 20);
            this.teDeprivationMonthCount.TabIndex = 5;
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.Location = new System.Drawing.Point(12, 171);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(170, 13);
            this.lblDeliveryDate.Text = "Дата сдачи удостоверения";
            // 
            // deDeliveryDate
            // 
            this.deDeliveryDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DeliveryDate", true));
            this.deDeliveryDate.Location = new System.Drawing.Point(190, 168);
            this.deDeliveryDate.Name = "deDeliveryDate";
            this.deDeliveryDate.Size = new System.Drawing.Size(100, 20);
            this.deDeliveryDate.TabIndex = 6;
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 198);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(484, 37);
            this.editFormButtonsControl1.TabIndex = 7;
            // 
            // GibddDeprivationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 235);
            this.Controls.Add(this.teFIO);
            this.Controls.Add(this.lblFIO);
            this.Controls.Add(this.deBirthDate);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.teCourtOrderNumber);
            this.Controls.Add(this.lblCourtOrderNumber);
            this.Controls.Add(this.deActivateDate);
            this.Controls.Add(this.lblActivateDate);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.teDeprivationMonthCount);
            this.Controls.Add(this.lblDeprivationMonthCount);
            this.Controls.Add(this.deDeliveryDate);
            this.Controls.Add(this.lblDeliveryDate);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "GibddDeprivationEditWinForm";
            this.Text = "Лишение права управления (ГИБДД)";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCourtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deActivateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeprivationMonthCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblFIO;
        private DevExpress.XtraEditors.TextEdit teFIO;
        private DevExpress.XtraEditors.LabelControl lblBirthDate;
        private DevExpress.XtraEditors.DateEdit deBirthDate;
        private DevExpress.XtraEditors.LabelControl lblCourtOrderNumber;
        private DevExpress.XtraEditors.TextEdit teCourtOrderNumber;
        private DevExpress.XtraEditors.LabelControl lblActivateDate;
        private DevExpress.XtraEditors.DateEdit deActivateDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.LabelControl lblDeprivationMonthCount;
        private DevExpress.XtraEditors.TextEdit teDeprivationMonthCount;
        private DevExpress.XtraEditors.LabelControl lblDeliveryDate;
        private DevExpress.XtraEditors.DateEdit deDeliveryDate;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
