using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using SelnoMex;

namespace SelnoMex
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the dialog's controls; every slider opens a right-click menu of preset values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelnoMex.Form2));
            this.panelBrakeSettings = new System.Windows.Forms.Panel();
            this.labelNeutralWidth = new System.Windows.Forms.Label();
            this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
            this.contextMenuNeutralWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNeutralWidthMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripNeutralWidthComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.trackBarDragBrake = new System.Windows.Forms.TrackBar();
            this.contextMenuDragBrake = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDragBrakeMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxDragBrake = new System.Windows.Forms.ToolStripComboBox();
            this.labelDragBrake = new System.Windows.Forms.Label();
            this.labelDragBrakeLED = new System.Windows.Forms.Label();
            this.panel2CurrentConfig = new System.Windows.Forms.Panel();
            this.labelBrakeProfileLED = new System.Windows.Forms.Label();
            this.labelReverseStrengthLED = new System.Windows.Forms.Label();
            this.labelPushControlLED = new System.Windows.Forms.Label();
            this.labelCurrentLimitLED = new System.Windows.Forms.Label();
            this.labelNeutralWidthLED = new System.Windows.Forms.Label();
            this.labelReverseTypeLED = new System.Windows.Forms.Label();
            this.labelThrottleProfileLED = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.labelVoltageCutoffLED = new System.Windows.Forms.Label();
            this.labelBrakeStrengthLED = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPushControl = new System.Windows.Forms.Label();
            this.labelCurrentLim = new System.Windows.Forms.Label();
            this.trackBarPushControl = new System.Windows.Forms.TrackBar();
            this.contextMenuPushControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPCMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPushControlComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
            this.contextMenuCurrentLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCurrentLimitMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCurrentLimitComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.labelVoltageCutoff = new System.Windows.Forms.Label();
            this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
            this.contextMenuThrottleProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemTP6 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelBrakeProfile = new System.Windows.Forms.Label();
            this.trackBarBrakeProfile = new System.Windows.Forms.TrackBar();
            this.contextMenuBrakeProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.labelThrottleProfile = new System.Windows.Forms.Label();
            this.labelReverseStrength = new System.Windows.Forms.Label();
            this.labelReverseType = new System.Windows.Forms.Label();
            this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
            this.contextMenuReverseStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.trackBarReverseType = new System.Windows.Forms.TrackBar();
            this.contextMenuReverseType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemReverseTypeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemReverseType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReverseType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReverseType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.trackBarVoltageCutoff = new System.Windows.Forms.TrackBar();
            this.contextMenuVoltageCutoff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemVC1S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC2S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC3S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemVCCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonLoadProfile = new System.Windows.Forms.Button();
            this.buttonSaveProfile = new System.Windows.Forms.Button();
            this.buttonDisplayDefaults = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.buttonViewAllVersions = new System.Windows.Forms.Button();
            this.buttonUpdateUserSettings = new System.Windows.Forms.Button();
            this.buttonCurrentValues = new System.Windows.Forms.Button();
            this.textBoxUploadData = new System.Windows.Forms.TextBox();
            this.buttonDoUpdate = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.comboBoxFirmwareVersions = new System.Windows.Forms.ComboBox();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.downbutton0 = new System.Windows.Forms.Button();
            this.downbutton1 = new System.Windows.Forms.Button();
            this.downbutton2 = new System.Windows.Forms.Button();
            this.downbutton3 = new System.Windows.Forms.Button();
            this.downbutton4 = new System.Windows.Forms.Button();
            this.downbutton5 = new System.Windows.Forms.Button();
            this.upbutton0 = new System.Windows.Forms.Button();
            this.upbutton1 = new System.Windows.Forms.Button();
            this.upbutton2 = new System.Windows.Forms.Button();
            this.upbutton3 = new System.Windows.Forms.Button();
            this.upbutton4 = new System.Windows.Forms.Button();
            this.upbutton5 = new System.Windows.Forms.Button();
            this.downbutton4b = new System.Windows.Forms.Button();
            this.upbutton4b = new System.Windows.Forms.Button();
            this.textBoxDefaultKey = new System.Windows.Forms.TextBox();
            this.smoothProgressBar1 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar2 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar3 = new SmoothProgressBar.SmoothProgressBar();
            this.tmrProgressBar = new System.Windows.Forms.Timer(this.components);
            this.textBoxCurrentVersion = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.trackBarBrakeStrength = new System.Windows.Forms.TrackBar();
            this.contextMenuBrakeStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBSMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.labelBrakeStrength = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.downbutton6 = new System.Windows.Forms.Button();
            this.upbutton6 = new System.Windows.Forms.Button();
            this.downbutton7 = new System.Windows.Forms.Button();
            this.upbutton7 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.downbutton8 = new System.Windows.Forms.Button();
            this.upbutton8 = new System.Windows.Forms.Button();
            this.buttonThrottleProfile = new System.Windows.Forms.Button();
            this.panelBrakeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).BeginInit();
            this.contextMenuNeutralWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).BeginInit();
            this.contextMenuDragBrake.SuspendLayout();
            this.panel2CurrentConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).BeginInit();
            this.contextMenuPushControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).BeginInit();
            this.contextMenuCurrentLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).BeginInit();
            this.contextMenuThrottleProfile.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeProfile)).BeginInit();
            this.contextMenuBrakeProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).BeginInit();
            this.contextMenuReverseStrength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseType)).BeginInit();
            this.contextMenuReverseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).BeginInit();
            this.contextMenuVoltageCutoff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).BeginInit();
            this.contextMenuBrakeStrength.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBrakeSettings
            // 
            this.panelBrakeSettings.BackColor = System.Drawing.Color.Black;
            this.panelBrakeSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelBrakeSettings.Controls.Add(this.labelNeutralWidth);
            this.panelBrakeSettings.Controls.Add(this.trackBarNeutralWidth);
            this.panelBrakeSettings.Controls.Add(this.trackBarDragBrake);
            this.panelBrakeSettings.Controls.Add(this.labelDragBrake);
            this.panelBrakeSettings.Location = new System.Drawing.Point(34, 62);
            this.panelBrakeSettings.Name = "panelBrakeSettings";
            this.panelBrakeSettings.Size = new System.Drawing.Size(181, 70);
            this.panelBrakeSettings.TabIndex = 0;
            // 
            // labelNeutralWidth
            // 
            this.labelNeutralWidth.AutoSize = true;
            this.labelNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNeutralWidth.Location = new System.Drawing.Point(2, 34);
            this.labelNeutralWidth.Name = "labelNeutralWidth";
            this.labelNeutralWidth.Size = new System.Drawing.Size(40, 26);
            this.labelNeutralWidth.TabIndex = 14;
            this.labelNeutralWidth.Text = "Neutral\r\nWidth";
            this.toolTip2.SetToolTip(this.labelNeutralWidth, "Neutral Width adjusts dead band\r\naround neutral.  Lower values\r\nprovide sensitiv" +
        "e trigger response,\r\nhigher values allow slight trigger\r\nmovement before engaging" +
        " throttle. ");
            // 
            // trackBarNeutralWidth
            // 
            this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.trackBarNeutralWidth.LargeChange = 1;
            this.trackBarNeutralWidth.Location = new System.Drawing.Point(41, 36);
            this.trackBarNeutralWidth.Maximum = 100;
            this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
            this.trackBarNeutralWidth.Size = new System.Drawing.Size(140, 45);
            this.trackBarNeutralWidth.TabIndex = 2;
            this.trackBarNeutralWidth.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarNeutralWidth, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarNeutralWidth.Scroll += new System.EventHandler(this.trackBarNeutralWidth_Scroll);
            // 
            // contextMenuNeutralWidth
            // 
            this.contextMenuNeutralWidth.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuNeutralWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuNeutralWidth.BackgroundImage")));
            this.contextMenuNeutralWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuNeutralWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNeutralWidthMax,
            this.toolStripMenuItemNeutralWidthMin,
            this.toolStripMenuItemNeutralWidthDefault,
            this.toolStripSeparator5,
            this.toolStripNeutralWidthComboBox});
            this.contextMenuNeutralWidth.Name = "contextMenuDragBrake";
            this.contextMenuNeutralWidth.ShowImageMargin = false;
            this.contextMenuNeutralWidth.Size = new System.Drawing.Size(146, 160);
            this.contextMenuNeutralWidth.Text = "Neutral Width";
            // 
            // toolStripMenuItemNeutralWidthMax
            // 
            this.toolStripMenuItemNeutralWidthMax.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
            this.toolStripMenuItemNeutralWidthMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemNeutralWidthMax.Text = "&Maximum";
            this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
            // 
            // toolStripMenuItemNeutralWidthMin
            // 
            this.toolStripMenuItemNeutralWidthMin.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
            this.toolStripMenuItemNeutralWidthMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemNeutralWidthMin.Text = "Mi&nimum";
            this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
            // 
            // toolStripMenuItemNeutralWidthDefault
            // 
            this.toolStripMenuItemNeutralWidthDefault.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemNeutralWidthDefault.Name = "toolStripMenuItemNeutralWidthDefault";
            this.toolStripMenuItemNeutralWidthDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemNeutralWidthDefault.Text = "&Default";
            this.toolStripMenuItemNeutralWidthDefault.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthDefault_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripNeutralWidthComboBox
            // 
            this.toolStripNeutralWidthComboBox.AutoSize = false;
            this.toolStripNeutralWidthComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripNeutralWidthComboBox.DropDownHeight = 80;
            this.toolStripNeutralWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripNeutralWidthComboBox.DropDownWidth = 80;
            this.toolStripNeutralWidthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripNeutralWidthComboBox.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripNeutralWidthComboBox.IntegralHeight = false;
            this.toolStripNeutralWidthComboBox.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripNeutralWidthComboBox.MaxDropDownItems = 13;
            this.toolStripNeutralWidthComboBox.Name = "toolStripNeutralWidthComboBox";
            this.toolStripNeutralWidthComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripNeutralWidthComboBox.Text = "On Board NW LEDs";
            this.toolStripNeutralWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripNeutralWidthComboBox_Changed);
            // 
            // trackBarDragBrake
            // 
            this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
            this.trackBarDragBrake.LargeChange = 1;
            this.trackBarDragBrake.Location = new System.Drawing.Point(41, 3);
            this.trackBarDragBrake.Maximum = 100;
            this.trackBarDragBrake.Name = "trackBarDragBrake";
            this.trackBarDragBrake.Size = new System.Drawing.Size(140, 45);
            this.trackBarDragBrake.TabIndex = 1;
            this.trackBarDragBrake.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarDragBrake, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarDragBrake.Scroll += new System.EventHandler(this.trackBarDragBrake_Scroll);
            // 
            // contextMenuDragBrake
            // 
            this.contextMenuDragBrake.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuDragBrake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuDragBrake.BackgroundImage")));
            this.contextMenuDragBrake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuDragBrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDragBrakeMax,
            this.toolStripMenuItemDragBrakeMin,
            this.toolStripMenuItemDragBrakeDefault,
            this.toolStripSeparator1,
            this.toolStripComboBoxDragBrake});
            this.contextMenuDragBrake.Name = "contextMenuDragBrake";
            this.contextMenuDragBrake.ShowImageMargin = false;
            this.contextMenuDragBrake.Size = new System.Drawing.Size(136, 160);
            // 
            // toolStripMenuItemDragBrakeMax
            // 
            this.toolStripMenuItemDragBrakeMax.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
            this.toolStripMenuItemDragBrakeMax.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItemDragBrakeMax.Text = "&Maximum";
            this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeMin
            // 
            this.toolStripMenuItemDragBrakeMin.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
            this.toolStripMenuItemDragBrakeMin.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItemDragBrakeMin.Text = "Mi&nimum";
            this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeDefault
            // 
            this.toolStripMenuItemDragBrakeDefault.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemDragBrakeDefault.Name = "toolStripMenuItemDragBrakeDefault";
            this.toolStripMenuItemDragBrakeDefault.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItemDragBrakeDefault.Text = "&Default";
            this.toolStripMenuItemDragBrakeDefault.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(132, 6);
            // 
            // toolStripComboBoxDragBrake
            // 
            this.toolStripComboBoxDragBrake.AutoSize = false;
            this.toolStripComboBoxDragBrake.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripComboBoxDragBrake.DropDownHeight = 80;
            this.toolStripComboBoxDragBrake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripComboBoxDragBrake.DropDownWidth = 80;
            this.toolStripComboBoxDragBrake.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripComboBoxDragBrake.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripComboBoxDragBrake.IntegralHeight = false;
            this.toolStripComboBoxDragBrake.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripComboBoxDragBrake.Name = "toolStripComboBoxDragBrake";
            this.toolStripComboBoxDragBrake.Size = new System.Drawing.Size(100, 80);
            this.toolStripComboBoxDragBrake.Text = "On Board DB LEDs";
            this.toolStripComboBoxDragBrake.SelectedIndexChanged += new System.EventHandler(this.toolStripDragBrakeComboBox_Changed);
            // 
            // labelDragBrake
            // 
            this.labelDragBrake.AutoSize = true;
            this.labelDragBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDragBrake.Location = new System.Drawing.Point(2, 1);
            this.labelDragBrake.Name = "labelDragBrake";
            this.labelDragBrake.Size = new System.Drawing.Size(34, 26);
            this.labelDragBrake.TabIndex = 13;
            this.labelDragBrake.Text = "Drag\r\nBrake";
            this.toolTip2.SetToolTip(this.labelDragBrake, "Drag Brake provides braking\r\nwhen in Neutral, slowing the\r\ncar down when you let" +
        " off the\r\ntrigger.  Higher values increase\r\nthe amount of Drag Brake.");
            // 
            // labelDragBrakeLED
            // 
            this.labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
            this.labelDragBrakeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelDragBrakeLED.Location = new System.Drawing.Point(3, 3);
            this.labelDragBrakeLED.Name = "labelDragBrakeLED";
            this.labelDragBrakeLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelDragBrakeLED.TabIndex = 19;
            this.labelDragBrakeLED.Text = "DB";
            this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2CurrentConfig
            // 
            this.panel2CurrentConfig.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2CurrentConfig.Controls.Add(this.labelBrakeProfileLED);
            this.panel2CurrentConfig.Controls.Add(this.labelReverseStrengthLED);
            this.panel2CurrentConfig.Controls.Add(this.labelPushControlLED);
            this.panel2CurrentConfig.Controls.Add(this.labelCurrentLimitLED);
            this.panel2CurrentConfig.Controls.Add(this.labelNeutralWidthLED);
            this.panel2CurrentConfig.Controls.Add(this.labelDragBrakeLED);
            this.panel2CurrentConfig.Controls.Add(this.labelReverseTypeLED);
            this.panel2CurrentConfig.Controls.Add(this.labelThrottleProfileLED);
            this.panel2CurrentConfig.Controls.Add(this.numericUpDown1);
            this.panel2CurrentConfig.Controls.Add(this.labelVoltageCutoffLED);
            this.panel2CurrentConfig.Controls.Add(this.labelBrakeStrengthLED);
            this.panel2CurrentConfig.Location = new System.Drawing.Point(217, 62);
            this.panel2CurrentConfig.Name = "panel2CurrentConfig";
            this.panel2CurrentConfig.Size = new System.Drawing.Size(42, 311);
            this.panel2CurrentConfig.TabIndex = 4;
            // 
            // labelBrakeProfileLED
            // 
            this.labelBrakeProfileLED.BackColor = System.Drawing.Color.DimGray;
            this.labelBrakeProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeProfileLED.Location = new System.Drawing.Point(3, 175);
            this.labelBrakeProfileLED.Name = "labelBrakeProfileLED";
            this.labelBrakeProfileLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelBrakeProfileLED.TabIndex = 41;
            this.labelBrakeProfileLED.Text = "BP";
            this.labelBrakeProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReverseStrengthLED
            // 
            this.labelReverseStrengthLED.BackColor = System.Drawing.Color.DimGray;
            this.labelReverseStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseStrengthLED.Location = new System.Drawing.Point(4, 280);
            this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
            this.labelReverseStrengthLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelReverseStrengthLED.TabIndex = 40;
            this.labelReverseStrengthLED.Text = "RS";
            this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelReverseStrengthLED.Visible = false;
            // 
            // labelPushControlLED
            // 
            this.labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
            this.labelPushControlLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPushControlLED.Location = new System.Drawing.Point(3, 105);
            this.labelPushControlLED.Name = "labelPushControlLED";
            this.labelPushControlLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelPushControlLED.TabIndex = 22;
            this.labelPushControlLED.Text = "PC";
            this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrentLimitLED
            // 
            this.labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
            this.labelCurrentLimitLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentLimitLED.Location = new System.Drawing.Point(3, 71);
            this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
            this.labelCurrentLimitLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelCurrentLimitLED.TabIndex = 21;
            this.labelCurrentLimitLED.Text = "LIM";
            this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNeutralWidthLED
            // 
            this.labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            this.labelNeutralWidthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelNeutralWidthLED.Location = new System.Drawing.Point(3, 36);
            this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
            this.labelNeutralWidthLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelNeutralWidthLED.TabIndex = 20;
            this.labelNeutralWidthLED.Text = "NW";
            this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReverseTypeLED
            // 
            this.labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;
            this.labelReverseTypeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseTypeLED.Location = new System.Drawing.Point(5, 246);
            this.labelReverseTypeLED.Name = "labelReverseTypeLED";
            this.labelReverseTypeLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelReverseTypeLED.TabIndex = 23;
            this.labelReverseTypeLED.Text = "RT";
            this.labelReverseTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelReverseTypeLED.Visible = false;
            // 
            // labelThrottleProfileLED
            // 
            this.labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
            this.labelThrottleProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleProfileLED.Location = new System.Drawing.Point(3, 139);
            this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
            this.labelThrottleProfileLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelThrottleProfileLED.TabIndex = 23;
            this.labelThrottleProfileLED.Text = "TP";
            this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Increment = new decimal(new int[] {
            75,
            0,
            0,
            196608});
            this.numericUpDown1.Location = new System.Drawing.Point(-3, 215);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            65536});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            this.numericUpDown1.Size = new System.Drawing.Size(40, 14);
            this.numericUpDown1.TabIndex = 39;
            this.numericUpDown1.TabStop = false;
            this.numericUpDown1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            this.numericUpDown1.Visible = false;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // labelVoltageCutoffLED
            // 
            this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            this.labelVoltageCutoffLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVoltageCutoffLED.Location = new System.Drawing.Point(4, 212);
            this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
            this.labelVoltageCutoffLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelVoltageCutoffLED.TabIndex = 24;
            this.labelVoltageCutoffLED.Text = "VC";
            this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBrakeStrengthLED
            // 
            this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.DimGray;
            this.labelBrakeStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeStrengthLED.Location = new System.Drawing.Point(3, 246);
            this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
            this.labelBrakeStrengthLED.Size = new System.Drawing.Size(minVersionForThisHotWire, 24);
            this.labelBrakeStrengthLED.TabIndex = 66;
            this.labelBrakeStrengthLED.Text = "BS";
            this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labelPushControl);
            this.panel1.Controls.Add(this.labelCurrentLim);
            this.panel1.Controls.Add(this.trackBarPushControl);
            this.panel1.Controls.Add(this.trackBarCurrentLimit);
            this.panel1.Location = new System.Drawing.Point(34, 133);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(181, 64);
            this.panel1.TabIndex = 6;
            // 
            // labelPushControl
            // 
            this.labelPushControl.AutoSize = true;
            this.labelPushControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPushControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelPushControl.Location = new System.Drawing.Point(3, 31);
            this.labelPushControl.Name = "labelPushControl";
            this.labelPushControl.Size = new System.Drawing.Size(40, 26);
            this.labelPushControl.TabIndex = 16;
            this.labelPushControl.Text = "Push\r\nControl";
            this.toolTip2.SetToolTip(this.labelPushControl, "Push Control, or Anti Drag,\r\novercomes the natural drag\r\nof brushed motors when " +
        "in\r\nneutral.  Low values provide\r\nshort duration coasting, high\r\nvalues give longe" +
        "r durations.");
            // 
            // labelCurrentLim
            // 
            this.labelCurrentLim.AutoSize = true;
            this.labelCurrentLim.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentLim.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelCurrentLim.Location = new System.Drawing.Point(2, -1);
            this.labelCurrentLim.Name = "labelCurrentLim";
            this.labelCurrentLim.Size = new System.Drawing.Size(41, 26);
            this.labelCurrentLim.TabIndex = 15;
            this.labelCurrentLim.Text = "Current\r\nLimit";
            this.toolTip2.SetToolTip(this.labelCurrentLim, "Current Limit adjusts the throttle\r\nresponse during acceleration. Low\r\nvalues al" +
        "low low amounts of current\r\nto pass to the motor, higher values\r\nallow higher am" +
        "ounts of current.");
            // 
            // trackBarPushControl
            // 
            this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
            this.trackBarPushControl.LargeChange = 1;
            this.trackBarPushControl.Location = new System.Drawing.Point(41, 32);
            this.trackBarPushControl.Maximum = 100;
            this.trackBarPushControl.Name = "trackBarPushControl";
            this.trackBarPushControl.Size = new System.Drawing.Size(140, 45);
            this.trackBarPushControl.TabIndex = 4;
            this.trackBarPushControl.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarPushControl, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBarPushControl_Scroll);
            // 
            // contextMenuPushControl
            // 
            this.contextMenuPushControl.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuPushControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuPushControl.BackgroundImage")));
            this.contextMenuPushControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuPushControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPCMax,
            this.toolStripMenuItemPCMin,
            this.toolStripMenuItemPCDefault,
            this.toolStripSeparator8,
            this.toolStripPushControlComboBox});
            this.contextMenuPushControl.Name = "contextMenuDragBrake";
            this.contextMenuPushControl.ShowImageMargin = false;
            this.contextMenuPushControl.Size = new System.Drawing.Size(146, 160);
            // 
            // toolStripMenuItemPCMax
            // 
            this.toolStripMenuItemPCMax.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
            this.toolStripMenuItemPCMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCMax.Text = "&Maximum";
            this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
            // 
            // toolStripMenuItemPCMin
            // 
            this.toolStripMenuItemPCMin.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
            this.toolStripMenuItemPCMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCMin.Text = "Mi&nimum";
            this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
            // 
            // toolStripMenuItemPCDefault
            // 
            this.toolStripMenuItemPCDefault.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemPCDefault.Name = "toolStripMenuItemPCDefault";
            this.toolStripMenuItemPCDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemPCDefault.Text = "&Default";
            this.toolStripMenuItemPCDefault.Click += new System.EventHandler(this.toolStripMenuItemPushControlDefault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripPushControlComboBox
            // 
            this.toolStripPushControlComboBox.AutoSize = false;
            this.toolStripPushControlComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripPushControlComboBox.DropDownHeight = 80;
            this.toolStripPushControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripPushControlComboBox.DropDownWidth = 80;
            this.toolStripPushControlComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripPushControlComboBox.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripPushControlComboBox.IntegralHeight = false;
            this.toolStripPushControlComboBox.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripPushControlComboBox.MaxDropDownItems = 13;
            this.toolStripPushControlComboBox.Name = "toolStripPushControlComboBox";
            this.toolStripPushControlComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripPushControlComboBox.Text = "On Board PC LEDs";
            this.toolStripPushControlComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripPushControlComboBox_Changed);
            // 
            // trackBarCurrentLimit
            // 
            this.trackBarCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.trackBarCurrentLimit.LargeChange = 3;
            this.trackBarCurrentLimit.Location = new System.Drawing.Point(41, 2);
            this.trackBarCurrentLimit.Maximum = 100;
            this.trackBarCurrentLimit.Minimum = 10;
            this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
            this.trackBarCurrentLimit.Size = new System.Drawing.Size(140, 45);
            this.trackBarCurrentLimit.SmallChange = 3;
            this.trackBarCurrentLimit.TabIndex = 3;
            this.trackBarCurrentLimit.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarCurrentLimit, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarCurrentLimit.Value = 10;
            this.trackBarCurrentLimit.Scroll += new System.EventHandler(this.trackBarCurrentLimit_Scroll);
            // 
            // contextMenuCurrentLimit
            // 
            this.contextMenuCurrentLimit.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuCurrentLimit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuCurrentLimit.BackgroundImage")));
            this.contextMenuCurrentLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuCurrentLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCurrentLimitMax,
            this.toolStripMenuItemCurrentLimitMin,
            this.toolStripMenuItemCurrentLimitDefault,
            this.toolStripSeparator3,
            this.toolStripCurrentLimitComboBox});
            this.contextMenuCurrentLimit.Name = "contextMenuDragBrake";
            this.contextMenuCurrentLimit.ShowImageMargin = false;
            this.contextMenuCurrentLimit.Size = new System.Drawing.Size(146, 160);
            // 
            // toolStripMenuItemCurrentLimitMax
            // 
            this.toolStripMenuItemCurrentLimitMax.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
            this.toolStripMenuItemCurrentLimitMax.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitMax.Text = "&No Current Limit";
            this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitMin
            // 
            this.toolStripMenuItemCurrentLimitMin.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
            this.toolStripMenuItemCurrentLimitMin.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitMin.Text = "&Max Current Limit";
            this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitDefault
            // 
            this.toolStripMenuItemCurrentLimitDefault.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemCurrentLimitDefault.Name = "toolStripMenuItemCurrentLimitDefault";
            this.toolStripMenuItemCurrentLimitDefault.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemCurrentLimitDefault.Text = "&Default";
            this.toolStripMenuItemCurrentLimitDefault.Click += new System.EventHandler(this.defaultCLToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(142, 6);
            // 
            // toolStripCurrentLimitComboBox
            // 
            this.toolStripCurrentLimitComboBox.AutoSize = false;
            this.toolStripCurrentLimitComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripCurrentLimitComboBox.DropDownHeight = 80;
            this.toolStripCurrentLimitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.toolStripCurrentLimitComboBox.DropDownWidth = 80;
            this.toolStripCurrentLimitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.toolStripCurrentLimitComboBox.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripCurrentLimitComboBox.IntegralHeight = false;
            this.toolStripCurrentLimitComboBox.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripCurrentLimitComboBox.MaxDropDownItems = 13;
            this.toolStripCurrentLimitComboBox.Name = "toolStripCurrentLimitComboBox";
            this.toolStripCurrentLimitComboBox.Size = new System.Drawing.Size(110, 80);
            this.toolStripCurrentLimitComboBox.Text = "On Board CL LEDs";
            this.toolStripCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripCurrentLimitComboBox_Changed);
            // 
            // labelVoltageCutoff
            // 
            this.labelVoltageCutoff.AutoSize = true;
            this.labelVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelVoltageCutoff.Location = new System.Drawing.Point(3, 2);
            this.labelVoltageCutoff.Name = "labelVoltageCutoff";
            this.labelVoltageCutoff.Size = new System.Drawing.Size(43, 26);
            this.labelVoltageCutoff.TabIndex = 18;
            this.labelVoltageCutoff.Text = "Voltage\r\nCutoff";
            this.toolTip2.SetToolTip(this.labelVoltageCutoff, resources.GetString("labelVoltageCutoff.ToolTip"));
            // 
            // trackBarThrottleProfile
            // 
            this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.trackBarThrottleProfile.LargeChange = 1;
            this.trackBarThrottleProfile.Location = new System.Drawing.Point(42, 2);
            this.trackBarThrottleProfile.Maximum = 6;
            this.trackBarThrottleProfile.Minimum = 1;
            this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
            this.trackBarThrottleProfile.Size = new System.Drawing.Size(140, 45);
            this.trackBarThrottleProfile.TabIndex = 5;
            this.toolTip1.SetToolTip(this.trackBarThrottleProfile, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarThrottleProfile.Value = 1;
            this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBarThrottleProfile_Scroll);
            // 
            // contextMenuThrottleProfile
            // 
            this.contextMenuThrottleProfile.AutoSize = false;
            this.contextMenuThrottleProfile.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuThrottleProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuThrottleProfile.BackgroundImage")));
            this.contextMenuThrottleProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTP1,
            this.toolStripMenuItemTP2,
            this.toolStripMenuItemTP3,
            this.toolStripMenuItemTP4,
            this.toolStripMenuItemTP5,
            this.toolStripSeparator6,
            this.toolStripMenuItemTP6});
            this.contextMenuThrottleProfile.Name = "contextMenuDragBrake";
            this.contextMenuThrottleProfile.ShowImageMargin = false;
            this.contextMenuThrottleProfile.Size = new System.Drawing.Size(200, 165);
            // 
            // toolStripMenuItemTP1
            // 
            this.toolStripMenuItemTP1.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
            this.toolStripMenuItemTP1.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemTP1.Text = "LED1  Concave, Mildest Low End";
            this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP2
            // 
            this.toolStripMenuItemTP2.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
            this.toolStripMenuItemTP2.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemTP2.Text = "LED2  Concave, Mild Low End";
            this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP3
            // 
            this.toolStripMenuItemTP3.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
            this.toolStripMenuItemTP3.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemTP3.Text = "LED3  Linear";
            this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP4
            // 
            this.toolStripMenuItemTP4.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
            this.toolStripMenuItemTP4.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemTP4.Text = "LED4  Convex, Aggressive Low End";
            this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP5
            // 
            this.toolStripMenuItemTP5.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
            this.toolStripMenuItemTP5.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemTP5.Text = "LED5  Convex, Most Aggressive";
            this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(196, 6);
            // 
            // toolStripMenuItemTP6
            // 
            this.toolStripMenuItemTP6.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
            this.toolStripMenuItemTP6.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItemTP6.Text = "Custom Profile 1";
            this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.labelBrakeProfile);
            this.panel2.Controls.Add(this.trackBarBrakeProfile);
            this.panel2.Controls.Add(this.trackBarThrottleProfile);
            this.panel2.Controls.Add(this.labelThrottleProfile);
            this.panel2.Location = new System.Drawing.Point(34, 198);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(181, 70);
            this.panel2.TabIndex = 7;
            // 
            // labelBrakeProfile
            // 
            this.labelBrakeProfile.AutoSize = true;
            this.labelBrakeProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeProfile.Location = new System.Drawing.Point(4, 38);
            this.labelBrakeProfile.Name = "labelBrakeProfile";
            this.labelBrakeProfile.Size = new System.Drawing.Size(36, 26);
            this.labelBrakeProfile.TabIndex = 22;
            this.labelBrakeProfile.Text = "Brake\r\nProfile";
            this.toolTip2.SetToolTip(this.labelBrakeProfile, resources.GetString("labelBrakeProfile.ToolTip"));
            // 
            // trackBarBrakeProfile
            // 
            this.trackBarBrakeProfile.ContextMenuStrip = this.contextMenuBrakeProfile;
            this.trackBarBrakeProfile.LargeChange = 1;
            this.trackBarBrakeProfile.Location = new System.Drawing.Point(41, 37);
            this.trackBarBrakeProfile.Maximum = 6;
            this.trackBarBrakeProfile.Minimum = 1;
            this.trackBarBrakeProfile.Name = "trackBarBrakeProfile";
            this.trackBarBrakeProfile.Size = new System.Drawing.Size(140, 45);
            this.trackBarBrakeProfile.TabIndex = 21;
            this.toolTip1.SetToolTip(this.trackBarBrakeProfile, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarBrakeProfile.Value = 1;
            this.trackBarBrakeProfile.Scroll += new System.EventHandler(this.trackBarBrakeProfile_Scroll);
            // 
            // contextMenuBrakeProfile
            // 
            this.contextMenuBrakeProfile.AutoSize = false;
            this.contextMenuBrakeProfile.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuBrakeProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuBrakeProfile.BackgroundImage")));
            this.contextMenuBrakeProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuBrakeProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator9,
            this.toolStripMenuItem9});
            this.contextMenuBrakeProfile.Name = "contextMenuDragBrake";
            this.contextMenuBrakeProfile.ShowImageMargin = false;
            this.contextMenuBrakeProfile.Size = new System.Drawing.Size(200, 165);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem4.Text = "LED1  Concave, Mildest Low End";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.BP1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem5.Text = "LED2  Concave, Mild Low End";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.BP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem6.Text = "LED3  Linear";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.BP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem7.Text = "LED4  Convex, Aggressive Low End";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.BP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem8.Text = "LED5  Convex, Most Aggressive";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.BP5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(196, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(230, 22);
            this.toolStripMenuItem9.Text = "Custom Profile 1";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.BP6ToolStripMenuItem_Click);
            // 
            // labelThrottleProfile
            // 
            this.labelThrottleProfile.AutoSize = true;
            this.labelThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelThrottleProfile.Location = new System.Drawing.Point(3, 3);
            this.labelThrottleProfile.Name = "labelThrottleProfile";
            this.labelThrottleProfile.Size = new System.Drawing.Size(41, 26);
            this.labelThrottleProfile.TabIndex = 17;
            this.labelThrottleProfile.Text = "Throttle\r\nProfile";
            this.toolTip2.SetToolTip(this.labelThrottleProfile, resources.GetString("labelThrottleProfile.ToolTip"));
            // 
            // labelReverseStrength
            // 
            this.labelReverseStrength.AutoSize = true;
            this.labelReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseStrength.Location = new System.Drawing.Point(2, 69);
            this.labelReverseStrength.Name = "labelReverseStrength";
            this.labelReverseStrength.Size = new System.Drawing.Size(47, 26);
            this.labelReverseStrength.TabIndex = 19;
            this.labelReverseStrength.Text = "Reverse\r\nStrength";
            this.toolTip2.SetToolTip(this.labelReverseStrength, "Reverse Strength affects\r\nthe speed of the motor\r\nin the reverse direction.\r\nHi" +
        "gher values increase\r\nreverse speed, lower\r\nlevels decrease speed.");
            this.labelReverseStrength.Visible = false;
            // 
            // labelReverseType
            // 
            this.labelReverseType.AutoSize = true;
            this.labelReverseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReverseType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReverseType.Location = new System.Drawing.Point(3, 38);
            this.labelReverseType.Name = "labelReverseType";
            this.labelReverseType.Size = new System.Drawing.Size(46, 26);
            this.labelReverseType.TabIndex = 17;
            this.labelReverseType.Text = "Reverse\r\nType";
            this.toolTip2.SetToolTip(this.labelReverseType, "Reverse Type determines\r\nthe behavior of the motor,\r\nforward only, fwd/rev, or\r\n" +
        "fwd/with delayed reverse.");
            this.labelReverseType.Visible = false;
            // 
            // trackBarReverseStrength
            // 
            this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
            this.trackBarReverseStrength.LargeChange = 1;
            this.trackBarReverseStrength.Location = new System.Drawing.Point(41, 70);
            this.trackBarReverseStrength.Maximum = 100;
            this.trackBarReverseStrength.Minimum = 1;
            this.trackBarReverseStrength.Name = "trackBarReverseStrength";
            this.trackBarReverseStrength.Size = new System.Drawing.Size(140, 45);
            this.trackBarReverseStrength.TabIndex = 20;
            this.trackBarReverseStrength.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarReverseStrength, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarReverseStrength.Value = 1;
            this.trackBarReverseStrength.Visible = false;
            this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBarReverseStrength_Scroll);
            // 
            // contextMenuReverseStrength
            // 
            this.contextMenuReverseStrength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.contextMenuReverseStrength.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuReverseStrength.BackgroundImage")));
            this.contextMenuReverseStrength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuReverseStrength.Name = "contextMenuDragBrake";
            this.contextMenuReverseStrength.ShowImageMargin = false;
            this.contextMenuReverseStrength.Size = new System.Drawing.Size(105, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem1.Text = "&Maximum";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthMax_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem2.Text = "Mi&nimum";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthMin_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItem3.Text = "&Default";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthDefault_Click);
            // 
            // trackBarReverseType
            // 
            this.trackBarReverseType.ContextMenuStrip = this.contextMenuReverseType;
            this.trackBarReverseType.LargeChange = 1;
            this.trackBarReverseType.Location = new System.Drawing.Point(41, 38);
            this.trackBarReverseType.Maximum = 3;
            this.trackBarReverseType.Minimum = 1;
            this.trackBarReverseType.Name = "trackBarReverseType";
            this.trackBarReverseType.Size = new System.Drawing.Size(140, 45);
            this.trackBarReverseType.TabIndex = 5;
            this.toolTip1.SetToolTip(this.trackBarReverseType, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarReverseType.Value = 1;
            this.trackBarReverseType.Visible = false;
            this.trackBarReverseType.Scroll += new System.EventHandler(this.trackBarReverseType_Scroll);
            // 
            // contextMenuReverseType
            // 
            this.contextMenuReverseType.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuReverseType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuReverseType.BackgroundImage")));
            this.contextMenuReverseType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuReverseType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemReverseTypeDefault,
            this.toolStripSeparator4,
            this.toolStripMenuItemReverseType1,
            this.toolStripMenuItemReverseType2,
            this.toolStripMenuItemReverseType3});
            this.contextMenuReverseType.Name = "contextMenuDragBrake";
            this.contextMenuReverseType.ShowImageMargin = false;
            this.contextMenuReverseType.Size = new System.Drawing.Size(189, 98);
            // 
            // toolStripMenuItemReverseTypeDefault
            // 
            this.toolStripMenuItemReverseTypeDefault.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItemReverseTypeDefault.Name = "toolStripMenuItemReverseTypeDefault";
            this.toolStripMenuItemReverseTypeDefault.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemReverseTypeDefault.Text = "&Default";
            this.toolStripMenuItemReverseTypeDefault.Click += new System.EventHandler(this.ReverseTypeDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItemReverseType1
            // 
            this.toolStripMenuItemReverseType1.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemReverseType1.Name = "toolStripMenuItemReverseType1";
            this.toolStripMenuItemReverseType1.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemReverseType1.Text = "LED &1--Reverse Lockout";
            this.toolStripMenuItemReverseType1.Click += new System.EventHandler(this.ReverseType1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReverseType2
            // 
            this.toolStripMenuItemReverseType2.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemReverseType2.Name = "toolStripMenuItemReverseType2";
            this.toolStripMenuItemReverseType2.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemReverseType2.Text = "LED &2--Immediate Reverse";
            this.toolStripMenuItemReverseType2.Click += new System.EventHandler(this.ReverseType2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReverseType3
            // 
            this.toolStripMenuItemReverseType3.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemReverseType3.Name = "toolStripMenuItemReverseType3";
            this.toolStripMenuItemReverseType3.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemReverseType3.Text = "LED &3--Reverse Delay";
            this.toolStripMenuItemReverseType3.Click += new System.EventHandler(this.ReverseType3ToolStripMenuItem_Click);
            // 
            // trackBarVoltageCutoff
            // 
            this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarVoltageCutoff.LargeChange = 1;
            this.trackBarVoltageCutoff.Location = new System.Drawing.Point(41, 2);
            this.trackBarVoltageCutoff.Maximum = 4;
            this.trackBarVoltageCutoff.Minimum = 1;
            this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
            this.trackBarVoltageCutoff.Size = new System.Drawing.Size(140, 45);
            this.trackBarVoltageCutoff.TabIndex = 6;
            this.toolTip1.SetToolTip(this.trackBarVoltageCutoff, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarVoltageCutoff.Value = 1;
            this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBarVoltageCutoff_Scroll);
            // 
            // contextMenuVoltageCutoff
            // 
            this.contextMenuVoltageCutoff.BackColor = System.Drawing.SystemColors.Desktop;
            this.contextMenuVoltageCutoff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuVoltageCutoff.BackgroundImage")));
            this.contextMenuVoltageCutoff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVC1S,
            this.toolStripMenuItemVC2S,
            this.toolStripMenuItemVC3S,
            this.toolStripSeparator7,
            this.toolStripMenuItemVCCustom});
            this.contextMenuVoltageCutoff.Name = "contextMenuDragBrake";
            this.contextMenuVoltageCutoff.ShowImageMargin = false;
            this.contextMenuVoltageCutoff.Size = new System.Drawing.Size(180, 98);
            // 
            // toolStripMenuItemVC1S
            // 
            this.toolStripMenuItemVC1S.ForeColor = System.Drawing.Color.Red;
            this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
            this.toolStripMenuItemVC1S.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemVC1S.Text = "LED1   No Voltage Cutoff";
            this.toolStripMenuItemVC1S.ToolTipText = "        CAUTION!!!\r\n DO NOT use a Voltage\r\nCutoff of NONE if using\r\n a LiPo Battery.  Fi" +
        "re or\r\n  explosion may result!";
            this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC2S
            // 
            this.toolStripMenuItemVC2S.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
            this.toolStripMenuItemVC2S.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemVC2S.Text = "LED2   2S LiPo--6.0V";
            this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC3S
            // 
            this.toolStripMenuItemVC3S.ForeColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
            this.toolStripMenuItemVC3S.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemVC3S.Text = "LED3   3S LiPo--9.0V";
            this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripMenuItemVCCustom
            // 
            this.toolStripMenuItemVCCustom.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemVCCustom.Name = "toolStripMenuItemVCCustom";
            this.toolStripMenuItemVCCustom.Size = new System.Drawing.Size(179, 22);
            this.toolStripMenuItemVCCustom.Text = "Custom VC";
            this.toolStripMenuItemVCCustom.ToolTipText = "Use Custom Voltage Cutoffs\r\nfor high performance battery\r\npacks and custom appl" +
        "ications.";
            this.toolStripMenuItemVCCustom.Click += new System.EventHandler(this.VC4ToolStripMenuItem_Click);
            // 
            // buttonLoadProfile
            // 
            this.buttonLoadProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoadProfile.Location = new System.Drawing.Point(99, 27);
            this.buttonLoadProfile.Name = "buttonLoadProfile";
            this.buttonLoadProfile.Size = new System.Drawing.Size(93, 32);
            this.buttonLoadProfile.TabIndex = 10;
            this.buttonLoadProfile.TabStop = false;
            this.buttonLoadProfile.Text = "Import Profile";
            this.buttonLoadProfile.UseVisualStyleBackColor = true;
            this.buttonLoadProfile.Click += new System.EventHandler(this.buttonLoadProfile_Click);
            // 
            // buttonSaveProfile
            // 
            this.buttonSaveProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveProfile.Location = new System.Drawing.Point(197, 27);
            this.buttonSaveProfile.Name = "buttonSaveProfile";
            this.buttonSaveProfile.Size = new System.Drawing.Size(93, 32);
            this.buttonSaveProfile.TabIndex = 11;
            this.buttonSaveProfile.TabStop = false;
            this.buttonSaveProfile.Text = "Save This Profile";
            this.buttonSaveProfile.UseVisualStyleBackColor = true;
            this.buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);
            // 
            // buttonDisplayDefaults
            // 
            this.buttonDisplayDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDisplayDefaults.Location = new System.Drawing.Point(74, 377);
            this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
            this.buttonDisplayDefaults.Size = new System.Drawing.Size(70, 32);
            this.buttonDisplayDefaults.TabIndex = 8;
            this.buttonDisplayDefaults.Text = "Show Defaults";
            this.toolTip2.SetToolTip(this.buttonDisplayDefaults, "Show the factory default\r\nsettings for the software\r\ncurrently installed in the\r" +
        "\nspeed control.");
            this.buttonDisplayDefaults.UseVisualStyleBackColor = true;
            this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "tek";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 1000;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // buttonViewAllVersions
            // 
            this.buttonViewAllVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonViewAllVersions.Location = new System.Drawing.Point(220, 377);
            this.buttonViewAllVersions.Name = "buttonViewAllVersions";
            this.buttonViewAllVersions.Size = new System.Drawing.Size(70, 32);
            this.buttonViewAllVersions.TabIndex = 10;
            this.buttonViewAllVersions.Text = "View Versions";
            this.toolTip2.SetToolTip(this.buttonViewAllVersions, "Show the current software version\r\nin the Speed Control and show all\r\ncurrently d" +
        "ownloaded updates.");
            this.buttonViewAllVersions.UseVisualStyleBackColor = true;
            this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
            // 
            // buttonUpdateUserSettings
            // 
            this.buttonUpdateUserSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateUserSettings.Location = new System.Drawing.Point(147, 377);
            this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
            this.buttonUpdateUserSettings.Size = new System.Drawing.Size(70, 32);
            this.buttonUpdateUserSettings.TabIndex = 9;
            this.buttonUpdateUserSettings.Text = "Apply Settings";
            this.toolTip2.SetToolTip(this.buttonUpdateUserSettings, "Save the currently selected\r\nsettings to the Speed Control");
            this.buttonUpdateUserSettings.UseVisualStyleBackColor = true;
            this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
            // 
            // buttonCurrentValues
            // 
            this.buttonCurrentValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCurrentValues.Location = new System.Drawing.Point(1, 377);
            this.buttonCurrentValues.Name = "buttonCurrentValues";
            this.buttonCurrentValues.Size = new System.Drawing.Size(70, 32);
            this.buttonCurrentValues.TabIndex = 7;
            this.buttonCurrentValues.Text = "Current Settings";
            this.toolTip2.SetToolTip(this.buttonCurrentValues, "Show the settings that\r\nare currently stored in\r\nthe speed control.");
            this.buttonCurrentValues.UseVisualStyleBackColor = true;
            this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
            // 
            // textBoxUploadData
            // 
            this.textBoxUploadData.BackColor = System.Drawing.Color.Lime;
            this.textBoxUploadData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUploadData.Location = new System.Drawing.Point(1, 423);
            this.textBoxUploadData.Name = "textBoxUploadData";
            this.textBoxUploadData.ReadOnly = true;
            this.textBoxUploadData.Size = new System.Drawing.Size(70, 20);
            this.textBoxUploadData.TabIndex = 17;
            this.textBoxUploadData.TabStop = false;
            this.textBoxUploadData.WordWrap = false;
            // 
            // buttonDoUpdate
            // 
            this.buttonDoUpdate.Enabled = false;
            this.buttonDoUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDoUpdate.Location = new System.Drawing.Point(220, 412);
            this.buttonDoUpdate.Name = "buttonDoUpdate";
            this.buttonDoUpdate.Size = new System.Drawing.Size(70, 32);
            this.buttonDoUpdate.TabIndex = 11;
            this.buttonDoUpdate.TabStop = false;
            this.buttonDoUpdate.Text = "Update ESC";
            this.toolTip2.SetToolTip(this.buttonDoUpdate, resources.GetString("buttonDoUpdate.ToolTip"));
            this.buttonDoUpdate.UseVisualStyleBackColor = true;
            this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(292, 25);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 411);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(292, 22);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // comboBoxFirmwareVersions
            // 
            this.comboBoxFirmwareVersions.BackColor = System.Drawing.Color.Lime;
            this.comboBoxFirmwareVersions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFirmwareVersions.FormattingEnabled = true;
            this.comboBoxFirmwareVersions.Location = new System.Drawing.Point(147, 422);
            this.comboBoxFirmwareVersions.MaxDropDownItems = 50;
            this.comboBoxFirmwareVersions.Name = "comboBoxFirmwareVersions";
            this.comboBoxFirmwareVersions.Size = new System.Drawing.Size(70, 21);
            this.comboBoxFirmwareVersions.TabIndex = 12;
            this.comboBoxFirmwareVersions.TabStop = false;
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(430, 164);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(57, 20);
            this.textBoxData1.TabIndex = 23;
            this.textBoxData1.TabStop = false;
            this.textBoxData1.WordWrap = false;
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(430, 192);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(57, 20);
            this.textBoxData2.TabIndex = 24;
            this.textBoxData2.TabStop = false;
            this.textBoxData2.WordWrap = false;
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(430, 220);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(57, 20);
            this.textBoxData3.TabIndex = 25;
            this.textBoxData3.TabStop = false;
            this.textBoxData3.WordWrap = false;
            // 
            // downbutton0
            // 
            this.downbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton0.Location = new System.Drawing.Point(1, 63);
            this.downbutton0.Name = "downbutton0";
            this.downbutton0.Size = new System.Drawing.Size(32, 32);
            this.downbutton0.TabIndex = 26;
            this.downbutton0.TabStop = false;
            this.downbutton0.Text = "<";
            this.downbutton0.UseVisualStyleBackColor = true;
            this.downbutton0.Click += new System.EventHandler(this.downbutton0_Click);
            // 
            // downbutton1
            // 
            this.downbutton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton1.Location = new System.Drawing.Point(1, 97);
            this.downbutton1.Name = "downbutton1";
            this.downbutton1.Size = new System.Drawing.Size(32, 32);
            this.downbutton1.TabIndex = 27;
            this.downbutton1.TabStop = false;
            this.downbutton1.Text = "<";
            this.downbutton1.UseVisualStyleBackColor = true;
            this.downbutton1.Click += new System.EventHandler(this.downbutton1_Click);
            // 
            // downbutton2
            // 
            this.downbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton2.Location = new System.Drawing.Point(1, 132);
            this.downbutton2.Name = "downbutton2";
            this.downbutton2.Size = new System.Drawing.Size(32, 32);
            this.downbutton2.TabIndex = minVersionForThisHotWire;
            this.downbutton2.TabStop = false;
            this.downbutton2.Text = "<";
            this.downbutton2.UseVisualStyleBackColor = true;
            this.downbutton2.Click += new System.EventHandler(this.downbutton2_Click);
            // 
            // downbutton3
            // 
            this.downbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton3.Location = new System.Drawing.Point(1, 166);
            this.downbutton3.Name = "downbutton3";
            this.downbutton3.Size = new System.Drawing.Size(32, 32);
            this.downbutton3.TabIndex = 29;
            this.downbutton3.TabStop = false;
            this.downbutton3.Text = "<";
            this.downbutton3.UseVisualStyleBackColor = true;
            this.downbutton3.Click += new System.EventHandler(this.downbutton3_Click);
            // 
            // downbutton4
            // 
            this.downbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton4.Location = new System.Drawing.Point(1, 200);
            this.downbutton4.Name = "downbutton4";
            this.downbutton4.Size = new System.Drawing.Size(32, 32);
            this.downbutton4.TabIndex = 27;
            this.downbutton4.TabStop = false;
            this.downbutton4.Text = "<";
            this.downbutton4.UseVisualStyleBackColor = true;
            this.downbutton4.Click += new System.EventHandler(this.downbutton4_Click);
            // 
            // downbutton5
            // 
            this.downbutton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton5.Location = new System.Drawing.Point(1, 270);
            this.downbutton5.Name = "downbutton5";
            this.downbutton5.Size = new System.Drawing.Size(32, 32);
            this.downbutton5.TabIndex = 27;
            this.downbutton5.TabStop = false;
            this.downbutton5.Text = "<";
            this.downbutton5.UseVisualStyleBackColor = true;
            this.downbutton5.Click += new System.EventHandler(this.downbutton5_Click);
            // 
            // upbutton0
            // 
            this.upbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton0.Location = new System.Drawing.Point(259, 63);
            this.upbutton0.Name = "upbutton0";
            this.upbutton0.Size = new System.Drawing.Size(32, 32);
            this.upbutton0.TabIndex = 30;
            this.upbutton0.TabStop = false;
            this.upbutton0.Text = ">";
            this.upbutton0.UseVisualStyleBackColor = true;
            this.upbutton0.Click += new System.EventHandler(this.upbutton0_Click);
            // 
            // upbutton1
            // 
            this.upbutton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton1.Location = new System.Drawing.Point(259, 97);
            this.upbutton1.Name = "upbutton1";
            this.upbutton1.Size = new System.Drawing.Size(32, 32);
            this.upbutton1.TabIndex = 31;
            this.upbutton1.TabStop = false;
            this.upbutton1.Text = ">";
            this.upbutton1.UseVisualStyleBackColor = true;
            this.upbutton1.Click += new System.EventHandler(this.upbutton1_Click);
            // 
            // upbutton2
            // 
            this.upbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton2.Location = new System.Drawing.Point(259, 132);
            this.upbutton2.Name = "upbutton2";
            this.upbutton2.Size = new System.Drawing.Size(32, 32);
            this.upbutton2.TabIndex = 32;
            this.upbutton2.TabStop = false;
            this.upbutton2.Text = ">";
            this.upbutton2.UseVisualStyleBackColor = true;
            this.upbutton2.Click += new System.EventHandler(this.upbutton2_Click);
            // 
            // upbutton3
            // 
            this.upbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton3.Location = new System.Drawing.Point(259, 167);
            this.upbutton3.Name = "upbutton3";
            this.upbutton3.Size = new System.Drawing.Size(32, 32);
            this.upbutton3.TabIndex = 33;
            this.upbutton3.TabStop = false;
            this.upbutton3.Text = ">";
            this.upbutton3.UseVisualStyleBackColor = true;
            this.upbutton3.Click += new System.EventHandler(this.upbutton3_Click);
            // 
            // upbutton4
            // 
            this.upbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton4.Location = new System.Drawing.Point(259, 201);
            this.upbutton4.Name = "upbutton4";
            this.upbutton4.Size = new System.Drawing.Size(32, 32);
            this.upbutton4.TabIndex = 34;
            this.upbutton4.TabStop = false;
            this.upbutton4.Text = ">";
            this.upbutton4.UseVisualStyleBackColor = true;
            this.upbutton4.Click += new System.EventHandler(this.upbutton4_Click);
            // 
            // upbutton5
            // 
            this.upbutton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton5.Location = new System.Drawing.Point(259, 271);
            this.upbutton5.Name = "upbutton5";
            this.upbutton5.Size = new System.Drawing.Size(32, 32);
            this.upbutton5.TabIndex = 35;
            this.upbutton5.TabStop = false;
            this.upbutton5.Text = ">";
            this.upbutton5.UseVisualStyleBackColor = true;
            this.upbutton5.Click += new System.EventHandler(this.upbutton5_Click);
            // 
            // downbutton4b
            // 
            this.downbutton4b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton4b.Location = new System.Drawing.Point(1, 305);
            this.downbutton4b.Name = "downbutton4b";
            this.downbutton4b.Size = new System.Drawing.Size(32, 32);
            this.downbutton4b.TabIndex = 36;
            this.downbutton4b.TabStop = false;
            this.downbutton4b.Text = "<";
            this.downbutton4b.UseVisualStyleBackColor = true;
            this.downbutton4b.Visible = false;
            this.downbutton4b.Click += new System.EventHandler(this.downbutton4b_Click);
            // 
            // upbutton4b
            // 
            this.upbutton4b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton4b.Location = new System.Drawing.Point(259, 306);
            this.upbutton4b.Name = "upbutton4b";
            this.upbutton4b.Size = new System.Drawing.Size(32, 32);
            this.upbutton4b.TabIndex = 37;
            this.upbutton4b.TabStop = false;
            this.upbutton4b.Text = ">";
            this.upbutton4b.UseVisualStyleBackColor = true;
            this.upbutton4b.Visible = false;
            this.upbutton4b.Click += new System.EventHandler(this.upbutton4b_Click);
            // 
            // textBoxDefaultKey
            // 
            this.textBoxDefaultKey.Location = new System.Drawing.Point(430, 246);
            this.textBoxDefaultKey.Name = "textBoxDefaultKey";
            this.textBoxDefaultKey.Size = new System.Drawing.Size(57, 20);
            this.textBoxDefaultKey.TabIndex = 38;
            this.textBoxDefaultKey.TabStop = false;
            this.textBoxDefaultKey.WordWrap = false;
            // 
            // smoothProgressBar1
            // 
            this.smoothProgressBar1.Location = new System.Drawing.Point(430, 39);
            this.smoothProgressBar1.Maximum = 100;
            this.smoothProgressBar1.Minimum = 0;
            this.smoothProgressBar1.Name = "smoothProgressBar1";
            this.smoothProgressBar1.ProgressBarColor = System.Drawing.Color.Crimson;
            this.smoothProgressBar1.Size = new System.Drawing.Size(30, 21);
            this.smoothProgressBar1.TabIndex = 40;
            this.smoothProgressBar1.TabStop = false;
            this.smoothProgressBar1.Value = 0;
            this.smoothProgressBar1.Visible = false;
            // 
            // smoothProgressBar2
            // 
            this.smoothProgressBar2.Location = new System.Drawing.Point(430, 68);
            this.smoothProgressBar2.Maximum = 100;
            this.smoothProgressBar2.Minimum = 0;
            this.smoothProgressBar2.Name = "smoothProgressBar2";
            this.smoothProgressBar2.ProgressBarColor = System.Drawing.Color.Yellow;
            this.smoothProgressBar2.Size = new System.Drawing.Size(30, 21);
            this.smoothProgressBar2.TabIndex = 41;
            this.smoothProgressBar2.TabStop = false;
            this.smoothProgressBar2.Value = 0;
            this.smoothProgressBar2.Visible = false;
            // 
            // smoothProgressBar3
            // 
            this.smoothProgressBar3.Location = new System.Drawing.Point(430, 95);
            this.smoothProgressBar3.Maximum = 100;
            this.smoothProgressBar3.Minimum = 0;
            this.smoothProgressBar3.Name = "smoothProgressBar3";
            this.smoothProgressBar3.ProgressBarColor = System.Drawing.Color.Lime;
            this.smoothProgressBar3.Size = new System.Drawing.Size(30, 21);
            this.smoothProgressBar3.TabIndex = 42;
            this.smoothProgressBar3.TabStop = false;
            this.smoothProgressBar3.Value = 0;
            // 
            // tmrProgressBar
            // 
            this.tmrProgressBar.Tick += new System.EventHandler(this.tmrProgressBar_Tick);
            // 
            // textBoxCurrentVersion
            // 
            this.textBoxCurrentVersion.BackColor = System.Drawing.Color.Lime;
            this.textBoxCurrentVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentVersion.Location = new System.Drawing.Point(76, 423);
            this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
            this.textBoxCurrentVersion.ReadOnly = true;
            this.textBoxCurrentVersion.Size = new System.Drawing.Size(68, 20);
            this.textBoxCurrentVersion.TabIndex = 43;
            this.textBoxCurrentVersion.TabStop = false;
            this.textBoxCurrentVersion.WordWrap = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.Green;
            this.toolTip1.ForeColor = System.Drawing.SystemColors.Window;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 1000;
            // 
            // trackBarBrakeStrength
            // 
            this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.trackBarBrakeStrength.LargeChange = 1;
            this.trackBarBrakeStrength.Location = new System.Drawing.Point(42, 38);
            this.trackBarBrakeStrength.Maximum = 100;
            this.trackBarBrakeStrength.Minimum = 1;
            this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
            this.trackBarBrakeStrength.Size = new System.Drawing.Size(140, 45);
            this.trackBarBrakeStrength.TabIndex = 65;
            this.trackBarBrakeStrength.TickFrequency = 10;
            this.toolTip1.SetToolTip(this.trackBarBrakeStrength, "  Right-click\r\n  sliders for\r\nmore options");
            this.trackBarBrakeStrength.Value = 1;
            this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBarBrakeStrength_Scroll);
            // 
            // contextMenuBrakeStrength
            // 
            this.contextMenuBrakeStrength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.contextMenuBrakeStrength.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuBrakeStrength.BackgroundImage")));
            this.contextMenuBrakeStrength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBSMax,
            this.toolStripMenuItemBSMin,
            this.toolStripMenuItemBSDefault});
            this.contextMenuBrakeStrength.Name = "contextMenuDragBrake";
            this.contextMenuBrakeStrength.ShowImageMargin = false;
            this.contextMenuBrakeStrength.Size = new System.Drawing.Size(105, 70);
            // 
            // toolStripMenuItemBSMax
            // 
            this.toolStripMenuItemBSMax.BackColor = System.Drawing.SystemColors.Desktop;
            this.toolStripMenuItemBSMax.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemBSMax.Name = "toolStripMenuItemBSMax";
            this.toolStripMenuItemBSMax.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemBSMax.Text = "&Maximum";
            this.toolStripMenuItemBSMax.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSMin
            // 
            this.toolStripMenuItemBSMin.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemBSMin.Name = "toolStripMenuItemBSMin";
            this.toolStripMenuItemBSMin.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemBSMin.Text = "Mi&nimum";
            this.toolStripMenuItemBSMin.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSDefault
            // 
            this.toolStripMenuItemBSDefault.ForeColor = System.Drawing.Color.Lime;
            this.toolStripMenuItemBSDefault.Name = "toolStripMenuItemBSDefault";
            this.toolStripMenuItemBSDefault.Size = new System.Drawing.Size(104, 22);
            this.toolStripMenuItemBSDefault.Text = "&Default";
            this.toolStripMenuItemBSDefault.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 10000;
            this.toolTip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolTip2.ForeColor = System.Drawing.Color.White;
            this.toolTip2.InitialDelay = 500;
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ReshowDelay = 100;
            // 
            // labelBrakeStrength
            // 
            this.labelBrakeStrength.AutoSize = true;
            this.labelBrakeStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBrakeStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelBrakeStrength.Location = new System.Drawing.Point(3, 38);
            this.labelBrakeStrength.Name = "labelBrakeStrength";
            this.labelBrakeStrength.Size = new System.Drawing.Size(47, 26);
            this.labelBrakeStrength.TabIndex = 69;
            this.labelBrakeStrength.Text = "Brake\r\nStrength";
            this.toolTip2.SetToolTip(this.labelBrakeStrength, "Brake Strength controls\r\nthe holding and braking\r\nstrength applied to the\r\nwhee" +
        "ls.  Higher values\r\nincrease Brake Strength,\r\nlower levels decrease\r\nstrength.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(10, 411);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "ESC Model";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(74, 411);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "Current Version";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(149, 411);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 59;
            this.label3.Text = "Other Versions";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton6
            // 
            this.downbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton6.Location = new System.Drawing.Point(1, 340);
            this.downbutton6.Name = "downbutton6";
            this.downbutton6.Size = new System.Drawing.Size(32, 32);
            this.downbutton6.TabIndex = 60;
            this.downbutton6.TabStop = false;
            this.downbutton6.Text = "<";
            this.downbutton6.UseVisualStyleBackColor = true;
            this.downbutton6.Visible = false;
            this.downbutton6.Click += new System.EventHandler(this.downbutton6_Click);
            // 
            // upbutton6
            // 
            this.upbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton6.Location = new System.Drawing.Point(259, 341);
            this.upbutton6.Name = "upbutton6";
            this.upbutton6.Size = new System.Drawing.Size(32, 32);
            this.upbutton6.TabIndex = 61;
            this.upbutton6.TabStop = false;
            this.upbutton6.Text = ">";
            this.upbutton6.UseVisualStyleBackColor = true;
            this.upbutton6.Visible = false;
            this.upbutton6.Click += new System.EventHandler(this.upbutton6_Click);
            // 
            // downbutton7
            // 
            this.downbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton7.Location = new System.Drawing.Point(1, 235);
            this.downbutton7.Name = "downbutton7";
            this.downbutton7.Size = new System.Drawing.Size(32, 32);
            this.downbutton7.TabIndex = 62;
            this.downbutton7.TabStop = false;
            this.downbutton7.Text = "<";
            this.downbutton7.UseVisualStyleBackColor = true;
            this.downbutton7.Click += new System.EventHandler(this.downbutton7_Click);
            // 
            // upbutton7
            // 
            this.upbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton7.Location = new System.Drawing.Point(259, 236);
            this.upbutton7.Name = "upbutton7";
            this.upbutton7.Size = new System.Drawing.Size(32, 32);
            this.upbutton7.TabIndex = 63;
            this.upbutton7.TabStop = false;
            this.upbutton7.Text = ">";
            this.upbutton7.UseVisualStyleBackColor = true;
            this.upbutton7.Click += new System.EventHandler(this.upbutton7_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.labelReverseStrength);
            this.panel3.Controls.Add(this.trackBarReverseStrength);
            this.panel3.Controls.Add(this.labelReverseType);
            this.panel3.Controls.Add(this.labelVoltageCutoff);
            this.panel3.Controls.Add(this.trackBarReverseType);
            this.panel3.Controls.Add(this.trackBarBrakeStrength);
            this.panel3.Controls.Add(this.labelBrakeStrength);
            this.panel3.Controls.Add(this.trackBarVoltageCutoff);
            this.panel3.Location = new System.Drawing.Point(34, 270);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(181, 103);
            this.panel3.TabIndex = 64;
            // 
            // downbutton8
            // 
            this.downbutton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downbutton8.Location = new System.Drawing.Point(0, 306);
            this.downbutton8.Name = "downbutton8";
            this.downbutton8.Size = new System.Drawing.Size(32, 32);
            this.downbutton8.TabIndex = 67;
            this.downbutton8.TabStop = false;
            this.downbutton8.Text = "<";
            this.downbutton8.UseVisualStyleBackColor = true;
            this.downbutton8.Click += new System.EventHandler(this.downbutton8_Click);
            // 
            // upbutton8
            // 
            this.upbutton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upbutton8.Location = new System.Drawing.Point(259, 307);
            this.upbutton8.Name = "upbutton8";
            this.upbutton8.Size = new System.Drawing.Size(32, 32);
            this.upbutton8.TabIndex = 68;
            this.upbutton8.TabStop = false;
            this.upbutton8.Text = ">";
            this.upbutton8.UseVisualStyleBackColor = true;
            this.upbutton8.Click += new System.EventHandler(this.upbutton8_Click);
            // 
            // buttonThrottleProfile
            // 
            this.buttonThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonThrottleProfile.Location = new System.Drawing.Point(1, 27);
            this.buttonThrottleProfile.Name = "buttonThrottleProfile";
            this.buttonThrottleProfile.Size = new System.Drawing.Size(93, 32);
            this.buttonThrottleProfile.TabIndex = 69;
            this.buttonThrottleProfile.TabStop = false;
            this.buttonThrottleProfile.Text = "Edit Throttle Profile";
            this.buttonThrottleProfile.UseVisualStyleBackColor = true;
            this.buttonThrottleProfile.Click += new System.EventHandler(this.buttonThrottleProfile_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(292, 433);
            this.Controls.Add(this.buttonThrottleProfile);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.upbutton7);
            this.Controls.Add(this.downbutton7);
            this.Controls.Add(this.textBoxDefaultKey);
            this.Controls.Add(this.upbutton3);
            this.Controls.Add(this.upbutton2);
            this.Controls.Add(this.upbutton1);
            this.Controls.Add(this.upbutton0);
            this.Controls.Add(this.upbutton8);
            this.Controls.Add(this.downbutton8);
            this.Controls.Add(this.upbutton6);
            this.Controls.Add(this.downbutton3);
            this.Controls.Add(this.downbutton6);
            this.Controls.Add(this.downbutton2);
            this.Controls.Add(this.downbutton1);
            this.Controls.Add(this.downbutton0);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.upbutton4b);
            this.Controls.Add(this.upbutton4);
            this.Controls.Add(this.panelBrakeSettings);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData1);
            this.Controls.Add(this.buttonSaveProfile);
            this.Controls.Add(this.buttonLoadProfile);
            this.Controls.Add(this.smoothProgressBar1);
            this.Controls.Add(this.smoothProgressBar2);
            this.Controls.Add(this.panel2CurrentConfig);
            this.Controls.Add(this.smoothProgressBar3);
            this.Controls.Add(this.downbutton4);
            this.Controls.Add(this.buttonDisplayDefaults);
            this.Controls.Add(this.buttonDoUpdate);
            this.Controls.Add(this.textBoxCurrentVersion);
            this.Controls.Add(this.buttonUpdateUserSettings);
            this.Controls.Add(this.buttonViewAllVersions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxUploadData);
            this.Controls.Add(this.downbutton4b);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonCurrentValues);
            this.Controls.Add(this.comboBoxFirmwareVersions);
            this.Controls.Add(this.downbutton5);
            this.Controls.Add(this.upbutton5);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "B1/B1R Tune Parameters";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.panelBrakeSettings.ResumeLayout(false);
            this.panelBrakeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
            this.contextMenuNeutralWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).EndInit();
            this.contextMenuDragBrake.ResumeLayout(false);
            this.panel2CurrentConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).EndInit();
            this.contextMenuPushControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
            this.contextMenuCurrentLimit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
            this.contextMenuThrottleProfile.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeProfile)).EndInit();
            this.contextMenuBrakeProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
            this.contextMenuReverseStrength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseType)).EndInit();
            this.contextMenuReverseType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).EndInit();
            this.contextMenuVoltageCutoff.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).EndInit();
            this.contextMenuBrakeStrength.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
