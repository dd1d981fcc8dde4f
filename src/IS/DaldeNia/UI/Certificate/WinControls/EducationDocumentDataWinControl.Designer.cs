namespace IS.DaldeNia.UI.Certificate.WinControls
{
    partial class EducationDocumentDataWinControl
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.colInspectorateCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzSerie2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrzCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialDocumentSerie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialDocumentNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextCheckupDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTempRegistration1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialMarks1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerieNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPerson_Id2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate_Id1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.dataBindingSource = new System.Windows.Forms.BindingSource();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.bmData.BarsCollection = null;
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.DockControls.Add(this.barDockControlBottom);
            this.bmData.DockControls.Add(this.barDockControlLeft);
            this.bmData.DockControls.Add(this.barDockControlRight);
            this.bmData.Form = this;
            this.bmData.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Toolbox";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(51, 129);
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.Text = "Toolbox";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(742, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 574);
            this.barDockControlBottom.Size = new System.Drawing.Size(742, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(742, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // colInspectorateCode2
            // 
            this.colInspectorateCode2.FieldName = "InspectorateCode";
            this.colInspectorateCode2.Name = "colInspectorateCode2";
            // 
            // colMark2
            // 
            this.colMark2.FieldName = "Mark";
            this.colMark2.Name = "colMark2";
            // 
            // colGrzSerie2
            // 
            this.colGrzSerie2.FieldName = "GrzSerie";
            this.colGrzSerie2.Name = "colGrzSerie2";
            // 
            // colGrzNumber2
            // 
            this.colGrzNumber2.FieldName = "GrzNumber";
            this.colGrzNumber2.Name = "colGrzNumber2";
            // 
            // colGrzCode1
            // 
            this.colGrzCode1.FieldName = "GrzCode";
            this.colGrzCode1.Name = "colGrzCode1";
            // 
            // colGrz1
            // 
            this.colGrz1.FieldName = "Grz";
            this.colGrz1.Name = "colGrz1";
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address";
            this.colAddress1.Name = "colAddress1";
            // 
            // colPhoneNumber1
            // 
            this.colPhoneNumber1.FieldName = "PhoneNumber";
            this.colPhoneNumber1.Name = "colPhoneNumber1";
            // 
            // colSpecialDocumentSerie1
            // 
            this.colSpecialDocumentSerie1.FieldName = "SpecialDocumentSerie";
            this.colSpecialDocumentSerie1.Name = "colSpecialDocumentSerie1";
            // 
            // colSpecialDocumentNumber1
            // 
            this.colSpecialDocumentNumber1.FieldName = "SpecialDocumentNumber";
            this.colSpecialDocumentNumber1.Name = "colSpecialDocumentNumber1";
            // 
            // colOperationDate2
            // 
            this.colOperationDate2.FieldName = "OperationDate";
            this.colOperationDate2.Name = "colOperationDate2";
            // 
            // colNextCheckupDate2
            // 
            this.colNextCheckupDate2.FieldName = "NextCheckupDate";
            this.colNextCheckupDate2.Name = "colNextCheckupDate2";
            // 
            // colNote2
            // 
            this.colNote2.FieldName = "Note";
            this.colNote2.Name = "colNote2";
            // 
            // colIsTempRegistration1
            // 
            this.colIsTempRegistration1.FieldName = "IsTempRegistration";
            this.colIsTempRegistration1.Name = "colIsTempRegistration1";
            // 
            // colResultName1
            // 
            this.colResultName1.FieldName = "ResultName";
            this.colResultName1.Name = "colResultName1";
            // 
            // colSpecialMarks1
            // 
            this.colSpecialMarks1.FieldName = "SpecialMarks";
            this.colSpecialMarks1.Name = "colSpecialMarks1";
            // 
            // colSerieNumber1
            // 
            this.colSerieNumber1.FieldName = "SerieNumber";
            this.colSerieNumber1.Name = "colSerieNumber1";
            this.colSerieNumber1.OptionsColumn.ReadOnly = true;
            // 
            // colPerson_Id2
            // 
            this.colPerson_Id2.FieldName = "Person_Id";
            this.colPerson_Id2.Name = "colPerson_Id2";
            // 
            // colInspectorate_Id1
            // 
            this.colInspectorate_Id1.FieldName = "Inspectorate_Id";
            this.colInspectorate_Id1.Name = "colInspectorate_Id1";
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // gcData
            // 
            this.gcData.DataCollection = null;
            this.gcData.DataSource = this.dataBindingSource;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 29);
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(742, 545);
            this.gcData.TabIndex = 56;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.EducationDocument);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colNumber,
            this.colIssued,
            this.gridColumn1,
            this.colCategories,
            this.colIssueDate});
            this.gvData.GridControl = this.gcData;
            this.gvData.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.ColumnAutoWidth = true;
            this.gvData.OptionsView.ShowFooter = true;
            // 
            // colType
            // 
            this.colType.Caption = "Вид документа";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Type", "Кол-во: {0}")});
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 140;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 1;
            this.colNumber.Width = 87;
            // 
            // colIssued
            // 
            this.colIssued.Caption = "Кем выдан";
            this.colIssued.FieldName = "Issued";
            this.colIssued.Name = "colIssued";
            this.colIssued.Visible = true;
            this.colIssued.VisibleIndex = 2;
            this.colIssued.Width = 203;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Квалификация";
            this.gridColumn1.FieldName = "Qualification";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 96;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 4;
            this.colCategories.Width = 96;
            // 
            // colIssueDate
            // 
            this.colIssueDate.Caption = "Дата выдачи";
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.Visible = true;
            this.colIssueDate.VisibleIndex = 5;
            this.colIssueDate.Width = 102;
            // 
            // EducationDocumentDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EducationDocumentDataWinControl";
            this.Size = new System.Drawing.Size(742, 574);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colMark2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzSerie2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colGrzCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colGrz1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialDocumentSerie1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialDocumentNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colNextCheckupDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colNote2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTempRegistration1;
        private DevExpress.XtraGrid.Columns.GridColumn colResultName1;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialMarks1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colPerson_Id2;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate_Id1;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private Common.WinControls.DataGridControl gcData;
        private Common.WinControls.DataGridView gvData;
        private System.Windows.Forms.BindingSource dataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

    }
}
