namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class RegisterCertificateOverdueOperationDataWinForm
    {
        private void InitializeComponent()
        {
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deFoundDate = new DevExpress.XtraEditors.DateEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lblSerNum = new DevExpress.XtraEditors.LabelControl();
            this.teSerNum = new DevExpress.XtraEditors.TextEdit();
            this.lueInspectorate = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAllInspectorate = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colDataFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOperationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataReasonIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSpecialNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblDate);
            this.pnlFilter.Controls.Add(this.deFoundDate);
            this.pnlFilter.Controls.Add(this.lblName);
            this.pnlFilter.Controls.Add(this.teName);
            this.pnlFilter.Controls.Add(this.lblSerNum);
            this.pnlFilter.Controls.Add(this.teSerNum);
            this.pnlFilter.Controls.Add(this.lueInspectorate);
            this.pnlFilter.Controls.Add(this.btnAllInspectorate);
            this.pnlFilter.Controls.Add(this.btnFind);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(800, 38);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 12);
            this.lblDate.Size = new System.Drawing.Size(60, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "На дату";
            // 
            // deFoundDate
            // 
            this.deFoundDate.Location = new System.Drawing.Point(78, 9);
            this.deFoundDate.Size = new System.Drawing.Size(100, 20);
            this.deFoundDate.Name = "deFoundDate";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(190, 12);
            this.lblName.Size = new System.Drawing.Size(30, 13);
            this.lblName.Name = "lblName";
            this.lblName.Text = "ФИО";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(222, 9);
            this.teName.Size = new System.Drawing.Size(150, 20);
            this.teName.Name = "teName";
            // 
            // lblSerNum
            // 
            this.lblSerNum.Location = new System.Drawing.Point(380, 12);
            this.lblSerNum.Size = new System.Drawing.Size(70, 13);
            this.lblSerNum.Name = "lblSerNum";
            this.lblSerNum.Text = "Серия, номер";
            // 
            // teSerNum
            // 
            this.teSerNum.Location = new System.Drawing.Point(452, 9);
            this.teSerNum.Size = new System.Drawing.Size(100, 20);
            this.teSerNum.Name = "teSerNum";
            // 
            // lueInspectorate
            // 
            this.lueInspectorate.Location = new System.Drawing.Point(560, 9);
            this.lueInspectorate.Size = new System.Drawing.Size(200, 20);
            this.lueInspectorate.Name = "lueInspectorate";
            this.lueInspectorate.Properties.DisplayMember = "Name";
            this.lueInspectorate.EditValueChanged += new System.EventHandler(this.lueInspectorate_EditValueChanged);
            // 
            // btnAllInspectorate
            // 
            this.btnAllInspectorate.Location = new System.Drawing.Point(766, 7);
            this.btnAllInspectorate.Size = new System.Drawing.Size(100, 25);
            this.btnAllInspectorate.Name = "btnAllInspectorate";
            this.btnAllInspectorate.Text = "Все инспекции";
            this.btnAllInspectorate.Click += new System.EventHandler(this.btnAllInspectorate_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(872, 7);
            this.btnFind.Size = new System.Drawing.Size(90, 25);
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Найти";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this;
            // 
            // bar1
            // 
            this.bar1.BarName = "Toolbox";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Toolbox";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Name = "barDockControlTop";
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.DataCollection = "CertificateCollection";
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvData });
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDataFullName, this.colDataBirthDate, this.colDataCategories, this.colDataSerieNumber, this.colDataOperationDate, this.colDataReasonIssued, this.colDataSpecialNotes, this.colDataEndDate });
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colDataFullName
            // 
            this.colDataFullName.Caption = "ФИО";
            this.colDataFullName.FieldName = "FullName";
            this.colDataFullName.Name = "colDataFullName";
            this.colDataFullName.Visible = true;
            this.colDataFullName.VisibleIndex = 0;
            // 
            // colDataBirthDate
            // 
            this.colDataBirthDate.Caption = "Дата рождения";
            this.colDataBirthDate.FieldName = "BirthDate";
            this.colDataBirthDate.Name = "colDataBirthDate";
            this.colDataBirthDate.Visible = true;
            this.colDataBirthDate.VisibleIndex = 1;
            // 
            // colDataCategories
            // 
            this.colDataCategories.Caption = "Категории";
            this.colDataCategories.FieldName = "Categories";
            this.colDataCategories.Name = "colDataCategories";
            this.colDataCategories.Visible = true;
            this.colDataCategories.VisibleIndex = 2;
            // 
            // colDataSerieNumber
            // 
            this.colDataSerieNumber.Caption = "Серия и номер";
            this.colDataSerieNumber.FieldName = "SerieNumber";
            this.colDataSerieNumber.Name = "colDataSerieNumber";
            this.colDataSerieNumber.Visible = true;
            this.colDataSerieNumber.VisibleIndex = 3;
            // 
            // colDataOperationDate
            // 
            this.colDataOperationDate.Caption = "Дата выдачи";
            this.colDataOperationDate.FieldName = "OperationDate";
            this.colDataOperationDate.Name = "colDataOperationDate";
            this.colDataOperationDate.Visible = true;
            this.colDataOperationDate.VisibleIndex = 4;
            // 
            // colDataReasonIssued
            // 
            this.colDataReasonIssued.Caption = "Основание";
            this.colDataReasonIssued.FieldName = "ReasonIssued";
            this.colDataReasonIssued.Name = "colDataReasonIssued";
            this.colDataReasonIssued.Visible = true;
            this.colDataReasonIssued.VisibleIndex = 5;
            // 
            // colDataSpecialNotes
            // 
            this.colDataSpecialNotes.Caption = "Особые отметки";
            this.colDataSpecialNotes.FieldName = "SpecialNotes";
            this.colDataSpecialNotes.Name = "colDataSpecialNotes";
            this.colDataSpecialNotes.Visible = true;
            this.colDataSpecialNotes.VisibleIndex = 6;
            // 
            // colDataEndDate
            // 
            this.colDataEndDate.Caption = "Действительно до";
            this.colDataEndDate.FieldName = "EndDate";
            this.colDataEndDate.Name = "colDataEndDate";
            this.colDataEndDate.Visible = true;
            this.colDataEndDate.VisibleIndex = 7;
            // 
            // RegisterCertificateOverdueOperationDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnFind;
            this.ClientSize = new System.Drawing.Size(980, 450);
            this.Text = "Реестр недействительных удостоверений";
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RegisterCertificateOverdueOperationDataWinForm";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlFilter;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit deFoundDate;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lblSerNum;
        private DevExpress.XtraEditors.TextEdit teSerNum;
        private DevExpress.XtraEditors.LookUpEdit lueInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnAllInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcData;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOperationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDataReasonIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSpecialNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEndDate;
    }
}
