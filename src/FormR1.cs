/*
 * Declares the state of FormR1, a Windows Forms window for the ESC's settings. It holds byte codes
 * and limits for voltage cutoff and timing advance, and a block of int fields that take the ESC's
 * firmware values by position. It also holds defaults, value arrays and lbl fields for each
 * setting, firmware-version bookkeeping, and the controls, database objects and threads the form
 * uses. The positional block has a hard rule: a field's place in the declaration is its index.
 * Fields with no initializer start as null, 0 or false until set, while the arrays sized 100 exist
 * from construction. The only method declared here is the imported winmm function mciSendString.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


using System.Diagnostics;  //Process
using System.Threading; //Thread
using System.Management;

using System.Runtime.InteropServices;

namespace SelnoMex 
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// A plain int, so versions compare as numbers: 211 passes a test of version &gt;=
		/// minVersionForThisHotWire and 210 does not. maxVersionForThisHotWire below has no
		/// initializer and stays 0 until other code sets it.
		/// </summary>
		private const int minVersionForThisHotWire = 211; //*V211

		//VC values less than 92 are legacy.  V92 is the new version
		private const byte VC_NONE      =   1; 
		/// <summary>
		/// These codes are bytes, so every value must lie in 0 to 255; VC_NONE (1) and VC_CUSTOM
		/// (254) sit near the ends, clear of the cell-count codes, which all fall between 44 and
		/// 157.
		/// </summary>
		private const byte VC_1SLIPO_RS = 46; 
		private const byte VC_1SLIPO    = 44;

		/// <summary>
		/// No two VC_ constants share a value, so matching a stored code against them finds at most
		/// one name; a new code has to keep that true.
		/// </summary>
		private const byte VC_2SLIPO_RX8 =  52;
		private const byte VC_2SLIPO_RS =  92; 
		/// <summary>
		/// Taking the comment above literally, 1, 44, 46, 52, 78 and 85 are under 92 and so in the
		/// legacy range, while 92, 104, 126, 131, 139, 157 and 254 are at or above it.
		/// </summary>
		private const byte VC_2SLIPO    =  85;

		private const byte VC_3SLIPO_RS = 139;
		private const byte VC_3SLIPO =    126;

		private const byte VC_3SLIPO_RX8 = 78;

		/// <summary>
		/// The RX8 codes rise by 26 or 27 per added cell: 52, 78, 104, 131, 157.
		/// </summary>
		private const byte VC_4SLIPO_RX8 = 104;

		private const byte VC_5SLIPO_RX8 = 131;

		private const byte VC_6SLIPO_RX8 = 157;

		private const byte VC_CUSTOM =  254;

		//throttle advance currently in the esc
		private const byte MIN_TA = 221; // #define MIN_TA 256-35  //-35 degrees advance.  Min to prevent big boom with motor wired backwards
		/// <summary>
		/// MIN_TA's 221 is the byte pattern of -35 in two's complement (256 - 35), so as unsigned
		/// bytes the minimum 221 is larger than the maximum 41. Only when the byte is read as
		/// signed does the range run in order, from -35 up to +41, so raw unsigned comparisons
		/// between these two limits come out inverted.
		/// </summary>
		private const byte MAX_TA = 41; // #define MAX_TA 33+8   //+33 advance
		/// <summary>
		/// A far lower ceiling on the same signed scale: 1, against the general MAX_TA of 41.
		/// </summary>
		private const byte MAX_TA_FOR_193 = 1; // from V408

		
		private int maxVersionForThisHotWire;
		/// <summary>
		/// Starts false, as every bool field here without an initializer does, until set.
		/// </summary>
		private bool onlyMostRecentVersionIsInTheDB;

		/// <summary>
		/// An instance field rather than a const, despite the capitals, so it is null until
		/// assigned and may change while the form runs.
		/// </summary>
		private string CURRENT_WEB_URL;

		/// <summary>
		/// defaultvalues is null until assigned, while defaultthrottlevalues below is allocated at
		/// construction as 100 zero bytes: indexes 0 to 99 are usable at once and 100 or more
		/// throws IndexOutOfRangeException.
		/// </summary>
		private byte[] defaultvalues;
		private byte[] defaultthrottlevalues = new byte[100];

		// *****************ordering of these variables DO NOT CHANGE!!!!!!!
		// they are indexed numerically to read in the firmware data from the ESC
		private int flash_init_val;	
		/// <summary>
		/// From flash_init_val (index 0) down to stock_brakes_enabled (index 83) there are 84
		/// fields whose place in the declaration is their index into the ESC data. Inserting,
		/// removing or reordering one puts every later field onto the wrong value; the V211 and
		/// V420 fields sit at the end, after all earlier positions.
		/// </summary>
		private int shift_advance;
		private int v_cutoff;
		private int brake_throttle_shift;
		private int brake_type;
		private int cutoff_type;
		private int soft_start;

		/// <summary>
		/// Placeholders for positions the form does not name; each still occupies an index, so
		/// deleting one moves every later setting down by one.
		/// </summary>
		private int unknown_7;

		private int reverse_throttle_shift;
		private int unknown_9;
		private int unknown_10;
		private int unknown_11;
		private int unknown_12;
		private int unknown_13;
		private int motor_type;
		private int drag_brake;
		private int punch_control;
		private int fore_throttle_profile;
		private int rev_throttle_profile;

		/// <summary>
		/// The numbers in these names match their index when flash_init_val counts as 0: unknown_7
		/// is at 7, radio_19 at 19, radio_22 at 22 and unknown_31 at 31.
		/// </summary>
		private int radio_19;
		private int radio_20;
		private int radio_21;
		private int radio_22;

		private int center_pad;
		private int anti_drag_max;
		private int custom_v_cutoff;
		private int throttle_reduce_voltage;

		private int ten_v_boost;
		private int pulse_skip_voltage;
		private int pulse_skip_count;
		private int sensored_only;
		private int unknown_31;

		private int boost;
		private int direction;
		private int turboboost;
		private int turbodelay;
		/// <summary>
		/// From here the suffixes stop matching positions: unknown_32 sits at index 36 and
		/// unknown_33 at 37, because boost, direction, turboboost and turbodelay take 32 to 35.
		/// </summary>
		private int unknown_32; //last enhancement
		private int unknown_33; //last enhancement
		private int turbo_ramp;
		private int turbo_decay;

		/// <summary>
		/// Hi and lo halves are separate fields with their own indexes (boost_engage_hi at 40,
		/// boost_engage_lo at 41), so they must stay adjacent and in this order.
		/// </summary>
		private int boost_engage_hi;
		private int boost_engage_lo;
		private int boost_range;
		private int unknown_34;
		private int unknown_35;
		private int unknown_36;
		private int unknown_37;
		private int unknown_38;
		private int unknown_39;
		private int timing_mix;
		/// <summary>
		/// trash1 and trash2 hold indexes 50 and 51 between timing_mix and mid_count_hi; nothing
		/// here names what they carry.
		/// </summary>
		private int trash1;
		private int trash2;
		/// <summary>
		/// The mid, min and max counts each come as a hi/lo pair, at indexes 52–53, 55–56 and
		/// 57–58, with shift_freq at 54 between the first two pairs.
		/// </summary>
		private int mid_count_hi;
		private int mid_count_lo;
		private int shift_freq;
		private int min_count_hi;
		private int min_count_lo;
		private int max_count_hi;
		private int max_count_lo;
		private int one_cell_mode; //this might have a different meaning now?
		private int timing_profile;
		/// <summary>
		/// The _custom_1 block spans indexes 61 to 69 and the _custom_2 block 70 to 78. Both list
		/// the same nine settings in the same order, so a setting sits nine positions apart in the
		/// two blocks, e.g. shift_advance_custom_1 at 69 and shift_advance_custom_2 at 78.
		/// </summary>
		private int sensor_run_only_custom_1;
		private int sensor_boost_timing_custom_1;

		private int sensor_boost_engage_hi_custom_1;
		private int sensor_boost_engage_lo_custom_1;
		private int sensor_boost_range_custom_1;
		private int turbo_boost_custom_1;
		private int turbo_delay_custom_1;
		private int turbo_boost_ramp_custom_1;
		private int shift_advance_custom_1;
		private int sensor_run_only_custom_2;
		private int sensor_boost_timing_custom_2;

		private int sensor_boost_engage_hi_custom_2;
		private int sensor_boost_engage_lo_custom_2;
		private int sensor_boost_range_custom_2;
		private int turbo_boost_custom_2;
		private int turbo_delay_custom_2;
		private int turbo_boost_ramp_custom_2;
		private int shift_advance_custom_2;
		private int unknown_46;
		/// <summary>
		/// The V211 additions occupy indexes 80 to 82, after unknown_46 at 79.
		/// </summary>
		private int unknown_47; //*V211 - added for dragon sL
		private int throttle_minimum; //*V211 - added for dragom sL
		private int brake_minimum; //*V211 - added for dragom sL

		/// <summary>
		/// Index 83, the last position in the ordered block.
		/// </summary>
		private int stock_brakes_enabled; //*V420


		// *****************



		public int[] formattedForTrackbarCurrentUserValues = new int[100];
		/// <summary>
		/// Both byte arrays start null, unlike formattedForTrackbarCurrentUserValues above, which
		/// is allocated with 100 zero ints. That int array can hold values outside 0 to 255 that a
		/// byte could not.
		/// </summary>
		private byte[] userUnformattedCurrentValues;
		private byte[] userThrottleProfileValues;


		/// <summary>
		/// Voltages here are ints in tenths of a volt, so 48 is 4.8 V, 56 is 5.6 V and 155 is 15.5
		/// V. They are instance fields, not constants, and can be reassigned.
		/// </summary>
		private int VC_MINIMUM	             =  48; //4.8V .  ESC always asks for more than 4.8V.  This would disable all outputs 
		private int VC_MINIMUM_RX8   =  56; //5.6V .  This would disable all outputs 
		private int VC_MAXIMUM	             = 155; //15.5V

		/// <summary>
		/// The same kind of limits as doubles in whole volts. VC_VOLT_MAX (15.5) equals VC_MAXIMUM
		/// / 10, and VC_VOLT_MAX_RX8 sets a lower 13.5 V ceiling. VC_VOLT_MIN (4.4) is below both
		/// VC_MINIMUM (4.8 V) and VC_MINIMUM_RX8 (5.6 V).
		/// </summary>
		private double VC_VOLT_MAX  = 15.5;
		private double VC_VOLT_MIN = 4.4;
		private double VC_VOLT_MAX_RX8  = 13.5;


		/// <summary>
		/// A higher boost ceiling than MAX_BOOST: 28 against 20.
		/// </summary>
		private int MAX_BOOST_TESTING = 28;

		private int MAX_BOOST = 20;
		/// <summary>
		/// Numerically MIN_BOOST (160) is far above MAX_BOOST (20), so the two are not an ascending
		/// low/high pair; code treating them as a range cannot assume MIN_BOOST &lt; MAX_BOOST.
		/// </summary>
		private int MIN_BOOST = 160;
		/// <summary>
		/// The turbo limits pair up as min and max: boost 0 to 20, delay 0 to 200, ramp 2 to 250
		/// and decay 2 to 250.
		/// </summary>
		private int MIN_TURBO_BOOST = 0;
		private int MAX_TURBO_BOOST = 20;
		private int MIN_TURBO_DEL = 0;
		private int MAX_TURBO_DEL = 200;
		private int MAX_TURBO_RAMP = 250;
		private int MIN_TURBO_RAMP = 2;
		private int MAX_TURBO_DECAY = 250;
		private int MIN_TURBO_DECAY = 2;

		/// <summary>
		/// TMDEFAULT, 12, sits exactly midway in this 8 to 16 range.
		/// </summary>
		private int MIN_TIMING_MIX = 8;
		private int MAX_TIMING_MIX = 16;

		private int TASENSORLESS     =  0;
 

		/// <summary>
		/// Both are 30, which is BSDEFAULT (60) shifted right by one. The value is written out
		/// rather than computed, so changing BSDEFAULT leaves these at 30.
		/// </summary>
		private  int BRMINDEFAULT	  = 30;  //BSDEFAULT>>1;
		private  int THMINDEFAULT	  = 30;  //BSDEFAULT>>1;

		/// <summary>
		/// Default values, sharing abbreviations with the lbl fields and Vals arrays below, e.g. DB
		/// with lblDB and dbVals, and BS with lblBS and bsVals.
		/// </summary>
		private  int DBDEFAULT	  = 20;
		private  int TADEFAULT	  = 18;
		private  int NWDEFAULT	  = 4;
		private  int RSDEFAULT	  = 100;
		private  int BSDEFAULT	  = 60; //1S
		private  int VCDEFAULT	  = 63;
		private  int TPDEFAULT	  = 0;
		private  int MTDEFAULT	  = 0;
		private  int PCDEFAULT	  = 0;
		private  int CLDEFAULT	  = 100;
		private  int BSTDEFAULT	  = 0;
		private  int TBDEFAULT	  = 0;
		private  int TDDEFAULT	  = 0;
		private  int TMDEFAULT  = 12;
		
		/// <summary>
		/// Each START default is below its END counterpart: 300 &lt; 1000, 5000 &lt; 20000, and
		/// 5000 &lt; 25000 for both engage pairs.
		/// </summary>
		private int STARTRPMDEFAULT       = 300;
		private int ENDRPMDEFAULT         = 1000;
		private int STARTRPMDEFAULT1S      = 5000;
		private int ENDRPMDEFAULT1S        = 20000;
		private int STARTRPMDEFAULT_ENGAGE    = 5000;
		private int ENDRPMDEFAULT_ENGAGE    = 25000;
		private int RANGERPMDEFAULT_ENGAGE    = 12000;
		private int STARTRPMDEFAULT1S_ENGAGE        = 5000;
		private int ENDRPMDEFAULT1S_ENGAGE        = 25000;

		/// <summary>
		/// Separate from THMINDEFAULT and BRMINDEFAULT above, which are 30; these two are 0.
		/// </summary>
		private int THROTTLEMINDEFAULT = 0;
		private int BRAKEMINDEFAULT = 0;

		/// <summary>
		/// Declared without arrays, so each is null until assigned; indexing one before then throws
		/// NullReferenceException.
		/// </summary>
		private  int[] dbVals;
		private  int[] bsVals;
		private  int[] rsVals;
		private  int[] clVals;
		private  int[] nwVals;
		private  int[] pcVals;
		private  int[] taVals;

		/// <summary>
		/// Despite the lbl prefix these are numbers, not Label controls. All are ints except lblTD,
		/// lblTR, lblTD2 and lblTR2, which are decimal, the type NumericUpDown.Value uses.
		/// </summary>
		private int lblDB;
		private int lblNW;
		private int lblRS;
		private int lblBS;
		private int lblVC;
		private int lblTP;
		private int lblMT;
		private int lblPC;
		private int lblCL;
		private int lblDIR;
		private int lblTM;
		private int lblTPRO;
		private int lblONES;
		private int lblSO;
		private int lblBST;
		private int lblRPM_START;
		private int lblRPM_END;
		private int lblRPM_RANGE;
		private int lblTB;
		private decimal lblTD;
		private decimal lblTR;
		private int lblTA;
		/// <summary>
		/// The 2-suffixed set repeats SO, BST, RPM_START, RPM_END, RPM_RANGE, TB, TD, TR and TA,
		/// with the same int or decimal type as the first set.
		/// </summary>
		private int lblSO2;
		private int lblBST2;
		private int lblRPM_START2;
		private int lblRPM_END2;
		private int lblRPM_RANGE2;
		private int lblTB2;
		private decimal lblTD2;
		private decimal lblTR2;
		private int lblTA2;
		private int lblTH_M; //*V211
		private int lblBR_M; //*V211

		private int lblSBR; //*V420

		/// <summary>
		/// Allocated with 100 zero ints; valid indexes are 0 to 99.
		/// </summary>
		private int[] id = new int[100];


		//******FIRMWARE VERSION UPDATE INFO STORAGE****************
		private string[] firmwareVersions = new string[100];
		/// <summary>
		/// These arrays and firmwareVersions above are each sized 100 and start filled with null
		/// strings or zeros, so an unfilled slot reads as null or 0.
		/// </summary>
		private string[] releaseVersions = new string[100];
		private int[] firmwareVersiondefaultkeys = new int[100]; 
		private int[] newerVersions = new int[100];
		private bool newerVersionExists;
		//**************************************************

		//ESC firmware version
		private string _deviceVersion;

		//dettailed firmware version
		private string strdeviceVersion;
		//tekins C or R or M version
		private string strdeviceType;

		/// <summary>
		/// These start at 0, and a zero here cannot be told apart from a value never set.
		/// </summary>
		private int defaultkey;
		private int recordnumber;
		private int newerrecordquantity;

		/// <summary>
		/// All three start at 0 until assigned.
		/// </summary>
		private int expandSize;

		private int expandVal;
		private int expandTurboVal;

		private bool databound;
		private bool escDisconnected;
		private bool formIsExpanded;
		private bool formIsExpandedTurbo;

		private bool showSensoredDialog;
		private bool suppressCheckboxEvent;
		private bool suppressLipoCheckboxEvent;
		private bool skipUpdatingUserProfiles;

		//Device connection
		public CommDevice _commDev;

		/// <summary>
		/// _commDev and _stateMgr are public fields, so other classes can read and replace them
		/// directly.
		/// </summary>
		public StateManager _stateMgr;

		//hardwaremanager
		private FormHW frmhw;



		//componentSwitches
		private ArrayList _currentComponents;

		/// <summary>
		/// No access modifier, so C# makes this field private.
		/// </summary>
		SettingComponent guiComp;

		//UI stuff
		private CustomUIControls.TaskbarNotifier taskbarNotifier;
		
		// skincrafter.net.dll variable 
		private DMSoft.SkinCrafter SkinOb;

		private Image MotionImage;

		/// <summary>
		/// Standard ADO.NET pieces: the OleDbConnection links to the data source, the
		/// OleDbDataAdapter fills the DataSet through it, and the DataViewManager supplies views
		/// over the DataSet's tables. All four are null until created.
		/// </summary>
		private System.Data.OleDb.OleDbConnection myConn;
		private System.Data.OleDb.OleDbDataAdapter dAdapter;
		private System.Data.DataSet dset;
		private System.Data.DataViewManager dviewmanager;


		/// <summary>
		/// These strings start null, so an unset one is null rather than empty.
		/// </summary>
		private string _softwareToUpdateToBootLoaderLoader;
		private string _softwareToUpdateToBootLoader;
		private string _softwareToUpdateToDragonSL;
		private string _softwareToUpdateTobootloader_version;

		//threads for various actions

		private System.Threading.Thread trd;
		/// <summary>
		/// Six Thread fields, trd to trd5, each null until a thread is assigned; a Thread object
		/// runs only once and cannot be started again after it finishes.
		/// </summary>
		private System.Threading.Thread trd1;
		private System.Threading.Thread trd2;
		private System.Threading.Thread trd3;
		private System.Threading.Thread trd4;
		private System.Threading.Thread trd5;

		/// <summary>
		/// The container that Windows Forms components register with, so they are disposed together
		/// with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Control fields are null until created and added to the form; a trackbar setting
		/// typically pairs a TrackBar with a value label, an LED label and up/down buttons.
		/// </summary>
		private System.Windows.Forms.Panel panelBrake;
		private System.Windows.Forms.TrackBar trackBarDragBrake;
		private System.Windows.Forms.Label labelDragBrake;
		private System.Windows.Forms.Label labelDragBrakeLED;
		private System.Windows.Forms.Panel panelThrottle;
		private System.Windows.Forms.TrackBar trackBarTimingAdvance;
		private System.Windows.Forms.Label labelTimingAdvance;
		private System.Windows.Forms.Label labelTimingAdvanceLED;
		private System.Windows.Forms.Label labelVoltageCutoff;
		private System.Windows.Forms.Panel panelSetup;
		private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
		private System.Windows.Forms.Label labelVoltageCutoffLED;
		private System.Windows.Forms.Button buttonLoadProfile;
		private System.Windows.Forms.Button buttonDisplayDefaults;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Timer tmrClock;
		private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
		private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
		private System.Windows.Forms.Button buttonViewAllVersions;
		private System.Windows.Forms.Button buttonUpdateUserSettings;
		private System.Windows.Forms.Button buttonCurrentValues;
		private System.Windows.Forms.TextBox textBoxUploadData;
		private System.Windows.Forms.TrackBar trackBarMotorType;
		private System.Windows.Forms.Label labelMotorTypeLED;
		private System.Windows.Forms.Label labelMotorType;
		private System.Windows.Forms.Button buttonDoUpdate;
		private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
		private System.Windows.Forms.TextBox textBoxData1;
		private System.Windows.Forms.TextBox textBoxData2;
		private System.Windows.Forms.TextBox textBoxData3;
		private System.Windows.Forms.Button downbutton0;
		private System.Windows.Forms.Button downbuttonTimingAdvance;
		private System.Windows.Forms.Button downbuttonVoltageCutoff;
		private System.Windows.Forms.Button upbutton0;
		private System.Windows.Forms.Button upbuttonTimingAdvance;
		private System.Windows.Forms.Button upbuttonVoltageCutoff;
		private System.Windows.Forms.Button downbuttonMT;
		private System.Windows.Forms.Button upbuttonMT;
		private System.Windows.Forms.TextBox textBoxDefaultKey;

		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private SmoothProgressBar.SmoothProgressBar smoothProgressBar1;
		private SmoothProgressBar.SmoothProgressBar smoothProgressBar2;
		private SmoothProgressBar.SmoothProgressBar smoothProgressBar3;
		private System.Windows.Forms.Timer tmrProgressBar;
		private System.Windows.Forms.Panel panelTiming;
		private System.Windows.Forms.TextBox textBoxCurrentVersion;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripComboBox toolStripDragBrakeComboBox;
		private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSDefault;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripComboBox toolStripBrakeStrengthComboBox;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
		private System.Windows.Forms.ContextMenuStrip contextMenuMotorType;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
		private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
		private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
		private System.Windows.Forms.ContextMenuStrip contextMenuTimingAdvance;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		/// <summary>
		/// Two ToolTip components; one ToolTip can serve any number of controls.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolTip toolTip2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripComboBox toolStripTimingAdvanceComboBox;
		
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBoxEndRPM;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label labelEndRPM;
		private System.Windows.Forms.Label labelBrakeStrengthLED;
		private System.Windows.Forms.Label labelBrakeStrength;
		private System.Windows.Forms.TrackBar trackBarBrakeStrength;
		private System.Windows.Forms.Button downbutton7;
		private System.Windows.Forms.Button upbutton7;
		private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMax;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMin;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSDef;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripComboBox toolStripReverseStrengthComboBox;
		private System.Windows.Forms.Label labelBoost;
		private System.Windows.Forms.Button downbuttonBoost;
		private System.Windows.Forms.Button upbuttonBoost;
		private System.Windows.Forms.TrackBar trackBarBoost;
		private System.Windows.Forms.Label labelBoostLED;
		private System.Windows.Forms.TrackBar trackBarVoltageCutoffRX8;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Button upbuttonVoltageCutoffRX8;
		private System.Windows.Forms.Button downbuttonVoltageCutoffRX8;

		private System.Windows.Forms.CheckBox checkBoxMotorReverse;

		private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoffRX8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;

		private System.Windows.Forms.CheckBox checkBox1SLipo;
		private System.Windows.Forms.NumericUpDown numericUpDownTimingRange;
		private System.Windows.Forms.Label labelTimingRange;
		private System.Windows.Forms.ListBox listBoxEndRPM;
		private System.Windows.Forms.ListBox listBoxStartRPM;
		private System.Windows.Forms.Label labelStartRPM;
		private System.Windows.Forms.ContextMenuStrip contextMenuEndRPMs;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
		private System.Windows.Forms.TabControl tabControlPublicFeatures;
		private System.Windows.Forms.TabPage tabPageSetup;
		private System.Windows.Forms.TabPage tabPageBrake;
		private System.Windows.Forms.TabPage tabPageThrott;
		private System.Windows.Forms.TabPage tabPageTiming;
		/// <summary>
		/// buttonCalcRPM is the only protected control field, so a form derived from FormR1 can
		/// reach it; every other control field is private.
		/// </summary>
		protected					  System.Windows.Forms.Button buttonCalcRPM;
		private System.Windows.Forms.Label labelPushControl;
		private System.Windows.Forms.Label labelPushControlLED;
		private System.Windows.Forms.Button upbutton3b;
		private System.Windows.Forms.TrackBar trackBarPushControl;
		private System.Windows.Forms.Button downbutton3b;
		private System.Windows.Forms.Label labelNeutralWidthLED;
		private System.Windows.Forms.TrackBar trackBarNeutralWidth;
		private System.Windows.Forms.Label labelNeutralWidth;
		private System.Windows.Forms.Button downbutton2;
		private System.Windows.Forms.Button upbutton2;
		private System.Windows.Forms.TabPage tabPageDash;
		private System.Windows.Forms.Panel panelMotion;
		private System.Windows.Forms.PictureBox pictureBoxMotion;
		private System.Windows.Forms.Button downbutton6;
		private System.Windows.Forms.Label labelCurrentLimitLED;
		private System.Windows.Forms.Label labelCurrentLimit;
		private System.Windows.Forms.TrackBar trackBarCurrentLimit;
		private System.Windows.Forms.Button upbutton6;
		private System.Windows.Forms.Button upbutton3;
		private System.Windows.Forms.TrackBar trackBarReverseStrength;
		private System.Windows.Forms.Label labelReverseStrengthLED;
		private System.Windows.Forms.Label labelReverseStrength;
		private System.Windows.Forms.Button downbutton3;
		private System.Windows.Forms.CheckBox checkBoxSensoredOnly;
		private System.Windows.Forms.CheckBox checkBoxDualDriveMode;
		private System.Windows.Forms.CheckBox checkBoxRX8sensored;
		private System.Windows.Forms.CheckBox checkBoxTurbo;
		private System.Windows.Forms.Button upbuttonTurbo;
		private System.Windows.Forms.Label labelTurboBoostLED;
		private System.Windows.Forms.TrackBar trackBarTurboBoost;
		private System.Windows.Forms.Label labelTurboBoost;
		private System.Windows.Forms.Button downbuttonTurbo;
		private System.Windows.Forms.Button upbuttonTimingMix;
		private System.Windows.Forms.Label labelTimingMixLED;
		private System.Windows.Forms.Label labelTimingMix;
		private System.Windows.Forms.TrackBar trackBarTimingMix;
		private System.Windows.Forms.Button downbuttonTimingMix;
		private System.Windows.Forms.Label labelTurboControls;
		private System.Windows.Forms.NumericUpDown numericUpDownTurboRamp;
		private System.Windows.Forms.Label labelTurboRamp;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label labelTurboDelay;
		private System.Windows.Forms.Label labelTurboDecay;
		private System.Windows.Forms.NumericUpDown numericUpDownTurboDecay;
		private System.Windows.Forms.Label labelDashBoost;
		private System.Windows.Forms.Label labelDashTurbo;
		private System.Windows.Forms.Label labelDashTurboRamp;
		private System.Windows.Forms.Label labelDashTurboDelay;
		private System.Windows.Forms.Label labelDashEndRPM;
		private System.Windows.Forms.Label labelDashStartRPM;
		private System.Windows.Forms.Label labelDashVoltageCutoff;
		private System.Windows.Forms.Label labelDashVoltageCutoffRX8;
		private System.Windows.Forms.Label labelDashSensoredOnly;
		private System.Windows.Forms.Label labelDashMotorDirection;
		private System.Windows.Forms.Label labelDashMotorType;
		private System.Windows.Forms.Label labelDashNeutralWidth;
		private System.Windows.Forms.Label labelDashThrottleProfile;
		private System.Windows.Forms.Label labelDashBrakeStrength;
		private System.Windows.Forms.Label labelDashDragBrake;
		private System.Windows.Forms.Label labelDashPushControl;
		private System.Windows.Forms.Label labelDashReverseStrength;
		private System.Windows.Forms.Label labelDashCurrentLimit;
		private System.Windows.Forms.Label labelDashTimingAdvance;

		private System.Windows.Forms.Button upbuttonTimingProfile;
		private System.Windows.Forms.Label labelTimingProfileLED;
		private System.Windows.Forms.TrackBar trackBarTimingProfile;
		private System.Windows.Forms.Label labelTimingProfile;
		private System.Windows.Forms.Button downbuttonTimingProfile;

		/// <summary>
		/// The short type names from here on work because of the using System.Windows.Forms
		/// directive at the top.
		/// </summary>
		private GroupBox groupBoxTurbo;
		private GroupBox groupBoxBoost;

		private Label labelBoostControls;
		private Button button1;
		private TrackBar trackBar1;
		private Label label9;
		private Label label10;
		private Button button2;
		private Button button3;
		private Label label11;
		private Label label12;
		private TrackBar trackBar2;
		private Button button4;
		private Label label13;
		private TrackBar trackBar3;
		private Label label14;
		private Button button5;
		private Button button6;
		private Button button7;
		private Button button8;
		private Label label15;
		private Label label16;
		private TrackBar trackBar4;
		private Button downbutton4;
		private Button upbutton4;
		private Label labelThrottleProfile;
		private Label labelThrottleProfileLED;
		private TrackBar trackBarThrottleProfile;
		/// <summary>
		/// Brake and throttle minimum each get the same control set: a TrackBar, a value label, an
		/// LED label and down/up buttons.
		/// </summary>
		private Button downbuttonBrakeMinimum;
		private Button upbuttonBrakeMinimum;
		private Label labelBrakeMinimum;
		private Label labelBrakeMinimumLED;
		private TrackBar trackBarBrakeMinimum;
		private Button upbuttonThrottleMinimum;
		private Label labelThrottleMinimum;
		private Label labelThrottleMinimumLED;
		private TrackBar trackBarThrottleMinimum;
		private Button downbuttonThrottleMinimum;
		private CheckBox checkBoxStockBrakes;
		/// <summary>
		/// Two more dash labels, following the labelDash fields declared above.
		/// </summary>
		private Label labelDashThrottleMinimum;
		private Label labelDashBrakeMinimum;

		/// <summary>
		/// P/Invoke of winmm's mciSendStringA with ANSI marshalling. It sends an MCI command
		/// string, writes any reply into the StringBuilder up to uReturnLength characters, and
		/// returns 0 on success or an MCI error code. hwndCallback takes IntPtr.Zero when no notify
		/// window is wanted. Being static, it needs no form instance.
		/// </summary>
		[DllImport("winmm.dll", EntryPoint = "mciSendStringA", CharSet = CharSet.Ansi)]
		protected static extern int mciSendString(string lpstrCommand, System.Text.StringBuilder lpstrReturnString, int uReturnLength, IntPtr hwndCallback);
	}
}
