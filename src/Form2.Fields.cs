/*
 * Holds the state and tuning tables of the partial Form2 class: byte defaults for a 24-entry
 * settings block, a 64-byte throttle table, slider limits and defaults per setting, LED lookup
 * tables, 100-slot record arrays, device, database and thread references, and the Windows Forms
 * controls. Nothing here runs on its own; other members of the class read and write these fields.
 * The static DEF_ bytes and MIN/MAX ints feed the instance arrays each time a Form2 is
 * constructed, so those arrays take whatever static values are current at that moment. Each of the
 * ten settings has a TrackBar paired with a ContextMenuStrip of preset items, plus a name label
 * and an LED label.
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

    /// <summary>
    /// Fields, limits and defaults of Form2 (B1F0 and B1R0).
    /// </summary>
    public partial class Form2 : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Together with maxVersionForThisHotWire this bounds a version range of 28 to 30. The
        /// lower end is const, while the upper end is a mutable instance field, so only the upper
        /// bound can change at runtime.
        /// </summary>
        private const int minVersionForThisHotWire = 28;

        /// <summary>
        /// Four voltage-cutoff codes. 1 matches DEF_VC and VCDEFAULT. 81 and 121 lie inside
        /// VC_MINIMUM..VC_MAXIMUM, while 1 and 254 fall outside that range. With the 0.075 V step
        /// given at VC_MINIMUM, 81 works out to 3 + (81 − 41) × 0.075 = 6.0 V and 121 to 9.0 V.
        /// </summary>
        private const byte VC_NONE = 1;
        private const byte VC_2SLIPO = 81;
        private const byte VC_3SLIPO = 121;
        private const byte VC_CUSTOM = 254;

        private int maxVersionForThisHotWire = 30;
        private bool onlyMostRecentVersionIsInTheDB = false;

        /// <summary>
        /// Byte defaults for one settings block. The unsuffixed ones and the _FOR_B1F variant are
        /// copied in order into defaultvalues below. The four _FOR_B1R variants are not in that
        /// array, and DEF_RT (0x01) differs from DEF_RT_FOR_B1R (0x03). These fields are static but
        /// not readonly, so assigning one changes only forms constructed afterwards.
        /// </summary>
        private static byte DEF_SET = 0x55;
        private static byte DEF_RT = 0x01;
        private static byte DEF_RT_FOR_B1R = 0x03;
        private static byte DEF_NU0 = 0x33;
        private static byte DEF_NU1 = 0x33;
        private static byte DEF_RS_FOR_B1R = 0xFF;
        private static byte DEF_RS2_FOR_B1R = 0xFF;
        private static byte DEF_VC = 0x01;
        private static byte DEF_NU2 = 0x02;
        private static byte DEF_NU3 = 0xE6;
        private static byte DEF_DB = 0x00;
        private static byte DEF_CL_FOR_B1F = 0xFF;
        private static byte DEF_CL_FOR_B1R = 0xFF;
        private static byte DEF_TP1 = 0x03;
        private static byte DEF_TP2 = 0x03;
        private static byte DEF_PC = 0x00;
        private static byte DEF_NU4 = 0x06;
        private static byte DEF_NU5 = 0x94;
        private static byte DEF_NU6 = 0x08;
        private static byte DEF_NU7 = 0xF8;
        private static byte DEF_NU8 = 0x0B;
        private static byte DEF_NU9 = 0x5D;
        /// <summary>
        /// 0x43 is 67, the same value as NWDEFAULT.
        /// </summary>
        private static byte DEF_NW = 0x43;
        private static byte DEF_NU11 = 0x07;
        private static byte DEF_NU12 = 0xFC;
        private static byte DEF_NU13 = 0xF1;
        private static byte DEF_NU14 = 0xE6;
        private static byte DEF_NU15 = 0xDB;

        /// <summary>
        /// Slider-scale defaults, kept apart from the DEF_ bytes. DEF_NW 0x43 and NWDEFAULT 67
        /// agree, but DEF_CL_FOR_B1F is 0xFF (255) while CLDEFAULT is 100, so a DEF_ byte cannot be
        /// taken as the slider value. Every default lies within its MIN..MAX pair below. CL, RT, RS
        /// and BS defaults sit at their maximums; DB, PC and VC defaults sit at their minimums.
        /// </summary>
        private static int DBDEFAULT = 0;
        private static int NWDEFAULT = 67;
        private static int CLDEFAULT = 100;
        private static int PCDEFAULT = 0;
        private static int VCDEFAULT = 1;
        private static int TPDEFAULT = 3;
        private static int RTDEFAULT = 3;
        private static int RSDEFAULT = 100;
        private static int BSDEFAULT = 100;
        private static int BPDEFAULT = 3;
        /// <summary>
        /// Form2's reverse-strength and brake-strength sliders start at 1, so RSMIN and BSMIN are 1.
        /// </summary>
        private static int DBMIN = 0;
        private static int NWMIN = 0;
        private static int CLMIN = 10;
        private static int PCMIN = 0;
        private static int VCMIN = 1;
        private static int TPMIN = 1;
        private static int RTMIN = 1;
        private static int RSMIN = 1;
        private static int BSMIN = 1;
        private static int BPMIN = 1;
        /// <summary>
        /// VCMAX 4, TPMAX 6, RTMAX 3 and BPMAX 6 equal the choice counts of the voltage-cutoff,
        /// throttle-profile, reverse-type (not counting its Default item) and brake-profile context
        /// menus declared below.
        /// </summary>
        private static int DBMAX = 100;
        private static int NWMAX = 100;
        private static int CLMAX = 100;
        private static int PCMAX = 100;
        private static int VCMAX = 4;
        private static int TPMAX = 6;
        private static int RTMAX = 3;
        private static int RSMAX = 100;
        private static int BSMAX = 100;
        private static int BPMAX = 6;

        /// <summary>
        /// 24 bytes in the order of the index fields flash_init_val (0) through unknown_23 (23).
        /// For example, index 7 (drag_brake) holds DEF_DB and index 18 (center_pad) holds DEF_NW.
        /// Inserting or removing an entry moves every later byte out of line with those fields.
        /// </summary>
        private byte[] defaultvalues =
            {DEF_SET, DEF_RT, DEF_NU0, DEF_NU1, DEF_VC, DEF_NU2, DEF_NU3, DEF_DB, DEF_CL_FOR_B1F, DEF_TP1, DEF_TP2, DEF_PC, DEF_NU4, DEF_NU5, DEF_NU6, DEF_NU7, DEF_NU8, DEF_NU9, DEF_NW, DEF_NU11, DEF_NU12, DEF_NU13, DEF_NU14, DEF_NU15
        };

        /// <summary>
        /// 64 bytes made of two identical 32-byte runs. Each run starts at 0, then rises from 7 in
        /// steps of 8 to 247 (7 + 8 × 30).
        /// </summary>
        private byte[] defaultthrottlevalues =
            { 0, 7, 15, 23, 31, 39, 47, 55, 63, 71, 79, 87, 95, 103, 111, 119, 127, 135, 143, 151, 159, 167, 175, 183, 191, 199, 207, 215, 223, 231, 239, 247, 0, 7, 15, 23, 31, 39, 47, 55, 63, 71, 79, 87, 95, 103, 111, 119, 127, 135, 143, 151, 159, 167, 175, 183, 191, 199, 207, 215, 223, 231, 239, 247 };

        /// <summary>
        /// Each number equals an index in defaultvalues. For example, v_cutoff = 4 is where DEF_VC
        /// sits, and fore_throttle_profile = 9 and rev_throttle_profile = 10 are where DEF_TP1 and
        /// DEF_TP2 sit. anti_drag_max = 11 lands on DEF_PC.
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
        /// <summary>
        /// Both values are above 23, the last index of defaultvalues, so they do not overlap the
        /// index fields above.
        /// </summary>
        private int throttleprofilememoryaddress = 32;
        private int abletoreadthrottleprofilememoryarea = 30;
        /// <summary>
        /// A 100-element buffer, zero-filled at construction, larger than both the 24-byte settings
        /// layout and the 64-byte throttle table. Any index of 100 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] formattedForTrackbarCurrentUserValues = new int[100];
        /// <summary>
        /// Voltage cutoff byte range 41–161 maps to 3–12 V (numericUpDown1's range, in steps of
        /// 0.075 V).
        /// </summary>
        private int VC_MINIMUM = 41;
        /// <summary>
        /// VC_MAXIMUM − VC_MINIMUM gives 120 counts across VC_VOLT_MAX − VC_VOLT_MIN = 9 V, which
        /// is where the 0.075 V step comes from. For example, byte 101 is 60 counts up, giving 3 +
        /// 60 × 0.075 = 7.5 V.
        /// </summary>
        private int VC_MAXIMUM = 161;
        private double VC_VOLT_MAX = 12;
        private double VC_VOLT_MIN = 3;
        /// <summary>
        /// Two more 100-byte buffers, zero-filled at construction, with the same index limit as the
        /// int buffer above.
        /// </summary>
        private byte[] userUnformattedCurrentValues = new byte[100];
        private byte[] userThrottleProfileValues = new byte[100];

        /// <summary>
        /// Each LED drop-down item indexes one of these tables to give the slider position. Each
        /// table's first and last entries are its MIN/MAX constants.
        /// </summary>
        private int[] dbVals = {DBMIN, 10, 20, 30, 40, 50, 60, 70, 80, 90, DBMAX};

        /// <summary>
        /// The last two entries are both 100, because CLMAX equals the literal before it, so the
        /// final two drop-down items give the same slider position. The lowest entry is CLMIN, 10.
        /// </summary>
        private int[] clVals = {CLMIN, 20, 30, 40, 50, 60, 70, 80, 90, 100, CLMAX};

        /// <summary>
        /// Runs from 11 to 91 in steps of 8 rather than from NWMIN to NWMAX. Its eighth entry
        /// (index 7), 67, equals NWDEFAULT.
        /// </summary>
        private int[] nwVals = {11, 19, 27, 35, 43, 51, 59, 67, 75, 83, 91};

        /// <summary>
        /// Starts at PCMIN but rises in steps of 8 only to 80, so it never reaches PCMAX (100).
        /// </summary>
        private int[] pcVals = {PCMIN, 8, 16, 24, 32, 40, 48, 56, 64, 72, 80};

        /// <summary>
        /// One int for each of the ten MIN/MAX groups above; all start at 0 until assigned.
        /// </summary>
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
        /// Five 100-slot arrays. Storing a 101st entry in any of them throws
        /// IndexOutOfRangeException. recordnumber and newerrecordquantity below start at 0.
        /// </summary>
        private int[] id = new int[100];
        private string[] firmwareVersions = new string[100];
        private string[] releaseVersions = new string[100];
        private int[] firmwareVersiondefaultkeys = new int[100];
        private int[] newerVersions = new int[100];

        /// <summary>
        /// These flags, strings and counters hold false, null or 0 until other members of the class
        /// assign them.
        /// </summary>
        private bool newerVersionExists = false;
        private string _deviceVersion;
        private string strdeviceVersion;
        private string strdeviceType;
        private int defaultkey = 0;
        private int recordnumber = 0;
        private int newerrecordquantity = 0;
                
        private bool databound = false;

        //local reference to CommDev object
        public CommDevice _commDev = null;

        /// <summary>
        /// Like _commDev above, this is public and null until assigned, so dereferencing either
        /// before setup throws NullReferenceException.
        /// </summary>
        public StateManager _stateMgr = null;

        private FormHW frmhw = null;

        private CustomUIControls.TaskbarNotifier taskbarNotifier = null;

        private DMSoft.SkinCrafter SkinOb;

        /// <summary>
        /// The OleDb connection and adapter, the DataSet and dviewmanager make up the database
        /// objects here; all are null until created.
        /// </summary>
        private OleDbConnection myConn;
        private OleDbDataAdapter dAdapter;

        private System.Data.DataSet dset;

        /// <summary>
        /// Four strings, null until set.
        /// </summary>
        private string _softwareToUpdateToBootLoaderLoader;
        private string _softwareToUpdateToBootLoader;
        private string _softwareToUpdateToDragonSL;
        private string _softwareToUpdateTobootloader_version;
        
        /// <summary>
        /// These two bools are not initialized, so they start false.
        /// </summary>
        bool escDisconnected;
        bool formIsExpanded;
        private System.Data.DataViewManager dviewmanager;

        /// <summary>
        /// Six Thread fields, each null until a thread is assigned to it.
        /// </summary>
        private System.Threading.Thread trd;
        private System.Threading.Thread trd1;
        private System.Threading.Thread trd2;
        private System.Threading.Thread trd3;
        private System.Threading.Thread trd4;
        private System.Threading.Thread trd5;

        /// <summary>
        /// Container for components; null until created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Neutral-width controls: a track bar whose context menu offers Max, Min and Default
        /// presets, then a separator and a combo box. The drag-brake, push-control and
        /// current-limit groups below repeat this layout.
        /// </summary>
        private System.Windows.Forms.Panel panelBrakeSettings;
        private System.Windows.Forms.Label labelNeutralWidth;
        private System.Windows.Forms.TrackBar trackBarNeutralWidth;
        private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
        private System.Windows.Forms.TrackBar trackBarDragBrake;
        private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDragBrake;
        private System.Windows.Forms.Label labelDragBrake;
        private System.Windows.Forms.Label labelDragBrakeLED;
        /// <summary>
        /// LED labels, one for each of the ten settings, including the drag-brake LED label above
        /// and the two after numericUpDown1.
        /// </summary>
        private System.Windows.Forms.Panel panel2CurrentConfig;
        private System.Windows.Forms.Label labelBrakeProfileLED;
        private System.Windows.Forms.Label labelReverseStrengthLED;
        private System.Windows.Forms.Label labelPushControlLED;
        private System.Windows.Forms.Label labelCurrentLimitLED;
        private System.Windows.Forms.Label labelNeutralWidthLED;
        private System.Windows.Forms.Label labelReverseTypeLED;
        private System.Windows.Forms.Label labelThrottleProfileLED;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label labelVoltageCutoffLED;
        private System.Windows.Forms.Label labelBrakeStrengthLED;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelPushControl;
        private System.Windows.Forms.Label labelCurrentLim;
        private System.Windows.Forms.TrackBar trackBarPushControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
        private System.Windows.Forms.TrackBar trackBarCurrentLimit;
        private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
        private System.Windows.Forms.Label labelVoltageCutoff;
        /// <summary>
        /// The throttle-profile menu has six numbered items, with a separator before the sixth, and
        /// has no combo box.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarThrottleProfile;
        private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelBrakeProfile;
        /// <summary>
        /// The brake-profile menu repeats that shape: five items, a separator, then a sixth.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarBrakeProfile;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.Label labelThrottleProfile;
        private System.Windows.Forms.Label labelReverseStrength;
        private System.Windows.Forms.Label labelReverseType;
        /// <summary>
        /// The reverse-strength menu has three items and no separator or combo box.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarReverseStrength;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// The reverse-type menu puts Default first, then a separator, then items 1 to 3.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarReverseType;
        private System.Windows.Forms.ContextMenuStrip contextMenuReverseType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseTypeDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReverseType3;
        /// <summary>
        /// The voltage-cutoff menu has 1S, 2S and 3S items, a separator, then Custom, giving four
        /// choices like the four VC_ codes at the top.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
        private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
        private System.Windows.Forms.Button buttonLoadProfile;
        private System.Windows.Forms.Button buttonSaveProfile;
        private System.Windows.Forms.Button buttonDisplayDefaults;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Button buttonViewAllVersions;
        private System.Windows.Forms.Button buttonUpdateUserSettings;
        private System.Windows.Forms.Button buttonCurrentValues;
        private System.Windows.Forms.TextBox textBoxUploadData;
        private System.Windows.Forms.Button buttonDoUpdate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
        private System.Windows.Forms.TextBox textBoxData1;
        private System.Windows.Forms.TextBox textBoxData2;
        private System.Windows.Forms.TextBox textBoxData3;
        /// <summary>
        /// Down/up button pairs numbered 0 to 5, plus a 4b pair; pairs 6 to 8 are declared further
        /// down.
        /// </summary>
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
        /// <summary>
        /// Three progress bars from the SmoothProgressBar namespace, with tmrProgressBar declared
        /// after them.
        /// </summary>
        private SmoothProgressBar.SmoothProgressBar smoothProgressBar1;
        private SmoothProgressBar.SmoothProgressBar smoothProgressBar2;
        private SmoothProgressBar.SmoothProgressBar smoothProgressBar3;
        private System.Windows.Forms.Timer tmrProgressBar;
        private System.Windows.Forms.TextBox textBoxCurrentVersion;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The brake-strength track bar gets only Max, Min and Default presets, with no separator
        /// or combo box.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarBrakeStrength;
        private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMax;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMin;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSDefault;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelBrakeStrength;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The remaining down/up pairs, 6 to 8, completing the 0 to 8 set begun above.
        /// </summary>
        private System.Windows.Forms.Button downbutton6;
        private System.Windows.Forms.Button upbutton6;
        private System.Windows.Forms.Button downbutton7;
        private System.Windows.Forms.Button upbutton7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button downbutton8;
        private System.Windows.Forms.Button upbutton8;
        private System.Windows.Forms.Button buttonThrottleProfile;
    }
}
