namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class RegisterCertificateOperationDataWinForm
    {
        private void InitializeComponent()
        {
            this.tcRegister = new DevExpress.XtraTab.XtraTabControl();
            this.tpRegister = new DevExpress.XtraTab.XtraTabPage();
            this.tpSearch = new DevExpress.XtraTab.XtraTabPage();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.deStart = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.lueInspectorate = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAllInspectorate = new DevExpress.XtraEditors.SimpleButton();
            this.ceOnlyLast = new DevExpress.XtraEditors.CheckEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lblSerNum = new DevExpress.XtraEditors.LabelControl();
            this.teSerNum = new DevExpress.XtraEditors.TextEdit();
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
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblPeriodSearch = new DevExpress.XtraEditors.LabelControl();
            this.deStartSearch = new DevExpress.XtraEditors.DateEdit();
            this.deEndSearch = new DevExpress.XtraEditors.DateEdit();
            this.lueInspectorateSearch = new DevExpress.XtraEditors.LookUpEdit();
            this.ceOnlyLastSearch = new DevExpress.XtraEditors.CheckEdit();
            this.lblNameSearch = new DevExpress.XtraEditors.LabelControl();
            this.teNameSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSerNumSearch = new DevExpress.XtraEditors.LabelControl();
            this.teSerNumSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblPassport = new DevExpress.XtraEditors.LabelControl();
            this.teSerNumPerson = new DevExpress.XtraEditors.TextEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.teIssueReason = new DevExpress.XtraEditors.TextEdit();
            this.ceAI = new DevExpress.XtraEditors.CheckEdit();
            this.ceAII = new DevExpress.XtraEditors.CheckEdit();
            this.ceAIII = new DevExpress.XtraEditors.CheckEdit();
            this.ceAIV = new DevExpress.XtraEditors.CheckEdit();
            this.ceB = new DevExpress.XtraEditors.CheckEdit();
            this.ceC = new DevExpress.XtraEditors.CheckEdit();
            this.ceD = new DevExpress.XtraEditors.CheckEdit();
            this.ceE = new DevExpress.XtraEditors.CheckEdit();
            this.ceF = new DevExpress.XtraEditors.CheckEdit();
            this.ceAllResults = new DevExpress.XtraEditors.CheckEdit();
            this.teResults = new DevExpress.XtraEditors.TextEdit();
            this.btnFindSearch = new DevExpress.XtraEditors.SimpleButton();
            this.bmSearch = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlSearch = new DevExpress.XtraBars.BarDockControl();
            this.gcSearch = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvSearch = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colSearchFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchOperationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchReasonIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchSpecialNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // tcRegister
            // 
            this.tcRegister.Controls.Add(this.tpRegister);
            this.tcRegister.Controls.Add(this.tpSearch);
            this.tcRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRegister.Name = "tcRegister";
            // 
            // tpRegister
            // 
            this.tpRegister.Controls.Add(this.gcData);
            this.tpRegister.Controls.Add(this.pnlFilter);
            this.tpRegister.Controls.Add(this.barDockControlTop);
            this.tpRegister.Name = "tpRegister";
            this.tpRegister.Text = "Реестр";
            // 
            // tpSearch
            // 
            this.tpSearch.Controls.Add(this.gcSearch);
            this.tpSearch.Controls.Add(this.pnlSearch);
            this.tpSearch.Controls.Add(this.barDockControlSearch);
            this.tpSearch.Name = "tpSearch";
            this.tpSearch.Text = "Расширенный поиск";
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblPeriod);
            this.pnlFilter.Controls.Add(this.deStart);
            this.pnlFilter.Controls.Add(this.deEnd);
            this.pnlFilter.Controls.Add(this.lueInspectorate);
            this.pnlFilter.Controls.Add(this.btnAllInspectorate);
            this.pnlFilter.Controls.Add(this.ceOnlyLast);
            this.pnlFilter.Controls.Add(this.lblName);
            this.pnlFilter.Controls.Add(this.teName);
            this.pnlFilter.Controls.Add(this.lblSerNum);
            this.pnlFilter.Controls.Add(this.teSerNum);
            this.pnlFilter.Controls.Add(this.btnFind);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(800, 64);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 12);
            this.lblPeriod.Size = new System.Drawing.Size(60, 13);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Период";
            // 
            // deStart
            // 
            this.deStart.Location = new System.Drawing.Point(78, 9);
            this.deStart.Size = new System.Drawing.Size(100, 20);
            this.deStart.Name = "deStart";
            // 
            // deEnd
            // 
            this.deEnd.Location = new System.Drawing.Point(184, 9);
            this.deEnd.Size = new System.Drawing.Size(100, 20);
            this.deEnd.Name = "deEnd";
            // 
            // lueInspectorate
            // 
            this.lueInspectorate.Location = new System.Drawing.Point(290, 9);
            this.lueInspectorate.Size = new System.Drawing.Size(200, 20);
            this.lueInspectorate.Name = "lueInspectorate";
            this.lueInspectorate.Properties.DisplayMember = "Name";
            this.lueInspectorate.EditValueChanged += new System.EventHandler(this.lueInspectorate_EditValueChanged);
            // 
            // btnAllInspectorate
            // 
            this.btnAllInspectorate.Location = new System.Drawing.Point(496, 7);
            this.btnAllInspectorate.Size = new System.Drawing.Size(100, 25);
            this.btnAllInspectorate.Name = "btnAllInspectorate";
            this.btnAllInspectorate.Text = "Все инспекции";
            this.btnAllInspectorate.Click += new System.EventHandler(this.btnAllInspectorate_Click);
            // 
            // ceOnlyLast
            // 
            this.ceOnlyLast.Location = new System.Drawing.Point(602, 9);
            this.ceOnlyLast.Size = new System.Drawing.Size(150, 20);
            this.ceOnlyLast.Name = "ceOnlyLast";
            this.ceOnlyLast.Properties.Caption = "Только последнее";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 38);
            this.lblName.Size = new System.Drawing.Size(30, 13);
            this.lblName.Name = "lblName";
            this.lblName.Text = "ФИО";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(78, 35);
            this.teName.Size = new System.Drawing.Size(206, 20);
            this.teName.Name = "teName";
            // 
            // lblSerNum
            // 
            this.lblSerNum.Location = new System.Drawing.Point(290, 38);
            this.lblSerNum.Size = new System.Drawing.Size(70, 13);
            this.lblSerNum.Name = "lblSerNum";
            this.lblSerNum.Text = "Серия, номер";
            // 
            // teSerNum
            // 
            this.teSerNum.Location = new System.Drawing.Point(366, 35);
            this.teSerNum.Size = new System.Drawing.Size(124, 20);
            this.teSerNum.Name = "teSerNum";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(496, 33);
            this.btnFind.Size = new System.Drawing.Size(100, 25);
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Найти";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // bmData
            // 
            this.bmData.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.bmData.DockControls.Add(this.barDockControlTop);
            this.bmData.Form = this.tpRegister;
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
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDataFullName, this.colDataBirthDate, this.colDataCategories, this.colDataSerieNumber, this.colDataOperationDate, this.colDataReasonIssued, this.colDataSpecialNotes });
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            this.gvData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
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
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.lblPeriodSearch);
            this.pnlSearch.Controls.Add(this.deStartSearch);
            this.pnlSearch.Controls.Add(this.deEndSearch);
            this.pnlSearch.Controls.Add(this.lueInspectorateSearch);
            this.pnlSearch.Controls.Add(this.ceOnlyLastSearch);
            this.pnlSearch.Controls.Add(this.lblNameSearch);
            this.pnlSearch.Controls.Add(this.teNameSearch);
            this.pnlSearch.Controls.Add(this.lblSerNumSearch);
            this.pnlSearch.Controls.Add(this.teSerNumSearch);
            this.pnlSearch.Controls.Add(this.lblPassport);
            this.pnlSearch.Controls.Add(this.teSerNumPerson);
            this.pnlSearch.Controls.Add(this.lblReason);
            this.pnlSearch.Controls.Add(this.teIssueReason);
            this.pnlSearch.Controls.Add(this.ceAI);
            this.pnlSearch.Controls.Add(this.ceAII);
            this.pnlSearch.Controls.Add(this.ceAIII);
            this.pnlSearch.Controls.Add(this.ceAIV);
            this.pnlSearch.Controls.Add(this.ceB);
            this.pnlSearch.Controls.Add(this.ceC);
            this.pnlSearch.Controls.Add(this.ceD);
            this.pnlSearch.Controls.Add(this.ceE);
            this.pnlSearch.Controls.Add(this.ceF);
            this.pnlSearch.Controls.Add(this.ceAllResults);
            this.pnlSearch.Controls.Add(this.teResults);
            this.pnlSearch.Controls.Add(this.btnFindSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(800, 90);
            // 
            // lblPeriodSearch
            // 
            this.lblPeriodSearch.Location = new System.Drawing.Point(12, 12);
            this.lblPeriodSearch.Size = new System.Drawing.Size(60, 13);
            this.lblPeriodSearch.Name = "lblPeriodSearch";
            this.lblPeriodSearch.Text = "Период";
            // 
            // deStartSearch
            // 
            this.deStartSearch.Location = new System.Drawing.Point(78, 9);
            this.deStartSearch.Size = new System.Drawing.Size(100, 20);
            this.deStartSearch.Name = "deStartSearch";
            // 
            // deEndSearch
            // 
            this.deEndSearch.Location = new System.Drawing.Point(184, 9);
            this.deEndSearch.Size = new System.Drawing.Size(100, 20);
            this.deEndSearch.Name = "deEndSearch";
            // 
            // lueInspectorateSearch
            // 
            this.lueInspectorateSearch.Location = new System.Drawing.Point(290, 9);
            this.lueInspectorateSearch.Size = new System.Drawing.Size(200, 20);
            this.lueInspectorateSearch.Name = "lueInspectorateSearch";
            this.lueInspectorateSearch.Properties.DisplayMember = "Name";
            // 
            // ceOnlyLastSearch
            // 
            this.ceOnlyLastSearch.Location = new System.Drawing.Point(496, 9);
            this.ceOnlyLastSearch.Size = new System.Drawing.Size(150, 20);
            this.ceOnlyLastSearch.Name = "ceOnlyLastSearch";
            this.ceOnlyLastSearch.Properties.Caption = "Только последнее";
            // 
            // lblNameSearch
            // 
            this.lblNameSearch.Location = new System.Drawing.Point(12, 38);
            this.lblNameSearch.Size = new System.Drawing.Size(30, 13);
            this.lblNameSearch.Name = "lblNameSearch";
            this.lblNameSearch.Text = "ФИО";
            // 
            // teNameSearch
            // 
            this.teNameSearch.Location = new System.Drawing.Point(78, 35);
            this.teNameSearch.Size = new System.Drawing.Size(206, 20);
            this.teNameSearch.Name = "teNameSearch";
            // 
            // lblSerNumSearch
            // 
            this.lblSerNumSearch.Location = new System.Drawing.Point(290, 38);
            this.lblSerNumSearch.Size = new System.Drawing.Size(70, 13);
            this.lblSerNumSearch.Name = "lblSerNumSearch";
            this.lblSerNumSearch.Text = "Серия, номер";
            // 
            // teSerNumSearch
            // 
            this.teSerNumSearch.Location = new System.Drawing.Point(366, 35);
            this.teSerNumSearch.Size = new System.Drawing.Size(124, 20);
            this.teSerNumSearch.Name = "teSerNumSearch";
            // 
            // lblPassport
            // 
            this.lblPassport.Location = new System.Drawing.Point(496, 38);
            this.lblPassport.Size = new System.Drawing.Size(50, 13);
            this.lblPassport.Name = "lblPassport";
            this.lblPassport.Text = "Паспорт";
            // 
            // teSerNumPerson
            // 
            this.teSerNumPerson.Location = new System.Drawing.Point(550, 35);
            this.teSerNumPerson.Size = new System.Drawing.Size(110, 20);
            this.teSerNumPerson.Name = "teSerNumPerson";
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(666, 38);
            this.lblReason.Size = new System.Drawing.Size(60, 13);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Основание";
            // 
            // teIssueReason
            // 
            this.teIssueReason.Location = new System.Drawing.Point(730, 35);
            this.teIssueReason.Size = new System.Drawing.Size(150, 20);
            this.teIssueReason.Name = "teIssueReason";
            // 
            // ceAI
            // 
            this.ceAI.Location = new System.Drawing.Point(12, 62);
            this.ceAI.Size = new System.Drawing.Size(56, 20);
            this.ceAI.Name = "ceAI";
            this.ceAI.Properties.Caption = "AI";
            // 
            // ceAII
            // 
            this.ceAII.Location = new System.Drawing.Point(72, 62);
            this.ceAII.Size = new System.Drawing.Size(56, 20);
            this.ceAII.Name = "ceAII";
            this.ceAII.Properties.Caption = "AII";
            // 
            // ceAIII
            // 
            this.ceAIII.Location = new System.Drawing.Point(132, 62);
            this.ceAIII.Size = new System.Drawing.Size(56, 20);
            this.ceAIII.Name = "ceAIII";
            this.ceAIII.Properties.Caption = "AIII";
            // 
            // ceAIV
            // 
            this.ceAIV.Location = new System.Drawing.Point(192, 62);
            this.ceAIV.Size = new System.Drawing.Size(56, 20);
            this.ceAIV.Name = "ceAIV";
            this.ceAIV.Properties.Caption = "AIV";
            // 
            // ceB
            // 
            this.ceB.Location = new System.Drawing.Point(252, 62);
            this.ceB.Size = new System.Drawing.Size(56, 20);
            this.ceB.Name = "ceB";
            this.ceB.Properties.Caption = "B";
            // 
            // ceC
            // 
            this.ceC.Location = new System.Drawing.Point(312, 62);
            this.ceC.Size = new System.Drawing.Size(56, 20);
            this.ceC.Name = "ceC";
            this.ceC.Properties.Caption = "C";
            // 
            // ceD
            // 
            this.ceD.Location = new System.Drawing.Point(372, 62);
            this.ceD.Size = new System.Drawing.Size(56, 20);
            this.ceD.Name = "ceD";
            this.ceD.Properties.Caption = "D";
            // 
            // ceE
            // 
            this.ceE.Location = new System.Drawing.Point(432, 62);
            this.ceE.Size = new System.Drawing.Size(56, 20);
            this.ceE.Name = "ceE";
            this.ceE.Properties.Caption = "E";
            // 
            // ceF
            // 
            this.ceF.Location = new System.Drawing.Point(492, 62);
            this.ceF.Size = new System.Drawing.Size(56, 20);
            this.ceF.Name = "ceF";
            this.ceF.Properties.Caption = "F";
            // 
            // ceAllResults
            // 
            this.ceAllResults.Location = new System.Drawing.Point(560, 62);
            this.ceAllResults.Size = new System.Drawing.Size(90, 20);
            this.ceAllResults.Name = "ceAllResults";
            this.ceAllResults.Properties.Caption = "Все строки";
            // 
            // teResults
            // 
            this.teResults.Location = new System.Drawing.Point(652, 62);
            this.teResults.Size = new System.Drawing.Size(50, 20);
            this.teResults.Name = "teResults";
            // 
            // btnFindSearch
            // 
            this.btnFindSearch.Location = new System.Drawing.Point(730, 60);
            this.btnFindSearch.Size = new System.Drawing.Size(100, 25);
            this.btnFindSearch.Name = "btnFindSearch";
            this.btnFindSearch.Text = "Найти";
            this.btnFindSearch.Click += new System.EventHandler(this.btnFindSearch_Click);
            // 
            // bmSearch
            // 
            this.bmSearch.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.bmSearch.DockControls.Add(this.barDockControlSearch);
            this.bmSearch.Form = this.tpSearch;
            this.bmSearch.BarsCollection = "BarsSearch";
            // 
            // bar2
            // 
            this.bar2.BarName = "Toolbox";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Toolbox";
            // 
            // barDockControlSearch
            // 
            this.barDockControlSearch.CausesValidation = false;
            this.barDockControlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlSearch.Name = "barDockControlSearch";
            // 
            // gcSearch
            // 
            this.gcSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSearch.MainView = this.gvSearch;
            this.gcSearch.MenuManager = this.bmSearch;
            this.gcSearch.Name = "gcSearch";
            this.gcSearch.DataCollection = "CertificateSearchCollection";
            this.gcSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSearch });
            // 
            // gvSearch
            // 
            this.gvSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSearchFullName, this.colSearchBirthDate, this.colSearchCategories, this.colSearchSerieNumber, this.colSearchOperationDate, this.colSearchReasonIssued, this.colSearchSpecialNotes });
            this.gvSearch.GridControl = this.gcSearch;
            this.gvSearch.Name = "gvSearch";
            this.gvSearch.OptionsBehavior.Editable = false;
            this.gvSearch.OptionsView.ColumnAutoWidth = true;
            this.gvSearch.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_RowStyle);
            // 
            // colSearchFullName
            // 
            this.colSearchFullName.Caption = "ФИО";
            this.colSearchFullName.FieldName = "FullName";
            this.colSearchFullName.Name = "colSearchFullName";
            this.colSearchFullName.Visible = true;
            this.colSearchFullName.VisibleIndex = 0;
            // 
            // colSearchBirthDate
            // 
            this.colSearchBirthDate.Caption = "Дата рождения";
            this.colSearchBirthDate.FieldName = "BirthDate";
            this.colSearchBirthDate.Name = "colSearchBirthDate";
            this.colSearchBirthDate.Visible = true;
            this.colSearchBirthDate.VisibleIndex = 1;
            // 
            // colSearchCategories
            // 
            this.colSearchCategories.Caption = "Категории";
            this.colSearchCategories.FieldName = "Categories";
            this.colSearchCategories.Name = "colSearchCategories";
            this.colSearchCategories.Visible = true;
            this.colSearchCategories.VisibleIndex = 2;
            // 
            // colSearchSerieNumber
            // 
            this.colSearchSerieNumber.Caption = "Серия и номер";
            this.colSearchSerieNumber.FieldName = "SerieNumber";
            this.colSearchSerieNumber.Name = "colSearchSerieNumber";
            this.colSearchSerieNumber.Visible = true;
            this.colSearchSerieNumber.VisibleIndex = 3;
            // 
            // colSearchOperationDate
            // 
            this.colSearchOperationDate.Caption = "Дата выдачи";
            this.colSearchOperationDate.FieldName = "OperationDate";
            this.colSearchOperationDate.Name = "colSearchOperationDate";
            this.colSearchOperationDate.Visible = true;
            this.colSearchOperationDate.VisibleIndex = 4;
            // 
            // colSearchReasonIssued
            // 
            this.colSearchReasonIssued.Caption = "Основание";
            this.colSearchReasonIssued.FieldName = "ReasonIssued";
            this.colSearchReasonIssued.Name = "colSearchReasonIssued";
            this.colSearchReasonIssued.Visible = true;
            this.colSearchReasonIssued.VisibleIndex = 5;
            // 
            // colSearchSpecialNotes
            // 
            this.colSearchSpecialNotes.Caption = "Особые отметки";
            this.colSearchSpecialNotes.FieldName = "SpecialNotes";
            this.colSearchSpecialNotes.Name = "colSearchSpecialNotes";
            this.colSearchSpecialNotes.Visible = true;
            this.colSearchSpecialNotes.VisibleIndex = 6;
            // 
            // RegisterCertificateOperationDataWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnFind;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.tcRegister);
            this.Name = "RegisterCertificateOperationDataWinForm";
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tcRegister;
        private DevExpress.XtraTab.XtraTabPage tpRegister;
        private DevExpress.XtraTab.XtraTabPage tpSearch;
        private System.Windows.Forms.Panel pnlFilter;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit deStart;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.LookUpEdit lueInspectorate;
        private DevExpress.XtraEditors.SimpleButton btnAllInspectorate;
        private DevExpress.XtraEditors.CheckEdit ceOnlyLast;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lblSerNum;
        private DevExpress.XtraEditors.TextEdit teSerNum;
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
        private System.Windows.Forms.Panel pnlSearch;
        private DevExpress.XtraEditors.LabelControl lblPeriodSearch;
        private DevExpress.XtraEditors.DateEdit deStartSearch;
        private DevExpress.XtraEditors.DateEdit deEndSearch;
        private DevExpress.XtraEditors.LookUpEdit lueInspectorateSearch;
        private DevExpress.XtraEditors.CheckEdit ceOnlyLastSearch;
        private DevExpress.XtraEditors.LabelControl lblNameSearch;
        private DevExpress.XtraEditors.TextEdit teNameSearch;
        private DevExpress.XtraEditors.LabelControl lblSerNumSearch;
        private DevExpress.XtraEditors.TextEdit teSerNumSearch;
        private DevExpress.XtraEditors.LabelControl lblPassport;
        private DevExpress.XtraEditors.TextEdit teSerNumPerson;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.TextEdit teIssueReason;
        private DevExpress.XtraEditors.CheckEdit ceAI;
        private DevExpress.XtraEditors.CheckEdit ceAII;
        private DevExpress.XtraEditors.CheckEdit ceAIII;
        private DevExpress.XtraEditors.CheckEdit ceAIV;
        private DevExpress.XtraEditors.CheckEdit ceB;
        private DevExpress.XtraEditors.CheckEdit ceC;
        private DevExpress.XtraEditors.CheckEdit ceD;
        private DevExpress.XtraEditors.CheckEdit ceE;
        private DevExpress.XtraEditors.CheckEdit ceF;
        private DevExpress.XtraEditors.CheckEdit ceAllResults;
        private DevExpress.XtraEditors.TextEdit teResults;
        private DevExpress.XtraEditors.SimpleButton btnFindSearch;
        private IS.DaldeNia.UI.Common.WinControls.DataBarManager bmSearch;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlSearch;
        private IS.DaldeNia.UI.Common.WinControls.DataGridControl gcSearch;
        private IS.DaldeNia.UI.Common.WinControls.DataGridView gvSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchOperationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchReasonIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchSpecialNotes;
    }
}
