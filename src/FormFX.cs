/*
 * Runs the settings window for a speed control reached through a CommDevice. On load it skins the
 * window, reads the bootloader version string from the device, and splits it into a four-character
 * type and a numeric version. That version picks the path. From 28 up, current settings are read
 * into the trackbars, with throttle profiles also read from 30 and a cancellable warning above 30.
 * Below 28, a firmware update is offered instead. On closing, escDisconnected tells the parent
 * FormHW whether to resume looking for a device or to close as well.
 */
namespace SelnoMex
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CustomUIControls;
	using System.Data.OleDb;
	using DMSoft;
	using System.Threading;
    using System.Management;
    using System.Security.Cryptography;


    public partial class FormFX : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Lowest device version the normal load path accepts; anything below it gets the update
        /// prompt instead of a settings read.
        /// </summary>
        private const int minVersionForThisHotWire = 28;

        /// <summary>
        /// Named byte codes for the voltage cutoff setting.
        /// </summary>
        private const byte VC_NONE = 1;
        private const byte VC_2SLIPO = 81;
        private const byte VC_3SLIPO = 121;
        private const byte VC_CUSTOM = 254;

        /// <summary>
        /// Versions above this still load, but only after a warning the user can cancel; unlike the
        /// minimum, it is a field rather than a const.
        /// </summary>
        private int maxVersionForThisHotWire = 30;
        /// <summary>
        /// While this stays false, the old-version update path in FormFX_Load disables the
        /// view-all-versions button once the update has run.
        /// </summary>
        private bool onlyMostRecentVersionIsInTheDB = false;

        /// <summary>
        /// 24 entries, one DEF_ constant each. FormFX_Load overwrites the whole array with
        /// GetDefaultValuesForFirmwareVersion(defaultkey) when the newer-record check passes.
        /// </summary>
        private byte[] defaultvalues =
            {DEF_SET, DEF_RT, DEF_NU0, DEF_NU1, DEF_VC, DEF_NU2, DEF_NU3, DEF_DB, DEF_CL_FOR_FXF, DEF_TP1, DEF_TP2, DEF_PC, DEF_NU4, DEF_NU5, DEF_NU6, DEF_NU7, DEF_NU8, DEF_NU9, DEF_NW, DEF_NU11, DEF_NU12, DEF_NU13, DEF_NU14, DEF_NU15
        };


        /// <summary>
        /// 64 bytes in two identical runs of 32: zero, then 7 rising by 8 up to 247.
        /// </summary>
        private byte[] defaultthrottlevalues =
            { 0, 7, 15, 23, 31, 39, 47, 55, 63, 71, 79, 87, 95, 103, 111, 119, 127, 135, 143, 151, 159, 167, 175, 183, 191, 199, 207, 215, 223, 231, 239, 247, 0, 7, 15, 23, 31, 39, 47, 55, 63, 71, 79, 87, 95, 103, 111, 119, 127, 135, 143, 151, 159, 167, 175, 183, 191, 199, 207, 215, 223, 231, 239, 247 };

        /// <summary>
        /// Named positions 0 through 23, then 25; no field here names position 24.
        /// </summary>
        private int flash_init_val = 0;
        private int brake_type = 1;
        private int brake_throttle_shift = 2;
        private int reverse_throttle_shift = 3;
        private int v_cutoff = 4;
        private int custom_v_cutoff = 5;
        private int unknown_6 = 6;
        private int drag_brake = 7;
        private int punch_control = 8;
        private int fore_throttle_profile = 9;
        private int rev_throttle_profile = 10;
        private int anti_drag_max = 11;
        private int min_count1 = 12;
        private int min_count2 = 13;
        private int mid_count1 = 14;
        private int mid_count2 = 15;
        private int max_count1 = 16;
        private int max_count2 = 17;
        private int center_pad = 18;
        private int unknown_19 = 19;
        private int unknown_20 = 20;
        private int unknown_21 = 21;
        private int unknown_22 = 22;
        private int unknown_23 = 23;
        private int unknown_25 = 25;
        private int throttleprofilememoryaddress = 32;
        /// <summary>
        /// The code compares this against the device version, not an address. From version 30,
        /// FormFX_Load reads throttle profiles and ShowOrHideControlsDependingOnVersion enables the
        /// three profile buttons.
        /// </summary>
        private int abletoreadthrottleprofilememoryarea = 30;
        /// <summary>
        /// These buffers are each fixed at 100 slots.
        /// </summary>
        public int[] formattedForTrackbarCurrentUserValues = new int[100];
        /// <summary>
        /// Raw bounds 41 to 161 kept beside volt bounds 3 to 12 for the voltage cutoff.
        /// </summary>
        private int VC_MINIMUM = 41;
        private int VC_MAXIMUM = 161;
        private double VC_VOLT_MAX = 12;
        private double VC_VOLT_MIN = 3;
        /// <summary>
        /// Filled by GetCurrentSettings during load, then handed to ConvertValuesTakenFromESC
        /// before the trackbars are refreshed.
        /// </summary>
        private byte[] userUnformattedCurrentValues = new byte[100];
        /// <summary>
        /// Replaced by GetThrottleProfiles only for versions 30 and up; otherwise it keeps its 100
        /// zero bytes.
        /// </summary>
        private byte[] userThrottleProfileValues = new byte[100];

        /// <summary>
        /// Step tables. Most start and end with MIN and MAX constants, and rsVals and bsVals share
        /// the same ten inner steps.
        /// </summary>
        private int[] dbVals = {DBMIN, 10, 20, 30, 40, 50, 60, 70, 80, 90, DBMAX};

        private int[] rsVals = {RSMIN, 22, 29, 37, 45, 53, 61, 69, 76, 84, 92, RSMAX};

        private int[] clVals = {CLMIN, 20, 30, 40, 50, 60, 70, 80, 90, 100, CLMAX};

        /// <summary>
        /// nwVals uses no constants: 11 entries starting at 11 and rising by 8 to 91.
        /// </summary>
        private int[] nwVals = {11, 19, 27, 35, 43, 51, 59, 67, 75, 83, 91};

        /// <summary>
        /// After PCMIN, pcVals rises in steps of 8 from 8 to 80.
        /// </summary>
        private int[] pcVals = {PCMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80};

        private int[] bsVals = {BSMIN, 22, 29, 37, 45, 53, 61, 69, 76, 84, 92, BSMAX};

        

        

        private int lblDB;
        private int lblNW;
        private int lblCL;
        private int lblPC;
        private int lblVC;
        private int lblTP;
        private int lblRT;
        private int lblRS;
        private int lblBS;
        private int lblBP;

        /// <summary>
        /// Each of these holds at most 100 entries.
        /// </summary>
        private int[] id = new int[100];
        private string[] firmwareVersions = new string[100];
        private string[] releaseVersions = new string[100];
        private int[] firmwareVersiondefaultkeys = new int[100];
        private int[] newerVersions = new int[100];

        /// <summary>
        /// Set from CompareDBToCurrentVersion during load. Only when it is true are all versions
        /// loaded and the taskbar notifier created.
        /// </summary>
        private bool newerVersionExists = false;
        private string _deviceVersion;
        /// <summary>
        /// strdeviceVersion holds the bootloader text after its first four characters, and
        /// strdeviceType holds those four characters.
        /// </summary>
        private string strdeviceVersion;
        private string strdeviceType;
        /// <summary>
        /// defaultkey starts at 0 and is passed to GetDefaultValuesForFirmwareVersion. recordnumber
        /// also starts at 0 and is compared with newerrecordquantity in FormFX_Load.
        /// </summary>
        private int defaultkey = 0;
        private int recordnumber = 0;
        private int newerrecordquantity = 0;
                
        /// <summary>
        /// Set true each time the load path calls GetAllFirmWareVersionsFromDB.
        /// </summary>
        private bool databound = false;

        //local reference to CommDev object
        public CommDevice _commDev = null;

        /// <summary>
        /// Null when the form is built by either of the first two constructors; FormFX_Closing then
        /// leaves any parent alone.
        /// </summary>
        public StateManager _stateMgr = null;

        /// <summary>
        /// Parent window, fetched from _stateMgr only when closing.
        /// </summary>
        private FormHW frmhw = null;

        private CustomUIControls.TaskbarNotifier taskbarNotifier = null;

        private DMSoft.SkinCrafter SkinOb;

        private OleDbConnection myConn;
        private OleDbDataAdapter dAdapter;

        private System.Data.DataSet dset;

        private string _softwareToUpdateToBootLoaderLoader;
        private string _softwareToUpdateToBootLoader;
        private string _softwareToUpdateToDragonSL;
        private string _softwareToUpdateTobootloader_version;
        
        /// <summary>
        /// Defaults to false, and both load paths that close the form set it false again. Closing
        /// then shuts the parent down rather than resuming its search.
        /// </summary>
        bool escDisconnected;
        bool formIsExpanded;
        private System.Data.DataViewManager dviewmanager;

        private System.Threading.Thread trd;
        private System.Threading.Thread trd1;
        private System.Threading.Thread trd2;
        private System.Threading.Thread trd3;
        private System.Threading.Thread trd4;
        private System.Threading.Thread trd5;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelBrakeSettings;
        private System.Windows.Forms.TrackBar trackBarDragBrake;
        private System.Windows.Forms.Label labelDragBrake;
        private System.Windows.Forms.Label labelDragBrakeLED;
        private System.Windows.Forms.Panel panel2CurrentConfig;
        private System.Windows.Forms.TrackBar trackBarNeutralWidth;
        private System.Windows.Forms.Label labelNeutralWidth;
        private System.Windows.Forms.Label labelNeutralWidthLED;
        private System.Windows.Forms.Label labelThrottleProfileLED;
        private System.Windows.Forms.Label labelCurrentLimitLED;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelVoltageCutoff;
        private System.Windows.Forms.TrackBar trackBarThrottleProfile;
        private System.Windows.Forms.Label labelCurrentLim;
        private System.Windows.Forms.TrackBar trackBarCurrentLimit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelThrottleProfile;
        private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
        private System.Windows.Forms.Label labelPushControl;
        private System.Windows.Forms.TrackBar trackBarPushControl;
        private System.Windows.Forms.Label labelVoltageCutoffLED;
        private System.Windows.Forms.Label labelPushControlLED;
        private System.Windows.Forms.Button buttonLoadProfile;
        private System.Windows.Forms.Button buttonSaveProfile;
        private System.Windows.Forms.Button buttonDisplayDefaults;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseTypeDefault;
        private System.Windows.Forms.Button buttonViewAllVersions;
        private System.Windows.Forms.Button buttonUpdateUserSettings;
        private System.Windows.Forms.Button buttonCurrentValues;
        private System.Windows.Forms.TextBox textBoxUploadData;
        private System.Windows.Forms.TrackBar trackBarReverseType;
        private System.Windows.Forms.Label labelReverseTypeLED;
        private System.Windows.Forms.Label labelReverseType;
        private System.Windows.Forms.Button buttonDoUpdate;
        private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
        private System.Windows.Forms.TextBox textBoxData1;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData3;
        private System.Windows.Forms.Button downbutton0;
        private System.Windows.Forms.Button downbutton1;
        private System.Windows.Forms.Button downbutton2;
        private System.Windows.Forms.Button downbutton3;
        private System.Windows.Forms.Button downbutton4;
        private System.Windows.Forms.Button downbutton5;
        private System.Windows.Forms.Button upbutton0;
        private System.Windows.Forms.Button upbutton1;
        private System.Windows.Forms.Button upbutton2;
        private System.Windows.Forms.Button upbutton3;
        private System.Windows.Forms.Button upbutton4;
        private System.Windows.Forms.Button upbutton5;
        private System.Windows.Forms.Button downbutton4b;
        private System.Windows.Forms.Button upbutton4b;
        private System.Windows.Forms.TextBox textBoxDefaultKey;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Timer tmrProgressBar;
        private System.Windows.Forms.Button downbutton1b;
        private System.Windows.Forms.Label labelReverseStrength;
        private System.Windows.Forms.TrackBar trackBarReverseStrength;
        private System.Windows.Forms.Label labelReverseStrengthLED;
        private System.Windows.Forms.Button upbutton1b;
        private System.Windows.Forms.TextBox textBoxCurrentVersion;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDragBrake;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripReverseStrengthComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType3;
        private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
        private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TrackBar trackBarBrakeStrength;
        private System.Windows.Forms.TrackBar trackBarBrakeProfile;
        private System.Windows.Forms.Label labelBrakeProfile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button downbutton6;
        private System.Windows.Forms.Button downbutton7;
        private System.Windows.Forms.Button upbutton6;
        private System.Windows.Forms.Label labelBrakeStrengthLED;
        private System.Windows.Forms.Label labelBrakeProfileLED;
        private System.Windows.Forms.Button upbutton7;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMaximumBS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMinimumBS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDefaultBS;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.Button buttonThrottleProfile;

        /// <summary>
        /// Leaves _commDev null, while FormFX_Load queries _commDev at once, so _commDev must be
        /// assigned before a form built this way is shown.
        /// </summary>
        public FormFX()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        /// <summary>
        /// Uses the given device with no StateManager, so closing this form never reaches a parent
        /// window.
        /// </summary>
        public FormFX(CommDevice cd)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _commDev = cd;
        }

        /// <summary>
        /// Keeps the state manager so FormFX_Closing can later ask it for the parent form.
        /// </summary>
        public FormFX(StateManager sm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _stateMgr = sm;
            _commDev = _stateMgr.GetCommDev();

            // Painting goes through a back buffer inside WM_PAINT only, which avoids flicker while
            // the trackbars redraw.
            this.SetStyle(ControlStyles.DoubleBuffer | 
                ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);


        }

        /// <summary>
        /// Drives the whole startup: version check, optional database lookups, reading the device
        /// settings, and filling the controls, or the update prompt for old versions.
        /// </summary>
        private void FormFX_Load(object sender, System.EventArgs e)
        {
            // The close handler is attached before any step below can call Close(), so an early
            // close still runs it.
            Closing += new System.ComponentModel.CancelEventHandler(this.FormFX_Closing);
            LoadGUISkins();
            // ExtractCurrentVersion also fills the version box, sets array indexes and sets button
            // states. Each of the two Extract calls queries the device separately.
            strdeviceVersion = ExtractCurrentVersion();
            strdeviceType = ExtractESCType();

            // Only the exact type text FXR0 switches the visible settings; any other type keeps
            // the designer layout.
            if (strdeviceType.Equals("FXR0"))
            {
                ShowFXRSettingsHideFXFSettings();
            }


            // Convert.ToInt16 accepts leading zeros, so version text "029" gives 29. Text that is
            // not an integer in the Int16 range throws here.
            int txtVersion = Convert.ToInt16(strdeviceVersion);

            if (txtVersion >= minVersionForThisHotWire)
            {
                // Example: version 31 passes the minimum of 28 but exceeds 30, so the warning
                // appears; versions 28 to 30 load without it.
                if (txtVersion > maxVersionForThisHotWire)
                {
                    String messageFromMsgBox;
                    messageFromMsgBox = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains software that may not be compatible with this HotWire!  Select 'OK' to to proceed anyway.", 255, 0, 0);

                    // Cancel ("2") closes the form and ends the load here, before it uses the
                    // device that FormFX_Closing lets go.
                    if (messageFromMsgBox.Equals("2"))
                    {
                        escDisconnected = false;
                        Close();
                        return;
                    }
                }

                // The branch runs only while recordnumber is below the returned count. Otherwise
                // the defaults and view-all buttons are disabled.
                newerrecordquantity = GetQuantityOfNewerFirmwareVersions();

                if (recordnumber < newerrecordquantity)
                {
                    // Overwrites the DEF_ constant array with the record chosen by defaultkey.
                    defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);

                    newerVersionExists = CompareDBToCurrentVersion();

                    if (newerVersionExists)
                    {
                        // The version list is bound and the notifier created only when a newer
                        // version exists; otherwise the upload box just reads "Current".
                        GetAllFirmWareVersionsFromDB();
                        databound = true;

                        taskbarNotifier = CreateTaskBarNotifier();
                    }
                    else
                    {
                        textBoxUploadData.Text = "Current";
                    }
                }
                else
                {
                    buttonDisplayDefaults.Enabled = false;
                    buttonViewAllVersions.Enabled = false;
                }

                // Order matters: raw settings are read first, then profiles when supported, then
                // the bytes are converted, and only then are the trackbars updated. False tells
                // the update this is not a reset-to-defaults click.
                userUnformattedCurrentValues = GetCurrentSettings();


                // Parses the same version text again, so the result always equals txtVersion.
                int versionForReadingThrottleProfiles = Convert.ToInt16(strdeviceVersion);
                if (versionForReadingThrottleProfiles >= abletoreadthrottleprofilememoryarea)
                {
                    userThrottleProfileValues = GetThrottleProfiles();
                }

                ConvertValuesTakenFromESC(userUnformattedCurrentValues);

                bool doesNotConstituteResetDefaultsClick = false;
                UpdateTrackbarsToShowNewValues(doesNotConstituteResetDefaultsClick);
            }
            else
            {
                // Reached only for versions below 28.
                String messageFromMsgBox;
                messageFromMsgBox = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older \nsoftware that is not compatible with \nthis HotWire!  Select 'OK' to update it \nto the newest version.", 255, 0, 0);

                // "1" accepts the update: versions are loaded and bound before the update routine
                // runs, since that routine follows the bound list.
                if (messageFromMsgBox.Equals("1"))
                {
                    GetAllFirmWareVersionsFromDB();
                    databound = true;
                    DoAllTheStuffThatTheUpdateButtonNormallyDoes();
                    // With the flag at its default false, the view-all button ends up disabled
                    // after the update.
                    if (!onlyMostRecentVersionIsInTheDB)
                    {
                        buttonViewAllVersions.Enabled = false;
                    }
                }
                // Skipping shows a three-second notice, then closes with escDisconnected false so
                // the parent closes too.
                if (messageFromMsgBox.Equals("2"))
                {
                    int seconds = 3;
                    messageFromMsgBox = CustomMessageBox.MyMessageBox.ShowBox(seconds, "Update skipped,\nshutting down the HotWire.", 255, 0, 0);
                    escDisconnected = false;
                    Close();
                }
            }
        }

        private void FormFX_Maximize(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Hides this form, then either restarts the parent's device search or closes the parent,
        /// depending on escDisconnected.
        /// </summary>
        private void FormFX_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Visible = false;
            frmhw = _stateMgr == null ? null : _stateMgr.GetFormReference();

            // escDisconnected decides whether closing goes back to the parent's search for a unit
            // or shuts the parent down too. A form built without a StateManager has no parent.
            if (frmhw == null)
            {
            }
            else if (escDisconnected)
            {
                frmhw = _stateMgr.GetFormReference();
                frmhw.TurnOnTimerToLookForESC();
                e.Cancel = false;
            }
            else
            {
                // Drops this form's device reference before closing the parent; e.Cancel stays
                // false, so this form closes as well.
                _commDev = null;
                e.Cancel = false;
                frmhw.Close();
            }
        }

        /// <summary>
        /// Skins the window from skf\fx.skf under the executable folder. Order is fixed: static
        /// Init, licence details, decoration setting, load, then apply.
        /// </summary>
        public void LoadGUISkins()
        {
            // The path is built from the executable's folder, not the working directory.
            string strCurDir = Application.StartupPath;
            string strSkinFileName = strCurDir + "\\skf\\fx.skf";

            // define licenkeys and decorations flag!!
            SkinCrafter.Init();
            // The static Init call runs before the instance is created.
            SkinOb = new SkinCrafter();

            SkinOb.InitLicenKeys("Sample Licensee", "", "licensee@company.example",
                "YOUR-SKINCRAFTER-LICENSE-KEY");

            // False turns off the library's own window decorations.
            SkinOb.InitDecoration(false);


            // load the skin file
            SkinOb.LoadSkinFromFile(strSkinFileName);

            // apply the skin
            SkinOb.ApplySkin();
        }

        /// <summary>
        /// Remove(4,3) deletes characters 4 through 6, so a seven-character string such as
        /// "FXR0029" yields "FXR0". A string shorter than seven characters throws
        /// ArgumentOutOfRangeException, and a longer one keeps its tail after position 7.
        /// </summary>
        private string ExtractESCType()
        {
            // The clock timer is paused for the device query and re-enabled after it; if the query
            // throws, it stays disabled.
            tmrClock.Enabled = false;
            string devVersion = _commDev.GetBootloaderVersion();

            String escType = devVersion.Remove(4, 3);

            tmrClock.Enabled = true;
            return escType;
        }

        private string ExtractCurrentVersion()
        {
            tmrClock.Enabled = false;
            string devVersion = _commDev.GetBootloaderVersion();

            // Remove(0,4) keeps everything after the first four characters, so "FXR0029" gives
            // "029". A string shorter than four characters throws.
            String currentversion = devVersion.Remove(0, 4);

            textBoxCurrentVersion.Text = currentversion;
            // The index setup and button states both follow from this same version text before it
            // is returned to FormFX_Load.
            SetArrayIndexesForCurrentSoftwareVersion(currentversion);
            ShowOrHideControlsDependingOnVersion(currentversion);
            tmrClock.Enabled = true;
            return currentversion;
        }

        /// <summary>
        /// Enables the throttle profile, load and save buttons only for versions 30 and up, and
        /// disables them for lower versions.
        /// </summary>
        private void ShowOrHideControlsDependingOnVersion(String strcurrentversion)
        {
            try
            {
                int ncurrentversion = Convert.ToInt16(strcurrentversion);
                if (ncurrentversion >= abletoreadthrottleprofilememoryarea)
                {
                    buttonThrottleProfile.Enabled = true;
                    buttonLoadProfile.Enabled = true;
                    buttonSaveProfile.Enabled = true;
                }
                else
                {
                    buttonThrottleProfile.Enabled = false;
                    buttonLoadProfile.Enabled = false;
                    buttonSaveProfile.Enabled = false;
                }
            }
            catch
            {
                // Any exception, including version text that is not a number, lands here, and the
                // three buttons keep their previous state.
                MessageBox.Show("Some HotWire features are disabled for this FX software version");
            }

        }

        /// <summary>
        /// Builds an OLE DB connection string for the Jet 4.0 provider, which only 32-bit processes
        /// can load, pointing at lanravan2.esc in the executable's folder.
        /// </summary>
        public string GetDBConnectionString()
        {
            string strConn;
            string strCurDir = Application.StartupPath;
            string strDBFileName = strCurDir + "\\lanravan2.esc";

            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;";

            strConn += "Data Source=";
            strConn += strDBFileName;

            return strConn;
        }
    }
}
