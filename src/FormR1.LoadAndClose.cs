using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Odbc;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
	
		// declaring the maximum version of this HotWire ==> the HW expects to only work with the SPEED CONTROL ==> ESC will have NEWER SOFTWARE than HOTWIRE (user sees error)
	public FormR1()
		{
		
		maxVersionForThisHotWire = 212;

		
		
		// if false, then the version updating algorithm will include all intermediate versions
		onlyMostRecentVersionIsInTheDB = false;
		
		
		// reference to the current settingcomponents list is set to NULL
		_currentComponents = null;
		guiComp = null;
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		
	}
	
	
	
		// this constructor is used when the user double clicks on a non-GUI SPEED CONTROL (pre-HotWire)
	public FormR1(CommDevice cd)
	{
		
		maxVersionForThisHotWire = 212;

		
		
		
		// if false, then the version updating algorithm will include all intermediate versions
		onlyMostRecentVersionIsInTheDB = false;
		
		
		
		// reference to the current settingcomponents list is set to NULL
		_currentComponents = null;
		guiComp = null;
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		_commDev = cd;
		
	}
	
	
	
	// this constructor is used when the user sees the GUI-style version of the hwSpeedControlScreen ==> allows call to specialized constructor
	public FormR1(StateManager sm)
	{
		
		maxVersionForThisHotWire = 212;

		
		
		// if false, then the version updating algorithm will include all intermediate versions
		onlyMostRecentVersionIsInTheDB = false;
		
		
		_currentComponents = null;
		guiComp = null;
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

			_stateMgr = sm;
			_commDev = _stateMgr.GetCommDev();
		this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		
		
	}
	
	/// <summary>
	/// Runs once on load: checks the ESC firmware against the supported range and then offers an
	/// update, warns, limits features or closes.
	/// </summary>
	private void FormR1_Load(object sender, System.EventArgs e)
	{
		
		try
		{
			
			// Remember the User can close the HW form at any time
			
			
			
			// this is required for the timer removal scenario that occurs when the user selects the option to update
			// the current HW forms FormClosing is used to turn on the timer that watches the USB port for future device plug-in events
			Closing += new System.ComponentModel.CancelEventHandler(this.FormR1_Closing);
			
			
			// A return above zero means the online database supplied a version range; zero or
			// below selects the offline branch, which compares against minVersionForThisHotWire as
			// it stands without a database read.
			int lookForMinVersions = CheckDBForHotWireVersion();
			
			strdeviceType = ExtractESCType();
			
			
			// set up GUI skin
			LoadGUISkins();
			
		
			// read in programmed values from the ESC's memory
			strdeviceVersion = ExtractCurrentVersion();
			
			
			// ToInt16 throws on a non-numeric or out-of-range version string; the catch below then
			// shows the limited-functionality box instead of closing.
			int currentVersionFound = System.Convert.ToInt16(strdeviceVersion);
			
			
			// first examine the version and react accordingly
			// either update the ESC ==> the ESC has older software than this hot wire expects ==> currentVersionFound < min version expected
			// program ESC ==> the ESC has a version between the min and the max that this HotWire expects 
			// HW too old ==> the ESC has newer software than the max this hot wire expects
			if(lookForMinVersions > 0)
			{
				// we did find a range in the DB
				
				
				if(currentVersionFound < minVersionForThisHotWire)
				{
					
					string response = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains older software that is not compatible with this HotWire!  Select 'OK' to update it to the newest version.",255,0,0);

					// "1" is the OK answer of the custom box; "2" is the skip answer, and any
					// other reply falls through to GetInfoFromDB with the old firmware left in
					// place.
					if(response.Equals("1"))
					{
						
						GetAllFirmWareVersionsFromDB();
						
						// Set after the full version list is loaded, before the update path runs.
						databound = true;
						
						

						DoAllTheStuffThatTheUpdateButtonNormallyDoes();
						if(!onlyMostRecentVersionIsInTheDB)
						{
							// With every intermediate version in the database the update walks
							// through all of them, so picking a single version by hand is blocked.
							buttonViewAllVersions.Enabled = false;
						}
						
					}
					if(response.Equals("2"))
					{
						
						int seconds = 3;

						string rsp1 = CustomMessageBox.MyMessageBox.ShowBox(seconds,"Update skipped,\nshutting down the HotWire.",255,0,0);

						// Clearing this makes FormR1_Closing close the main form too instead of
						// restarting the USB plug-in timer.
						escDisconnected = false;
						Close();
						return;
					}

					
				}
				else if(currentVersionFound > maxVersionForThisHotWire)
				{
					// if the ESC has newer software than the HW expects ==> user will not necessarily know ==> alert
					ESChasNewerSoftwareThanHotWire();
				}
				
				
				// retrieve the values from our know universe ==> using escVersionInfo object
				GetInfoFromDB();
				
			}
			else
			{

					// Database unreachable: adjustments stay possible for supported firmware, but
					// defaults and version lists come from the database, so those buttons are
					// disabled.
					if((currentVersionFound >= minVersionForThisHotWire) && (currentVersionFound <= maxVersionForThisHotWire))
					{
						//  if Database ISN'T available ==> need to limit their functionailty
						// under any circumstance do NOT give ESC updates
						int seconds = 6;
						string rsp = CustomMessageBox.MyMessageBox.ShowBox(seconds,"ENABLED: Adjustments \n DISABLED: Updates",255,0,0);
						buttonDisplayDefaults.Enabled = false;
						buttonViewAllVersions.Enabled = false;
					}
					else if(currentVersionFound < minVersionForThisHotWire)
					{
						int seconds = 12;
						
						
						string rsp = CustomMessageBox.MyMessageBox.ShowBox(seconds,"This computer cannot perform ESC updates and your ESC contains older software. Use a fully functional computer to update the ESC, then you will be able to use this computer.",255,0,0);

						// Without a database no update is possible, so the HotWire shuts down as
						// in the skipped-update case.
						escDisconnected = false;
						Close();
					}
					else
					{
						ESChasNewerSoftwareThanHotWire();
						buttonDisplayDefaults.Enabled = false;
						buttonViewAllVersions.Enabled = false;
					}
				
			}
		}
		catch
		{
			
			// Any failure during load, including a bad version string, leaves the form open with
			// updates disabled, as reported.
			int seconds = 6;
			string response = CustomMessageBox.MyMessageBox.ShowBox(seconds,"ENABLED: Adjustments \n DISABLED: Updates",255,0,0);
			buttonDisplayDefaults.Enabled = false;
			buttonViewAllVersions.Enabled = false;
		}
		
	
	}
	
	private void FormR1_Maximize(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }
	
	
	
	

	
	/// <summary>
	/// Hands back to the main form through _stateMgr, which only the StateManager constructor
	/// sets; a form built by the other constructors has no main form and just closes.
	/// </summary>
	private void FormR1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// Hidden first so the form is not seen while the main form closes or the timer restarts.
		this.Visible = false;
		
		
		frmhw = _stateMgr == null ? null : _stateMgr.GetFormReference();
			if(frmhw == null)
			{
			}
			else if(escDisconnected)
			{
				
				frmhw = _stateMgr.GetFormReference();
				frmhw.TurnOnTimerToLookForESC();
				
				e.Cancel = false;
			}
			else
			{
				_commDev = null;
				e.Cancel = false;
				
				
				
				
				frmhw.Close();
				
			}
				
			// Setting components are disposed on every close path; null means none were created.
			if(_currentComponents != null)
			{
				foreach (SettingComponent settingcomp in _currentComponents)
				{
					settingcomp.Dispose();
				}
			}				 

	}

	}
}
