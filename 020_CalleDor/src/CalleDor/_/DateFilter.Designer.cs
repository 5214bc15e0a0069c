namespace CalleDor._
{
    partial class DateFilter
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
           
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateFilter));
            this.rbLast = new System.Windows.Forms.RadioButton();
            this.cbLast = new System.Windows.Forms.ComboBox();
            this.spLast = new System.Windows.Forms.NumericUpDown();
            this.dtTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rbBetween = new System.Windows.Forms.RadioButton();
            this.dtBefore = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rbBefore = new System.Windows.Forms.RadioButton();
            this.dtAfter = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rbAfter = new System.Windows.Forms.RadioButton();
            this.dtSpecificDay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rbSpecificDay = new System.Windows.Forms.RadioButton();
            this.rbYesterday = new System.Windows.Forms.RadioButton();
            this.rbToday = new System.Windows.Forms.RadioButton();
            this.dtSepcificMotnh = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rbSpecificMonth = new System.Windows.Forms.RadioButton();
            this.rbLastMonth = new System.Windows.Forms.RadioButton();
            this.rbThisMonth = new System.Windows.Forms.RadioButton();
            this.rbLastYear = new System.Windows.Forms.RadioButton();
            this.rbThisYear = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnOkToAll = new CalleDor._.LBButton();
            this.pnlGameType = new System.Windows.Forms.Panel();
            this.cb5Max = new System.Windows.Forms.CheckBox();
            this.rbGTZoom = new System.Windows.Forms.RadioButton();
            this.rbGTCap = new System.Windows.Forms.RadioButton();
            this.rbGTRush = new System.Windows.Forms.RadioButton();
            this.rbGTPotLimit = new System.Windows.Forms.RadioButton();
            this.rbGTNoLimit = new System.Windows.Forms.RadioButton();
            this.rbGTAllHands = new System.Windows.Forms.RadioButton();
            this.lbGameTypeTitle = new System.Windows.Forms.Label();
            this.lbHoursTitle = new System.Windows.Forms.Label();
            this.pnlAdviceShadow = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.nudOffset = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new CalleDor._.LBButton();
            this.lbOffsetTitle = new System.Windows.Forms.Label();
            this.pnlLogoShadow = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnOk = new CalleDor._.LBButton();
            this.rbHands = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.spHands = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.spLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSpecificDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSepcificMotnh)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlGameType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHands)).BeginInit();
            this.SuspendLayout();
            // 
            // rbLast
            // 
            this.rbLast.BackColor = System.Drawing.Color.Transparent;
            this.rbLast.Location = new System.Drawing.Point(13, 404);
            this.rbLast.Name = "rbLast";
            this.rbLast.Size = new System.Drawing.Size(99, 24);
            this.rbLast.TabIndex = 21;
            this.rbLast.Text = "Last";
            this.rbLast.UseVisualStyleBackColor = false;
            this.rbLast.CheckedChanged += new System.EventHandler(this.rbLast_CheckedChanged);
            // 
            // cbLast
            // 
            this.cbLast.DisplayMember = "0";
            this.cbLast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLast.Enabled = false;
            this.cbLast.FormattingEnabled = true;
            this.cbLast.Items.AddRange(new object[] {
            "Hours",
            "Days",
            "Months",
            "Hands"});
            this.cbLast.Location = new System.Drawing.Point(223, 406);
            this.cbLast.Name = "cbLast";
            this.cbLast.Size = new System.Drawing.Size(204, 21);
            this.cbLast.TabIndex = 20;
            // 
            // spLast
            // 
            this.spLast.Enabled = false;
            this.spLast.Location = new System.Drawing.Point(160, 406);
            this.spLast.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spLast.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spLast.Name = "spLast";
            this.spLast.Size = new System.Drawing.Size(55, 20);
            this.spLast.TabIndex = 19;
            this.spLast.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dtTo
            // 
            this.dtTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtTo.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtTo.ButtonDropDown.Visible = true;
            this.dtTo.CustomFormat = "MMM dd ,yyyy HH:mm:ss";
            this.dtTo.Enabled = false;
            this.dtTo.FocusHighlightColor = System.Drawing.Color.LightGray;
            this.dtTo.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtTo.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dtTo.Location = new System.Drawing.Point(160, 372);
            this.dtTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtTo.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtTo.MonthCalendar.BackgroundStyle.Class = "";
            this.dtTo.MonthCalendar.ClearButtonVisible = true;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtTo.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtTo.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dtTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtTo.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtTo.MonthCalendar.TodayButtonVisible = true;
            this.dtTo.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(267, 20);
            this.dtTo.TabIndex = 17;
            this.dtTo.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // 
            // dtFrom
            // 
            this.dtFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtFrom.ButtonDropDown.Visible = true;
            this.dtFrom.CustomFormat = "MMM dd ,yyyy HH:mm:ss";
            this.dtFrom.Enabled = false;
            this.dtFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtFrom.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dtFrom.Location = new System.Drawing.Point(160, 346);
            this.dtFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtFrom.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtFrom.MonthCalendar.BackgroundStyle.Class = "";
            this.dtFrom.MonthCalendar.ClearButtonVisible = true;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtFrom.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtFrom.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dtFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtFrom.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtFrom.MonthCalendar.TodayButtonVisible = true;
            this.dtFrom.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(267, 20);
            this.dtFrom.TabIndex = 16;
            this.dtFrom.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // 
            // rbBetween
            // 
            this.rbBetween.BackColor = System.Drawing.Color.Transparent;
            this.rbBetween.Location = new System.Drawing.Point(13, 344);
            this.rbBetween.Name = "rbBetween";
            this.rbBetween.Size = new System.Drawing.Size(99, 24);
            this.rbBetween.TabIndex = 15;
            this.rbBetween.Text = "Between";
            this.rbBetween.UseVisualStyleBackColor = false;
            this.rbBetween.CheckedChanged += new System.EventHandler(this.rbBetween_CheckedChanged);
            // 
            // dtBefore
            // 
            this.dtBefore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtBefore.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtBefore.ButtonDropDown.Visible = true;
            this.dtBefore.CustomFormat = "MMM dd ,yyyy HH:mm:ss";
            this.dtBefore.Enabled = false;
            this.dtBefore.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtBefore.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dtBefore.Location = new System.Drawing.Point(160, 316);
            this.dtBefore.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtBefore.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtBefore.MonthCalendar.BackgroundStyle.Class = "";
            this.dtBefore.MonthCalendar.ClearButtonVisible = true;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtBefore.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtBefore.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dtBefore.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtBefore.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtBefore.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtBefore.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtBefore.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtBefore.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtBefore.MonthCalendar.TodayButtonVisible = true;
            this.dtBefore.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtBefore.Name = "dtBefore";
            this.dtBefore.Size = new System.Drawing.Size(267, 20);
            this.dtBefore.TabIndex = 14;
            this.dtBefore.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // 
            // rbBefore
            // 
            this.rbBefore.BackColor = System.Drawing.Color.Transparent;
            this.rbBefore.Location = new System.Drawing.Point(13, 314);
            this.rbBefore.Name = "rbBefore";
            this.rbBefore.Size = new System.Drawing.Size(99, 24);
            this.rbBefore.TabIndex = 13;
            this.rbBefore.Text = "Before";
            this.rbBefore.UseVisualStyleBackColor = false;
            this.rbBefore.CheckedChanged += new System.EventHandler(this.rbBefore_CheckedChanged);
            // 
            // dtAfter
            // 
            this.dtAfter.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtAfter.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtAfter.ButtonDropDown.Visible = true;
            this.dtAfter.CustomFormat = "MMM dd ,yyyy HH:mm:ss";
            this.dtAfter.Enabled = false;
            this.dtAfter.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtAfter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dtAfter.Location = new System.Drawing.Point(160, 286);
            this.dtAfter.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtAfter.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtAfter.MonthCalendar.BackgroundStyle.Class = "";
            this.dtAfter.MonthCalendar.ClearButtonVisible = true;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtAfter.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtAfter.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dtAfter.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtAfter.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtAfter.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtAfter.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAfter.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtAfter.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtAfter.MonthCalendar.TodayButtonVisible = true;
            this.dtAfter.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtAfter.Name = "dtAfter";
            this.dtAfter.Size = new System.Drawing.Size(267, 20);
            this.dtAfter.TabIndex = 12;
            this.dtAfter.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // 
            // rbAfter
            // 
            this.rbAfter.BackColor = System.Drawing.Color.Transparent;
            this.rbAfter.Location = new System.Drawing.Point(13, 284);
            this.rbAfter.Name = "rbAfter";
            this.rbAfter.Size = new System.Drawing.Size(99, 24);
            this.rbAfter.TabIndex = 11;
            this.rbAfter.Text = "After";
            this.rbAfter.UseVisualStyleBackColor = false;
            this.rbAfter.CheckedChanged += new System.EventHandler(this.rbAfter_CheckedChanged);
            // 
            // dtSpecificDay
            // 
            this.dtSpecificDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtSpecificDay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtSpecificDay.ButtonDropDown.Visible = true;
            this.dtSpecificDay.CustomFormat = "dddd dd MMMM yyyy";
            this.dtSpecificDay.Enabled = false;
            this.dtSpecificDay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtSpecificDay.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dtSpecificDay.Location = new System.Drawing.Point(160, 256);
            this.dtSpecificDay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtSpecificDay.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtSpecificDay.MonthCalendar.BackgroundStyle.Class = "";
            this.dtSpecificDay.MonthCalendar.ClearButtonVisible = true;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtSpecificDay.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtSpecificDay.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dtSpecificDay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtSpecificDay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtSpecificDay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtSpecificDay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSpecificDay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtSpecificDay.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtSpecificDay.MonthCalendar.TodayButtonVisible = true;
            this.dtSpecificDay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtSpecificDay.Name = "dtSpecificDay";
            this.dtSpecificDay.Size = new System.Drawing.Size(267, 20);
            this.dtSpecificDay.TabIndex = 10;
            this.dtSpecificDay.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // 
            // rbSpecificDay
            // 
            this.rbSpecificDay.BackColor = System.Drawing.Color.Transparent;
            this.rbSpecificDay.Location = new System.Drawing.Point(13, 254);
            this.rbSpecificDay.Name = "rbSpecificDay";
            this.rbSpecificDay.Size = new System.Drawing.Size(99, 24);
            this.rbSpecificDay.TabIndex = 9;
            this.rbSpecificDay.Text = "Specific Day";
            this.rbSpecificDay.UseVisualStyleBackColor = false;
            this.rbSpecificDay.CheckedChanged += new System.EventHandler(this.rbSpecificDay_CheckedChanged);
            // 
            // rbYesterday
            // 
            this.rbYesterday.BackColor = System.Drawing.Color.Transparent;
            this.rbYesterday.Location = new System.Drawing.Point(160, 224);
            this.rbYesterday.Name = "rbYesterday";
            this.rbYesterday.Size = new System.Drawing.Size(99, 24);
            this.rbYesterday.TabIndex = 8;
            this.rbYesterday.Text = "Yesterday";
            this.rbYesterday.UseVisualStyleBackColor = false;
            // 
            // rbToday
            // 
            this.rbToday.BackColor = System.Drawing.Color.Transparent;
            this.rbToday.Location = new System.Drawing.Point(13, 224);
            this.rbToday.Name = "rbToday";
            this.rbToday.Size = new System.Drawing.Size(99, 24);
            this.rbToday.TabIndex = 7;
            this.rbToday.Text = "Today";
            this.rbToday.UseVisualStyleBackColor = false;
            // 
            // dtSepcificMotnh
            // 
            this.dtSepcificMotnh.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtSepcificMotnh.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtSepcificMotnh.ButtonDropDown.Visible = true;
            this.dtSepcificMotnh.Colors.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(181)))));
            this.dtSepcificMotnh.CustomFormat = "MMMM yyyy";
            this.dtSepcificMotnh.Enabled = false;
            this.dtSepcificMotnh.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtSepcificMotnh.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dtSepcificMotnh.Location = new System.Drawing.Point(160, 196);
            this.dtSepcificMotnh.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtSepcificMotnh.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtSepcificMotnh.MonthCalendar.BackgroundStyle.Class = "";
            this.dtSepcificMotnh.MonthCalendar.ClearButtonVisible = true;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtSepcificMotnh.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtSepcificMotnh.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
            this.dtSepcificMotnh.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtSepcificMotnh.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtSepcificMotnh.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtSepcificMotnh.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSepcificMotnh.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtSepcificMotnh.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtSepcificMotnh.MonthCalendar.TodayButtonVisible = true;
            this.dtSepcificMotnh.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtSepcificMotnh.Name = "dtSepcificMotnh";
            this.dtSepcificMotnh.Size = new System.Drawing.Size(267, 20);
            this.dtSepcificMotnh.TabIndex = 6;
            this.dtSepcificMotnh.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
            // 
            // rbSpecificMonth
            // 
            this.rbSpecificMonth.BackColor = System.Drawing.Color.Transparent;
            this.rbSpecificMonth.Location = new System.Drawing.Point(13, 194);
            this.rbSpecificMonth.Name = "rbSpecificMonth";
            this.rbSpecificMonth.Size = new System.Drawing.Size(99, 24);
            this.rbSpecificMonth.TabIndex = 5;
            this.rbSpecificMonth.Text = "Specific Month";
            this.rbSpecificMonth.UseVisualStyleBackColor = false;
            this.rbSpecificMonth.CheckedChanged += new System.EventHandler(this.rbSpecificMonth_CheckedChanged);
            // 
            // rbLastMonth
            // 
            this.rbLastMonth.BackColor = System.Drawing.Color.Transparent;
            this.rbLastMonth.Location = new System.Drawing.Point(160, 164);
            this.rbLastMonth.Name = "rbLastMonth";
            this.rbLastMonth.Size = new System.Drawing.Size(99, 24);
            this.rbLastMonth.TabIndex = 4;
            this.rbLastMonth.Text = "Last Month";
            this.rbLastMonth.UseVisualStyleBackColor = false;
            // 
            // rbThisMonth
            // 
            this.rbThisMonth.BackColor = System.Drawing.Color.Transparent;
            this.rbThisMonth.Location = new System.Drawing.Point(13, 164);
            this.rbThisMonth.Name = "rbThisMonth";
            this.rbThisMonth.Size = new System.Drawing.Size(99, 24);
            this.rbThisMonth.TabIndex = 3;
            this.rbThisMonth.Text = "This Month";
            this.rbThisMonth.UseVisualStyleBackColor = false;
            // 
            // rbLastYear
            // 
            this.rbLastYear.BackColor = System.Drawing.Color.Transparent;
            this.rbLastYear.Location = new System.Drawing.Point(160, 134);
            this.rbLastYear.Name = "rbLastYear";
            this.rbLastYear.Size = new System.Drawing.Size(99, 24);
            this.rbLastYear.TabIndex = 2;
            this.rbLastYear.Text = "Last Year";
            this.rbLastYear.UseVisualStyleBackColor = false;
            // 
            // rbThisYear
            // 
            this.rbThisYear.BackColor = System.Drawing.Color.Transparent;
            this.rbThisYear.Location = new System.Drawing.Point(13, 134);
            this.rbThisYear.Name = "rbThisYear";
            this.rbThisYear.Size = new System.Drawing.Size(99, 24);
            this.rbThisYear.TabIndex = 1;
            this.rbThisYear.Text = "This Year";
            this.rbThisYear.UseVisualStyleBackColor = false;
            // 
            // rbAll
            // 
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Location = new System.Drawing.Point(11, 74);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(99, 24);
            this.rbAll.TabIndex = 0;
            this.rbAll.Text = "All";
            this.rbAll.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.spHands);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rbHands);
            this.panel1.Controls.Add(this.btnOkToAll);
            this.panel1.Controls.Add(this.pnlGameType);
            this.panel1.Controls.Add(this.lbGameTypeTitle);
            this.panel1.Controls.Add(this.lbHoursTitle);
            this.panel1.Controls.Add(this.pnlAdviceShadow);
            this.panel1.Controls.Add(this.nudOffset);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lbOffsetTitle);
            this.panel1.Controls.Add(this.pnlLogoShadow);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.rbLast);
            this.panel1.Controls.Add(this.rbSpecificDay);
            this.panel1.Controls.Add(this.rbAll);
            this.panel1.Controls.Add(this.dtSpecificDay);
            this.panel1.Controls.Add(this.cbLast);
            this.panel1.Controls.Add(this.rbAfter);
            this.panel1.Controls.Add(this.rbThisYear);
            this.panel1.Controls.Add(this.rbYesterday);
            this.panel1.Controls.Add(this.spLast);
            this.panel1.Controls.Add(this.dtAfter);
            this.panel1.Controls.Add(this.rbLastYear);
            this.panel1.Controls.Add(this.rbToday);
            this.panel1.Controls.Add(this.dtTo);
            this.panel1.Controls.Add(this.rbBefore);
            this.panel1.Controls.Add(this.rbThisMonth);
            this.panel1.Controls.Add(this.dtSepcificMotnh);
            this.panel1.Controls.Add(this.dtFrom);
            this.panel1.Controls.Add(this.dtBefore);
            this.panel1.Controls.Add(this.rbLastMonth);
            this.panel1.Controls.Add(this.rbSpecificMonth);
            this.panel1.Controls.Add(this.rbBetween);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 524);
            this.panel1.Style.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.Style.BackColor2 = System.Drawing.Color.AliceBlue;
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColor = System.Drawing.Color.Gray;
            this.panel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.Class = "";
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel1.StyleMouseDown.Class = "";
            this.panel1.StyleMouseOver.Class = "";
            this.panel1.TabIndex = 26;
            // 
            // btnOkToAll
            // 
            this.btnOkToAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOkToAll.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkToAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOkToAll.Location = new System.Drawing.Point(92, 478);
            this.btnOkToAll.Name = "btnOkToAll";
            this.btnOkToAll.On = false;
            this.btnOkToAll.Size = new System.Drawing.Size(123, 23);
            this.btnOkToAll.TabIndex = 32;
            this.btnOkToAll.Text = "Apply To All";
            this.btnOkToAll.UseVisualStyleBackColor = true;
            this.btnOkToAll.Click += new System.EventHandler(this.btnOkToAll_Click);
            // 
            // pnlGameType
            // 
            this.pnlGameType.BackColor = System.Drawing.Color.Transparent;
            this.pnlGameType.Controls.Add(this.cb5Max);
            this.pnlGameType.Controls.Add(this.rbGTZoom);
            this.pnlGameType.Controls.Add(this.rbGTCap);
            this.pnlGameType.Controls.Add(this.rbGTRush);
            this.pnlGameType.Controls.Add(this.rbGTPotLimit);
            this.pnlGameType.Controls.Add(this.rbGTNoLimit);
            this.pnlGameType.Controls.Add(this.rbGTAllHands);
            this.pnlGameType.Location = new System.Drawing.Point(92, 12);
            this.pnlGameType.Name = "pnlGameType";
            this.pnlGameType.Size = new System.Drawing.Size(337, 52);
            this.pnlGameType.TabIndex = 31;
            // 
            // cb5Max
            // 
            this.cb5Max.AutoSize = true;
            this.cb5Max.Location = new System.Drawing.Point(3, 30);
            this.cb5Max.Name = "cb5Max";
            this.cb5Max.Size = new System.Drawing.Size(55, 17);
            this.cb5Max.TabIndex = 33;
            this.cb5Max.Text = "5-Max";
            this.cb5Max.UseVisualStyleBackColor = true;
            // 
            // rbGTZoom
            // 
            this.rbGTZoom.BackColor = System.Drawing.Color.Transparent;
            this.rbGTZoom.Location = new System.Drawing.Point(98, 25);
            this.rbGTZoom.Name = "rbGTZoom";
            this.rbGTZoom.Size = new System.Drawing.Size(59, 24);
            this.rbGTZoom.TabIndex = 6;
            this.rbGTZoom.Text = "Zoom";
            this.rbGTZoom.UseVisualStyleBackColor = false;
            // 
            // rbGTCap
            // 
            this.rbGTCap.BackColor = System.Drawing.Color.Transparent;
            this.rbGTCap.Location = new System.Drawing.Point(290, 5);
            this.rbGTCap.Name = "rbGTCap";
            this.rbGTCap.Size = new System.Drawing.Size(51, 24);
            this.rbGTCap.TabIndex = 5;
            this.rbGTCap.Text = "CAP";
            this.rbGTCap.UseVisualStyleBackColor = false;
            // 
            // rbGTRush
            // 
            this.rbGTRush.BackColor = System.Drawing.Color.Transparent;
            this.rbGTRush.Location = new System.Drawing.Point(235, 5);
            this.rbGTRush.Name = "rbGTRush";
            this.rbGTRush.Size = new System.Drawing.Size(72, 24);
            this.rbGTRush.TabIndex = 4;
            this.rbGTRush.Text = "Rush";
            this.rbGTRush.UseVisualStyleBackColor = false;
            // 
            // rbGTPotLimit
            // 
            this.rbGTPotLimit.BackColor = System.Drawing.Color.Transparent;
            this.rbGTPotLimit.Location = new System.Drawing.Point(166, 5);
            this.rbGTPotLimit.Name = "rbGTPotLimit";
            this.rbGTPotLimit.Size = new System.Drawing.Size(72, 24);
            this.rbGTPotLimit.TabIndex = 3;
            this.rbGTPotLimit.Text = "Pot-Limit";
            this.rbGTPotLimit.UseVisualStyleBackColor = false;
            // 
            // rbGTNoLimit
            // 
            this.rbGTNoLimit.BackColor = System.Drawing.Color.Transparent;
            this.rbGTNoLimit.Location = new System.Drawing.Point(98, 5);
            this.rbGTNoLimit.Name = "rbGTNoLimit";
            this.rbGTNoLimit.Size = new System.Drawing.Size(72, 24);
            this.rbGTNoLimit.TabIndex = 2;
            this.rbGTNoLimit.Text = "No-Limit";
            this.rbGTNoLimit.UseVisualStyleBackColor = false;
            // 
            // rbGTAllHands
            // 
            this.rbGTAllHands.BackColor = System.Drawing.Color.Transparent;
            this.rbGTAllHands.Checked = true;
            this.rbGTAllHands.Location = new System.Drawing.Point(3, 5);
            this.rbGTAllHands.Name = "rbGTAllHands";
            this.rbGTAllHands.Size = new System.Drawing.Size(96, 24);
            this.rbGTAllHands.TabIndex = 1;
            this.rbGTAllHands.TabStop = true;
            this.rbGTAllHands.Text = "All Hands";
            this.rbGTAllHands.UseVisualStyleBackColor = false;
            // 
            // lbGameTypeTitle
            // 
            this.lbGameTypeTitle.AutoSize = true;
            this.lbGameTypeTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbGameTypeTitle.Location = new System.Drawing.Point(11, 22);
            this.lbGameTypeTitle.Name = "lbGameTypeTitle";
            this.lbGameTypeTitle.Size = new System.Drawing.Size(65, 13);
            this.lbGameTypeTitle.TabIndex = 30;
            this.lbGameTypeTitle.Text = "Game Type:";
            // 
            // lbHoursTitle
            // 
            this.lbHoursTitle.AutoSize = true;
            this.lbHoursTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbHoursTitle.Location = new System.Drawing.Point(223, 440);
            this.lbHoursTitle.Name = "lbHoursTitle";
            this.lbHoursTitle.Size = new System.Drawing.Size(35, 13);
            this.lbHoursTitle.TabIndex = 29;
            this.lbHoursTitle.Text = "Hours";
            // 
            // pnlAdviceShadow
            // 
            this.pnlAdviceShadow.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdviceShadow.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlAdviceShadow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAdviceShadow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pnlAdviceShadow.Location = new System.Drawing.Point(1000, 352);
            this.pnlAdviceShadow.Name = "pnlAdviceShadow";
            this.pnlAdviceShadow.Size = new System.Drawing.Size(260, 207);
            this.pnlAdviceShadow.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlAdviceShadow.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarShadow;
            this.pnlAdviceShadow.Style.BackColorGradientAngle = 90;
            this.pnlAdviceShadow.Style.BorderBottomWidth = 1;
            this.pnlAdviceShadow.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.pnlAdviceShadow.Style.BorderLeftWidth = 1;
            this.pnlAdviceShadow.Style.BorderRightWidth = 1;
            this.pnlAdviceShadow.Style.BorderTopWidth = 1;
            this.pnlAdviceShadow.Style.Class = "";
            this.pnlAdviceShadow.Style.CornerDiameter = 10;
            this.pnlAdviceShadow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.pnlAdviceShadow.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAdviceShadow.Style.TextColor = System.Drawing.Color.DarkRed;
            this.pnlAdviceShadow.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlAdviceShadow.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.pnlAdviceShadow.StyleMouseDown.Class = "";
            this.pnlAdviceShadow.StyleMouseOver.Class = "";
            this.pnlAdviceShadow.TabIndex = 17;
            this.pnlAdviceShadow.Visible = false;
            // 
            // nudOffset
            // 
            this.nudOffset.Location = new System.Drawing.Point(160, 438);
            this.nudOffset.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudOffset.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.nudOffset.Name = "nudOffset";
            this.nudOffset.Size = new System.Drawing.Size(55, 20);
            this.nudOffset.TabIndex = 28;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(351, 478);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.On = false;
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbOffsetTitle
            // 
            this.lbOffsetTitle.AutoSize = true;
            this.lbOffsetTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbOffsetTitle.Location = new System.Drawing.Point(29, 440);
            this.lbOffsetTitle.Name = "lbOffsetTitle";
            this.lbOffsetTitle.Size = new System.Drawing.Size(38, 13);
            this.lbOffsetTitle.TabIndex = 27;
            this.lbOffsetTitle.Text = "Offset:";
            // 
            // pnlLogoShadow
            // 
            this.pnlLogoShadow.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogoShadow.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlLogoShadow.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlLogoShadow.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.pnlLogoShadow.Location = new System.Drawing.Point(1000, 56);
            this.pnlLogoShadow.Name = "pnlLogoShadow";
            this.pnlLogoShadow.Size = new System.Drawing.Size(276, 213);
            this.pnlLogoShadow.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlLogoShadow.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarShadow;
            this.pnlLogoShadow.Style.BackColorGradientAngle = 90;
            this.pnlLogoShadow.Style.BorderBottomWidth = 1;
            this.pnlLogoShadow.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.pnlLogoShadow.Style.BorderLeftWidth = 1;
            this.pnlLogoShadow.Style.BorderRightWidth = 1;
            this.pnlLogoShadow.Style.BorderTopWidth = 1;
            this.pnlLogoShadow.Style.Class = "";
            this.pnlLogoShadow.Style.CornerDiameter = 10;
            this.pnlLogoShadow.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.pnlLogoShadow.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlLogoShadow.Style.TextColor = System.Drawing.Color.DarkRed;
            this.pnlLogoShadow.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlLogoShadow.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.pnlLogoShadow.StyleMouseDown.Class = "";
            this.pnlLogoShadow.StyleMouseOver.Class = "";
            this.pnlLogoShadow.TabIndex = 18;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(13, 478);
            this.btnOk.Name = "btnOk";
            this.btnOk.On = false;
            this.btnOk.Size = new System.Drawing.Size(73, 23);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "Apply";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rbHands
            // 
            this.rbHands.BackColor = System.Drawing.Color.Transparent;
            this.rbHands.Location = new System.Drawing.Point(11, 104);
            this.rbHands.Name = "rbHands";
            this.rbHands.Size = new System.Drawing.Size(99, 24);
            this.rbHands.TabIndex = 33;
            this.rbHands.Text = "Last ";
            this.rbHands.UseVisualStyleBackColor = false;
            this.rbHands.CheckedChanged += new System.EventHandler(this.rbHands_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(221, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Hands";
            // 
            // spHands
            // 
            this.spHands.Enabled = false;
            this.spHands.Location = new System.Drawing.Point(160, 110);
            this.spHands.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spHands.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spHands.Name = "spHands";
            this.spHands.Size = new System.Drawing.Size(55, 20);
            this.spHands.TabIndex = 35;
            this.spHands.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DateFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(246)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(440, 524);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date Filter";
            this.Load += new System.EventHandler(this.DateFilter_Load);
            this.VisibleChanged += new System.EventHandler(this.DateFilter_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.spLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSpecificDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSepcificMotnh)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlGameType.ResumeLayout(false);
            this.pnlGameType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spHands)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbLastYear;
        private System.Windows.Forms.RadioButton rbThisYear;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtSepcificMotnh;
        private System.Windows.Forms.RadioButton rbSpecificMonth;
        private System.Windows.Forms.RadioButton rbLastMonth;
        private System.Windows.Forms.RadioButton rbThisMonth;
        private System.Windows.Forms.RadioButton rbSpecificDay;
        private System.Windows.Forms.RadioButton rbYesterday;
        private System.Windows.Forms.RadioButton rbToday;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtSpecificDay;
        private System.Windows.Forms.ComboBox cbLast;
        private System.Windows.Forms.NumericUpDown spLast;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtFrom;
        private System.Windows.Forms.RadioButton rbBetween;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtBefore;
        private System.Windows.Forms.RadioButton rbBefore;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtAfter;
        private System.Windows.Forms.RadioButton rbAfter;
        private System.Windows.Forms.RadioButton rbLast;
        private _.LBButton btnOk;
        private _.LBButton btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAdviceShadow;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlLogoShadow;
        private System.Windows.Forms.Label lbHoursTitle;
        private System.Windows.Forms.NumericUpDown nudOffset;
        private System.Windows.Forms.Label lbOffsetTitle;
        private System.Windows.Forms.Panel pnlGameType;
        private System.Windows.Forms.RadioButton rbGTPotLimit;
        private System.Windows.Forms.RadioButton rbGTNoLimit;
        private System.Windows.Forms.RadioButton rbGTAllHands;
        private System.Windows.Forms.Label lbGameTypeTitle;
        private _.LBButton btnOkToAll;
        private System.Windows.Forms.RadioButton rbGTRush;
        private System.Windows.Forms.CheckBox cb5Max;
        private System.Windows.Forms.RadioButton rbGTCap;
        private System.Windows.Forms.RadioButton rbGTZoom;
        private System.Windows.Forms.NumericUpDown spHands;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbHands;
    }
}
