namespace IS.DaldeNia.UI.Certificate.WinForms
{
    public partial class CommonCertificateIssueEditWinForm
    {
        private void InitializeLayoutItems()
        {
            this.layoutControlItem1.CustomizationFormText = "AI";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(25, 39);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(29, 45);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = " AI";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem2.Control = this.cbAII;
            this.layoutControlItem2.CustomizationFormText = "AII";
            this.layoutControlItem2.Location = new System.Drawing.Point(29, 12);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(25, 39);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(29, 45);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = " AII";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem3.Control = this.cbAIII;
            this.layoutControlItem3.CustomizationFormText = "AIII";
            this.layoutControlItem3.Location = new System.Drawing.Point(58, 12);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(25, 39);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(29, 45);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "AIII";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem4.Control = this.cbAIV;
            this.layoutControlItem4.CustomizationFormText = "AV";
            this.layoutControlItem4.Location = new System.Drawing.Point(87, 12);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(25, 39);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(29, 45);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " AIV";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem5.Control = this.cbB;
            this.layoutControlItem5.CustomizationFormText = "B";
            this.layoutControlItem5.Location = new System.Drawing.Point(116, 12);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(25, 39);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(25, 45);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "  B";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem6.Control = this.cbC;
            this.layoutControlItem6.CustomizationFormText = "C";
            this.layoutControlItem6.Location = new System.Drawing.Point(141, 12);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(25, 39);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(27, 45);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "  C";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem7.Control = this.cbD;
            this.layoutControlItem7.CustomizationFormText = "D";
            this.layoutControlItem7.Location = new System.Drawing.Point(168, 12);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(25, 45);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(25, 45);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(25, 45);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "  D";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem9.Control = this.cbE;
            this.layoutControlItem9.CustomizationFormText = "E";
            this.layoutControlItem9.Location = new System.Drawing.Point(193, 12);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(25, 45);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(25, 45);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(25, 45);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "  E";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem10.Control = this.cbF;
            this.layoutControlItem10.CustomizationFormText = "F";
            this.layoutControlItem10.Location = new System.Drawing.Point(218, 12);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(25, 45);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(25, 45);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(25, 45);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "  F";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(106, 13);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 12);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(243, 12);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.liStartDate,
                this.layoutControlItem14,
                this.layoutControlItem12,
                this.layoutControlItem37});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 112);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(848, 30);
            this.layoutControlGroup10.Text = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // liStartDate
            // 
            this.liStartDate.Control = this.dtActionFrom;
            this.liStartDate.CustomizationFormText = "liStartDate";
            this.liStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsCertificate", true));
            this.liStartDate.Location = new System.Drawing.Point(513, 0);
            this.liStartDate.MaxSize = new System.Drawing.Size(109, 24);
            this.liStartDate.MinSize = new System.Drawing.Size(109, 24);
            this.liStartDate.Name = "liStartDate";
            this.liStartDate.Size = new System.Drawing.Size(109, 24);
            this.liStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liStartDate.Text = "с ";
            this.liStartDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liStartDate.TextSize = new System.Drawing.Size(8, 13);
            this.liStartDate.TextToControlDistance = 0;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dtActionAfter;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(622, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(72, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "до";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbIssueReason;
            this.layoutControlItem12.CustomizationFormText = "Причина выдачи";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(428, 24);
            this.layoutControlItem12.Text = "Причина выдачи";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.labelControl2;
            this.layoutControlItem37.CustomizationFormText = "Действителен";
            this.layoutControlItem37.Location = new System.Drawing.Point(428, 0);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(85, 24);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(85, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(85, 24);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Действителен";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(73, 13);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.CustomizationFormText = "layoutControlGroup11";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem18,
                this.btnAddBeforeCertificateToNote});
            this.layoutControlGroup11.Location = new System.Drawing.Point(253, 26);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup11.Size = new System.Drawing.Size(595, 86);
            this.layoutControlGroup11.Text = "layoutControlGroup11";
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cbSpecialNote;
            this.layoutControlItem18.CustomizationFormText = "Особые отметки";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(585, 24);
            this.layoutControlItem18.Text = "Особые отметки";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // btnAddBeforeCertificateToNote
            // 
            this.btnAddBeforeCertificateToNote.CustomizationFormText = "layoutControlGroup16";
            this.btnAddBeforeCertificateToNote.GroupBordersVisible = false;
            this.btnAddBeforeCertificateToNote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem27,
                this.layoutControlItem11,
                this.layoutControlItem42});
            this.btnAddBeforeCertificateToNote.Location = new System.Drawing.Point(0, 24);
            this.btnAddBeforeCertificateToNote.Name = "btnAddBeforeCertificateToNote";
            this.btnAddBeforeCertificateToNote.Size = new System.Drawing.Size(585, 52);
            this.btnAddBeforeCertificateToNote.Text = "btnAddBeforeCertificateToNote";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnAddExpirience;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "ReplaceCertificate", true));
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(147, 26);
            this.layoutControlItem27.Text = "layoutControlItem27";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.memoEdit1;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(147, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 47);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(14, 17);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(438, 52);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.simpleButton2;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "ReplaceCertificate", true));
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(147, 26);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "Медицинская справка";
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem19,
                this.layoutControlItem21,
                this.layoutControlItem15,
                this.layoutControlItem20});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 191);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup13.Size = new System.Drawing.Size(848, 51);
            this.layoutControlGroup13.Text = "Медицинская справка";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.teMedicalNumber;
            this.layoutControlItem19.CustomizationFormText = "Номер";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(225, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(225, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Номер";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dtMedicalDate;
            this.layoutControlItem21.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem21.Location = new System.Drawing.Point(613, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(203, 26);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(203, 26);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Дата выдачи";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.teMedicalIssed;
            this.layoutControlItem15.CustomizationFormText = "Кем выдан";
            this.layoutControlItem15.Location = new System.Drawing.Point(225, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(388, 26);
            this.layoutControlItem15.Text = "Кем выдан";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.imageControl1;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(816, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(26, 0);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(26, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "Протокол экзамена";
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem22,
                this.layoutControlItem23,
                this.layoutControlItem24,
                this.layoutControlItem48});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 242);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup14.Size = new System.Drawing.Size(848, 66);
            this.layoutControlGroup14.Text = "Протокол экзамена";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEdit3;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItem22.Text = "№";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem22.TextToControlDistance = 5;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.currentDateEdit5;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(557, 17);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(285, 24);
            this.layoutControlItem23.Text = "Дата протокола";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl1;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(842, 17);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.autoCompleteEdit1;
            this.layoutControlItem48.CustomizationFormText = "Кем выдан";
            this.layoutControlItem48.Location = new System.Drawing.Point(127, 17);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem48.Text = "Кем выдан";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.memoEdit2;
            this.layoutControlItem16.CustomizationFormText = "Примечание";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 651);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(96, 35);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(848, 35);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Примечание";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // educationDocumentGroup
            // 
            this.educationDocumentGroup.CustomizationFormText = "Документы об обучении";
            this.educationDocumentGroup.DataBindings.Add(new System.Windows.Forms.Binding("Expanded", this.viewModelBindingSource, "IsCertificate", true));
            this.educationDocumentGroup.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "IsCertificate", true));
            this.educationDocumentGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem39});
            this.educationDocumentGroup.Location = new System.Drawing.Point(0, 142);
            this.educationDocumentGroup.Name = "educationDocumentGroup";
            this.educationDocumentGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.educationDocumentGroup.Size = new System.Drawing.Size(848, 49);
            this.educationDocumentGroup.Text = "Документы об обучении";

            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.elementHost3;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(842, 24);
            this.layoutControlItem39.Text = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.issuedSpecialDocumentControl1;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 523);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(24, 35);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(721, 35);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "layoutControlItem35";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextToControlDistance = 0;
            this.layoutControlItem35.TextVisible = false;

            // 
            // beforeCertificate
            // 
            this.beforeCertificate.CustomizationFormText = "layoutControlGroup16";
            this.beforeCertificate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "CertificateBeforeType", true));
            this.beforeCertificate.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "ReplaceCertificate", true));
            this.beforeCertificate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem31,
                this.layoutControlItem32,
                this.layoutControlItem33,
                this.layoutControlItem34,
                this.layoutControlItem26,
                this.layoutControlItem30});
            this.beforeCertificate.Location = new System.Drawing.Point(0, 450);
            this.beforeCertificate.Name = "beforeCertificate";
            this.beforeCertificate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.beforeCertificate.Size = new System.Drawing.Size(848, 73);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.specialDocumentSerieEdit2;
            this.layoutControlItem31.CustomizationFormText = "Серия";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem31.Text = "Серия";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.specialDocumentNumberEdit2;
            this.layoutControlItem32.CustomizationFormText = "Номер";
            this.layoutControlItem32.Location = new System.Drawing.Point(106, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem32.Text = "Номер";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(31, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.currentDateEdit7;
            this.layoutControlItem33.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem33.Location = new System.Drawing.Point(661, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem33.Text = "Дата выдачи";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.textEdit5;
            this.layoutControlItem34.CustomizationFormText = "Кем выдан";
            this.layoutControlItem34.Location = new System.Drawing.Point(212, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem34.Text = "Кем выдан";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.dataTextEdit4;
            this.layoutControlItem26.CustomizationFormText = "Категория";
            this.layoutControlItem26.Location = new System.Drawing.Point(528, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(133, 24);
            this.layoutControlItem26.Text = "Категория";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(55, 13);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.dataTextEdit5;
            this.layoutControlItem30.CustomizationFormText = "Квалификация";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(842, 24);
            this.layoutControlItem30.Text = "Квалификация";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(106, 13);
            // 
            // beforeStrangeCertificate
            // 
            this.beforeStrangeCertificate.CustomizationFormText = "Предыдущее удостоверение";
            this.beforeStrangeCertificate.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "ReplaceStrangeCertificate", true));
            this.beforeStrangeCertificate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem28,
                this.layoutControlItem29,
                this.layoutControlItem17,
                this.layoutControlItem43,
                this.layoutControlItem47,
                this.layoutControlItem46,
                this.layoutControlItem49});
            this.beforeStrangeCertificate.Location = new System.Drawing.Point(0, 361);
            this.beforeStrangeCertificate.Name = "beforeStrangeCertificate";
            this.beforeStrangeCertificate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.beforeStrangeCertificate.Size = new System.Drawing.Size(848, 89);
            this.beforeStrangeCertificate.Text = "Предыдущее удостоверение";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.currentDateEdit6;
            this.layoutControlItem28.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem28.Location = new System.Drawing.Point(753, 0);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(89, 40);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Дата выдачи";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit4;
            this.layoutControlItem29.CustomizationFormText = "Кем выдан";
            this.layoutControlItem29.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(284, 40);
            this.layoutControlItem29.Text = "Кем выдан";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dataLookUpEdit1;
            this.layoutControlItem17.CustomizationFormText = "Тип документа";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(241, 40);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(241, 40);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(241, 40);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Тип документа";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.specialDocumentNumberEdit3;
            this.layoutControlItem43.CustomizationFormText = "Номер";
            this.layoutControlItem43.Location = new System.Drawing.Point(291, 0);
            this.layoutControlItem43.MaxSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(89, 40);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "Номер";
            this.layoutControlItem43.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.dataTextEdit2;
            this.layoutControlItem47.CustomizationFormText = "Категория";
            this.layoutControlItem47.Location = new System.Drawing.Point(664, 0);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(89, 40);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "Категория";
            this.layoutControlItem47.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.dataTextEdit1;
            this.layoutControlItem46.CustomizationFormText = "Квалификация";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(842, 24);
            this.layoutControlItem46.Text = "Квалификация";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.dataTextEdit3;
            this.layoutControlItem49.CustomizationFormText = "Серия";
            this.layoutControlItem49.Location = new System.Drawing.Point(241, 0);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(50, 40);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(50, 40);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(50, 40);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "Серия";
            this.layoutControlItem49.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(106, 13);

            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dtOperationDate;
            this.layoutControlItem25.CustomizationFormText = "Дата операции";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(254, 26);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(254, 26);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(254, 26);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Дата операции";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem25.TextToControlDistance = 3;
            //            
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.issuedSpecialDocumentControl2;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(721, 523);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(127, 35);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(127, 35);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(127, 35);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.cbCertificateFinally;
            this.layoutControlItem40.CustomizationFormText = "Заключение";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 686);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(848, 24);
            this.layoutControlItem40.Text = "Заключение";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.memoEdit3;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 710);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(14, 40);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(848, 40);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "layoutControlItem41";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextToControlDistance = 0;
            this.layoutControlItem41.TextVisible = false;
            //
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.ceIsIndividualCard;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(254, 558);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem44.Text = "layoutControlItem44";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            //
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.checkEdit1;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(552, 558);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(296, 26);
            this.layoutControlItem45.Text = "layoutControlItem45";
        }
    }
}
