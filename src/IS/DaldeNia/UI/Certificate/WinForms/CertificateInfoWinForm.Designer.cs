namespace IS.DaldeNia.UI.Certificate.WinForms
{
    partial class CertificateInfoWinForm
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
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource();
            this.dtSeries = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.meNote = new DevExpress.XtraEditors.MemoEdit();
            this.deDateFrom = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.meSpecialNotes = new DevExpress.XtraEditors.MemoEdit();
            this.cbE = new DevExpress.XtraEditors.CheckEdit();
            this.cbD = new DevExpress.XtraEditors.CheckEdit();
            this.cbC = new DevExpress.XtraEditors.CheckEdit();
            this.cbB = new DevExpress.XtraEditors.CheckEdit();
            this.cbAIV = new DevExpress.XtraEditors.CheckEdit();
            this.cdeDateTo = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.cbAIII = new DevExpress.XtraEditors.CheckEdit();
            this.cbAII = new DevExpress.XtraEditors.CheckEdit();
            this.cbAI = new DevExpress.XtraEditors.CheckEdit();
            this.cbF = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrint = new DevExpress.XtraEditors.DropDownButton();
            this.pmPrint = new DevExpress.XtraBars.PopupMenu();
            this.biPrintScreenshot = new DevExpress.XtraBars.BarButtonItem();
            this.bmPrint = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.teAdress = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource();
            this.teOwner = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcButtonPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCategories = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcF = new DevExpress.XtraLayout.LayoutControlItem();
            this.esCategories = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcAI = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcAII = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcAIII = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcAV = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcB = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcD = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcE = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSpecialNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.esDate = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSeries = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSpecialNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdeDateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdeDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAIII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAII.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcButtonPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpecialNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Спецпродукция";
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup10";
            this.layoutControlGroup12.Size = new System.Drawing.Size(752, 94);
            this.layoutControlGroup12.Text = "Спецпродукция";
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "Спецпродукция";
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup10";
            this.layoutControlGroup13.Size = new System.Drawing.Size(752, 107);
            this.layoutControlGroup13.Text = "Спецпродукция";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dtNumber);
            this.layoutControl1.Controls.Add(this.dtSeries);
            this.layoutControl1.Controls.Add(this.meNote);
            this.layoutControl1.Controls.Add(this.deDateFrom);
            this.layoutControl1.Controls.Add(this.meSpecialNotes);
            this.layoutControl1.Controls.Add(this.cbE);
            this.layoutControl1.Controls.Add(this.cbD);
            this.layoutControl1.Controls.Add(this.cbC);
            this.layoutControl1.Controls.Add(this.cbB);
            this.layoutControl1.Controls.Add(this.cbAIV);
            this.layoutControl1.Controls.Add(this.cdeDateTo);
            this.layoutControl1.Controls.Add(this.cbAIII);
            this.layoutControl1.Controls.Add(this.cbAII);
            this.layoutControl1.Controls.Add(this.cbAI);
            this.layoutControl1.Controls.Add(this.cbF);
            this.layoutControl1.Controls.Add(this.btnPrint);
            this.layoutControl1.Controls.Add(this.teAdress);
            this.layoutControl1.Controls.Add(this.teOwner);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(768, 177, 504, 350);
            this.layoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(632, 403);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dtNumber
            // 
            this.dtNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Number", true));
            this.dtNumber.Location = new System.Drawing.Point(240, 70);
            this.dtNumber.Name = "dtNumber";
            this.dtNumber.Properties.ReadOnly = true;
            this.dtNumber.Size = new System.Drawing.Size(65, 20);
            this.dtNumber.StyleController = this.layoutControl1;
            this.dtNumber.TabIndex = 8;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CommonCertificateOperation);
            // 
            // dtSeries
            // 
            this.dtSeries.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CertificateSerie", true));
            this.dtSeries.Location = new System.Drawing.Point(107, 70);
            this.dtSeries.Name = "dtSeries";
            this.dtSeries.Properties.ReadOnly = true;
            this.dtSeries.Size = new System.Drawing.Size(74, 20);
            this.dtSeries.StyleController = this.layoutControl1;
            this.dtSeries.TabIndex = 7;
            // 
            // meNote
            // 
            this.meNote.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "Note", true));
            this.meNote.Location = new System.Drawing.Point(107, 245);
            this.meNote.Name = "meNote";
            this.meNote.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.meNote.Properties.ReadOnly = true;
            this.meNote.Size = new System.Drawing.Size(513, 56);
            this.meNote.StyleController = this.layoutControl1;
            this.meNote.TabIndex = 12;
            // 
            // deDateFrom
            // 
            this.deDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OperationDate", true));
            this.deDateFrom.EditValue = null;
            this.deDateFrom.Location = new System.Drawing.Point(107, 305);
            this.deDateFrom.Name = "deDateFrom";
            this.deDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDateFrom.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deDateFrom.Properties.ReadOnly = true;
            this.deDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateFrom.Size = new System.Drawing.Size(78, 20);
            this.deDateFrom.StyleController = this.layoutControl1;
            this.deDateFrom.TabIndex = 13;
            // 
            // meSpecialNotes
            // 
            this.meSpecialNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modelBindingSource, "SpecialNotes", true));
            this.meSpecialNotes.Location = new System.Drawing.Point(107, 176);
            this.meSpecialNotes.Name = "meSpecialNotes";
            this.meSpecialNotes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.meSpecialNotes.Properties.ReadOnly = true;
            this.meSpecialNotes.Size = new System.Drawing.Size(513, 65);
            this.meSpecialNotes.StyleController = this.layoutControl1;
            this.meSpecialNotes.TabIndex = 11;
            // 
            // cbE
            // 
            this.cbE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "E", true));
            this.cbE.Location = new System.Drawing.Point(213, 141);
            this.cbE.Name = "cbE";
            this.cbE.Properties.Caption = "";
            this.cbE.Properties.FullFocusRect = true;
            this.cbE.Properties.ReadOnly = true;
            this.cbE.Size = new System.Drawing.Size(23, 19);
            this.cbE.StyleController = this.layoutControl1;
            this.cbE.TabIndex = 9;
            // 
            // cbD
            // 
            this.cbD.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "D", true));
            this.cbD.Location = new System.Drawing.Point(186, 141);
            this.cbD.Name = "cbD";
            this.cbD.Properties.Caption = "";
            this.cbD.Properties.FullFocusRect = true;
            this.cbD.Properties.ReadOnly = true;
            this.cbD.Size = new System.Drawing.Size(23, 19);
            this.cbD.StyleController = this.layoutControl1;
            this.cbD.TabIndex = 8;
            // 
            // cbC
            // 
            this.cbC.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "C", true));
            this.cbC.Location = new System.Drawing.Point(159, 141);
            this.cbC.Name = "cbC";
            this.cbC.Properties.Caption = "";
            this.cbC.Properties.FullFocusRect = true;
            this.cbC.Properties.ReadOnly = true;
            this.cbC.Size = new System.Drawing.Size(23, 19);
            this.cbC.StyleController = this.layoutControl1;
            this.cbC.TabIndex = 7;
            // 
            // cbB
            // 
            this.cbB.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "B", true));
            this.cbB.Location = new System.Drawing.Point(132, 141);
            this.cbB.Name = "cbB";
            this.cbB.Properties.Caption = "";
            this.cbB.Properties.FullFocusRect = true;
            this.cbB.Properties.ReadOnly = true;
            this.cbB.Size = new System.Drawing.Size(23, 19);
            this.cbB.StyleController = this.layoutControl1;
            this.cbB.TabIndex = 7;
            // 
            // cbAIV
            // 
            this.cbAIV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIV", true));
            this.cbAIV.Location = new System.Drawing.Point(105, 141);
            this.cbAIV.Name = "cbAIV";
            this.cbAIV.Properties.Caption = "";
            this.cbAIV.Properties.FullFocusRect = true;
            this.cbAIV.Properties.ReadOnly = true;
            this.cbAIV.Size = new System.Drawing.Size(23, 19);
            this.cbAIV.StyleController = this.layoutControl1;
            this.cbAIV.TabIndex = 7;
            // 
            // cdeDateTo
            // 
            this.cdeDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EndDate", true));
            this.cdeDateTo.EditValue = null;
            this.cdeDateTo.Location = new System.Drawing.Point(224, 305);
            this.cdeDateTo.Name = "cdeDateTo";
            this.cdeDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cdeDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cdeDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cdeDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.cdeDateTo.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.cdeDateTo.Properties.ReadOnly = true;
            this.cdeDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cdeDateTo.Size = new System.Drawing.Size(86, 20);
            this.cdeDateTo.StyleController = this.layoutControl1;
            this.cdeDateTo.TabIndex = 13;
            // 
            // cbAIII
            // 
            this.cbAIII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AIII", true));
            this.cbAIII.Location = new System.Drawing.Point(78, 141);
            this.cbAIII.Name = "cbAIII";
            this.cbAIII.Properties.Caption = "";
            this.cbAIII.Properties.FullFocusRect = true;
            this.cbAIII.Properties.ReadOnly = true;
            this.cbAIII.Size = new System.Drawing.Size(23, 19);
            this.cbAIII.StyleController = this.layoutControl1;
            this.cbAIII.TabIndex = 7;
            // 
            // cbAII
            // 
            this.cbAII.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AII", true));
            this.cbAII.Location = new System.Drawing.Point(51, 141);
            this.cbAII.Name = "cbAII";
            this.cbAII.Properties.Caption = "";
            this.cbAII.Properties.FullFocusRect = true;
            this.cbAII.Properties.ReadOnly = true;
            this.cbAII.Size = new System.Drawing.Size(23, 19);
            this.cbAII.StyleController = this.layoutControl1;
            this.cbAII.TabIndex = 7;
            // 
            // cbAI
            // 
            this.cbAI.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AI", true));
            this.cbAI.Location = new System.Drawing.Point(24, 141);
            this.cbAI.Name = "cbAI";
            this.cbAI.Properties.Caption = "";
            this.cbAI.Properties.FullFocusRect = true;
            this.cbAI.Properties.ReadOnly = true;
            this.cbAI.Size = new System.Drawing.Size(23, 19);
            this.cbAI.StyleController = this.layoutControl1;
            this.cbAI.TabIndex = 7;
            // 
            // cbF
            // 
            this.cbF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "F", true));
            this.cbF.Location = new System.Drawing.Point(240, 141);
            this.cbF.Name = "cbF";
            this.cbF.Properties.Caption = "";
            this.cbF.Properties.FullFocusRect = true;
            this.cbF.Properties.ReadOnly = true;
            this.cbF.Size = new System.Drawing.Size(23, 19);
            this.cbF.StyleController = this.layoutControl1;
            this.cbF.TabIndex = 9;
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownControl = this.pmPrint;
            this.btnPrint.Location = new System.Drawing.Point(537, 369);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShowArrowButton = false;
            this.btnPrint.Size = new System.Drawing.Size(83, 22);
            this.btnPrint.StyleController = this.layoutControl1;
            this.btnPrint.TabIndex = 35;
            this.btnPrint.Text = "Печать";
            // 
            // pmPrint
            // 
            this.pmPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPrintScreenshot)});
            this.pmPrint.Manager = this.bmPrint;
            this.pmPrint.Name = "pmPrint";
            // 
            // biPrintScreenshot
            // 
            this.biPrintScreenshot.Caption = "Печать карточки (снимок экрана)";
            this.biPrintScreenshot.Id = 0;
            this.biPrintScreenshot.Name = "biPrintScreenshot";
            this.biPrintScreenshot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrintScreenshot_ItemClick);
            // 
            // bmPrint
            // 
            this.bmPrint.DockControls.Add(this.barDockControlTop);
            this.bmPrint.DockControls.Add(this.barDockControlBottom);
            this.bmPrint.DockControls.Add(this.barDockControlLeft);
            this.bmPrint.DockControls.Add(this.barDockControlRight);
            this.bmPrint.Form = this;
            this.bmPrint.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.biPrintScreenshot});
            this.bmPrint.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(632, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 403);
            this.barDockControlBottom.Size = new System.Drawing.Size(632, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 403);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(632, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 403);
            // 
            // teAdress
            // 
            this.teAdress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PersonAddress", true));
            this.teAdress.Location = new System.Drawing.Point(107, 36);
            this.teAdress.Name = "teAdress";
            this.teAdress.Properties.ReadOnly = true;
            this.teAdress.Size = new System.Drawing.Size(513, 20);
            this.teAdress.StyleController = this.layoutControl1;
            this.teAdress.TabIndex = 6;
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Certificate.ViewModels.CertificateInfoViewModel);
            // 
            // teOwner
            // 
            this.teOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "PersonName", true));
            this.teOwner.Location = new System.Drawing.Point(107, 12);
            this.teOwner.Name = "teOwner";
            this.teOwner.Properties.ReadOnly = true;
            this.teOwner.Size = new System.Drawing.Size(513, 20);
            this.teOwner.StyleController = this.layoutControl1;
            this.teOwner.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcOwner,
            this.lcButtonPrint,
            this.lcgCategories,
            this.lcAddress,
            this.lcSpecialNotes,
            this.lcDateTo,
            this.lcDateFrom,
            this.esDate,
            this.emptySpaceItem6,
            this.emptySpaceItem4,
            this.lcNote,
            this.lcSeries,
            this.lcNumber,
            this.emptySpaceItem8,
            this.emptySpaceItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(632, 403);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcOwner
            // 
            this.lcOwner.Control = this.teOwner;
            this.lcOwner.CustomizationFormText = "Владелец";
            this.lcOwner.Location = new System.Drawing.Point(0, 0);
            this.lcOwner.Name = "lcOwner";
            this.lcOwner.Size = new System.Drawing.Size(612, 24);
            this.lcOwner.Text = "Владелец";
            this.lcOwner.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcOwner.TextSize = new System.Drawing.Size(90, 13);
            this.lcOwner.TextToControlDistance = 5;
            // 
            // lcButtonPrint
            // 
            this.lcButtonPrint.Control = this.btnPrint;
            this.lcButtonPrint.CustomizationFormText = "layoutControlItem36";
            this.lcButtonPrint.Location = new System.Drawing.Point(525, 357);
            this.lcButtonPrint.Name = "lcButtonPrint";
            this.lcButtonPrint.Size = new System.Drawing.Size(87, 26);
            this.lcButtonPrint.Text = "lcButtonPrint";
            this.lcButtonPrint.TextSize = new System.Drawing.Size(0, 0);
            this.lcButtonPrint.TextToControlDistance = 0;
            this.lcButtonPrint.TextVisible = false;
            // 
            // lcgCategories
            // 
            this.lcgCategories.CustomizationFormText = "layoutControlGroup2";
            this.lcgCategories.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.lcgCategories.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcF,
            this.esCategories,
            this.lcAI,
            this.lcAII,
            this.lcAIII,
            this.lcAV,
            this.lcB,
            this.lcC,
            this.lcD,
            this.lcE});
            this.lcgCategories.Location = new System.Drawing.Point(0, 82);
            this.lcgCategories.Name = "lcgCategories";
            this.lcgCategories.Size = new System.Drawing.Size(612, 82);
            this.lcgCategories.Text = "Категории";
            // 
            // lcF
            // 
            this.lcF.Control = this.cbF;
            this.lcF.CustomizationFormText = "F";
            this.lcF.Location = new System.Drawing.Point(216, 0);
            this.lcF.Name = "lcF";
            this.lcF.Size = new System.Drawing.Size(27, 39);
            this.lcF.Text = "F";
            this.lcF.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcF.TextSize = new System.Drawing.Size(19, 13);
            // 
            // esCategories
            // 
            this.esCategories.AllowHotTrack = false;
            this.esCategories.CustomizationFormText = "emptySpaceItem1";
            this.esCategories.Location = new System.Drawing.Point(243, 0);
            this.esCategories.Name = "esCategories";
            this.esCategories.Size = new System.Drawing.Size(345, 39);
            this.esCategories.Text = "esCategories";
            this.esCategories.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcAI
            // 
            this.lcAI.Control = this.cbAI;
            this.lcAI.CustomizationFormText = "AI";
            this.lcAI.Location = new System.Drawing.Point(0, 0);
            this.lcAI.Name = "lcAI";
            this.lcAI.Size = new System.Drawing.Size(27, 39);
            this.lcAI.Text = "AI";
            this.lcAI.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAI.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcAII
            // 
            this.lcAII.Control = this.cbAII;
            this.lcAII.CustomizationFormText = "AII";
            this.lcAII.Location = new System.Drawing.Point(27, 0);
            this.lcAII.Name = "lcAII";
            this.lcAII.Size = new System.Drawing.Size(27, 39);
            this.lcAII.Text = "AII";
            this.lcAII.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAII.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcAIII
            // 
            this.lcAIII.Control = this.cbAIII;
            this.lcAIII.CustomizationFormText = "AIII";
            this.lcAIII.Location = new System.Drawing.Point(54, 0);
            this.lcAIII.Name = "lcAIII";
            this.lcAIII.Size = new System.Drawing.Size(27, 39);
            this.lcAIII.Text = "AIII";
            this.lcAIII.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAIII.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcAV
            // 
            this.lcAV.Control = this.cbAIV;
            this.lcAV.CustomizationFormText = "AIV";
            this.lcAV.Location = new System.Drawing.Point(81, 0);
            this.lcAV.Name = "lcAV";
            this.lcAV.Size = new System.Drawing.Size(27, 39);
            this.lcAV.Text = "AIV";
            this.lcAV.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcAV.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcB
            // 
            this.lcB.Control = this.cbB;
            this.lcB.CustomizationFormText = "B";
            this.lcB.Location = new System.Drawing.Point(108, 0);
            this.lcB.Name = "lcB";
            this.lcB.Size = new System.Drawing.Size(27, 39);
            this.lcB.Text = "B";
            this.lcB.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcB.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcC
            // 
            this.lcC.Control = this.cbC;
            this.lcC.CustomizationFormText = "C";
            this.lcC.Location = new System.Drawing.Point(135, 0);
            this.lcC.Name = "lcC";
            this.lcC.Size = new System.Drawing.Size(27, 39);
            this.lcC.Text = "C";
            this.lcC.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcC.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcD
            // 
            this.lcD.Control = this.cbD;
            this.lcD.CustomizationFormText = "D";
            this.lcD.Location = new System.Drawing.Point(162, 0);
            this.lcD.Name = "lcD";
            this.lcD.Size = new System.Drawing.Size(27, 39);
            this.lcD.Text = "D";
            this.lcD.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcD.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcE
            // 
            this.lcE.Control = this.cbE;
            this.lcE.CustomizationFormText = "E";
            this.lcE.Location = new System.Drawing.Point(189, 0);
            this.lcE.Name = "lcE";
            this.lcE.Size = new System.Drawing.Size(27, 39);
            this.lcE.Text = "E";
            this.lcE.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcE.TextSize = new System.Drawing.Size(19, 13);
            // 
            // lcAddress
            // 
            this.lcAddress.Control = this.teAdress;
            this.lcAddress.CustomizationFormText = "Адрес";
            this.lcAddress.Location = new System.Drawing.Point(0, 24);
            this.lcAddress.Name = "lcAddress";
            this.lcAddress.Size = new System.Drawing.Size(612, 24);
            this.lcAddress.Text = "Адрес";
            this.lcAddress.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcAddress.TextSize = new System.Drawing.Size(90, 13);
            this.lcAddress.TextToControlDistance = 5;
            // 
            // lcSpecialNotes
            // 
            this.lcSpecialNotes.Control = this.meSpecialNotes;
            this.lcSpecialNotes.CustomizationFormText = "Примечание";
            this.lcSpecialNotes.Location = new System.Drawing.Point(0, 164);
            this.lcSpecialNotes.Name = "lcSpecialNotes";
            this.lcSpecialNotes.Size = new System.Drawing.Size(612, 69);
            this.lcSpecialNotes.Text = "Особые отметки";
            this.lcSpecialNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcSpecialNotes.TextSize = new System.Drawing.Size(90, 20);
            this.lcSpecialNotes.TextToControlDistance = 5;
            // 
            // lcDateTo
            // 
            this.lcDateTo.Control = this.cdeDateTo;
            this.lcDateTo.CustomizationFormText = "до";
            this.lcDateTo.Location = new System.Drawing.Point(177, 293);
            this.lcDateTo.Name = "lcDateTo";
            this.lcDateTo.Size = new System.Drawing.Size(125, 24);
            this.lcDateTo.Text = "до";
            this.lcDateTo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcDateTo.TextSize = new System.Drawing.Size(30, 20);
            this.lcDateTo.TextToControlDistance = 5;
            // 
            // lcDateFrom
            // 
            this.lcDateFrom.Control = this.deDateFrom;
            this.lcDateFrom.CustomizationFormText = "Действителен с";
            this.lcDateFrom.Location = new System.Drawing.Point(0, 293);
            this.lcDateFrom.Name = "lcDateFrom";
            this.lcDateFrom.Size = new System.Drawing.Size(177, 24);
            this.lcDateFrom.Text = "Действителен с";
            this.lcDateFrom.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcDateFrom.TextSize = new System.Drawing.Size(90, 13);
            this.lcDateFrom.TextToControlDistance = 5;
            // 
            // esDate
            // 
            this.esDate.AllowHotTrack = false;
            this.esDate.CustomizationFormText = "emptySpaceItem5";
            this.esDate.Location = new System.Drawing.Point(302, 293);
            this.esDate.Name = "esDate";
            this.esDate.Size = new System.Drawing.Size(310, 24);
            this.esDate.Text = "esDate";
            this.esDate.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 357);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(525, 26);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 317);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(612, 40);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcNote
            // 
            this.lcNote.Control = this.meNote;
            this.lcNote.CustomizationFormText = "Примечание";
            this.lcNote.Location = new System.Drawing.Point(0, 233);
            this.lcNote.Name = "lcNote";
            this.lcNote.Size = new System.Drawing.Size(612, 60);
            this.lcNote.Text = "Примечание";
            this.lcNote.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcNote.TextSize = new System.Drawing.Size(90, 20);
            this.lcNote.TextToControlDistance = 5;
            // 
            // lcSeries
            // 
            this.lcSeries.Control = this.dtSeries;
            this.lcSeries.CustomizationFormText = "Серия";
            this.lcSeries.Location = new System.Drawing.Point(0, 58);
            this.lcSeries.Name = "lcSeries";
            this.lcSeries.Size = new System.Drawing.Size(173, 24);
            this.lcSeries.Text = "Серия";
            this.lcSeries.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcSeries.TextSize = new System.Drawing.Size(90, 20);
            this.lcSeries.TextToControlDistance = 5;
            // 
            // lcNumber
            // 
            this.lcNumber.Control = this.dtNumber;
            this.lcNumber.CustomizationFormText = "Номер";
            this.lcNumber.Location = new System.Drawing.Point(173, 58);
            this.lcNumber.Name = "lcNumber";
            this.lcNumber.Size = new System.Drawing.Size(124, 24);
            this.lcNumber.Text = "Номер";
            this.lcNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcNumber.TextSize = new System.Drawing.Size(50, 20);
            this.lcNumber.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(297, 58);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(315, 24);
            this.emptySpaceItem8.Text = "emptySpaceItem8";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(612, 10);
            this.emptySpaceItem9.Text = "emptySpaceItem9";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(225, 12);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(570, 45);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem3.Location = new System.Drawing.Point(225, 12);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(570, 45);
            this.emptySpaceItem3.Text = "emptySpaceItem1";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 47);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem13.Name = "layoutControlItem11";
            this.layoutControlItem13.Size = new System.Drawing.Size(795, 47);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Примечание";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 566);
            this.emptySpaceItem7.Name = "emptySpaceItem6";
            this.emptySpaceItem7.Size = new System.Drawing.Size(697, 26);
            this.emptySpaceItem7.Text = "emptySpaceItem6";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CertificateInfoWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 403);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CertificateInfoWinForm";
            this.Text = "Карточка УТМ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meSpecialNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdeDateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdeDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAIII.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAII.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcButtonPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAIII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSpecialNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource modelBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teAdress;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit teOwner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcOwner;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraEditors.DropDownButton btnPrint;
        private DevExpress.XtraLayout.LayoutControlItem lcButtonPrint;
        private DevExpress.XtraBars.PopupMenu pmPrint;
        private DevExpress.XtraBars.BarButtonItem biPrintScreenshot;
        private DevExpress.XtraBars.BarManager bmPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem lcAddress;
        private DevExpress.XtraEditors.CheckEdit cbF;
        private DevExpress.XtraLayout.LayoutControlItem lcF;
        private DevExpress.XtraLayout.EmptySpaceItem esCategories;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCategories;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit cbE;
        private DevExpress.XtraEditors.CheckEdit cbD;
        private DevExpress.XtraEditors.CheckEdit cbC;
        private DevExpress.XtraEditors.CheckEdit cbB;
        private DevExpress.XtraEditors.CheckEdit cbAIV;
        private DevExpress.XtraEditors.CheckEdit cbAIII;
        private DevExpress.XtraEditors.CheckEdit cbAII;
        private DevExpress.XtraEditors.CheckEdit cbAI;
        private DevExpress.XtraLayout.LayoutControlItem lcAI;
        private DevExpress.XtraLayout.LayoutControlItem lcAII;
        private DevExpress.XtraLayout.LayoutControlItem lcAIII;
        private DevExpress.XtraLayout.LayoutControlItem lcAV;
        private DevExpress.XtraLayout.LayoutControlItem lcB;
        private DevExpress.XtraLayout.LayoutControlItem lcC;
        private DevExpress.XtraLayout.LayoutControlItem lcD;
        private DevExpress.XtraLayout.LayoutControlItem lcE;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.MemoEdit meSpecialNotes;
        private DevExpress.XtraLayout.LayoutControlItem lcSpecialNotes;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit cdeDateTo;
        private DevExpress.XtraLayout.LayoutControlItem lcDateTo;
        private IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit deDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem lcDateFrom;
        private DevExpress.XtraLayout.EmptySpaceItem esDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dtNumber;
        private IS.DaldeNia.UI.Common.WinControls.DataTextEdit dtSeries;
        private DevExpress.XtraEditors.MemoEdit meNote;
        private DevExpress.XtraLayout.LayoutControlItem lcNote;
        private DevExpress.XtraLayout.LayoutControlItem lcSeries;
        private DevExpress.XtraLayout.LayoutControlItem lcNumber;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    }
}
