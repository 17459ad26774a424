namespace SelnoMex
{
    partial class FormR1
    {
        /// <summary>
        /// Disposes the components container, which holds the timers and the context menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls FormR1's code uses: the settings sliders on the Setup, Brake, Throttle and Timing
        /// pages, the Dash page, the buttons below the pages, and the firmware list in the strip that "View
        /// Versions" reveals. Slider and spinner ranges are the limits in FormR1.Defaults.cs and FormR1.cs, which the code
        /// assigns within.
        /// FormR1_Closing is not wired here: FormR1_Load wires it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrProgressBar = new System.Windows.Forms.Timer(this.components);
            this.contextMenuDragBrake = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDragBrakeMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrakeStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBSMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuReverseStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRSMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRSMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRSDef = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCurrentLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCurrentLimitMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuNeutralWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNeutralWidthMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPushControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPCMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCMin = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuMotorType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemMotorType6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorType5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorType4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuThrottleProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTP7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuVoltageCutoff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemVCCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC3S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC2S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC1S = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuVoltageCutoffRX8 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlPublicFeatures = new System.Windows.Forms.TabControl();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.tabPageBrake = new System.Windows.Forms.TabPage();
            this.tabPageThrott = new System.Windows.Forms.TabPage();
            this.tabPageTiming = new System.Windows.Forms.TabPage();
            this.tabPageDash = new System.Windows.Forms.TabPage();
            this.labelVoltageCutoff = new System.Windows.Forms.Label();
            this.downbuttonVoltageCutoff = new System.Windows.Forms.Button();
            this.trackBarVoltageCutoff = new System.Windows.Forms.TrackBar();
            this.upbuttonVoltageCutoff = new System.Windows.Forms.Button();
            this.labelVoltageCutoffLED = new System.Windows.Forms.Label();
            this.downbuttonVoltageCutoffRX8 = new System.Windows.Forms.Button();
            this.trackBarVoltageCutoffRX8 = new System.Windows.Forms.TrackBar();
            this.upbuttonVoltageCutoffRX8 = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.labelMotorType = new System.Windows.Forms.Label();
            this.downbuttonMT = new System.Windows.Forms.Button();
            this.trackBarMotorType = new System.Windows.Forms.TrackBar();
            this.upbuttonMT = new System.Windows.Forms.Button();
            this.labelMotorTypeLED = new System.Windows.Forms.Label();
            this.labelNeutralWidth = new System.Windows.Forms.Label();
            this.downbutton2 = new System.Windows.Forms.Button();
            this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
            this.upbutton2 = new System.Windows.Forms.Button();
            this.labelNeutralWidthLED = new System.Windows.Forms.Label();
            this.checkBox1SLipo = new System.Windows.Forms.CheckBox();
            this.checkBoxMotorReverse = new System.Windows.Forms.CheckBox();
            this.labelDragBrake = new System.Windows.Forms.Label();
            this.downbutton0 = new System.Windows.Forms.Button();
            this.trackBarDragBrake = new System.Windows.Forms.TrackBar();
            this.upbutton0 = new System.Windows.Forms.Button();
            this.labelDragBrakeLED = new System.Windows.Forms.Label();
            this.labelBrakeStrength = new System.Windows.Forms.Label();
            this.downbutton7 = new System.Windows.Forms.Button();
            this.trackBarBrakeStrength = new System.Windows.Forms.TrackBar();
            this.upbutton7 = new System.Windows.Forms.Button();
            this.labelBrakeStrengthLED = new System.Windows.Forms.Label();
            this.labelReverseStrength = new System.Windows.Forms.Label();
            this.downbutton3 = new System.Windows.Forms.Button();
            this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
            this.upbutton3 = new System.Windows.Forms.Button();
            this.labelReverseStrengthLED = new System.Windows.Forms.Label();
            this.labelBrakeMinimum = new System.Windows.Forms.Label();
            this.downbuttonBrakeMinimum = new System.Windows.Forms.Button();
            this.trackBarBrakeMinimum = new System.Windows.Forms.TrackBar();
            this.upbuttonBrakeMinimum = new System.Windows.Forms.Button();
            this.labelBrakeMinimumLED = new System.Windows.Forms.Label();
            this.checkBoxStockBrakes = new System.Windows.Forms.CheckBox();
            this.labelThrottleProfile = new System.Windows.Forms.Label();
            this.downbutton4 = new System.Windows.Forms.Button();
            this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
            this.upbutton4 = new System.Windows.Forms.Button();
            this.labelThrottleProfileLED = new System.Windows.Forms.Label();
            this.labelPushControl = new System.Windows.Forms.Label();
            this.downbutton3b = new System.Windows.Forms.Button();
            this.trackBarPushControl = new System.Windows.Forms.TrackBar();
            this.upbutton3b = new System.Windows.Forms.Button();
            this.labelPushControlLED = new System.Windows.Forms.Label();
            this.labelCurrentLimit = new System.Windows.Forms.Label();
            this.downbutton6 = new System.Windows.Forms.Button();
            this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
            this.upbutton6 = new System.Windows.Forms.Button();
            this.labelCurrentLimitLED = new System.Windows.Forms.Label();
            this.labelThrottleMinimum = new System.Windows.Forms.Label();
            this.downbuttonThrottleMinimum = new System.Windows.Forms.Button();
            this.trackBarThrottleMinimum = new System.Windows.Forms.TrackBar();
            this.upbuttonThrottleMinimum = new System.Windows.Forms.Button();
            this.labelThrottleMinimumLED = new System.Windows.Forms.Label();
            this.labelTimingProfile = new System.Windows.Forms.Label();
            this.downbuttonTimingProfile = new System.Windows.Forms.Button();
            this.trackBarTimingProfile = new System.Windows.Forms.TrackBar();
            this.upbuttonTimingProfile = new System.Windows.Forms.Button();
            this.labelTimingProfileLED = new System.Windows.Forms.Label();
            this.labelTimingAdvance = new System.Windows.Forms.Label();
            this.downbuttonTimingAdvance = new System.Windows.Forms.Button();
            this.trackBarTimingAdvance = new System.Windows.Forms.TrackBar();
            this.upbuttonTimingAdvance = new System.Windows.Forms.Button();
            this.labelTimingAdvanceLED = new System.Windows.Forms.Label();
            this.labelTimingMix = new System.Windows.Forms.Label();
            this.downbuttonTimingMix = new System.Windows.Forms.Button();
            this.trackBarTimingMix = new System.Windows.Forms.TrackBar();
            this.upbuttonTimingMix = new System.Windows.Forms.Button();
            this.labelTimingMixLED = new System.Windows.Forms.Label();
            this.checkBoxSensoredOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxDualDriveMode = new System.Windows.Forms.CheckBox();
            this.checkBoxRX8sensored = new System.Windows.Forms.CheckBox();
            this.labelBoostControls = new System.Windows.Forms.Label();
            this.labelTurboControls = new System.Windows.Forms.Label();
            this.groupBoxBoost = new System.Windows.Forms.GroupBox();
            this.labelBoost = new System.Windows.Forms.Label();
            this.downbuttonBoost = new System.Windows.Forms.Button();
            this.trackBarBoost = new System.Windows.Forms.TrackBar();
            this.upbuttonBoost = new System.Windows.Forms.Button();
            this.labelBoostLED = new System.Windows.Forms.Label();
            this.labelEndRPM = new System.Windows.Forms.Label();
            this.textBoxEndRPM = new System.Windows.Forms.TextBox();
            this.buttonCalcRPM = new System.Windows.Forms.Button();
            this.labelStartRPM = new System.Windows.Forms.Label();
            this.listBoxStartRPM = new System.Windows.Forms.ListBox();
            this.groupBoxTurbo = new System.Windows.Forms.GroupBox();
            this.labelTurboBoost = new System.Windows.Forms.Label();
            this.downbuttonTurbo = new System.Windows.Forms.Button();
            this.trackBarTurboBoost = new System.Windows.Forms.TrackBar();
            this.upbuttonTurbo = new System.Windows.Forms.Button();
            this.labelTurboBoostLED = new System.Windows.Forms.Label();
            this.labelTurboDelay = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.labelTurboRamp = new System.Windows.Forms.Label();
            this.numericUpDownTurboRamp = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTurbo = new System.Windows.Forms.CheckBox();
            this.panelMotion = new System.Windows.Forms.Panel();
            this.pictureBoxMotion = new System.Windows.Forms.PictureBox();
            this.labelDashTimingAdvance = new System.Windows.Forms.Label();
            this.labelDashStartRPM = new System.Windows.Forms.Label();
            this.labelDashEndRPM = new System.Windows.Forms.Label();
            this.labelDashBoost = new System.Windows.Forms.Label();
            this.labelDashTurbo = new System.Windows.Forms.Label();
            this.labelDashTurboDelay = new System.Windows.Forms.Label();
            this.labelDashTurboRamp = new System.Windows.Forms.Label();
            this.labelDashVoltageCutoff = new System.Windows.Forms.Label();
            this.labelDashNeutralWidth = new System.Windows.Forms.Label();
            this.labelDashThrottleProfile = new System.Windows.Forms.Label();
            this.labelDashMotorDirection = new System.Windows.Forms.Label();
            this.labelDashSensoredOnly = new System.Windows.Forms.Label();
            this.labelDashThrottleMinimum = new System.Windows.Forms.Label();
            this.labelDashVoltageCutoffRX8 = new System.Windows.Forms.Label();
            this.labelDashDragBrake = new System.Windows.Forms.Label();
            this.labelDashBrakeStrength = new System.Windows.Forms.Label();
            this.labelDashReverseStrength = new System.Windows.Forms.Label();
            this.labelDashPushControl = new System.Windows.Forms.Label();
            this.labelDashCurrentLimit = new System.Windows.Forms.Label();
            this.labelDashBrakeMinimum = new System.Windows.Forms.Label();
            this.labelDashMotorType = new System.Windows.Forms.Label();
            this.buttonCurrentValues = new System.Windows.Forms.Button();
            this.buttonUpdateUserSettings = new System.Windows.Forms.Button();
            this.buttonDisplayDefaults = new System.Windows.Forms.Button();
            this.buttonViewAllVersions = new System.Windows.Forms.Button();
            this.textBoxUploadData = new System.Windows.Forms.TextBox();
            this.textBoxCurrentVersion = new System.Windows.Forms.TextBox();
            this.buttonLoadProfile = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonDoUpdate = new System.Windows.Forms.Button();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.textBoxDefaultKey = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.smoothProgressBar1 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar2 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar3 = new SmoothProgressBar.SmoothProgressBar();
            this.contextMenuDragBrake.SuspendLayout();
            this.contextMenuBrakeStrength.SuspendLayout();
            this.contextMenuReverseStrength.SuspendLayout();
            this.contextMenuCurrentLimit.SuspendLayout();
            this.contextMenuNeutralWidth.SuspendLayout();
            this.contextMenuPushControl.SuspendLayout();
            this.contextMenuMotorType.SuspendLayout();
            this.contextMenuThrottleProfile.SuspendLayout();
            this.contextMenuVoltageCutoff.SuspendLayout();
            this.contextMenuVoltageCutoffRX8.SuspendLayout();
            this.tabControlPublicFeatures.SuspendLayout();
            this.tabPageSetup.SuspendLayout();
            this.tabPageBrake.SuspendLayout();
            this.tabPageThrott.SuspendLayout();
            this.tabPageTiming.SuspendLayout();
            this.tabPageDash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoffRX8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingMix)).BeginInit();
            this.groupBoxBoost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).BeginInit();
            this.groupBoxTurbo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).BeginInit();
            this.panelMotion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotion)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 1000;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tmrProgressBar
            // 
            this.tmrProgressBar.Tick += new System.EventHandler(this.tmrProgressBar_Tick);
            // 
            // contextMenuDragBrake
            // 
            this.contextMenuDragBrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDragBrakeMax,
            this.toolStripMenuItemDragBrakeMin,
            this.toolStripMenuItemDragBrakeDefault});
            this.contextMenuDragBrake.Name = "contextMenuDragBrake";
            this.contextMenuDragBrake.Size = new System.Drawing.Size(181, 70);
            // 
            // toolStripMenuItemDragBrakeMax
            // 
            this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
            this.toolStripMenuItemDragBrakeMax.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemDragBrakeMax.Text = "&Maximum";
            this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeMin
            // 
            this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
            this.toolStripMenuItemDragBrakeMin.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemDragBrakeMin.Text = "Mi&nimum";
            this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeDefault
            // 
            this.toolStripMenuItemDragBrakeDefault.Name = "toolStripMenuItemDragBrakeDefault";
            this.toolStripMenuItemDragBrakeDefault.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemDragBrakeDefault.Text = "&Default";
            this.toolStripMenuItemDragBrakeDefault.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // contextMenuBrakeStrength
            // 
            this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBSMax,
            this.toolStripMenuItemBSMin,
            this.toolStripMenuItemBSDefault});
            this.contextMenuBrakeStrength.Name = "contextMenuBrakeStrength";
            this.contextMenuBrakeStrength.Size = new System.Drawing.Size(181, 70);
            // 
            // toolStripMenuItemBSMax
            // 
            this.toolStripMenuItemBSMax.Name = "toolStripMenuItemBSMax";
            this.toolStripMenuItemBSMax.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemBSMax.Text = "&Maximum";
            this.toolStripMenuItemBSMax.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSMin
            // 
            this.toolStripMenuItemBSMin.Name = "toolStripMenuItemBSMin";
            this.toolStripMenuItemBSMin.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemBSMin.Text = "Mi&nimum";
            this.toolStripMenuItemBSMin.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSDefault
            // 
            this.toolStripMenuItemBSDefault.Name = "toolStripMenuItemBSDefault";
            this.toolStripMenuItemBSDefault.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemBSDefault.Text = "&Default";
            this.toolStripMenuItemBSDefault.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
            // 
            // contextMenuReverseStrength
            // 
            this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRSMax,
            this.toolStripMenuItemRSMin,
            this.toolStripMenuItemRSDef});
            this.contextMenuReverseStrength.Name = "contextMenuReverseStrength";
            this.contextMenuReverseStrength.Size = new System.Drawing.Size(181, 70);
            // 
            // toolStripMenuItemRSMax
            // 
            this.toolStripMenuItemRSMax.Name = "toolStripMenuItemRSMax";
            this.toolStripMenuItemRSMax.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemRSMax.Text = "&Maximum";
            this.toolStripMenuItemRSMax.Click += new System.EventHandler(this.maximumRSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRSMin
            // 
            this.toolStripMenuItemRSMin.Name = "toolStripMenuItemRSMin";
            this.toolStripMenuItemRSMin.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemRSMin.Text = "Mi&nimum";
            this.toolStripMenuItemRSMin.Click += new System.EventHandler(this.minimumRSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRSDef
            // 
            this.toolStripMenuItemRSDef.Name = "toolStripMenuItemRSDef";
            this.toolStripMenuItemRSDef.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemRSDef.Text = "&Default";
            this.toolStripMenuItemRSDef.Click += new System.EventHandler(this.defaultRSToolStripMenuItem_Click);
            // 
            // contextMenuCurrentLimit
            // 
            this.contextMenuCurrentLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCurrentLimitMax,
            this.toolStripMenuItemCurrentLimitMin,
            this.toolStripMenuItemCurrentLimitDefault});
            this.contextMenuCurrentLimit.Name = "contextMenuCurrentLimit";
            this.contextMenuCurrentLimit.Size = new System.Drawing.Size(181, 70);
            // 
            // toolStripMenuItemCurrentLimitMax
            // 
            this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
            this.toolStripMenuItemCurrentLimitMax.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCurrentLimitMax.Text = "&Maximum";
            this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitMin
            // 
            this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
            this.toolStripMenuItemCurrentLimitMin.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCurrentLimitMin.Text = "Mi&nimum";
            this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitDefault
            // 
            this.toolStripMenuItemCurrentLimitDefault.Name = "toolStripMenuItemCurrentLimitDefault";
            this.toolStripMenuItemCurrentLimitDefault.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCurrentLimitDefault.Text = "&Default";
            this.toolStripMenuItemCurrentLimitDefault.Click += new System.EventHandler(this.defaultCLToolStripMenuItem_Click);
            // 
            // contextMenuNeutralWidth
            // 
            this.contextMenuNeutralWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNeutralWidthMax,
            this.toolStripMenuItemNeutralWidthMin,
            this.toolStripMenuItemNeutralWidthDefault});
            this.contextMenuNeutralWidth.Name = "contextMenuNeutralWidth";
            this.contextMenuNeutralWidth.Size = new System.Drawing.Size(181, 70);
            // 
            // toolStripMenuItemNeutralWidthMax
            // 
            this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
            this.toolStripMenuItemNeutralWidthMax.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemNeutralWidthMax.Text = "&Maximum";
            this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
            // 
            // toolStripMenuItemNeutralWidthMin
            // 
            this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
            this.toolStripMenuItemNeutralWidthMin.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemNeutralWidthMin.Text = "Mi&nimum";
            this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
            // 
            // toolStripMenuItemNeutralWidthDefault
            // 
            this.toolStripMenuItemNeutralWidthDefault.Name = "toolStripMenuItemNeutralWidthDefault";
            this.toolStripMenuItemNeutralWidthDefault.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemNeutralWidthDefault.Text = "&Default";
            this.toolStripMenuItemNeutralWidthDefault.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthDefault_Click);
            // 
            // contextMenuPushControl
            // 
            this.contextMenuPushControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPCMax,
            this.toolStripMenuItemPCMin});
            this.contextMenuPushControl.Name = "contextMenuPushControl";
            this.contextMenuPushControl.Size = new System.Drawing.Size(181, 48);
            // 
            // toolStripMenuItemPCMax
            // 
            this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
            this.toolStripMenuItemPCMax.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemPCMax.Text = "&Maximum";
            this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
            // 
            // toolStripMenuItemPCMin
            // 
            this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
            this.toolStripMenuItemPCMin.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemPCMin.Text = "Mi&nimum";
            this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
            // 
            // contextMenuMotorType
            // 
            this.contextMenuMotorType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMotorType6,
            this.toolStripMenuItemMotorType5,
            this.toolStripMenuItemMotorType4,
            this.toolStripMenuItemMotorType3,
            this.toolStripMenuItemMotorType2,
            this.toolStripMenuItemMotorType1});
            this.contextMenuMotorType.Name = "contextMenuMotorType";
            this.contextMenuMotorType.Size = new System.Drawing.Size(181, 136);
            // 
            // toolStripMenuItemMotorType6
            // 
            this.toolStripMenuItemMotorType6.Name = "toolStripMenuItemMotorType6";
            this.toolStripMenuItemMotorType6.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemMotorType6.Text = "6  BR-DL";
            this.toolStripMenuItemMotorType6.Click += new System.EventHandler(this.MotorType6ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType5
            // 
            this.toolStripMenuItemMotorType5.Name = "toolStripMenuItemMotorType5";
            this.toolStripMenuItemMotorType5.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemMotorType5.Text = "5  BR-F/R";
            this.toolStripMenuItemMotorType5.Click += new System.EventHandler(this.MotorType5ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType4
            // 
            this.toolStripMenuItemMotorType4.Name = "toolStripMenuItemMotorType4";
            this.toolStripMenuItemMotorType4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemMotorType4.Text = "4  BR-FW";
            this.toolStripMenuItemMotorType4.Click += new System.EventHandler(this.MotorType4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType3
            // 
            this.toolStripMenuItemMotorType3.Name = "toolStripMenuItemMotorType3";
            this.toolStripMenuItemMotorType3.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemMotorType3.Text = "3  BL-DL";
            this.toolStripMenuItemMotorType3.Click += new System.EventHandler(this.MotorType3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType2
            // 
            this.toolStripMenuItemMotorType2.Name = "toolStripMenuItemMotorType2";
            this.toolStripMenuItemMotorType2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemMotorType2.Text = "2  BL-F/R";
            this.toolStripMenuItemMotorType2.Click += new System.EventHandler(this.MotorType2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemMotorType1
            // 
            this.toolStripMenuItemMotorType1.Name = "toolStripMenuItemMotorType1";
            this.toolStripMenuItemMotorType1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemMotorType1.Text = "1  BL-FW";
            this.toolStripMenuItemMotorType1.Click += new System.EventHandler(this.MotorType1ToolStripMenuItem_Click);
            // 
            // contextMenuThrottleProfile
            // 
            this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTP7,
            this.toolStripMenuItemTP6,
            this.toolStripMenuItemTP5,
            this.toolStripMenuItemTP4,
            this.toolStripMenuItemTP3,
            this.toolStripMenuItemTP2,
            this.toolStripMenuItemTP1});
            this.contextMenuThrottleProfile.Name = "contextMenuThrottleProfile";
            this.contextMenuThrottleProfile.Size = new System.Drawing.Size(181, 158);
            // 
            // toolStripMenuItemTP7
            // 
            this.toolStripMenuItemTP7.Name = "toolStripMenuItemTP7";
            this.toolStripMenuItemTP7.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP7.Text = "Custom Profile 2";
            this.toolStripMenuItemTP7.Click += new System.EventHandler(this.TP7ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP6
            // 
            this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
            this.toolStripMenuItemTP6.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP6.Text = "Custom Profile 1";
            this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP5
            // 
            this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
            this.toolStripMenuItemTP5.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP5.Text = "Profile 5";
            this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP4
            // 
            this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
            this.toolStripMenuItemTP4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP4.Text = "Profile 4";
            this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP3
            // 
            this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
            this.toolStripMenuItemTP3.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP3.Text = "Profile 3";
            this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP2
            // 
            this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
            this.toolStripMenuItemTP2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP2.Text = "Profile 2";
            this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP1
            // 
            this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
            this.toolStripMenuItemTP1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemTP1.Text = "Profile 1";
            this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
            // 
            // contextMenuVoltageCutoff
            // 
            this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVCCustom,
            this.toolStripMenuItemVC3S,
            this.toolStripMenuItemVC2S,
            this.toolStripMenuItemVC1S});
            this.contextMenuVoltageCutoff.Name = "contextMenuVoltageCutoff";
            this.contextMenuVoltageCutoff.Size = new System.Drawing.Size(181, 92);
            // 
            // toolStripMenuItemVCCustom
            // 
            this.toolStripMenuItemVCCustom.Name = "toolStripMenuItemVCCustom";
            this.toolStripMenuItemVCCustom.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemVCCustom.Text = "Custom VC";
            this.toolStripMenuItemVCCustom.Click += new System.EventHandler(this.VC4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC3S
            // 
            this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
            this.toolStripMenuItemVC3S.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemVC3S.Text = "3S";
            this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC2S
            // 
            this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
            this.toolStripMenuItemVC2S.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemVC2S.Text = "2S";
            this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC1S
            // 
            this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
            this.toolStripMenuItemVC1S.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemVC1S.Text = "1S";
            this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
            // 
            // contextMenuVoltageCutoffRX8
            // 
            this.contextMenuVoltageCutoffRX8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.contextMenuVoltageCutoffRX8.Name = "contextMenuVoltageCutoffRX8";
            this.contextMenuVoltageCutoffRX8.Size = new System.Drawing.Size(181, 158);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem4.Text = "Custom VC";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.VC7_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem11.Text = "6S";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.VC6_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem12.Text = "5S";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.VC5_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem13.Text = "4S";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.VC4_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem8.Text = "3S";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.VC3_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem9.Text = "2S";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.VC2_RX8ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem10.Text = "Off";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.VC1_RX8ToolStripMenuItem_Click);
            // 
            // tabControlPublicFeatures
            // 
            this.tabControlPublicFeatures.Controls.Add(this.tabPageSetup);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageBrake);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageThrott);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageTiming);
            this.tabControlPublicFeatures.Controls.Add(this.tabPageDash);
            this.tabControlPublicFeatures.Location = new System.Drawing.Point(0, 0);
            this.tabControlPublicFeatures.Name = "tabControlPublicFeatures";
            this.tabControlPublicFeatures.Size = new System.Drawing.Size(380, 430);
            this.tabControlPublicFeatures.TabIndex = 5;
            this.tabControlPublicFeatures.SelectedIndex = 0;
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.labelVoltageCutoff);
            this.tabPageSetup.Controls.Add(this.downbuttonVoltageCutoff);
            this.tabPageSetup.Controls.Add(this.trackBarVoltageCutoff);
            this.tabPageSetup.Controls.Add(this.upbuttonVoltageCutoff);
            this.tabPageSetup.Controls.Add(this.labelVoltageCutoffLED);
            this.tabPageSetup.Controls.Add(this.downbuttonVoltageCutoffRX8);
            this.tabPageSetup.Controls.Add(this.trackBarVoltageCutoffRX8);
            this.tabPageSetup.Controls.Add(this.upbuttonVoltageCutoffRX8);
            this.tabPageSetup.Controls.Add(this.numericUpDown1);
            this.tabPageSetup.Controls.Add(this.numericUpDown2);
            this.tabPageSetup.Controls.Add(this.labelMotorType);
            this.tabPageSetup.Controls.Add(this.downbuttonMT);
            this.tabPageSetup.Controls.Add(this.trackBarMotorType);
            this.tabPageSetup.Controls.Add(this.upbuttonMT);
            this.tabPageSetup.Controls.Add(this.labelMotorTypeLED);
            this.tabPageSetup.Controls.Add(this.labelNeutralWidth);
            this.tabPageSetup.Controls.Add(this.downbutton2);
            this.tabPageSetup.Controls.Add(this.trackBarNeutralWidth);
            this.tabPageSetup.Controls.Add(this.upbutton2);
            this.tabPageSetup.Controls.Add(this.labelNeutralWidthLED);
            this.tabPageSetup.Controls.Add(this.checkBox1SLipo);
            this.tabPageSetup.Controls.Add(this.checkBoxMotorReverse);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(372, 404);
            this.tabPageSetup.TabIndex = 0;
            this.tabPageSetup.Text = "Setup";
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // tabPageBrake
            // 
            this.tabPageBrake.Controls.Add(this.labelDragBrake);
            this.tabPageBrake.Controls.Add(this.downbutton0);
            this.tabPageBrake.Controls.Add(this.trackBarDragBrake);
            this.tabPageBrake.Controls.Add(this.upbutton0);
            this.tabPageBrake.Controls.Add(this.labelDragBrakeLED);
            this.tabPageBrake.Controls.Add(this.labelBrakeStrength);
            this.tabPageBrake.Controls.Add(this.downbutton7);
            this.tabPageBrake.Controls.Add(this.trackBarBrakeStrength);
            this.tabPageBrake.Controls.Add(this.upbutton7);
            this.tabPageBrake.Controls.Add(this.labelBrakeStrengthLED);
            this.tabPageBrake.Controls.Add(this.labelReverseStrength);
            this.tabPageBrake.Controls.Add(this.downbutton3);
            this.tabPageBrake.Controls.Add(this.trackBarReverseStrength);
            this.tabPageBrake.Controls.Add(this.upbutton3);
            this.tabPageBrake.Controls.Add(this.labelReverseStrengthLED);
            this.tabPageBrake.Controls.Add(this.labelBrakeMinimum);
            this.tabPageBrake.Controls.Add(this.downbuttonBrakeMinimum);
            this.tabPageBrake.Controls.Add(this.trackBarBrakeMinimum);
            this.tabPageBrake.Controls.Add(this.upbuttonBrakeMinimum);
            this.tabPageBrake.Controls.Add(this.labelBrakeMinimumLED);
            this.tabPageBrake.Controls.Add(this.checkBoxStockBrakes);
            this.tabPageBrake.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrake.Name = "tabPageBrake";
            this.tabPageBrake.Size = new System.Drawing.Size(372, 404);
            this.tabPageBrake.TabIndex = 1;
            this.tabPageBrake.Text = "Brake";
            this.tabPageBrake.UseVisualStyleBackColor = true;
            // 
            // tabPageThrott
            // 
            this.tabPageThrott.Controls.Add(this.labelThrottleProfile);
            this.tabPageThrott.Controls.Add(this.downbutton4);
            this.tabPageThrott.Controls.Add(this.trackBarThrottleProfile);
            this.tabPageThrott.Controls.Add(this.upbutton4);
            this.tabPageThrott.Controls.Add(this.labelThrottleProfileLED);
            this.tabPageThrott.Controls.Add(this.labelPushControl);
            this.tabPageThrott.Controls.Add(this.downbutton3b);
            this.tabPageThrott.Controls.Add(this.trackBarPushControl);
            this.tabPageThrott.Controls.Add(this.upbutton3b);
            this.tabPageThrott.Controls.Add(this.labelPushControlLED);
            this.tabPageThrott.Controls.Add(this.labelCurrentLimit);
            this.tabPageThrott.Controls.Add(this.downbutton6);
            this.tabPageThrott.Controls.Add(this.trackBarCurrentLimit);
            this.tabPageThrott.Controls.Add(this.upbutton6);
            this.tabPageThrott.Controls.Add(this.labelCurrentLimitLED);
            this.tabPageThrott.Controls.Add(this.labelThrottleMinimum);
            this.tabPageThrott.Controls.Add(this.downbuttonThrottleMinimum);
            this.tabPageThrott.Controls.Add(this.trackBarThrottleMinimum);
            this.tabPageThrott.Controls.Add(this.upbuttonThrottleMinimum);
            this.tabPageThrott.Controls.Add(this.labelThrottleMinimumLED);
            this.tabPageThrott.Location = new System.Drawing.Point(4, 22);
            this.tabPageThrott.Name = "tabPageThrott";
            this.tabPageThrott.Size = new System.Drawing.Size(372, 404);
            this.tabPageThrott.TabIndex = 2;
            this.tabPageThrott.Text = "Throttle";
            this.tabPageThrott.UseVisualStyleBackColor = true;
            // 
            // tabPageTiming
            // 
            this.tabPageTiming.Controls.Add(this.labelTimingProfile);
            this.tabPageTiming.Controls.Add(this.downbuttonTimingProfile);
            this.tabPageTiming.Controls.Add(this.trackBarTimingProfile);
            this.tabPageTiming.Controls.Add(this.upbuttonTimingProfile);
            this.tabPageTiming.Controls.Add(this.labelTimingProfileLED);
            this.tabPageTiming.Controls.Add(this.labelTimingAdvance);
            this.tabPageTiming.Controls.Add(this.downbuttonTimingAdvance);
            this.tabPageTiming.Controls.Add(this.trackBarTimingAdvance);
            this.tabPageTiming.Controls.Add(this.upbuttonTimingAdvance);
            this.tabPageTiming.Controls.Add(this.labelTimingAdvanceLED);
            this.tabPageTiming.Controls.Add(this.labelTimingMix);
            this.tabPageTiming.Controls.Add(this.downbuttonTimingMix);
            this.tabPageTiming.Controls.Add(this.trackBarTimingMix);
            this.tabPageTiming.Controls.Add(this.upbuttonTimingMix);
            this.tabPageTiming.Controls.Add(this.labelTimingMixLED);
            this.tabPageTiming.Controls.Add(this.checkBoxSensoredOnly);
            this.tabPageTiming.Controls.Add(this.checkBoxDualDriveMode);
            this.tabPageTiming.Controls.Add(this.checkBoxRX8sensored);
            this.tabPageTiming.Controls.Add(this.labelBoostControls);
            this.tabPageTiming.Controls.Add(this.labelTurboControls);
            this.tabPageTiming.Controls.Add(this.groupBoxBoost);
            this.tabPageTiming.Controls.Add(this.groupBoxTurbo);
            this.tabPageTiming.Location = new System.Drawing.Point(4, 22);
            this.tabPageTiming.Name = "tabPageTiming";
            this.tabPageTiming.Size = new System.Drawing.Size(372, 404);
            this.tabPageTiming.TabIndex = 3;
            this.tabPageTiming.Text = "Timing";
            this.tabPageTiming.UseVisualStyleBackColor = true;
            // 
            // tabPageDash
            // 
            this.tabPageDash.Controls.Add(this.panelMotion);
            this.tabPageDash.Location = new System.Drawing.Point(4, 22);
            this.tabPageDash.Name = "tabPageDash";
            this.tabPageDash.Size = new System.Drawing.Size(372, 404);
            this.tabPageDash.TabIndex = 4;
            this.tabPageDash.Text = "Dash";
            this.tabPageDash.UseVisualStyleBackColor = true;
            // 
            // labelVoltageCutoff
            // 
            this.labelVoltageCutoff.Location = new System.Drawing.Point(4, 12);
            this.labelVoltageCutoff.Name = "labelVoltageCutoff";
            this.labelVoltageCutoff.Size = new System.Drawing.Size(80, 30);
            this.labelVoltageCutoff.TabIndex = 6;
            this.labelVoltageCutoff.Text = "Voltage Cutoff";
            // 
            // downbuttonVoltageCutoff
            // 
            this.downbuttonVoltageCutoff.Location = new System.Drawing.Point(84, 10);
            this.downbuttonVoltageCutoff.Name = "downbuttonVoltageCutoff";
            this.downbuttonVoltageCutoff.Size = new System.Drawing.Size(28, 28);
            this.downbuttonVoltageCutoff.TabIndex = 7;
            this.downbuttonVoltageCutoff.Text = "<";
            this.downbuttonVoltageCutoff.UseVisualStyleBackColor = true;
            this.downbuttonVoltageCutoff.Click += new System.EventHandler(this.downbuttonVoltageCutoff_Click);
            // 
            // trackBarVoltageCutoff
            // 
            this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarVoltageCutoff.LargeChange = 1;
            this.trackBarVoltageCutoff.Location = new System.Drawing.Point(114, 4);
            this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
            this.trackBarVoltageCutoff.Size = new System.Drawing.Size(170, 45);
            this.trackBarVoltageCutoff.TabIndex = 8;
            this.trackBarVoltageCutoff.Maximum = VCMAX;
            this.trackBarVoltageCutoff.Minimum = VCMIN;
            this.trackBarVoltageCutoff.TickFrequency = 1;
            this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBarVoltageCutoff_Scroll);
            // 
            // upbuttonVoltageCutoff
            // 
            this.upbuttonVoltageCutoff.Location = new System.Drawing.Point(286, 10);
            this.upbuttonVoltageCutoff.Name = "upbuttonVoltageCutoff";
            this.upbuttonVoltageCutoff.Size = new System.Drawing.Size(28, 28);
            this.upbuttonVoltageCutoff.TabIndex = 9;
            this.upbuttonVoltageCutoff.Text = ">";
            this.upbuttonVoltageCutoff.UseVisualStyleBackColor = true;
            this.upbuttonVoltageCutoff.Click += new System.EventHandler(this.upbuttonVoltageCutoff_Click);
            // 
            // labelVoltageCutoffLED
            // 
            this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            this.labelVoltageCutoffLED.ForeColor = System.Drawing.Color.Lime;
            this.labelVoltageCutoffLED.Location = new System.Drawing.Point(318, 14);
            this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
            this.labelVoltageCutoffLED.Size = new System.Drawing.Size(50, 20);
            this.labelVoltageCutoffLED.TabIndex = 10;
            this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbuttonVoltageCutoffRX8
            // 
            this.downbuttonVoltageCutoffRX8.Location = new System.Drawing.Point(84, 10);
            this.downbuttonVoltageCutoffRX8.Name = "downbuttonVoltageCutoffRX8";
            this.downbuttonVoltageCutoffRX8.Size = new System.Drawing.Size(28, 28);
            this.downbuttonVoltageCutoffRX8.TabIndex = 11;
            this.downbuttonVoltageCutoffRX8.Text = "<";
            this.downbuttonVoltageCutoffRX8.Visible = false;
            this.downbuttonVoltageCutoffRX8.UseVisualStyleBackColor = true;
            this.downbuttonVoltageCutoffRX8.Click += new System.EventHandler(this.downbuttonVoltageCutoffRX8_Click);
            // 
            // trackBarVoltageCutoffRX8
            // 
            this.trackBarVoltageCutoffRX8.ContextMenuStrip = this.contextMenuVoltageCutoffRX8;
            this.trackBarVoltageCutoffRX8.LargeChange = 1;
            this.trackBarVoltageCutoffRX8.Location = new System.Drawing.Point(114, 4);
            this.trackBarVoltageCutoffRX8.Name = "trackBarVoltageCutoffRX8";
            this.trackBarVoltageCutoffRX8.Size = new System.Drawing.Size(170, 45);
            this.trackBarVoltageCutoffRX8.TabIndex = 12;
            this.trackBarVoltageCutoffRX8.Visible = false;
            this.trackBarVoltageCutoffRX8.Maximum = VCMAX_RX8;
            this.trackBarVoltageCutoffRX8.Minimum = VCMIN;
            this.trackBarVoltageCutoffRX8.TickFrequency = 1;
            this.trackBarVoltageCutoffRX8.Scroll += new System.EventHandler(this.trackBarVoltageCutoffRX8_Scroll);
            // 
            // upbuttonVoltageCutoffRX8
            // 
            this.upbuttonVoltageCutoffRX8.Location = new System.Drawing.Point(286, 10);
            this.upbuttonVoltageCutoffRX8.Name = "upbuttonVoltageCutoffRX8";
            this.upbuttonVoltageCutoffRX8.Size = new System.Drawing.Size(28, 28);
            this.upbuttonVoltageCutoffRX8.TabIndex = 13;
            this.upbuttonVoltageCutoffRX8.Text = ">";
            this.upbuttonVoltageCutoffRX8.Visible = false;
            this.upbuttonVoltageCutoffRX8.UseVisualStyleBackColor = true;
            this.upbuttonVoltageCutoffRX8.Click += new System.EventHandler(this.upbuttonVoltageCutoffRX8_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Increment = new decimal(new int[] {
            7,
            0,
            0,
            131072});
            this.numericUpDown1.Location = new System.Drawing.Point(114, 52);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown1.TabIndex = 14;
            this.numericUpDown1.Visible = false;
            this.numericUpDown1.Maximum = (decimal)VC_VOLT_MAX;
            this.numericUpDown1.Minimum = (decimal)VC_VOLT_MIN;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Increment = new decimal(new int[] {
            115,
            0,
            0,
            196608});
            this.numericUpDown2.Location = new System.Drawing.Point(114, 52);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown2.TabIndex = 15;
            this.numericUpDown2.Visible = false;
            this.numericUpDown2.Maximum = (decimal)VC_VOLT_MAX_RX8;
            this.numericUpDown2.Minimum = (decimal)VC_VOLT_MIN;
            // 
            // labelMotorType
            // 
            this.labelMotorType.Location = new System.Drawing.Point(4, 87);
            this.labelMotorType.Name = "labelMotorType";
            this.labelMotorType.Size = new System.Drawing.Size(80, 30);
            this.labelMotorType.TabIndex = 16;
            this.labelMotorType.Text = "Motor Type";
            // 
            // downbuttonMT
            // 
            this.downbuttonMT.Location = new System.Drawing.Point(84, 85);
            this.downbuttonMT.Name = "downbuttonMT";
            this.downbuttonMT.Size = new System.Drawing.Size(28, 28);
            this.downbuttonMT.TabIndex = 17;
            this.downbuttonMT.Text = "<";
            this.downbuttonMT.UseVisualStyleBackColor = true;
            this.downbuttonMT.Click += new System.EventHandler(this.downbuttonMotorType);
            // 
            // trackBarMotorType
            // 
            this.trackBarMotorType.ContextMenuStrip = this.contextMenuMotorType;
            this.trackBarMotorType.LargeChange = 1;
            this.trackBarMotorType.Location = new System.Drawing.Point(114, 79);
            this.trackBarMotorType.Name = "trackBarMotorType";
            this.trackBarMotorType.Size = new System.Drawing.Size(170, 45);
            this.trackBarMotorType.TabIndex = 18;
            this.trackBarMotorType.Maximum = MTMAX;
            this.trackBarMotorType.Minimum = MTMIN;
            this.trackBarMotorType.TickFrequency = 1;
            this.trackBarMotorType.Scroll += new System.EventHandler(this.trackBarMotorType_Scroll);
            // 
            // upbuttonMT
            // 
            this.upbuttonMT.Location = new System.Drawing.Point(286, 85);
            this.upbuttonMT.Name = "upbuttonMT";
            this.upbuttonMT.Size = new System.Drawing.Size(28, 28);
            this.upbuttonMT.TabIndex = 19;
            this.upbuttonMT.Text = ">";
            this.upbuttonMT.UseVisualStyleBackColor = true;
            this.upbuttonMT.Click += new System.EventHandler(this.upbuttonMT_Click);
            // 
            // labelMotorTypeLED
            // 
            this.labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            this.labelMotorTypeLED.ForeColor = System.Drawing.Color.Lime;
            this.labelMotorTypeLED.Location = new System.Drawing.Point(318, 89);
            this.labelMotorTypeLED.Name = "labelMotorTypeLED";
            this.labelMotorTypeLED.Size = new System.Drawing.Size(50, 20);
            this.labelMotorTypeLED.TabIndex = 20;
            this.labelMotorTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNeutralWidth
            // 
            this.labelNeutralWidth.Location = new System.Drawing.Point(4, 132);
            this.labelNeutralWidth.Name = "labelNeutralWidth";
            this.labelNeutralWidth.Size = new System.Drawing.Size(80, 30);
            this.labelNeutralWidth.TabIndex = 21;
            this.labelNeutralWidth.Text = "Neutral Width";
            // 
            // downbutton2
            // 
            this.downbutton2.Location = new System.Drawing.Point(84, 130);
            this.downbutton2.Name = "downbutton2";
            this.downbutton2.Size = new System.Drawing.Size(28, 28);
            this.downbutton2.TabIndex = 22;
            this.downbutton2.Text = "<";
            this.downbutton2.UseVisualStyleBackColor = true;
            this.downbutton2.Click += new System.EventHandler(this.downbuttonNeutralWidth_Click);
            // 
            // trackBarNeutralWidth
            // 
            this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.trackBarNeutralWidth.LargeChange = 1;
            this.trackBarNeutralWidth.Location = new System.Drawing.Point(114, 124);
            this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
            this.trackBarNeutralWidth.Size = new System.Drawing.Size(170, 45);
            this.trackBarNeutralWidth.TabIndex = 23;
            this.trackBarNeutralWidth.Maximum = NWMAX;
            this.trackBarNeutralWidth.Minimum = NWMIN;
            this.trackBarNeutralWidth.TickFrequency = 10;
            this.trackBarNeutralWidth.Scroll += new System.EventHandler(this.trackBarNeutralWidth_Scroll);
            // 
            // upbutton2
            // 
            this.upbutton2.Location = new System.Drawing.Point(286, 130);
            this.upbutton2.Name = "upbutton2";
            this.upbutton2.Size = new System.Drawing.Size(28, 28);
            this.upbutton2.TabIndex = 24;
            this.upbutton2.Text = ">";
            this.upbutton2.UseVisualStyleBackColor = true;
            this.upbutton2.Click += new System.EventHandler(this.upbuttonNeutralWidth_Click);
            // 
            // labelNeutralWidthLED
            // 
            this.labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            this.labelNeutralWidthLED.ForeColor = System.Drawing.Color.Lime;
            this.labelNeutralWidthLED.Location = new System.Drawing.Point(318, 134);
            this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
            this.labelNeutralWidthLED.Size = new System.Drawing.Size(50, 20);
            this.labelNeutralWidthLED.TabIndex = 25;
            this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1SLipo
            // 
            this.checkBox1SLipo.Location = new System.Drawing.Point(8, 174);
            this.checkBox1SLipo.Name = "checkBox1SLipo";
            this.checkBox1SLipo.Size = new System.Drawing.Size(110, 22);
            this.checkBox1SLipo.TabIndex = 26;
            this.checkBox1SLipo.Text = "1S LiPo";
            this.checkBox1SLipo.UseVisualStyleBackColor = true;
            this.checkBox1SLipo.CheckedChanged += new System.EventHandler(this.checkBox1SLipo_CheckedChanged);
            // 
            // checkBoxMotorReverse
            // 
            this.checkBoxMotorReverse.Location = new System.Drawing.Point(130, 174);
            this.checkBoxMotorReverse.Name = "checkBoxMotorReverse";
            this.checkBoxMotorReverse.Size = new System.Drawing.Size(180, 22);
            this.checkBoxMotorReverse.TabIndex = 27;
            this.checkBoxMotorReverse.Text = "Reverse Motor Direction";
            this.checkBoxMotorReverse.UseVisualStyleBackColor = true;
            // 
            // labelDragBrake
            // 
            this.labelDragBrake.Location = new System.Drawing.Point(4, 12);
            this.labelDragBrake.Name = "labelDragBrake";
            this.labelDragBrake.Size = new System.Drawing.Size(80, 30);
            this.labelDragBrake.TabIndex = 28;
            this.labelDragBrake.Text = "Drag Brake";
            // 
            // downbutton0
            // 
            this.downbutton0.Location = new System.Drawing.Point(84, 10);
            this.downbutton0.Name = "downbutton0";
            this.downbutton0.Size = new System.Drawing.Size(28, 28);
            this.downbutton0.TabIndex = 29;
            this.downbutton0.Text = "<";
            this.downbutton0.UseVisualStyleBackColor = true;
            this.downbutton0.Click += new System.EventHandler(this.downbuttonDragBrake_Click);
            // 
            // trackBarDragBrake
            // 
            this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
            this.trackBarDragBrake.LargeChange = 1;
            this.trackBarDragBrake.Location = new System.Drawing.Point(114, 4);
            this.trackBarDragBrake.Name = "trackBarDragBrake";
            this.trackBarDragBrake.Size = new System.Drawing.Size(170, 45);
            this.trackBarDragBrake.TabIndex = 30;
            this.trackBarDragBrake.Maximum = DBMAX;
            this.trackBarDragBrake.Minimum = DBMIN;
            this.trackBarDragBrake.TickFrequency = 10;
            this.trackBarDragBrake.Scroll += new System.EventHandler(this.trackBarDragBrake_Scroll);
            // 
            // upbutton0
            // 
            this.upbutton0.Location = new System.Drawing.Point(286, 10);
            this.upbutton0.Name = "upbutton0";
            this.upbutton0.Size = new System.Drawing.Size(28, 28);
            this.upbutton0.TabIndex = 31;
            this.upbutton0.Text = ">";
            this.upbutton0.UseVisualStyleBackColor = true;
            this.upbutton0.Click += new System.EventHandler(this.upbuttonDragBrake_Click);
            // 
            // labelDragBrakeLED
            // 
            this.labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            this.labelDragBrakeLED.ForeColor = System.Drawing.Color.Lime;
            this.labelDragBrakeLED.Location = new System.Drawing.Point(318, 14);
            this.labelDragBrakeLED.Name = "labelDragBrakeLED";
            this.labelDragBrakeLED.Size = new System.Drawing.Size(50, 20);
            this.labelDragBrakeLED.TabIndex = 32;
            this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBrakeStrength
            // 
            this.labelBrakeStrength.Location = new System.Drawing.Point(4, 57);
            this.labelBrakeStrength.Name = "labelBrakeStrength";
            this.labelBrakeStrength.Size = new System.Drawing.Size(80, 30);
            this.labelBrakeStrength.TabIndex = 33;
            this.labelBrakeStrength.Text = "Brake Strength";
            // 
            // downbutton7
            // 
            this.downbutton7.Location = new System.Drawing.Point(84, 55);
            this.downbutton7.Name = "downbutton7";
            this.downbutton7.Size = new System.Drawing.Size(28, 28);
            this.downbutton7.TabIndex = 34;
            this.downbutton7.Text = "<";
            this.downbutton7.UseVisualStyleBackColor = true;
            this.downbutton7.Click += new System.EventHandler(this.downbuttonBrakeStrength_Click);
            // 
            // trackBarBrakeStrength
            // 
            this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.trackBarBrakeStrength.LargeChange = 1;
            this.trackBarBrakeStrength.Location = new System.Drawing.Point(114, 49);
            this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
            this.trackBarBrakeStrength.Size = new System.Drawing.Size(170, 45);
            this.trackBarBrakeStrength.TabIndex = 35;
            this.trackBarBrakeStrength.Maximum = BSMAX;
            this.trackBarBrakeStrength.Minimum = BSMIN;
            this.trackBarBrakeStrength.TickFrequency = 10;
            this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBarBrakeStrength_Scroll);
            // 
            // upbutton7
            // 
            this.upbutton7.Location = new System.Drawing.Point(286, 55);
            this.upbutton7.Name = "upbutton7";
            this.upbutton7.Size = new System.Drawing.Size(28, 28);
            this.upbutton7.TabIndex = 36;
            this.upbutton7.Text = ">";
            this.upbutton7.UseVisualStyleBackColor = true;
            this.upbutton7.Click += new System.EventHandler(this.upbuttonBrakeStrength_Click);
            // 
            // labelBrakeStrengthLED
            // 
            this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            this.labelBrakeStrengthLED.ForeColor = System.Drawing.Color.Lime;
            this.labelBrakeStrengthLED.Location = new System.Drawing.Point(318, 59);
            this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
            this.labelBrakeStrengthLED.Size = new System.Drawing.Size(50, 20);
            this.labelBrakeStrengthLED.TabIndex = 37;
            this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReverseStrength
            // 
            this.labelReverseStrength.Location = new System.Drawing.Point(4, 102);
            this.labelReverseStrength.Name = "labelReverseStrength";
            this.labelReverseStrength.Size = new System.Drawing.Size(80, 30);
            this.labelReverseStrength.TabIndex = 38;
            this.labelReverseStrength.Text = "Reverse Speed";
            // 
            // downbutton3
            // 
            this.downbutton3.Location = new System.Drawing.Point(84, 100);
            this.downbutton3.Name = "downbutton3";
            this.downbutton3.Size = new System.Drawing.Size(28, 28);
            this.downbutton3.TabIndex = 39;
            this.downbutton3.Text = "<";
            this.downbutton3.UseVisualStyleBackColor = true;
            this.downbutton3.Click += new System.EventHandler(this.downbuttonReverseSpeed_Click);
            // 
            // trackBarReverseStrength
            // 
            this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
            this.trackBarReverseStrength.LargeChange = 1;
            this.trackBarReverseStrength.Location = new System.Drawing.Point(114, 94);
            this.trackBarReverseStrength.Name = "trackBarReverseStrength";
            this.trackBarReverseStrength.Size = new System.Drawing.Size(170, 45);
            this.trackBarReverseStrength.TabIndex = 40;
            this.trackBarReverseStrength.Maximum = RSMAX;
            this.trackBarReverseStrength.Minimum = RSMIN;
            this.trackBarReverseStrength.TickFrequency = 10;
            this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBarReverseStrength_Scroll);
            // 
            // upbutton3
            // 
            this.upbutton3.Location = new System.Drawing.Point(286, 100);
            this.upbutton3.Name = "upbutton3";
            this.upbutton3.Size = new System.Drawing.Size(28, 28);
            this.upbutton3.TabIndex = 41;
            this.upbutton3.Text = ">";
            this.upbutton3.UseVisualStyleBackColor = true;
            this.upbutton3.Click += new System.EventHandler(this.upbuttonReverseSpeed_Click);
            // 
            // labelReverseStrengthLED
            // 
            this.labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            this.labelReverseStrengthLED.ForeColor = System.Drawing.Color.Lime;
            this.labelReverseStrengthLED.Location = new System.Drawing.Point(318, 104);
            this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
            this.labelReverseStrengthLED.Size = new System.Drawing.Size(50, 20);
            this.labelReverseStrengthLED.TabIndex = 42;
            this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBrakeMinimum
            // 
            this.labelBrakeMinimum.Location = new System.Drawing.Point(4, 147);
            this.labelBrakeMinimum.Name = "labelBrakeMinimum";
            this.labelBrakeMinimum.Size = new System.Drawing.Size(80, 30);
            this.labelBrakeMinimum.TabIndex = 43;
            this.labelBrakeMinimum.Text = "Brake Minimum";
            // 
            // downbuttonBrakeMinimum
            // 
            this.downbuttonBrakeMinimum.Location = new System.Drawing.Point(84, 145);
            this.downbuttonBrakeMinimum.Name = "downbuttonBrakeMinimum";
            this.downbuttonBrakeMinimum.Size = new System.Drawing.Size(28, 28);
            this.downbuttonBrakeMinimum.TabIndex = 44;
            this.downbuttonBrakeMinimum.Text = "<";
            this.downbuttonBrakeMinimum.UseVisualStyleBackColor = true;
            this.downbuttonBrakeMinimum.Click += new System.EventHandler(this.downbuttonBrakeMinimum_Click);
            // 
            // trackBarBrakeMinimum
            // 
            this.trackBarBrakeMinimum.LargeChange = 1;
            this.trackBarBrakeMinimum.Location = new System.Drawing.Point(114, 139);
            this.trackBarBrakeMinimum.Name = "trackBarBrakeMinimum";
            this.trackBarBrakeMinimum.Size = new System.Drawing.Size(170, 45);
            this.trackBarBrakeMinimum.TabIndex = 45;
            this.trackBarBrakeMinimum.Maximum = BMINMAX;
            this.trackBarBrakeMinimum.Minimum = BMINMIN;
            this.trackBarBrakeMinimum.TickFrequency = 1;
            this.trackBarBrakeMinimum.Scroll += new System.EventHandler(this.trackBarBrakeMinimum_Scroll);
            // 
            // upbuttonBrakeMinimum
            // 
            this.upbuttonBrakeMinimum.Location = new System.Drawing.Point(286, 145);
            this.upbuttonBrakeMinimum.Name = "upbuttonBrakeMinimum";
            this.upbuttonBrakeMinimum.Size = new System.Drawing.Size(28, 28);
            this.upbuttonBrakeMinimum.TabIndex = 46;
            this.upbuttonBrakeMinimum.Text = ">";
            this.upbuttonBrakeMinimum.UseVisualStyleBackColor = true;
            this.upbuttonBrakeMinimum.Click += new System.EventHandler(this.upbuttonBrakeMinimum_Click);
            // 
            // labelBrakeMinimumLED
            // 
            this.labelBrakeMinimumLED.BackColor = System.Drawing.Color.Black;
            this.labelBrakeMinimumLED.ForeColor = System.Drawing.Color.Lime;
            this.labelBrakeMinimumLED.Location = new System.Drawing.Point(318, 149);
            this.labelBrakeMinimumLED.Name = "labelBrakeMinimumLED";
            this.labelBrakeMinimumLED.Size = new System.Drawing.Size(50, 20);
            this.labelBrakeMinimumLED.TabIndex = 47;
            this.labelBrakeMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxStockBrakes
            // 
            this.checkBoxStockBrakes.Location = new System.Drawing.Point(8, 189);
            this.checkBoxStockBrakes.Name = "checkBoxStockBrakes";
            this.checkBoxStockBrakes.Size = new System.Drawing.Size(150, 22);
            this.checkBoxStockBrakes.TabIndex = 48;
            this.checkBoxStockBrakes.Text = "Stock Brakes";
            this.checkBoxStockBrakes.UseVisualStyleBackColor = true;
            // 
            // labelThrottleProfile
            // 
            this.labelThrottleProfile.Location = new System.Drawing.Point(4, 12);
            this.labelThrottleProfile.Name = "labelThrottleProfile";
            this.labelThrottleProfile.Size = new System.Drawing.Size(80, 30);
            this.labelThrottleProfile.TabIndex = 49;
            this.labelThrottleProfile.Text = "Throttle Profile";
            // 
            // downbutton4
            // 
            this.downbutton4.Location = new System.Drawing.Point(84, 10);
            this.downbutton4.Name = "downbutton4";
            this.downbutton4.Size = new System.Drawing.Size(28, 28);
            this.downbutton4.TabIndex = 50;
            this.downbutton4.Text = "<";
            this.downbutton4.UseVisualStyleBackColor = true;
            this.downbutton4.Click += new System.EventHandler(this.downbuttonThrottleProfile_Click);
            // 
            // trackBarThrottleProfile
            // 
            this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.trackBarThrottleProfile.LargeChange = 1;
            this.trackBarThrottleProfile.Location = new System.Drawing.Point(114, 4);
            this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
            this.trackBarThrottleProfile.Size = new System.Drawing.Size(170, 45);
            this.trackBarThrottleProfile.TabIndex = 51;
            this.trackBarThrottleProfile.Maximum = TPMAX;
            this.trackBarThrottleProfile.Minimum = TPMIN;
            this.trackBarThrottleProfile.TickFrequency = 1;
            this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBarThrottleProfile_Scroll);
            // 
            // upbutton4
            // 
            this.upbutton4.Location = new System.Drawing.Point(286, 10);
            this.upbutton4.Name = "upbutton4";
            this.upbutton4.Size = new System.Drawing.Size(28, 28);
            this.upbutton4.TabIndex = 52;
            this.upbutton4.Text = ">";
            this.upbutton4.UseVisualStyleBackColor = true;
            this.upbutton4.Click += new System.EventHandler(this.upbuttonThrottleProfile_Click);
            // 
            // labelThrottleProfileLED
            // 
            this.labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            this.labelThrottleProfileLED.ForeColor = System.Drawing.Color.Lime;
            this.labelThrottleProfileLED.Location = new System.Drawing.Point(318, 14);
            this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
            this.labelThrottleProfileLED.Size = new System.Drawing.Size(50, 20);
            this.labelThrottleProfileLED.TabIndex = 53;
            this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPushControl
            // 
            this.labelPushControl.Location = new System.Drawing.Point(4, 57);
            this.labelPushControl.Name = "labelPushControl";
            this.labelPushControl.Size = new System.Drawing.Size(80, 30);
            this.labelPushControl.TabIndex = 54;
            this.labelPushControl.Text = "Push Control";
            // 
            // downbutton3b
            // 
            this.downbutton3b.Location = new System.Drawing.Point(84, 55);
            this.downbutton3b.Name = "downbutton3b";
            this.downbutton3b.Size = new System.Drawing.Size(28, 28);
            this.downbutton3b.TabIndex = 55;
            this.downbutton3b.Text = "<";
            this.downbutton3b.UseVisualStyleBackColor = true;
            this.downbutton3b.Click += new System.EventHandler(this.downbuttonPushControl_Click);
            // 
            // trackBarPushControl
            // 
            this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
            this.trackBarPushControl.LargeChange = 1;
            this.trackBarPushControl.Location = new System.Drawing.Point(114, 49);
            this.trackBarPushControl.Name = "trackBarPushControl";
            this.trackBarPushControl.Size = new System.Drawing.Size(170, 45);
            this.trackBarPushControl.TabIndex = 56;
            this.trackBarPushControl.Maximum = PCMAX;
            this.trackBarPushControl.Minimum = PCMIN;
            this.trackBarPushControl.TickFrequency = 10;
            this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBarPushControl_Scroll);
            // 
            // upbutton3b
            // 
            this.upbutton3b.Location = new System.Drawing.Point(286, 55);
            this.upbutton3b.Name = "upbutton3b";
            this.upbutton3b.Size = new System.Drawing.Size(28, 28);
            this.upbutton3b.TabIndex = 57;
            this.upbutton3b.Text = ">";
            this.upbutton3b.UseVisualStyleBackColor = true;
            this.upbutton3b.Click += new System.EventHandler(this.upbuttonPushControl_Click);
            // 
            // labelPushControlLED
            // 
            this.labelPushControlLED.BackColor = System.Drawing.Color.Black;
            this.labelPushControlLED.ForeColor = System.Drawing.Color.Lime;
            this.labelPushControlLED.Location = new System.Drawing.Point(318, 59);
            this.labelPushControlLED.Name = "labelPushControlLED";
            this.labelPushControlLED.Size = new System.Drawing.Size(50, 20);
            this.labelPushControlLED.TabIndex = 58;
            this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrentLimit
            // 
            this.labelCurrentLimit.Location = new System.Drawing.Point(4, 102);
            this.labelCurrentLimit.Name = "labelCurrentLimit";
            this.labelCurrentLimit.Size = new System.Drawing.Size(80, 30);
            this.labelCurrentLimit.TabIndex = 59;
            this.labelCurrentLimit.Text = "Current Limit";
            // 
            // downbutton6
            // 
            this.downbutton6.Location = new System.Drawing.Point(84, 100);
            this.downbutton6.Name = "downbutton6";
            this.downbutton6.Size = new System.Drawing.Size(28, 28);
            this.downbutton6.TabIndex = 60;
            this.downbutton6.Text = "<";
            this.downbutton6.UseVisualStyleBackColor = true;
            this.downbutton6.Click += new System.EventHandler(this.downbuttonCurrentLimit_Click);
            // 
            // trackBarCurrentLimit
            // 
            this.trackBarCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.trackBarCurrentLimit.LargeChange = 1;
            this.trackBarCurrentLimit.Location = new System.Drawing.Point(114, 94);
            this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
            this.trackBarCurrentLimit.Size = new System.Drawing.Size(170, 45);
            this.trackBarCurrentLimit.TabIndex = 61;
            this.trackBarCurrentLimit.Maximum = CLMAX;
            this.trackBarCurrentLimit.Minimum = CLMIN;
            this.trackBarCurrentLimit.TickFrequency = 10;
            this.trackBarCurrentLimit.Scroll += new System.EventHandler(this.trackBarCurrentLimit_Scroll);
            // 
            // upbutton6
            // 
            this.upbutton6.Location = new System.Drawing.Point(286, 100);
            this.upbutton6.Name = "upbutton6";
            this.upbutton6.Size = new System.Drawing.Size(28, 28);
            this.upbutton6.TabIndex = 62;
            this.upbutton6.Text = ">";
            this.upbutton6.UseVisualStyleBackColor = true;
            this.upbutton6.Click += new System.EventHandler(this.upbuttonCurrentLimit_Click);
            // 
            // labelCurrentLimitLED
            // 
            this.labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            this.labelCurrentLimitLED.ForeColor = System.Drawing.Color.Lime;
            this.labelCurrentLimitLED.Location = new System.Drawing.Point(318, 104);
            this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
            this.labelCurrentLimitLED.Size = new System.Drawing.Size(50, 20);
            this.labelCurrentLimitLED.TabIndex = 63;
            this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelThrottleMinimum
            // 
            this.labelThrottleMinimum.Location = new System.Drawing.Point(4, 147);
            this.labelThrottleMinimum.Name = "labelThrottleMinimum";
            this.labelThrottleMinimum.Size = new System.Drawing.Size(80, 30);
            this.labelThrottleMinimum.TabIndex = 64;
            this.labelThrottleMinimum.Text = "Throttle Minimum";
            // 
            // downbuttonThrottleMinimum
            // 
            this.downbuttonThrottleMinimum.Location = new System.Drawing.Point(84, 145);
            this.downbuttonThrottleMinimum.Name = "downbuttonThrottleMinimum";
            this.downbuttonThrottleMinimum.Size = new System.Drawing.Size(28, 28);
            this.downbuttonThrottleMinimum.TabIndex = 65;
            this.downbuttonThrottleMinimum.Text = "<";
            this.downbuttonThrottleMinimum.UseVisualStyleBackColor = true;
            this.downbuttonThrottleMinimum.Click += new System.EventHandler(this.downbuttonThrottleMinimum_Click);
            // 
            // trackBarThrottleMinimum
            // 
            this.trackBarThrottleMinimum.LargeChange = 1;
            this.trackBarThrottleMinimum.Location = new System.Drawing.Point(114, 139);
            this.trackBarThrottleMinimum.Name = "trackBarThrottleMinimum";
            this.trackBarThrottleMinimum.Size = new System.Drawing.Size(170, 45);
            this.trackBarThrottleMinimum.TabIndex = 66;
            this.trackBarThrottleMinimum.Maximum = TMINMAX;
            this.trackBarThrottleMinimum.Minimum = TMINMIN;
            this.trackBarThrottleMinimum.TickFrequency = 1;
            this.trackBarThrottleMinimum.Scroll += new System.EventHandler(this.trackBarThrottleMinimum_Scroll);
            // 
            // upbuttonThrottleMinimum
            // 
            this.upbuttonThrottleMinimum.Location = new System.Drawing.Point(286, 145);
            this.upbuttonThrottleMinimum.Name = "upbuttonThrottleMinimum";
            this.upbuttonThrottleMinimum.Size = new System.Drawing.Size(28, 28);
            this.upbuttonThrottleMinimum.TabIndex = 67;
            this.upbuttonThrottleMinimum.Text = ">";
            this.upbuttonThrottleMinimum.UseVisualStyleBackColor = true;
            this.upbuttonThrottleMinimum.Click += new System.EventHandler(this.upbuttonThrottleMinimum_Click);
            // 
            // labelThrottleMinimumLED
            // 
            this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;
            this.labelThrottleMinimumLED.ForeColor = System.Drawing.Color.Lime;
            this.labelThrottleMinimumLED.Location = new System.Drawing.Point(318, 149);
            this.labelThrottleMinimumLED.Name = "labelThrottleMinimumLED";
            this.labelThrottleMinimumLED.Size = new System.Drawing.Size(50, 20);
            this.labelThrottleMinimumLED.TabIndex = 68;
            this.labelThrottleMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimingProfile
            // 
            this.labelTimingProfile.Location = new System.Drawing.Point(4, 12);
            this.labelTimingProfile.Name = "labelTimingProfile";
            this.labelTimingProfile.Size = new System.Drawing.Size(80, 30);
            this.labelTimingProfile.TabIndex = 69;
            this.labelTimingProfile.Text = "Timing Profile";
            // 
            // downbuttonTimingProfile
            // 
            this.downbuttonTimingProfile.Location = new System.Drawing.Point(84, 10);
            this.downbuttonTimingProfile.Name = "downbuttonTimingProfile";
            this.downbuttonTimingProfile.Size = new System.Drawing.Size(28, 28);
            this.downbuttonTimingProfile.TabIndex = 70;
            this.downbuttonTimingProfile.Text = "<";
            this.downbuttonTimingProfile.UseVisualStyleBackColor = true;
            this.downbuttonTimingProfile.Click += new System.EventHandler(this.downbuttonTimingProfile_Click);
            // 
            // trackBarTimingProfile
            // 
            this.trackBarTimingProfile.LargeChange = 1;
            this.trackBarTimingProfile.Location = new System.Drawing.Point(114, 4);
            this.trackBarTimingProfile.Name = "trackBarTimingProfile";
            this.trackBarTimingProfile.Size = new System.Drawing.Size(170, 45);
            this.trackBarTimingProfile.TabIndex = 71;
            this.trackBarTimingProfile.Maximum = TPROMAX;
            this.trackBarTimingProfile.Minimum = TPROMIN;
            this.trackBarTimingProfile.TickFrequency = 1;
            this.trackBarTimingProfile.Scroll += new System.EventHandler(this.trackBarTimingProfile_Scroll);
            // 
            // upbuttonTimingProfile
            // 
            this.upbuttonTimingProfile.Location = new System.Drawing.Point(286, 10);
            this.upbuttonTimingProfile.Name = "upbuttonTimingProfile";
            this.upbuttonTimingProfile.Size = new System.Drawing.Size(28, 28);
            this.upbuttonTimingProfile.TabIndex = 72;
            this.upbuttonTimingProfile.Text = ">";
            this.upbuttonTimingProfile.UseVisualStyleBackColor = true;
            this.upbuttonTimingProfile.Click += new System.EventHandler(this.upbuttonTimingProfile_Click);
            // 
            // labelTimingProfileLED
            // 
            this.labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
            this.labelTimingProfileLED.ForeColor = System.Drawing.Color.Lime;
            this.labelTimingProfileLED.Location = new System.Drawing.Point(318, 14);
            this.labelTimingProfileLED.Name = "labelTimingProfileLED";
            this.labelTimingProfileLED.Size = new System.Drawing.Size(50, 20);
            this.labelTimingProfileLED.TabIndex = 73;
            this.labelTimingProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimingAdvance
            // 
            this.labelTimingAdvance.Location = new System.Drawing.Point(4, 57);
            this.labelTimingAdvance.Name = "labelTimingAdvance";
            this.labelTimingAdvance.Size = new System.Drawing.Size(80, 30);
            this.labelTimingAdvance.TabIndex = 74;
            this.labelTimingAdvance.Text = "Timing Advance";
            // 
            // downbuttonTimingAdvance
            // 
            this.downbuttonTimingAdvance.Location = new System.Drawing.Point(84, 55);
            this.downbuttonTimingAdvance.Name = "downbuttonTimingAdvance";
            this.downbuttonTimingAdvance.Size = new System.Drawing.Size(28, 28);
            this.downbuttonTimingAdvance.TabIndex = 75;
            this.downbuttonTimingAdvance.Text = "<";
            this.downbuttonTimingAdvance.UseVisualStyleBackColor = true;
            this.downbuttonTimingAdvance.Click += new System.EventHandler(this.downbuttonTimingAdvance_Click);
            // 
            // trackBarTimingAdvance
            // 
            this.trackBarTimingAdvance.LargeChange = 1;
            this.trackBarTimingAdvance.Location = new System.Drawing.Point(114, 49);
            this.trackBarTimingAdvance.Name = "trackBarTimingAdvance";
            this.trackBarTimingAdvance.Size = new System.Drawing.Size(170, 45);
            this.trackBarTimingAdvance.TabIndex = 76;
            this.trackBarTimingAdvance.Maximum = TAMAX;
            this.trackBarTimingAdvance.Minimum = TAMIN;
            this.trackBarTimingAdvance.TickFrequency = 10;
            this.trackBarTimingAdvance.Scroll += new System.EventHandler(this.trackBarTimingAdvance_Scroll);
            // 
            // upbuttonTimingAdvance
            // 
            this.upbuttonTimingAdvance.Location = new System.Drawing.Point(286, 55);
            this.upbuttonTimingAdvance.Name = "upbuttonTimingAdvance";
            this.upbuttonTimingAdvance.Size = new System.Drawing.Size(28, 28);
            this.upbuttonTimingAdvance.TabIndex = 77;
            this.upbuttonTimingAdvance.Text = ">";
            this.upbuttonTimingAdvance.UseVisualStyleBackColor = true;
            this.upbuttonTimingAdvance.Click += new System.EventHandler(this.upbuttonTimingAdvance_Click);
            // 
            // labelTimingAdvanceLED
            // 
            this.labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            this.labelTimingAdvanceLED.ForeColor = System.Drawing.Color.Lime;
            this.labelTimingAdvanceLED.Location = new System.Drawing.Point(318, 59);
            this.labelTimingAdvanceLED.Name = "labelTimingAdvanceLED";
            this.labelTimingAdvanceLED.Size = new System.Drawing.Size(50, 20);
            this.labelTimingAdvanceLED.TabIndex = 78;
            this.labelTimingAdvanceLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTimingMix
            // 
            this.labelTimingMix.Location = new System.Drawing.Point(4, 102);
            this.labelTimingMix.Name = "labelTimingMix";
            this.labelTimingMix.Size = new System.Drawing.Size(80, 30);
            this.labelTimingMix.TabIndex = 79;
            this.labelTimingMix.Text = "Timing Mix";
            this.labelTimingMix.Visible = false;
            // 
            // downbuttonTimingMix
            // 
            this.downbuttonTimingMix.Location = new System.Drawing.Point(84, 100);
            this.downbuttonTimingMix.Name = "downbuttonTimingMix";
            this.downbuttonTimingMix.Size = new System.Drawing.Size(28, 28);
            this.downbuttonTimingMix.TabIndex = 80;
            this.downbuttonTimingMix.Text = "<";
            this.downbuttonTimingMix.Visible = false;
            this.downbuttonTimingMix.UseVisualStyleBackColor = true;
            this.downbuttonTimingMix.Click += new System.EventHandler(this.downbuttonTimingMix_Click);
            // 
            // trackBarTimingMix
            // 
            this.trackBarTimingMix.LargeChange = 1;
            this.trackBarTimingMix.Location = new System.Drawing.Point(114, 94);
            this.trackBarTimingMix.Name = "trackBarTimingMix";
            this.trackBarTimingMix.Size = new System.Drawing.Size(170, 45);
            this.trackBarTimingMix.TabIndex = 81;
            this.trackBarTimingMix.Visible = false;
            this.trackBarTimingMix.Maximum = TMMAX;
            this.trackBarTimingMix.Minimum = TMMIN;
            this.trackBarTimingMix.TickFrequency = 10;
            this.trackBarTimingMix.Scroll += new System.EventHandler(this.trackBarMix_Scroll);
            // 
            // upbuttonTimingMix
            // 
            this.upbuttonTimingMix.Location = new System.Drawing.Point(286, 100);
            this.upbuttonTimingMix.Name = "upbuttonTimingMix";
            this.upbuttonTimingMix.Size = new System.Drawing.Size(28, 28);
            this.upbuttonTimingMix.TabIndex = 82;
            this.upbuttonTimingMix.Text = ">";
            this.upbuttonTimingMix.Visible = false;
            this.upbuttonTimingMix.UseVisualStyleBackColor = true;
            this.upbuttonTimingMix.Click += new System.EventHandler(this.upbuttonTimingMix_Click);
            // 
            // labelTimingMixLED
            // 
            this.labelTimingMixLED.BackColor = System.Drawing.Color.Black;
            this.labelTimingMixLED.ForeColor = System.Drawing.Color.Lime;
            this.labelTimingMixLED.Location = new System.Drawing.Point(318, 104);
            this.labelTimingMixLED.Name = "labelTimingMixLED";
            this.labelTimingMixLED.Size = new System.Drawing.Size(50, 20);
            this.labelTimingMixLED.TabIndex = 83;
            this.labelTimingMixLED.Visible = false;
            this.labelTimingMixLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxSensoredOnly
            // 
            this.checkBoxSensoredOnly.Location = new System.Drawing.Point(8, 139);
            this.checkBoxSensoredOnly.Name = "checkBoxSensoredOnly";
            this.checkBoxSensoredOnly.Size = new System.Drawing.Size(120, 22);
            this.checkBoxSensoredOnly.TabIndex = 84;
            this.checkBoxSensoredOnly.Text = "Sensored Only";
            this.checkBoxSensoredOnly.UseVisualStyleBackColor = true;
            this.checkBoxSensoredOnly.CheckedChanged += new System.EventHandler(this.checkBoxSensoredOnly_CheckedChanged);
            // 
            // checkBoxDualDriveMode
            // 
            this.checkBoxDualDriveMode.Location = new System.Drawing.Point(130, 139);
            this.checkBoxDualDriveMode.Name = "checkBoxDualDriveMode";
            this.checkBoxDualDriveMode.Size = new System.Drawing.Size(120, 22);
            this.checkBoxDualDriveMode.TabIndex = 85;
            this.checkBoxDualDriveMode.Text = "Dual Drive";
            this.checkBoxDualDriveMode.UseVisualStyleBackColor = true;
            this.checkBoxDualDriveMode.CheckedChanged += new System.EventHandler(this.checkBoxDualDriveMode_CheckedChanged);
            // 
            // checkBoxRX8sensored
            // 
            this.checkBoxRX8sensored.Location = new System.Drawing.Point(250, 139);
            this.checkBoxRX8sensored.Name = "checkBoxRX8sensored";
            this.checkBoxRX8sensored.Size = new System.Drawing.Size(110, 22);
            this.checkBoxRX8sensored.TabIndex = 86;
            this.checkBoxRX8sensored.Text = "Sensored";
            this.checkBoxRX8sensored.Visible = false;
            this.checkBoxRX8sensored.UseVisualStyleBackColor = true;
            // 
            // labelBoostControls
            // 
            this.labelBoostControls.Location = new System.Drawing.Point(8, 139);
            this.labelBoostControls.Name = "labelBoostControls";
            this.labelBoostControls.Size = new System.Drawing.Size(120, 15);
            this.labelBoostControls.TabIndex = 87;
            this.labelBoostControls.Text = "Boost Controls";
            this.labelBoostControls.Visible = false;
            // 
            // labelTurboControls
            // 
            this.labelTurboControls.Location = new System.Drawing.Point(130, 139);
            this.labelTurboControls.Name = "labelTurboControls";
            this.labelTurboControls.Size = new System.Drawing.Size(120, 15);
            this.labelTurboControls.TabIndex = 88;
            this.labelTurboControls.Text = "Turbo Controls";
            this.labelTurboControls.Visible = false;
            // 
            // groupBoxBoost
            // 
            this.groupBoxBoost.Controls.Add(this.labelBoost);
            this.groupBoxBoost.Controls.Add(this.downbuttonBoost);
            this.groupBoxBoost.Controls.Add(this.trackBarBoost);
            this.groupBoxBoost.Controls.Add(this.upbuttonBoost);
            this.groupBoxBoost.Controls.Add(this.labelBoostLED);
            this.groupBoxBoost.Controls.Add(this.labelEndRPM);
            this.groupBoxBoost.Controls.Add(this.textBoxEndRPM);
            this.groupBoxBoost.Controls.Add(this.buttonCalcRPM);
            this.groupBoxBoost.Controls.Add(this.labelStartRPM);
            this.groupBoxBoost.Controls.Add(this.listBoxStartRPM);
            this.groupBoxBoost.Location = new System.Drawing.Point(4, 162);
            this.groupBoxBoost.Name = "groupBoxBoost";
            this.groupBoxBoost.Size = new System.Drawing.Size(364, 124);
            this.groupBoxBoost.TabIndex = 99;
            this.groupBoxBoost.Text = "Boost";
            // 
            // labelBoost
            // 
            this.labelBoost.Location = new System.Drawing.Point(4, 22);
            this.labelBoost.Name = "labelBoost";
            this.labelBoost.Size = new System.Drawing.Size(80, 30);
            this.labelBoost.TabIndex = 89;
            this.labelBoost.Text = "Boost";
            // 
            // downbuttonBoost
            // 
            this.downbuttonBoost.Location = new System.Drawing.Point(84, 20);
            this.downbuttonBoost.Name = "downbuttonBoost";
            this.downbuttonBoost.Size = new System.Drawing.Size(28, 28);
            this.downbuttonBoost.TabIndex = 90;
            this.downbuttonBoost.Text = "<";
            this.downbuttonBoost.UseVisualStyleBackColor = true;
            this.downbuttonBoost.Click += new System.EventHandler(this.downbuttonBoost_Click);
            // 
            // trackBarBoost
            // 
            this.trackBarBoost.LargeChange = 1;
            this.trackBarBoost.Location = new System.Drawing.Point(114, 14);
            this.trackBarBoost.Name = "trackBarBoost";
            this.trackBarBoost.Size = new System.Drawing.Size(170, 45);
            this.trackBarBoost.TabIndex = 91;
            this.trackBarBoost.Maximum = BSTMAX;
            this.trackBarBoost.Minimum = BSTMIN;
            this.trackBarBoost.TickFrequency = 1;
            this.trackBarBoost.Scroll += new System.EventHandler(this.trackBarBoost_Scroll);
            // 
            // upbuttonBoost
            // 
            this.upbuttonBoost.Location = new System.Drawing.Point(286, 20);
            this.upbuttonBoost.Name = "upbuttonBoost";
            this.upbuttonBoost.Size = new System.Drawing.Size(28, 28);
            this.upbuttonBoost.TabIndex = 92;
            this.upbuttonBoost.Text = ">";
            this.upbuttonBoost.UseVisualStyleBackColor = true;
            this.upbuttonBoost.Click += new System.EventHandler(this.upbuttonBoost_Click);
            // 
            // labelBoostLED
            // 
            this.labelBoostLED.BackColor = System.Drawing.Color.Black;
            this.labelBoostLED.ForeColor = System.Drawing.Color.Lime;
            this.labelBoostLED.Location = new System.Drawing.Point(318, 24);
            this.labelBoostLED.Name = "labelBoostLED";
            this.labelBoostLED.Size = new System.Drawing.Size(50, 20);
            this.labelBoostLED.TabIndex = 93;
            this.labelBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEndRPM
            // 
            this.labelEndRPM.Location = new System.Drawing.Point(6, 66);
            this.labelEndRPM.Name = "labelEndRPM";
            this.labelEndRPM.Size = new System.Drawing.Size(60, 30);
            this.labelEndRPM.TabIndex = 94;
            this.labelEndRPM.Text = "End RPM";
            // 
            // textBoxEndRPM
            // 
            this.textBoxEndRPM.Location = new System.Drawing.Point(6, 96);
            this.textBoxEndRPM.Name = "textBoxEndRPM";
            this.textBoxEndRPM.Size = new System.Drawing.Size(60, 20);
            this.textBoxEndRPM.TabIndex = 95;
            this.textBoxEndRPM.WordWrap = false;
            // 
            // buttonCalcRPM
            // 
            this.buttonCalcRPM.Location = new System.Drawing.Point(72, 92);
            this.buttonCalcRPM.Name = "buttonCalcRPM";
            this.buttonCalcRPM.Size = new System.Drawing.Size(60, 26);
            this.buttonCalcRPM.TabIndex = 96;
            this.buttonCalcRPM.Text = "Calc";
            this.buttonCalcRPM.UseVisualStyleBackColor = true;
            this.buttonCalcRPM.Click += new System.EventHandler(this.buttonCalcRPM_Click);
            // 
            // labelStartRPM
            // 
            this.labelStartRPM.Location = new System.Drawing.Point(140, 66);
            this.labelStartRPM.Name = "labelStartRPM";
            this.labelStartRPM.Size = new System.Drawing.Size(64, 30);
            this.labelStartRPM.TabIndex = 97;
            this.labelStartRPM.Text = "Start RPM";
            // 
            // listBoxStartRPM
            // 
            this.listBoxStartRPM.Location = new System.Drawing.Point(210, 62);
            this.listBoxStartRPM.Name = "listBoxStartRPM";
            this.listBoxStartRPM.Size = new System.Drawing.Size(150, 56);
            this.listBoxStartRPM.TabIndex = 98;
            this.listBoxStartRPM.SelectedIndexChanged += new System.EventHandler(this.listBoxStartRPM_SelectedIndexChanged);
            // 
            // groupBoxTurbo
            // 
            this.groupBoxTurbo.Controls.Add(this.labelTurboBoost);
            this.groupBoxTurbo.Controls.Add(this.downbuttonTurbo);
            this.groupBoxTurbo.Controls.Add(this.trackBarTurboBoost);
            this.groupBoxTurbo.Controls.Add(this.upbuttonTurbo);
            this.groupBoxTurbo.Controls.Add(this.labelTurboBoostLED);
            this.groupBoxTurbo.Controls.Add(this.labelTurboDelay);
            this.groupBoxTurbo.Controls.Add(this.numericUpDown3);
            this.groupBoxTurbo.Controls.Add(this.labelTurboRamp);
            this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboRamp);
            this.groupBoxTurbo.Controls.Add(this.checkBoxTurbo);
            this.groupBoxTurbo.Location = new System.Drawing.Point(4, 290);
            this.groupBoxTurbo.Name = "groupBoxTurbo";
            this.groupBoxTurbo.Size = new System.Drawing.Size(364, 96);
            this.groupBoxTurbo.TabIndex = 110;
            this.groupBoxTurbo.Text = "Turbo";
            // 
            // labelTurboBoost
            // 
            this.labelTurboBoost.Location = new System.Drawing.Point(4, 22);
            this.labelTurboBoost.Name = "labelTurboBoost";
            this.labelTurboBoost.Size = new System.Drawing.Size(80, 30);
            this.labelTurboBoost.TabIndex = 100;
            this.labelTurboBoost.Text = "Turbo";
            // 
            // downbuttonTurbo
            // 
            this.downbuttonTurbo.Location = new System.Drawing.Point(84, 20);
            this.downbuttonTurbo.Name = "downbuttonTurbo";
            this.downbuttonTurbo.Size = new System.Drawing.Size(28, 28);
            this.downbuttonTurbo.TabIndex = 101;
            this.downbuttonTurbo.Text = "<";
            this.downbuttonTurbo.UseVisualStyleBackColor = true;
            this.downbuttonTurbo.Click += new System.EventHandler(this.downbuttonTurbo_Click);
            // 
            // trackBarTurboBoost
            // 
            this.trackBarTurboBoost.LargeChange = 1;
            this.trackBarTurboBoost.Location = new System.Drawing.Point(114, 14);
            this.trackBarTurboBoost.Name = "trackBarTurboBoost";
            this.trackBarTurboBoost.Size = new System.Drawing.Size(170, 45);
            this.trackBarTurboBoost.TabIndex = 102;
            this.trackBarTurboBoost.Maximum = TBMAX;
            this.trackBarTurboBoost.Minimum = TBMIN;
            this.trackBarTurboBoost.TickFrequency = 1;
            this.trackBarTurboBoost.Scroll += new System.EventHandler(this.trackBarTurboBoost_Scroll);
            // 
            // upbuttonTurbo
            // 
            this.upbuttonTurbo.Location = new System.Drawing.Point(286, 20);
            this.upbuttonTurbo.Name = "upbuttonTurbo";
            this.upbuttonTurbo.Size = new System.Drawing.Size(28, 28);
            this.upbuttonTurbo.TabIndex = 103;
            this.upbuttonTurbo.Text = ">";
            this.upbuttonTurbo.UseVisualStyleBackColor = true;
            this.upbuttonTurbo.Click += new System.EventHandler(this.upbuttonTurbo_Click);
            // 
            // labelTurboBoostLED
            // 
            this.labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            this.labelTurboBoostLED.ForeColor = System.Drawing.Color.Lime;
            this.labelTurboBoostLED.Location = new System.Drawing.Point(318, 24);
            this.labelTurboBoostLED.Name = "labelTurboBoostLED";
            this.labelTurboBoostLED.Size = new System.Drawing.Size(50, 20);
            this.labelTurboBoostLED.TabIndex = 104;
            this.labelTurboBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTurboDelay
            // 
            this.labelTurboDelay.Location = new System.Drawing.Point(6, 66);
            this.labelTurboDelay.Name = "labelTurboDelay";
            this.labelTurboDelay.Size = new System.Drawing.Size(80, 20);
            this.labelTurboDelay.TabIndex = 105;
            this.labelTurboDelay.Text = "Turbo Delay";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.numericUpDown3.Location = new System.Drawing.Point(88, 64);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown3.TabIndex = 106;
            this.numericUpDown3.Maximum = (decimal)MAX_TURBO_DEL / 50;
            this.numericUpDown3.Minimum = (decimal)MIN_TURBO_DEL / 50;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // labelTurboRamp
            // 
            this.labelTurboRamp.Location = new System.Drawing.Point(180, 66);
            this.labelTurboRamp.Name = "labelTurboRamp";
            this.labelTurboRamp.Size = new System.Drawing.Size(80, 20);
            this.labelTurboRamp.TabIndex = 107;
            this.labelTurboRamp.Text = "Turbo Ramp";
            // 
            // numericUpDownTurboRamp
            // 
            this.numericUpDownTurboRamp.Location = new System.Drawing.Point(262, 64);
            this.numericUpDownTurboRamp.Name = "numericUpDownTurboRamp";
            this.numericUpDownTurboRamp.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownTurboRamp.TabIndex = 108;
            this.numericUpDownTurboRamp.Maximum = MAX_TURBO_RAMP;
            this.numericUpDownTurboRamp.Minimum = MIN_TURBO_RAMP;
            this.numericUpDownTurboRamp.ValueChanged += new System.EventHandler(this.numericUpDownTurboRamp_ValueChanged);
            // 
            // checkBoxTurbo
            // 
            this.checkBoxTurbo.Location = new System.Drawing.Point(262, 14);
            this.checkBoxTurbo.Name = "checkBoxTurbo";
            this.checkBoxTurbo.Size = new System.Drawing.Size(90, 22);
            this.checkBoxTurbo.TabIndex = 109;
            this.checkBoxTurbo.Text = "Turbo";
            this.checkBoxTurbo.Visible = false;
            this.checkBoxTurbo.UseVisualStyleBackColor = true;
            // 
            // panelMotion
            // 
            this.panelMotion.Controls.Add(this.labelDashTimingAdvance);
            this.panelMotion.Controls.Add(this.labelDashStartRPM);
            this.panelMotion.Controls.Add(this.labelDashEndRPM);
            this.panelMotion.Controls.Add(this.labelDashBoost);
            this.panelMotion.Controls.Add(this.labelDashTurbo);
            this.panelMotion.Controls.Add(this.labelDashTurboDelay);
            this.panelMotion.Controls.Add(this.labelDashTurboRamp);
            this.panelMotion.Controls.Add(this.labelDashVoltageCutoff);
            this.panelMotion.Controls.Add(this.labelDashNeutralWidth);
            this.panelMotion.Controls.Add(this.labelDashThrottleProfile);
            this.panelMotion.Controls.Add(this.labelDashMotorDirection);
            this.panelMotion.Controls.Add(this.labelDashSensoredOnly);
            this.panelMotion.Controls.Add(this.labelDashThrottleMinimum);
            this.panelMotion.Controls.Add(this.labelDashVoltageCutoffRX8);
            this.panelMotion.Controls.Add(this.labelDashDragBrake);
            this.panelMotion.Controls.Add(this.labelDashBrakeStrength);
            this.panelMotion.Controls.Add(this.labelDashReverseStrength);
            this.panelMotion.Controls.Add(this.labelDashPushControl);
            this.panelMotion.Controls.Add(this.labelDashCurrentLimit);
            this.panelMotion.Controls.Add(this.labelDashBrakeMinimum);
            this.panelMotion.Controls.Add(this.labelDashMotorType);
            this.panelMotion.Controls.Add(this.pictureBoxMotion);
            this.panelMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMotion.Location = new System.Drawing.Point(0, 0);
            this.panelMotion.Name = "panelMotion";
            this.panelMotion.Size = new System.Drawing.Size(372, 404);
            this.panelMotion.TabIndex = 133;
            // 
            // pictureBoxMotion
            // 
            this.pictureBoxMotion.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxMotion.Name = "pictureBoxMotion";
            this.pictureBoxMotion.Size = new System.Drawing.Size(372, 200);
            this.pictureBoxMotion.TabIndex = 111;
            this.pictureBoxMotion.TabStop = false;
            this.pictureBoxMotion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // labelDashTimingAdvance
            // 
            this.labelDashTimingAdvance.Location = new System.Drawing.Point(120, 42);
            this.labelDashTimingAdvance.Name = "labelDashTimingAdvance";
            this.labelDashTimingAdvance.Size = new System.Drawing.Size(44, 15);
            this.labelDashTimingAdvance.TabIndex = 112;
            this.labelDashTimingAdvance.AutoSize = true;
            // 
            // labelDashStartRPM
            // 
            this.labelDashStartRPM.Location = new System.Drawing.Point(22, 42);
            this.labelDashStartRPM.Name = "labelDashStartRPM";
            this.labelDashStartRPM.Size = new System.Drawing.Size(44, 15);
            this.labelDashStartRPM.TabIndex = 113;
            this.labelDashStartRPM.AutoSize = true;
            // 
            // labelDashEndRPM
            // 
            this.labelDashEndRPM.Location = new System.Drawing.Point(207, 42);
            this.labelDashEndRPM.Name = "labelDashEndRPM";
            this.labelDashEndRPM.Size = new System.Drawing.Size(44, 15);
            this.labelDashEndRPM.TabIndex = 114;
            this.labelDashEndRPM.AutoSize = true;
            // 
            // labelDashBoost
            // 
            this.labelDashBoost.Location = new System.Drawing.Point(120, 138);
            this.labelDashBoost.Name = "labelDashBoost";
            this.labelDashBoost.Size = new System.Drawing.Size(44, 15);
            this.labelDashBoost.TabIndex = 115;
            this.labelDashBoost.AutoSize = true;
            // 
            // labelDashTurbo
            // 
            this.labelDashTurbo.Location = new System.Drawing.Point(170, 138);
            this.labelDashTurbo.Name = "labelDashTurbo";
            this.labelDashTurbo.Size = new System.Drawing.Size(44, 15);
            this.labelDashTurbo.TabIndex = 116;
            this.labelDashTurbo.AutoSize = true;
            // 
            // labelDashTurboDelay
            // 
            this.labelDashTurboDelay.Location = new System.Drawing.Point(220, 138);
            this.labelDashTurboDelay.Name = "labelDashTurboDelay";
            this.labelDashTurboDelay.Size = new System.Drawing.Size(44, 15);
            this.labelDashTurboDelay.TabIndex = 117;
            this.labelDashTurboDelay.AutoSize = true;
            // 
            // labelDashTurboRamp
            // 
            this.labelDashTurboRamp.Location = new System.Drawing.Point(270, 138);
            this.labelDashTurboRamp.Name = "labelDashTurboRamp";
            this.labelDashTurboRamp.Size = new System.Drawing.Size(44, 15);
            this.labelDashTurboRamp.TabIndex = 118;
            this.labelDashTurboRamp.AutoSize = true;
            // 
            // labelDashVoltageCutoff
            // 
            this.labelDashVoltageCutoff.Location = new System.Drawing.Point(4, 206);
            this.labelDashVoltageCutoff.Name = "labelDashVoltageCutoff";
            this.labelDashVoltageCutoff.Size = new System.Drawing.Size(180, 15);
            this.labelDashVoltageCutoff.TabIndex = 119;
            // 
            // labelDashNeutralWidth
            // 
            this.labelDashNeutralWidth.Location = new System.Drawing.Point(4, 224);
            this.labelDashNeutralWidth.Name = "labelDashNeutralWidth";
            this.labelDashNeutralWidth.Size = new System.Drawing.Size(180, 15);
            this.labelDashNeutralWidth.TabIndex = 120;
            // 
            // labelDashThrottleProfile
            // 
            this.labelDashThrottleProfile.Location = new System.Drawing.Point(4, 242);
            this.labelDashThrottleProfile.Name = "labelDashThrottleProfile";
            this.labelDashThrottleProfile.Size = new System.Drawing.Size(180, 15);
            this.labelDashThrottleProfile.TabIndex = 121;
            // 
            // labelDashMotorDirection
            // 
            this.labelDashMotorDirection.Location = new System.Drawing.Point(4, 260);
            this.labelDashMotorDirection.Name = "labelDashMotorDirection";
            this.labelDashMotorDirection.Size = new System.Drawing.Size(180, 15);
            this.labelDashMotorDirection.TabIndex = 122;
            // 
            // labelDashSensoredOnly
            // 
            this.labelDashSensoredOnly.Location = new System.Drawing.Point(4, 278);
            this.labelDashSensoredOnly.Name = "labelDashSensoredOnly";
            this.labelDashSensoredOnly.Size = new System.Drawing.Size(180, 15);
            this.labelDashSensoredOnly.TabIndex = 123;
            // 
            // labelDashThrottleMinimum
            // 
            this.labelDashThrottleMinimum.Location = new System.Drawing.Point(4, 296);
            this.labelDashThrottleMinimum.Name = "labelDashThrottleMinimum";
            this.labelDashThrottleMinimum.Size = new System.Drawing.Size(180, 15);
            this.labelDashThrottleMinimum.TabIndex = 124;
            // 
            // labelDashVoltageCutoffRX8
            // 
            this.labelDashVoltageCutoffRX8.Location = new System.Drawing.Point(4, 206);
            this.labelDashVoltageCutoffRX8.Name = "labelDashVoltageCutoffRX8";
            this.labelDashVoltageCutoffRX8.Size = new System.Drawing.Size(180, 15);
            this.labelDashVoltageCutoffRX8.TabIndex = 125;
            this.labelDashVoltageCutoffRX8.Visible = false;
            // 
            // labelDashDragBrake
            // 
            this.labelDashDragBrake.Location = new System.Drawing.Point(188, 206);
            this.labelDashDragBrake.Name = "labelDashDragBrake";
            this.labelDashDragBrake.Size = new System.Drawing.Size(180, 15);
            this.labelDashDragBrake.TabIndex = 126;
            // 
            // labelDashBrakeStrength
            // 
            this.labelDashBrakeStrength.Location = new System.Drawing.Point(188, 224);
            this.labelDashBrakeStrength.Name = "labelDashBrakeStrength";
            this.labelDashBrakeStrength.Size = new System.Drawing.Size(180, 15);
            this.labelDashBrakeStrength.TabIndex = 127;
            // 
            // labelDashReverseStrength
            // 
            this.labelDashReverseStrength.Location = new System.Drawing.Point(188, 242);
            this.labelDashReverseStrength.Name = "labelDashReverseStrength";
            this.labelDashReverseStrength.Size = new System.Drawing.Size(180, 15);
            this.labelDashReverseStrength.TabIndex = 128;
            // 
            // labelDashPushControl
            // 
            this.labelDashPushControl.Location = new System.Drawing.Point(188, 260);
            this.labelDashPushControl.Name = "labelDashPushControl";
            this.labelDashPushControl.Size = new System.Drawing.Size(180, 15);
            this.labelDashPushControl.TabIndex = 129;
            // 
            // labelDashCurrentLimit
            // 
            this.labelDashCurrentLimit.Location = new System.Drawing.Point(188, 278);
            this.labelDashCurrentLimit.Name = "labelDashCurrentLimit";
            this.labelDashCurrentLimit.Size = new System.Drawing.Size(180, 15);
            this.labelDashCurrentLimit.TabIndex = 130;
            // 
            // labelDashBrakeMinimum
            // 
            this.labelDashBrakeMinimum.Location = new System.Drawing.Point(188, 296);
            this.labelDashBrakeMinimum.Name = "labelDashBrakeMinimum";
            this.labelDashBrakeMinimum.Size = new System.Drawing.Size(180, 15);
            this.labelDashBrakeMinimum.TabIndex = 131;
            // 
            // labelDashMotorType
            // 
            this.labelDashMotorType.Location = new System.Drawing.Point(4, 318);
            this.labelDashMotorType.Name = "labelDashMotorType";
            this.labelDashMotorType.Size = new System.Drawing.Size(364, 15);
            this.labelDashMotorType.TabIndex = 132;
            // 
            // buttonCurrentValues
            // 
            this.buttonCurrentValues.Location = new System.Drawing.Point(4, 434);
            this.buttonCurrentValues.Name = "buttonCurrentValues";
            this.buttonCurrentValues.Size = new System.Drawing.Size(88, 28);
            this.buttonCurrentValues.TabIndex = 134;
            this.buttonCurrentValues.Text = "Current Settings";
            this.buttonCurrentValues.UseVisualStyleBackColor = true;
            this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
            // 
            // buttonUpdateUserSettings
            // 
            this.buttonUpdateUserSettings.Location = new System.Drawing.Point(96, 434);
            this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
            this.buttonUpdateUserSettings.Size = new System.Drawing.Size(88, 28);
            this.buttonUpdateUserSettings.TabIndex = 135;
            this.buttonUpdateUserSettings.Text = "Apply Settings";
            this.buttonUpdateUserSettings.UseVisualStyleBackColor = true;
            this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
            // 
            // buttonDisplayDefaults
            // 
            this.buttonDisplayDefaults.Location = new System.Drawing.Point(188, 434);
            this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
            this.buttonDisplayDefaults.Size = new System.Drawing.Size(88, 28);
            this.buttonDisplayDefaults.TabIndex = 136;
            this.buttonDisplayDefaults.Text = "Show Defaults";
            this.buttonDisplayDefaults.UseVisualStyleBackColor = true;
            this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
            // 
            // buttonViewAllVersions
            // 
            this.buttonViewAllVersions.Location = new System.Drawing.Point(280, 434);
            this.buttonViewAllVersions.Name = "buttonViewAllVersions";
            this.buttonViewAllVersions.Size = new System.Drawing.Size(88, 28);
            this.buttonViewAllVersions.TabIndex = 137;
            this.buttonViewAllVersions.Text = "View Versions";
            this.buttonViewAllVersions.UseVisualStyleBackColor = true;
            this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
            // 
            // textBoxUploadData
            // 
            this.textBoxUploadData.ReadOnly = true;
            this.textBoxUploadData.Location = new System.Drawing.Point(4, 468);
            this.textBoxUploadData.Name = "textBoxUploadData";
            this.textBoxUploadData.Size = new System.Drawing.Size(180, 20);
            this.textBoxUploadData.TabIndex = 138;
            this.textBoxUploadData.TabStop = false;
            this.textBoxUploadData.WordWrap = false;
            // 
            // textBoxCurrentVersion
            // 
            this.textBoxCurrentVersion.ReadOnly = true;
            this.textBoxCurrentVersion.Location = new System.Drawing.Point(188, 468);
            this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
            this.textBoxCurrentVersion.Size = new System.Drawing.Size(88, 20);
            this.textBoxCurrentVersion.TabIndex = 139;
            this.textBoxCurrentVersion.TabStop = false;
            this.textBoxCurrentVersion.WordWrap = false;
            // 
            // buttonLoadProfile
            // 
            this.buttonLoadProfile.Location = new System.Drawing.Point(280, 466);
            this.buttonLoadProfile.Name = "buttonLoadProfile";
            this.buttonLoadProfile.Size = new System.Drawing.Size(88, 24);
            this.buttonLoadProfile.TabIndex = 140;
            this.buttonLoadProfile.Text = "Load Profile";
            this.buttonLoadProfile.Visible = false;
            this.buttonLoadProfile.UseVisualStyleBackColor = true;
            this.buttonLoadProfile.Click += new System.EventHandler(this.buttonLoadProfile_Click);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(384, 24);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(72, 394);
            this.listBox1.TabIndex = 141;
            // 
            // buttonDoUpdate
            // 
            this.buttonDoUpdate.Location = new System.Drawing.Point(384, 434);
            this.buttonDoUpdate.Name = "buttonDoUpdate";
            this.buttonDoUpdate.Size = new System.Drawing.Size(72, 28);
            this.buttonDoUpdate.TabIndex = 142;
            this.buttonDoUpdate.Text = "Update ESC";
            this.buttonDoUpdate.UseVisualStyleBackColor = true;
            this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(600, 24);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(57, 20);
            this.textBoxData1.TabIndex = 143;
            this.textBoxData1.TabStop = false;
            this.textBoxData1.WordWrap = false;
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(600, 50);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(57, 20);
            this.textBoxData2.TabIndex = 144;
            this.textBoxData2.TabStop = false;
            this.textBoxData2.WordWrap = false;
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(600, 76);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(57, 20);
            this.textBoxData3.TabIndex = 145;
            this.textBoxData3.TabStop = false;
            this.textBoxData3.WordWrap = false;
            // 
            // textBoxDefaultKey
            // 
            this.textBoxDefaultKey.Location = new System.Drawing.Point(600, 102);
            this.textBoxDefaultKey.Name = "textBoxDefaultKey";
            this.textBoxDefaultKey.Size = new System.Drawing.Size(57, 20);
            this.textBoxDefaultKey.TabIndex = 146;
            this.textBoxDefaultKey.TabStop = false;
            this.textBoxDefaultKey.WordWrap = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(600, 128);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(57, 20);
            this.textBox1.TabIndex = 147;
            this.textBox1.TabStop = false;
            this.textBox1.WordWrap = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(600, 154);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(57, 20);
            this.textBox2.TabIndex = 148;
            this.textBox2.TabStop = false;
            this.textBox2.WordWrap = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(600, 180);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(57, 20);
            this.textBox3.TabIndex = 149;
            this.textBox3.TabStop = false;
            this.textBox3.WordWrap = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(600, 206);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(57, 20);
            this.textBox4.TabIndex = 150;
            this.textBox4.TabStop = false;
            this.textBox4.WordWrap = false;
            // 
            // smoothProgressBar1
            // 
            this.smoothProgressBar1.Location = new System.Drawing.Point(600, 240);
            this.smoothProgressBar1.Maximum = 100;
            this.smoothProgressBar1.Minimum = 0;
            this.smoothProgressBar1.Name = "smoothProgressBar1";
            this.smoothProgressBar1.Size = new System.Drawing.Size(57, 20);
            this.smoothProgressBar1.TabIndex = 151;
            this.smoothProgressBar1.Value = 0;
            this.smoothProgressBar1.Visible = false;
            // 
            // smoothProgressBar2
            // 
            this.smoothProgressBar2.Location = new System.Drawing.Point(600, 266);
            this.smoothProgressBar2.Maximum = 100;
            this.smoothProgressBar2.Minimum = 0;
            this.smoothProgressBar2.Name = "smoothProgressBar2";
            this.smoothProgressBar2.Size = new System.Drawing.Size(57, 20);
            this.smoothProgressBar2.TabIndex = 152;
            this.smoothProgressBar2.Value = 0;
            this.smoothProgressBar2.Visible = false;
            // 
            // smoothProgressBar3
            // 
            this.smoothProgressBar3.Location = new System.Drawing.Point(600, 292);
            this.smoothProgressBar3.Maximum = 100;
            this.smoothProgressBar3.Minimum = 0;
            this.smoothProgressBar3.Name = "smoothProgressBar3";
            this.smoothProgressBar3.Size = new System.Drawing.Size(57, 20);
            this.smoothProgressBar3.TabIndex = 153;
            this.smoothProgressBar3.Value = 0;
            this.smoothProgressBar3.Visible = false;
            // 
            // FormR1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 496);
            this.Controls.Add(this.tabControlPublicFeatures);
            this.Controls.Add(this.buttonCurrentValues);
            this.Controls.Add(this.buttonUpdateUserSettings);
            this.Controls.Add(this.buttonDisplayDefaults);
            this.Controls.Add(this.buttonViewAllVersions);
            this.Controls.Add(this.textBoxUploadData);
            this.Controls.Add(this.textBoxCurrentVersion);
            this.Controls.Add(this.buttonLoadProfile);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.buttonDoUpdate);
            this.Controls.Add(this.textBoxData1);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxDefaultKey);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.smoothProgressBar1);
            this.Controls.Add(this.smoothProgressBar2);
            this.Controls.Add(this.smoothProgressBar3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormR1";
            this.Text = "R1/RS/RX8 Tune Parameters";
            this.Load += new System.EventHandler(this.FormR1_Load);
            this.contextMenuDragBrake.ResumeLayout(false);
            this.contextMenuBrakeStrength.ResumeLayout(false);
            this.contextMenuReverseStrength.ResumeLayout(false);
            this.contextMenuCurrentLimit.ResumeLayout(false);
            this.contextMenuNeutralWidth.ResumeLayout(false);
            this.contextMenuPushControl.ResumeLayout(false);
            this.contextMenuMotorType.ResumeLayout(false);
            this.contextMenuThrottleProfile.ResumeLayout(false);
            this.contextMenuVoltageCutoff.ResumeLayout(false);
            this.contextMenuVoltageCutoffRX8.ResumeLayout(false);
            this.tabControlPublicFeatures.ResumeLayout(false);
            this.tabPageSetup.ResumeLayout(false);
            this.tabPageSetup.PerformLayout();
            this.tabPageBrake.ResumeLayout(false);
            this.tabPageBrake.PerformLayout();
            this.tabPageThrott.ResumeLayout(false);
            this.tabPageThrott.PerformLayout();
            this.tabPageTiming.ResumeLayout(false);
            this.tabPageTiming.PerformLayout();
            this.tabPageDash.ResumeLayout(false);
            this.tabPageDash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoffRX8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingMix)).EndInit();
            this.groupBoxBoost.ResumeLayout(false);
            this.groupBoxBoost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).EndInit();
            this.groupBoxTurbo.ResumeLayout(false);
            this.groupBoxTurbo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).EndInit();
            this.panelMotion.ResumeLayout(false);
            this.panelMotion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
