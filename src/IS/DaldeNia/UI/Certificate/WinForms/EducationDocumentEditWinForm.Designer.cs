namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class EducationDocumentEditWinForm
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
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lueType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.teNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblIssued = new DevExpress.XtraEditors.LabelControl();
            this.acIssued = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.lblQualification = new DevExpress.XtraEditors.LabelControl();
            this.teQualification = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblCategories = new DevExpress.XtraEditors.LabelControl();
            this.teCategories = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.lblIssueDate = new DevExpress.XtraEditors.LabelControl();
            this.deIssueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.lblPhotocopies = new DevExpress.XtraEditors.LabelControl();
            this.imageControl1 = new IS.DaldeNia.UI.Common.WinControls.ImageControl();
            this.btnLoadFromLastDocument = new DevExpress.XtraEditors.SimpleButton();
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acIssued.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQualification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIssueDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EducationDocument);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 15);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(120, 13);
            this.lblType.Text = "Вид документа";
            // 
            // lueType
            // 
            this.lueType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lueType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Type", true));
            this.lueType.Location = new System.Drawing.Point(140, 12);
            this.lueType.Name = "lueType";
            this.lueType.Properties.DisplayMember = "Name";
            this.lueType.Properties.ValueMember = "Name";
            this.lueType.Size = new System.Drawing.Size(332, 20);
            this.lueType.TabIndex = 0;
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(12, 41);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(120, 13);
            this.lblNumber.Text = "Номер";
            // 
            // teNumber
            // 
            this.teNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Number", true));
            this.teNumber.Location = new System.Drawing.Point(140, 38);
            this.teNumber.Name = "teNumber";
            this.teNumber.Size = new System.Drawing.Size(150, 20);
            this.teNumber.TabIndex = 1;
            // 
            // lblIssued
            // 
            this.lblIssued.Location = new System.Drawing.Point(12, 67);
            this.lblIssued.Name = "lblIssued";
            this.lblIssued.Size = new System.Drawing.Size(120, 13);
            this.lblIssued.Text = "Кем выдан";
            // 
            // acIssued
            // 
            this.acIssued.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.acIssued.AutoCompleteTypeCode = "IssuedEducationDocument";
            this.acIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Issued", true));
            this.acIssued.Location = new System.Drawing.Point(140, 64);
            this.acIssued.Name = "acIssued";
            this.acIssued.Size = new System.Drawing.Size(332, 20);
            this.acIssued.TabIndex = 2;
            // 
            // lblQualification
            // 
            this.lblQualification.Location = new System.Drawing.Point(12, 93);
            this.lblQualification.Name = "lblQualification";
            this.lblQualification.Size = new System.Drawing.Size(120, 13);
            this.lblQualification.Text = "Квалификация";
            // 
            // teQualification
            // 
            this.teQualification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teQualification.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Qualification", true));
            this.teQualification.Location = new System.Drawing.Point(140, 90);
            this.teQualification.Name = "teQualification";
            this.teQualification.Size = new System.Drawing.Size(332, 20);
            this.teQualification.TabIndex = 3;
            // 
            // lblCategories
            // 
            this.lblCategories.Location = new System.Drawing.Point(12, 119);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(120, 13);
            this.lblCategories.Text = "Категории";
            // 
            // teCategories
            // 
            this.teCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teCategories.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Categories", true));
            this.teCategories.Location = new System.Drawing.Point(140, 116);
            this.teCategories.Name = "teCategories";
            this.teCategories.Size = new System.Drawing.Size(332, 20);
            this.teCategories.TabIndex = 4;
            // 
            // lblIssueDate
            // 
            this.lblIssueDate.Location = new System.Drawing.Point(12, 145);
            this.lblIssueDate.Name = "lblIssueDate";
            this.lblIssueDate.Size = new System.Drawing.Size(120, 13);
            this.lblIssueDate.Text = "Дата выдачи";
            // 
            // deIssueDate
            // 
            this.deIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueDate", true));
            this.deIssueDate.Location = new System.Drawing.Point(140, 142);
            this.deIssueDate.Name = "deIssueDate";
            this.deIssueDate.Size = new System.Drawing.Size(100, 20);
            this.deIssueDate.TabIndex = 5;
            // 
            // lblPhotocopies
            // 
            this.lblPhotocopies.Location = new System.Drawing.Point(12, 171);
            this.lblPhotocopies.Name = "lblPhotocopies";
            this.lblPhotocopies.Size = new System.Drawing.Size(120, 13);
            this.lblPhotocopies.Text = "Фотокопии";
            // 
            // imageControl1
            // 
            this.imageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.imageControl1.Location = new System.Drawing.Point(140, 168);
            this.imageControl1.Name = "imageControl1";
            this.imageControl1.Size = new System.Drawing.Size(332, 70);
            this.imageControl1.TabIndex = 6;
            // 
            // btnLoadFromLastDocument
            // 
            this.btnLoadFromLastDocument.Location = new System.Drawing.Point(140, 246);
            this.btnLoadFromLastDocument.Name = "btnLoadFromLastDocument";
            this.btnLoadFromLastDocument.Size = new System.Drawing.Size(230, 23);
            this.btnLoadFromLastDocument.TabIndex = 7;
            this.btnLoadFromLastDocument.Text = "Заполнить по последнему документу";
            this.btnLoadFromLastDocument.Click += new System.EventHandler(this.btnLoadFromLastDocument_Click);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 280);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(484, 37);
            this.editFormButtonsControl1.TabIndex = 8;
            // 
            // EducationDocumentEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 317);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lueType);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.teNumber);
            this.Controls.Add(this.lblIssued);
            this.Controls.Add(this.acIssued);
            this.Controls.Add(this.lblQualification);
            this.Controls.Add(this.teQualification);
            this.Controls.Add(this.lblCategories);
            this.Controls.Add(this.teCategories);
            this.Controls.Add(this.lblIssueDate);
            this.Controls.Add(this.deIssueDate);
            this.Controls.Add(this.lblPhotocopies);
            this.Controls.Add(this.imageControl1);
            this.Controls.Add(this.btnLoadFromLastDocument);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "EducationDocumentEditWinForm";
            this.Text = "Документ об обучении";
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acIssued.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQualification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIssueDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraEditors.LabelControl lblType;
        private IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit lueType;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teNumber;
        private DevExpress.XtraEditors.LabelControl lblIssued;
        private IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit acIssued;
        private DevExpress.XtraEditors.LabelControl lblQualification;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teQualification;
        private DevExpress.XtraEditors.LabelControl lblCategories;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teCategories;
        private DevExpress.XtraEditors.LabelControl lblIssueDate;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deIssueDate;
        private DevExpress.XtraEditors.LabelControl lblPhotocopies;
        private IS.DaldeNia.UI.Common.WinControls.ImageControl imageControl1;
        private DevExpress.XtraEditors.SimpleButton btnLoadFromLastDocument;
        private IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
    }
}
