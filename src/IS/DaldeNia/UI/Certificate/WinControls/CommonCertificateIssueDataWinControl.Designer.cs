namespace IS.DaldeNia.UI.Certificate.WinControls
{
    partial class CommonCertificateIssueDataWinControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bmData = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teType = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.certificateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teInspectorate = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teSerie = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.deDateIssued = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.deEndDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teCategories = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.meSpecialNotes = new DevExpress.XtraEditors.MemoEdit();
            this.btnDeprivationInfo = new DevExpress.XtraEditors.SimpleButton();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblUsmt = new DevExpress.XtraEditors.LabelControl();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.linkUsmt = new System.Windows.Forms.LinkLabel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCertificate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInspectorate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDateIssued = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCategories = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSpecialNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgSmev = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDeprivationInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSmevStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgUsmt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciUsmt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUsmtInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.gbArchive = new System.Windows.Forms.GroupBox();
            this.gcData = new IS.DaldeNia.UI.Common.WinControls.DataGridControl();
            this.gvData = new IS.DaldeNia.UI.Common.WinControls.DataGridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateIssued = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barDockControlArchive = new DevExpress.XtraBars.BarDockControl();
            this.bmArchive = new IS.DaldeNia.UI.Common.WinControls.DataBarManager();
            this.barArchive = new DevExpress.XtraBars.Bar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.certificateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInspectorate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDateIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpecialNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSmev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeprivationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmevStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUsmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsmtInfo)).BeginInit();
            this.gbArchive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmArchive)).BeginInit();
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
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.Size = new System.Drawing.Size(760, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Size = new System.Drawing.Size(760, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 571);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(760, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 571);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teType);
            this.layoutControl1.Controls.Add(this.teInspectorate);
            this.layoutControl1.Controls.Add(this.teSerie);
            this.layoutControl1.Controls.Add(this.teNumber);
            this.layoutControl1.Controls.Add(this.deDateIssued);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.teCategories);
            this.layoutControl1.Controls.Add(this.meSpecialNotes);
            this.layoutControl1.Controls.Add(this.btnDeprivationInfo);
            this.layoutControl1.Controls.Add(this.linkLabel1);
            this.layoutControl1.Controls.Add(this.lblUsmt);
            this.layoutControl1.Controls.Add(this.linkUsmt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 29);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(760, 250);
            this.layoutControl1.TabIndex = 0;
            // 
            // teType
            // 
            this.teType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "Type", true));
            this.teType.Name = "teType";
            this.teType.StyleController = this.layoutControl1;
            this.teType.TabIndex = 1;
            // 
            // certificateBindingSource
            // 
            this.certificateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.View.CertificateIssueView);
            // 
            // teInspectorate
            // 
            this.teInspectorate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "InspectorateName", true));
            this.teInspectorate.Name = "teInspectorate";
            this.teInspectorate.StyleController = this.layoutControl1;
            this.teInspectorate.TabIndex = 2;
            // 
            // teSerie
            // 
            this.teSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "Serie", true));
            this.teSerie.Name = "teSerie";
            this.teSerie.StyleController = this.layoutControl1;
            this.teSerie.TabIndex = 3;
            // 
            // teNumber
            // 
            this.teNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "Number", true));
            this.teNumber.Name = "teNumber";
            this.teNumber.StyleController = this.layoutControl1;
            this.teNumber.TabIndex = 4;
            // 
            // deDateIssued
            // 
            this.deDateIssued.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "DateIssued", true));
            this.deDateIssued.Name = "deDateIssued";
            this.deDateIssued.StyleController = this.layoutControl1;
            this.deDateIssued.TabIndex = 5;
            // 
            // deEndDate
            // 
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "EndDate", true));
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 6;
            // 
            // teCategories
            // 
            this.teCategories.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "Categories", true));
            this.teCategories.Name = "teCategories";
            this.teCategories.StyleController = this.layoutControl1;
            this.teCategories.TabIndex = 7;
            // 
            // meSpecialNotes
            // 
            this.meSpecialNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.certificateBindingSource, "SpecialNotes", true));
            this.meSpecialNotes.Name = "meSpecialNotes";
            this.meSpecialNotes.StyleController = this.layoutControl1;
            this.meSpecialNotes.TabIndex = 8;
            // 
            // btnDeprivationInfo
            // 
            this.btnDeprivationInfo.Name = "btnDeprivationInfo";
            this.btnDeprivationInfo.StyleController = this.layoutControl1;
            this.btnDeprivationInfo.TabIndex = 9;
            this.btnDeprivationInfo.Text = "Запрос лишений";
            this.btnDeprivationInfo.Click += new System.EventHandler(this.btnDeprivationInfo_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblUsmt
            // 
            this.lblUsmt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "USMTCertificate", true));
            this.lblUsmt.Name = "lblUsmt";
            this.lblUsmt.StyleController = this.layoutControl1;
            this.lblUsmt.TabIndex = 11;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Certificate.ViewModels.CommonCertificateIssueDataViewModel);
            // 
            // linkUsmt
            // 
            this.linkUsmt.Name = "linkUsmt";
            this.linkUsmt.TabIndex = 12;
            this.linkUsmt.TabStop = true;
            this.linkUsmt.Text = "Сведения ФГИС УСМТ";
            this.linkUsmt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUsmt_LinkClicked);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCertificate,
            this.lcgSmev,
            this.lcgUsmt});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 250);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgCertificate
            // 
            this.lcgCertificate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciType,
            this.lciInspectorate,
            this.lciSerie,
            this.lciNumber,
            this.lciDateIssued,
            this.lciEndDate,
            this.lciCategories,
            this.lciSpecialNotes});
            this.lcgCertificate.Location = new System.Drawing.Point(0, 0);
            this.lcgCertificate.Name = "lcgCertificate";
            this.lcgCertificate.Size = new System.Drawing.Size(752, 160);
            this.lcgCertificate.Text = "Действующее удостоверение";
            // 
            // lciType
            // 
            this.lciType.Control = this.teType;
            this.lciType.Location = new System.Drawing.Point(0, 0);
            this.lciType.Name = "lciType";
            this.lciType.Size = new System.Drawing.Size(370, 24);
            this.lciType.Text = "Вид";
            this.lciType.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciInspectorate
            // 
            this.lciInspectorate.Control = this.teInspectorate;
            this.lciInspectorate.Location = new System.Drawing.Point(370, 0);
            this.lciInspectorate.Name = "lciInspectorate";
            this.lciInspectorate.Size = new System.Drawing.Size(358, 24);
            this.lciInspectorate.Text = "Инспекция";
            this.lciInspectorate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciSerie
            // 
            this.lciSerie.Control = this.teSerie;
            this.lciSerie.Location = new System.Drawing.Point(0, 24);
            this.lciSerie.Name = "lciSerie";
            this.lciSerie.Size = new System.Drawing.Size(190, 24);
            this.lciSerie.Text = "Серия";
            this.lciSerie.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciNumber
            // 
            this.lciNumber.Control = this.teNumber;
            this.lciNumber.Location = new System.Drawing.Point(190, 24);
            this.lciNumber.Name = "lciNumber";
            this.lciNumber.Size = new System.Drawing.Size(180, 24);
            this.lciNumber.Text = "Номер";
            this.lciNumber.TextSize = new System.Drawing.Size(50, 13);
            // 
            // lciDateIssued
            // 
            this.lciDateIssued.Control = this.deDateIssued;
            this.lciDateIssued.Location = new System.Drawing.Point(370, 24);
            this.lciDateIssued.Name = "lciDateIssued";
            this.lciDateIssued.Size = new System.Drawing.Size(190, 24);
            this.lciDateIssued.Text = "Дата выдачи";
            this.lciDateIssued.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciEndDate
            // 
            this.lciEndDate.Control = this.deEndDate;
            this.lciEndDate.Location = new System.Drawing.Point(560, 24);
            this.lciEndDate.Name = "lciEndDate";
            this.lciEndDate.Size = new System.Drawing.Size(168, 24);
            this.lciEndDate.Text = "Действует до";
            this.lciEndDate.TextSize = new System.Drawing.Size(80, 13);
            // 
            // lciCategories
            // 
            this.lciCategories.Control = this.teCategories;
            this.lciCategories.Location = new System.Drawing.Point(0, 48);
            this.lciCategories.Name = "lciCategories";
            this.lciCategories.Size = new System.Drawing.Size(728, 24);
            this.lciCategories.Text = "Категории";
            this.lciCategories.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciSpecialNotes
            // 
            this.lciSpecialNotes.Control = this.meSpecialNotes;
            this.lciSpecialNotes.Location = new System.Drawing.Point(0, 72);
            this.lciSpecialNotes.Name = "lciSpecialNotes";
            this.lciSpecialNotes.Size = new System.Drawing.Size(728, 44);
            this.lciSpecialNotes.Text = "Особые отметки";
            this.lciSpecialNotes.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lcgSmev
            // 
            this.lcgSmev.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "NeedToBeVisibleSmev", true));
            this.lcgSmev.GroupBordersVisible = false;
            this.lcgSmev.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDeprivationInfo,
            this.lciSmevStatus});
            this.lcgSmev.Location = new System.Drawing.Point(0, 162);
            this.lcgSmev.Name = "lcgSmev";
            this.lcgSmev.Size = new System.Drawing.Size(752, 28);
            this.lcgSmev.TextVisible = false;
            // 
            // lciDeprivationInfo
            // 
            this.lciDeprivationInfo.Control = this.btnDeprivationInfo;
            this.lciDeprivationInfo.Location = new System.Drawing.Point(0, 0);
            this.lciDeprivationInfo.Name = "lciDeprivationInfo";
            this.lciDeprivationInfo.Size = new System.Drawing.Size(150, 28);
            this.lciDeprivationInfo.TextVisible = false;
            // 
            // lciSmevStatus
            // 
            this.lciSmevStatus.Control = this.linkLabel1;
            this.lciSmevStatus.Location = new System.Drawing.Point(150, 0);
            this.lciSmevStatus.Name = "lciSmevStatus";
            this.lciSmevStatus.Size = new System.Drawing.Size(602, 28);
            this.lciSmevStatus.TextVisible = false;
            // 
            // lcgUsmt
            // 
            this.lcgUsmt.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsVisibleUsmt", true));
            this.lcgUsmt.GroupBordersVisible = false;
            this.lcgUsmt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciUsmt,
            this.lciUsmtInfo});
            this.lcgUsmt.Location = new System.Drawing.Point(0, 192);
            this.lcgUsmt.Name = "lcgUsmt";
            this.lcgUsmt.Size = new System.Drawing.Size(752, 48);
            this.lcgUsmt.TextVisible = false;
            // 
            // lciUsmt
            // 
            this.lciUsmt.Control = this.lblUsmt;
            this.lciUsmt.Location = new System.Drawing.Point(0, 0);
            this.lciUsmt.Name = "lciUsmt";
            this.lciUsmt.Size = new System.Drawing.Size(600, 48);
            this.lciUsmt.TextVisible = false;
            // 
            // lciUsmtInfo
            // 
            this.lciUsmtInfo.Control = this.linkUsmt;
            this.lciUsmtInfo.Location = new System.Drawing.Point(600, 0);
            this.lciUsmtInfo.Name = "lciUsmtInfo";
            this.lciUsmtInfo.Size = new System.Drawing.Size(152, 48);
            this.lciUsmtInfo.TextVisible = false;
            // 
            // gbArchive
            // 
            this.gbArchive.Controls.Add(this.gcData);
            this.gbArchive.Controls.Add(this.barDockControlArchive);
            this.gbArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbArchive.Location = new System.Drawing.Point(0, 279);
            this.gbArchive.Name = "gbArchive";
            this.gbArchive.Size = new System.Drawing.Size(760, 321);
            this.gbArchive.TabIndex = 1;
            this.gbArchive.TabStop = false;
            this.gbArchive.Text = "Архив";
            // 
            // gcData
            // 
            this.gcData.DataCollection = "ArchiveCertificateCollection";
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.MainView = this.gvData;
            this.gcData.MenuManager = this.bmArchive;
            this.gcData.Name = "gcData";
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colSerie,
            this.colNumber,
            this.colDateIssued,
            this.colEndDate,
            this.colCategories,
            this.colOperationName,
            this.colInspectorateName});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            // 
            // colType
            // 
            this.colType.Caption = "Вид";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 150;
            // 
            // colSerie
            // 
            this.colSerie.Caption = "Серия";
            this.colSerie.FieldName = "Serie";
            this.colSerie.Name = "colSerie";
            this.colSerie.Visible = true;
            this.colSerie.VisibleIndex = 1;
            this.colSerie.Width = 60;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Номер";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 2;
            this.colNumber.Width = 70;
            // 
            // colDateIssued
            // 
            this.colDateIssued.Caption = "Дата выдачи";
            this.colDateIssued.FieldName = "DateIssued";
            this.colDateIssued.Name = "colDateIssued";
            this.colDateIssued.Visible = true;
            this.colDateIssued.VisibleIndex = 3;
            this.colDateIssued.Width = 80;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "Действует до";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 4;
            this.colEndDate.Width = 80;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Категории";
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 5;
            this.colCategories.Width = 100;
            // 
            // colOperationName
            // 
            this.colOperationName.Caption = "Операция";
            this.colOperationName.FieldName = "OperationName";
            this.colOperationName.Name = "colOperationName";
            this.colOperationName.Visible = true;
            this.colOperationName.VisibleIndex = 6;
            this.colOperationName.Width = 120;
            // 
            // colInspectorateName
            // 
            this.colInspectorateName.Caption = "Инспекция";
            this.colInspectorateName.FieldName = "InspectorateName";
            this.colInspectorateName.Name = "colInspectorateName";
            this.colInspectorateName.Visible = true;
            this.colInspectorateName.VisibleIndex = 7;
            this.colInspectorateName.Width = 120;
            // 
            // barDockControlArchive
            // 
            this.barDockControlArchive.CausesValidation = false;
            this.barDockControlArchive.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlArchive.Name = "barDockControlArchive";
            this.barDockControlArchive.Size = new System.Drawing.Size(754, 29);
            // 
            // bmArchive
            // 
            this.bmArchive.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barArchive});
            this.bmArchive.BarsCollection = "ArchiveBar";
            this.bmArchive.DockControls.Add(this.barDockControlArchive);
            this.bmArchive.Form = this.gbArchive;
            this.bmArchive.MaxItemId = 1;
            // 
            // barArchive
            // 
            this.barArchive.BarName = "Archive";
            this.barArchive.DockCol = 0;
            this.barArchive.DockRow = 0;
            this.barArchive.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barArchive.OptionsBar.AllowRename = true;
            this.barArchive.Text = "Archive";
            // 
            // CommonCertificateIssueDataWinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbArchive);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CommonCertificateIssueDataWinControl";
            this.Size = new System.Drawing.Size(760, 600);
            ((System.ComponentModel.ISupportInitialize)(this.bmData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.certificateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInspectorate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDateIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpecialNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSmev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDeprivationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmevStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgUsmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsmtInfo)).EndInit();
            this.gbArchive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmArchive)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.WinControls.DataBarManager bmData;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource certificateBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private Common.WinControls.DataTextEdit teType;
        private Common.WinControls.DataTextEdit teInspectorate;
        private Common.WinControls.DataTextEdit teSerie;
        private Common.WinControls.DataTextEdit teNumber;
        private Common.WinControls.CurrentDateEdit deDateIssued;
        private Common.WinControls.CurrentDateEdit deEndDate;
        private Common.WinControls.DataTextEdit teCategories;
        private DevExpress.XtraEditors.MemoEdit meSpecialNotes;
        private DevExpress.XtraEditors.SimpleButton btnDeprivationInfo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.LabelControl lblUsmt;
        private System.Windows.Forms.LinkLabel linkUsmt;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCertificate;
        private DevExpress.XtraLayout.LayoutControlItem lciType;
        private DevExpress.XtraLayout.LayoutControlItem lciInspectorate;
        private DevExpress.XtraLayout.LayoutControlItem lciSerie;
        private DevExpress.XtraLayout.LayoutControlItem lciNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciDateIssued;
        private DevExpress.XtraLayout.LayoutControlItem lciEndDate;
        private DevExpress.XtraLayout.LayoutControlItem lciCategories;
        private DevExpress.XtraLayout.LayoutControlItem lciSpecialNotes;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSmev;
        private DevExpress.XtraLayout.LayoutControlItem lciDeprivationInfo;
        private DevExpress.XtraLayout.LayoutControlItem lciSmevStatus;
        private DevExpress.XtraLayout.LayoutControlGroup lcgUsmt;
        private DevExpress.XtraLayout.LayoutControlItem lciUsmt;
        private DevExpress.XtraLayout.LayoutControlItem lciUsmtInfo;
        private System.Windows.Forms.GroupBox gbArchive;
        private Common.WinControls.DataGridControl gcData;
        private Common.WinControls.DataGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateIssued;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationName;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorateName;
        private DevExpress.XtraBars.BarDockControl barDockControlArchive;
        private Common.WinControls.DataBarManager bmArchive;
        private DevExpress.XtraBars.Bar barArchive;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
