namespace CaiShui
{
    partial class ShuiFaUpdate
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShuiFaUpdate));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.htmlEditor1 = new ZU14.OpenSource.Controls.HtmlEditor();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.txtFileZi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbFileName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtFaWenID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFaWenYear = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbYouXiaoXing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.cmbProvince = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnLeiBie = new DevComponents.DotNetBar.ButtonX();
            this.txtLieBie = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtFaBuTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFaBuTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx5);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(857, 546);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(175, 510);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(189, 22);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(471, 510);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(184, 22);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭";
            // 
            // panelEx4
            // 
            this.panelEx4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.htmlEditor1);
            this.panelEx4.Controls.Add(this.panelEx2);
            this.panelEx4.Location = new System.Drawing.Point(12, 140);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(833, 356);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 7;
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.htmlEditor1.Html = resources.GetString("htmlEditor1.Html");
            this.htmlEditor1.Location = new System.Drawing.Point(3, 25);
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.Size = new System.Drawing.Size(827, 328);
            this.htmlEditor1.TabIndex = 6;
            this.htmlEditor1.myClick += new System.EventHandler(this.htmlEditor1_myClick);
            this.htmlEditor1.InsertPicClick += new System.EventHandler(this.htmlEditor1_InsertPicClick);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(833, 25);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 5;
            this.panelEx2.Text = "税法内容";
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Location = new System.Drawing.Point(12, 12);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(833, 25);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 6;
            this.panelEx3.Text = "税法";
            // 
            // panelEx5
            // 
            this.panelEx5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.txtFileZi);
            this.panelEx5.Controls.Add(this.labelX8);
            this.panelEx5.Controls.Add(this.labelX7);
            this.panelEx5.Controls.Add(this.labelX6);
            this.panelEx5.Controls.Add(this.cmbFileName);
            this.panelEx5.Controls.Add(this.txtFaWenID);
            this.panelEx5.Controls.Add(this.txtFaWenYear);
            this.panelEx5.Controls.Add(this.cmbYouXiaoXing);
            this.panelEx5.Controls.Add(this.labelX12);
            this.panelEx5.Controls.Add(this.cmbProvince);
            this.panelEx5.Controls.Add(this.labelX5);
            this.panelEx5.Controls.Add(this.labelX4);
            this.panelEx5.Controls.Add(this.btnLeiBie);
            this.panelEx5.Controls.Add(this.txtLieBie);
            this.panelEx5.Controls.Add(this.labelX3);
            this.panelEx5.Controls.Add(this.dtFaBuTime);
            this.panelEx5.Controls.Add(this.labelX2);
            this.panelEx5.Controls.Add(this.txtTitle);
            this.panelEx5.Controls.Add(this.labelX1);
            this.panelEx5.Location = new System.Drawing.Point(12, 34);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(833, 107);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 4;
            // 
            // txtFileZi
            // 
            this.txtFileZi.BackColor = System.Drawing.SystemColors.Window;
            this.txtFileZi.Border.Class = "TextBoxBorder";
            this.txtFileZi.Location = new System.Drawing.Point(264, 75);
            this.txtFileZi.Name = "txtFileZi";
            this.txtFileZi.Size = new System.Drawing.Size(49, 21);
            this.txtFileZi.TabIndex = 28;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(315, 77);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(17, 18);
            this.labelX8.TabIndex = 27;
            this.labelX8.Text = "字";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(383, 76);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(17, 18);
            this.labelX7.TabIndex = 26;
            this.labelX7.Text = "号";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(245, 76);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(17, 18);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "年";
            // 
            // cmbFileName
            // 
            this.cmbFileName.DisplayMember = "Text";
            this.cmbFileName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFileName.FormattingEnabled = true;
            this.cmbFileName.ItemHeight = 15;
            this.cmbFileName.Location = new System.Drawing.Point(81, 74);
            this.cmbFileName.Name = "cmbFileName";
            this.cmbFileName.Size = new System.Drawing.Size(106, 21);
            this.cmbFileName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFileName.TabIndex = 24;
            // 
            // txtFaWenID
            // 
            this.txtFaWenID.BackColor = System.Drawing.SystemColors.Window;
            this.txtFaWenID.Border.Class = "TextBoxBorder";
            this.txtFaWenID.Location = new System.Drawing.Point(332, 74);
            this.txtFaWenID.Name = "txtFaWenID";
            this.txtFaWenID.Size = new System.Drawing.Size(50, 21);
            this.txtFaWenID.TabIndex = 23;
            this.txtFaWenID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaWenYear_KeyPress);
            this.txtFaWenID.TextChanged += new System.EventHandler(this.txtFaWenID_TextChanged);
            // 
            // txtFaWenYear
            // 
            this.txtFaWenYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtFaWenYear.Border.Class = "TextBoxBorder";
            this.txtFaWenYear.Location = new System.Drawing.Point(194, 74);
            this.txtFaWenYear.Name = "txtFaWenYear";
            this.txtFaWenYear.Size = new System.Drawing.Size(45, 21);
            this.txtFaWenYear.TabIndex = 22;
            this.txtFaWenYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaWenYear_KeyPress);
            // 
            // cmbYouXiaoXing
            // 
            this.cmbYouXiaoXing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbYouXiaoXing.AutoCompleteCustomSource.AddRange(new string[] {
            "全国",
            "海南",
            "湖北",
            "北京",
            "上海",
            "广东"});
            this.cmbYouXiaoXing.DisplayMember = "Text";
            this.cmbYouXiaoXing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYouXiaoXing.FormattingEnabled = true;
            this.cmbYouXiaoXing.ItemHeight = 15;
            this.cmbYouXiaoXing.Location = new System.Drawing.Point(477, 43);
            this.cmbYouXiaoXing.Name = "cmbYouXiaoXing";
            this.cmbYouXiaoXing.Size = new System.Drawing.Size(341, 21);
            this.cmbYouXiaoXing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbYouXiaoXing.TabIndex = 20;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(410, 45);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(66, 19);
            this.labelX12.TabIndex = 19;
            this.labelX12.Text = "有 效 性：";
            // 
            // cmbProvince
            // 
            this.cmbProvince.AutoCompleteCustomSource.AddRange(new string[] {
            "全国",
            "海南",
            "湖北",
            "北京",
            "上海",
            "广东"});
            this.cmbProvince.DisplayMember = "Text";
            this.cmbProvince.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProvince.FormattingEnabled = true;
            this.cmbProvince.ItemHeight = 15;
            this.cmbProvince.Location = new System.Drawing.Point(285, 44);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new System.Drawing.Size(113, 21);
            this.cmbProvince.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbProvince.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(212, 45);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(67, 19);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "省    份：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(15, 76);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(67, 19);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "发文字号：";
            // 
            // btnLeiBie
            // 
            this.btnLeiBie.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLeiBie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnLeiBie.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLeiBie.Location = new System.Drawing.Point(749, 73);
            this.btnLeiBie.Name = "btnLeiBie";
            this.btnLeiBie.Size = new System.Drawing.Size(69, 20);
            this.btnLeiBie.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLeiBie.TabIndex = 6;
            this.btnLeiBie.Text = "选择类别";
            this.btnLeiBie.Click += new System.EventHandler(this.btnLeiBie_Click);
            // 
            // txtLieBie
            // 
            this.txtLieBie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtLieBie.BackColor = System.Drawing.SystemColors.Window;
            this.txtLieBie.Border.Class = "TextBoxBorder";
            this.txtLieBie.Location = new System.Drawing.Point(477, 74);
            this.txtLieBie.Name = "txtLieBie";
            this.txtLieBie.Size = new System.Drawing.Size(266, 21);
            this.txtLieBie.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(410, 76);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 19);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "类    别：";
            // 
            // dtFaBuTime
            // 
            this.dtFaBuTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtFaBuTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtFaBuTime.ButtonDropDown.Visible = true;
            this.dtFaBuTime.Location = new System.Drawing.Point(81, 44);
            this.dtFaBuTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtFaBuTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtFaBuTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtFaBuTime.MonthCalendar.ClearButtonVisible = true;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtFaBuTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtFaBuTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
            this.dtFaBuTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtFaBuTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtFaBuTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtFaBuTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtFaBuTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtFaBuTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtFaBuTime.MonthCalendar.TodayButtonVisible = true;
            this.dtFaBuTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtFaBuTime.Name = "dtFaBuTime";
            this.dtFaBuTime.Size = new System.Drawing.Size(106, 21);
            this.dtFaBuTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtFaBuTime.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(15, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 19);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "发布时间：";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTitle.Border.Class = "TextBoxBorder";
            this.txtTitle.Location = new System.Drawing.Point(81, 13);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(737, 21);
            this.txtTitle.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 19);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "标    题：";
            // 
            // ShuiFaUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(857, 546);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShuiFaUpdate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "税法修改";
            this.Load += new System.EventHandler(this.ShuiFaUpdate_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtFaBuTime)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProvince;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnLeiBie;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLieBie;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtFaBuTime;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTitle;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYouXiaoXing;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFaWenID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFaWenYear;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFileName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private ZU14.OpenSource.Controls.HtmlEditor htmlEditor1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileZi;
        private DevComponents.DotNetBar.LabelX labelX8;
    }
}
