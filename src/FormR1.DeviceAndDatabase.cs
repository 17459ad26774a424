using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.OleDb;
using CustomMessageBox;
using DMSoft;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
        #region Private Methods

        /// <summary>
        /// Chooses the settings panel, dash image and skin file from the ESC type. Both "8STM" and
        /// "MSTM" leave key at 0, so both get the DecorateDash layout for key 0. Any other type,
        /// including an unrecognised one, is treated as R1 with key 2.
        /// </summary>
        private void LoadGUISkins()
        {
		    string rundir;
		
            rundir =Application.StartupPath;
            string mypath; 
            int key=0;
            try
            {
                if(strdeviceType.Equals("8STM"))
                {
                    this.ShowRSSettingsHideR1AndRX8Settings();
                    this.DecorateDash(rundir,key);
                    mypath=rundir+"\\skf\\rs.skf";                    
                }

                else if(strdeviceType.Equals("MSTM"))
                {
                    this.ShowRX8SettingsHideR1AndRSSettings();
                    this.DecorateDash(rundir,key);
                    mypath=rundir+"\\skf\\rx8.skf";
                }		
                else
                {
                    this.ShowR1SettingsHideRSandRX8Settings();
                    key = 2;
                    this.DecorateDash(rundir,key);
                    mypath=rundir+"\\skf\\r1.skf";
                }

                // SkinCrafter must be initialised and licensed before a skin is loaded, and
                // exclusions such as DoNotDecorate must be set before ApplySkin.
                DMSoft.SkinCrafter.Init();
                SkinOb = new DMSoft.SkinCrafter();
                SkinOb.InitLicenKeys("Sample Licensee", "", "licensee@vendor.example", "<SKINCRAFTER-LICENSE-KEY>");
                SkinOb.InitDecoration( false );
                SkinOb.LoadSkinFromFile(mypath);
                // Keeps the skin from drawing over the motion bitmap in the picture box.
                SkinOb.DoNotDecorate(pictureBoxMotion.Handle.ToInt32());
                SkinOb.ApplySkin();               
    
            } 
            catch (ArgumentException)
            {
                // Note: Without the Skin component, the form is drawn normally.
            }
        }

/////Picture box loaded to show speed control model graphics//			
        private void DecorateDash(string path, int mode) 
        {
            //This function will decorate the appropriate Dash Image depending on the ESC used (R1,R8STM or R8STM(8Star)).

            string rundir;
			rundir = path;
            int keynumber = mode;			
            
            try
            {
                if(keynumber==0)
                {	
                    this.MotionImage = new Bitmap(System.IO.Path.Combine(rundir, "skf", "RX8Motion.bmp"), true);
                    this.pictureBoxMotion.Image=MotionImage;			
                    this.labelDashTimingAdvance.Visible=true;
                    this.labelDashStartRPM.Location=new Point(22,42);
                    this.labelDashEndRPM.Location=new Point(207,42);
                    this.labelDashBoost.Visible=false;
                    this.labelDashTurbo.Visible=false;
                    this.labelDashTurboDelay.Visible=false;
                    this.labelDashTurboRamp.Visible=false;
                    this.labelDashSensoredOnly.Text="Drive Mode: Dual Drive";
                }
                else if(keynumber==1)
                {						
                    MotionImage = new Bitmap(System.IO.Path.Combine(rundir, "skf", "RSMotion.bmp"), true);
                    this.pictureBoxMotion.Image=MotionImage;
                    this.labelDashStartRPM.Location=new Point(12,138);
                    this.labelDashEndRPM.Location=new Point(58,138);
                    this.labelDashBoost.Visible=true;
                    this.labelDashTurbo.Visible=true;
                    this.labelDashTurboDelay.Visible=true;
                    this.labelDashTurboRamp.Visible=true;
                    this.labelDashTimingAdvance.Visible=false;
                    this.labelDashSensoredOnly.Text="Drive Mode: Sensored Only";
                }			
                else
                {	
                    MotionImage = new Bitmap(System.IO.Path.Combine(rundir, "skf", "R1Motion.bmp"), true);
                    this.pictureBoxMotion.Image=MotionImage;	
                    this.labelDashTimingAdvance.Visible=true;
                    // The R1 layout hides the RPM labels but does not move them. The other layouts
                    // set their positions but never set Visible back to true.
                    this.labelDashStartRPM.Visible=false;
                    this.labelDashEndRPM.Visible=false;
                    this.labelDashBoost.Visible=false;
                    this.labelDashTurbo.Visible=false;
                    this.labelDashTurboDelay.Visible=false;
                    this.labelDashTurboRamp.Visible=false;
                    this.labelDashSensoredOnly.Text="Drive Mode: Sensorless";
                }
            }
            catch 
            {
                MessageBox.Show("Error Decorating Dashboard. \nCheck the path to the application.");
            }
			return;
		
        }

        /// <summary>
        /// The bootloader string carries the type in its first four characters. Remove(4,3) cuts
        /// out the three characters after them, so "8STM203" becomes "8STM". A string shorter than
        /// seven characters makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        private string ExtractESCType()
        {
            tmrClock.Enabled=false;
            string strdevicestring = _commDev.GetBootloaderVersion();
            string typestring= strdevicestring.Remove(4,3);

            tmrClock.Enabled=true;

            return(typestring);
            
        }

        /// <summary>
        /// Remove(0,4) drops the four type characters, so "8STM203" gives "203". The steps below
        /// expect this to be a number and convert it.
        /// </summary>
        private string ExtractCurrentVersion()
        {
            tmrClock.Enabled=false;
            string strdevicestring = _commDev.GetBootloaderVersion();
            string versionnumber= strdevicestring.Remove(0,4);

            this.textBoxCurrentVersion.Text = versionnumber;

            	// The indexes must be set before the settings bytes are converted, because
            	// ConvertValuesTakenFromESC reads them by these positions.
            	SetArrayIndexesForCurrentSoftwareVersion(versionnumber);
             HideOrShowControlsForCurrentVersion(versionnumber);
             
             tmrClock.Enabled=true;
            return(versionnumber);
            
        }

        /// <summary>
        /// Firmware rows and defaultkey must be loaded first, because the defaults lookup and the
        /// version comparison depend on them. The controls are filled from the unit on every path,
        /// including when no newer rows are found.
        /// </summary>
        public void GetInfoFromDB()
        {
            
            newerrecordquantity = this.GetQuantityOfNewerFirmwareVersions();

            
            if (recordnumber < newerrecordquantity)
            {
                
                defaultvalues = this.GetDefaultValuesForFirmwareVersion(defaultkey);
                newerVersionExists = this.CompareDBToCurrentVersion();

                    if(newerVersionExists)
                    {
                       this.GetAllFirmWareVersionsFromDB();
                       databound = true;
                       this.taskbarNotifier=CreateTaskBarNotifier();

                    }
                    else
                    {
                        this.textBoxUploadData.Text="Current";
                    }
                
            }
            else
                {
                    this.buttonDisplayDefaults.Enabled = false;
                    this.buttonViewAllVersions.Enabled = false;
                }

    
            this.PopulateControlsWithESCvalues();
        }

        /// <summary>
        /// Settings must be read before throttle profiles and converted before the trackbars are
        /// updated. Passing false tells the update not to reposition the form.
        /// </summary>
        private void PopulateControlsWithESCvalues()
        {
            this.userUnformattedCurrentValues = this.GetCurrentSettings();
            this.userThrottleProfileValues = this.GetThrottleProfiles();		

            ConvertValuesTakenFromESC(this.userUnformattedCurrentValues);

            bool repositionform = false;
            this.UpdateTrackbarsToShowNewValues(repositionform);

        }

        /// <summary>
        /// ShowBox returns "1" for OK, which goes on with the session, and "2" for cancel, which
        /// closes the form. escDisconnected is cleared before Close so the closing code sees it as
        /// false.
        /// </summary>
        private void ESChasNewerSoftwareThanHotWire()
        {
              string strboxresult;
                        
                        strboxresult = CustomMessageBox.MyMessageBox.ShowBox("Your Speed Control contains software that may not be compatible with this HotWire!  Select 'OK' to to proceed anyway.", 255, 0, 0);
                        if(strboxresult.Equals("1"))
                        {  
                           
                        }  
                        if(strboxresult.Equals("2"))
                        {
                            escDisconnected=false;

                            this.Close();
                        }

        }


			
        /// <summary>
        /// Jet 4.0 is a 32-bit-only OLE DB provider, so the process must run as 32-bit to open this
        /// file. The database file is expected beside the executable.
        /// </summary>
        public string GetDBConnectionString()
        {
            string strConnection;
            string dbpath = Application.StartupPath;
            string dbname = dbpath + "\\lanravan2.esc";



            //Assign the connection string and give it some properties
            strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;";
            strConnection += "Data Source=";
            strConnection += dbname;

            return(strConnection);
        
        }
        
            
        /// <summary>
        /// Sets the index of each setting inside the settings array read from the unit, using the
        /// firmware version. Ranges: below 180; 191 to 196; 198; 200; 202; 203 to 207; 208 up to
        /// minVersionForThisHotWire minus 1. Anything else falls to the last layout, including 180
        /// to 190, 197, 199, 201, and minVersionForThisHotWire or higher. Convert.ToInt16 throws on
        /// text that is not numeric or is above 32767.
        /// </summary>
        private void SetArrayIndexesForCurrentSoftwareVersion(string deviceVersion)
        {
            //This function is an instance of a crude method of identifying the current software version and assigning array indexes according to the position in the array.
            //This will be required until all of the versions are stored in a database (at least 181 and up).

            short appversion;
           appversion = Convert.ToInt16(deviceVersion);

            //below 180
            if(appversion<180)
            {
                this.flash_init_val = 0;  // initialized via Flash memory
                this.shift_advance = 1;//
                this.v_cutoff = 2;                    //
                this.brake_throttle_shift =	3;
                this.brake_type = 4;	//0 = none, 1 = normal, 2 = titanium
                this.cutoff_type = 5;	//0 = stepped, 1 = hyper wake, 2 = normal
                this.soft_start = 6;
                this.unknown_7 = 7;  // initialized via Flash memory

                this.reverse_throttle_shift = 8; 
                this.unknown_9 = 9;  // initialized via Flash memory
                this.unknown_10 = 10;  // initialized via Flash memory
                this.unknown_11 = 11;  // initialized via Flash memory
                this.unknown_12 = 12;  // initialized via Flash memory
                this.unknown_13 = 13;  // initialized via Flash memory
                this.motor_type = 14;	 // 0 = normal,1 = IC



                this.drag_brake = 15;	//0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control = 16;	//0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile = 17;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile = 18;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.radio_19 = 19;  // initialized via Flash memory
                this.radio_20 = 20;  // initialized via Flash memory
                this.radio_21 = 21;  // initialized via Flash memory
                this.radio_22 = 22;  // initialized via Flash memory

                this.center_pad = 23;
            
                this.anti_drag_max = 24;
            
                this.custom_v_cutoff = 25;



                this.throttle_reduce_voltage = 26;	//0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost = 27;	//0=OFF,1=ON

                this.pulse_skip_voltage = 28;	//0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count = 29;	//0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only = 30;	//0=ON,1=OFF
                this.unknown_31 = 31;  // initialized via Flash memory
                this.boost = 32;	//0=OFF,1=LO,2=MED,3=HI
            }   
            //191-196          
            else if(appversion>190&&appversion<197)
            {
                this.flash_init_val = 0;  // initialized via Flash memory
                this.shift_advance = 1;                    //
                this.v_cutoff = 2;                    //
                this.brake_throttle_shift =	3;
                this.brake_type = 4;	//0 = none, 1 = normal, 2 = titanium
                this.cutoff_type = 5;	//0 = stepped, 1 = hyper wake, 2 = normal
                this.soft_start = 6;
                this.unknown_7 = 7;  // initialized via Flash memory

                this.reverse_throttle_shift = 8; 
                this.unknown_9 = 9;  // initialized via Flash memory
                this.unknown_10 = 10;  // initialized via Flash memory
                this.unknown_11 = 11;  // initialized via Flash memory
                this.unknown_12 = 12;  // initialized via Flash memory
                this.unknown_13 = 13;  // initialized via Flash memory
                this.motor_type = 14;	 // 0 = normal,1 = IC



                this.drag_brake = 15;	//0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control = 16;	//0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile = 17;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile = 18;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.radio_19 = 19;  // initialized via Flash memory
                this.radio_20 = 20;  // initialized via Flash memory
                this.radio_21 = 21;  // initialized via Flash memory
                this.radio_22 = 22;  // initialized via Flash memory

                this.center_pad = 23;
            
                this.anti_drag_max = 24;
            
                this.custom_v_cutoff = 25;



                this.throttle_reduce_voltage = 26;	//0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost = 27;	//0=OFF,1=ON

                this.pulse_skip_voltage = 28;	//0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count = 29;	//0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only = 30;	//0=ON,1=OFF
                this.boost = 31;
                this.unknown_31 = 32;  // initialized via Flash memory
            }
                //198
            else if(appversion>197&&appversion<199)
            {
                this.flash_init_val = 0;  // initialized via Flash memory
                this.shift_advance = 1;                    //
                this.v_cutoff = 2;                    //
                this.brake_throttle_shift =	3;
                this.brake_type = 4;	//0 = none, 1 = normal, 2 = titanium
                this.cutoff_type = 5;	//0 = stepped, 1 = hyper wake, 2 = normal
                this.soft_start = 6;
                this.unknown_7 = 7;  // initialized via Flash memory

                this.reverse_throttle_shift = 8; 
                this.unknown_9 = 9;  // initialized via Flash memory
                this.unknown_10 = 10;  // initialized via Flash memory
                this.direction = 11;  // initialized via Flash memory
                this.unknown_12 = 12;  // initialized via Flash memory
                this.unknown_13 = 13;  // initialized via Flash memory
                this.motor_type = 14;	 // 0 = normal,1 = IC



                this.drag_brake = 15;	//0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control = 16;	//0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile = 17;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile = 18;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.radio_19 = 19;  // initialized via Flash memory
                this.radio_20 = 20;  // initialized via Flash memory
                this.radio_21 = 21;  // initialized via Flash memory
                this.radio_22 = 22;  // initialized via Flash memory

                this.center_pad = 23;
            
                this.anti_drag_max = 24;
            
                this.custom_v_cutoff = 25;



                this.throttle_reduce_voltage = 26;	//0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost = 27;	//0=OFF,1=ON

                this.pulse_skip_voltage = 28;	//0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count = 29;	//0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only = 30;	//0=ON,1=OFF
                this.boost = 31;  // initialized via Flash memory
                this.unknown_31 = 32;  // initialized via Flash memory
                this.unknown_11 = 33;  // initialized via Flash memory
            }
                
                //200
            else if(appversion>199&&appversion<201)
            {
                this.flash_init_val = 0;  // initialized via Flash memory
                this.shift_advance = 1;                    //
                this.v_cutoff = 2;                    //
                this.brake_throttle_shift =	3;
                this.brake_type = 4;	//0 = none, 1 = normal, 2 = titanium
                this.cutoff_type = 5;	//0 = stepped, 1 = hyper wake, 2 = normal
                this.soft_start = 6;
                this.unknown_7 = 7;  // initialized via Flash memory

                this.reverse_throttle_shift = 8; 
                this.unknown_9 = 9;  // initialized via Flash memory
                this.unknown_10 = 10;  // initialized via Flash memory
                this.direction = 11;  // initialized via Flash memory
                this.unknown_12 = 12;  // initialized via Flash memory
                this.unknown_13 = 13;  // initialized via Flash memory
                this.motor_type = 14;	 // 0 = normal,1 = IC



                this.drag_brake = 15;	//0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control = 16;	//0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile = 17;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile = 18;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.radio_19 = 19;  // initialized via Flash memory
                this.radio_20 = 20;  // initialized via Flash memory
                this.radio_21 = 21;  // initialized via Flash memory
                this.radio_22 = 22;  // initialized via Flash memory

                this.center_pad = 23;
            
                this.anti_drag_max = 24;
            
                this.custom_v_cutoff = 25;



                this.throttle_reduce_voltage = 26;	//0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost = 27;	//0=OFF,1=ON

                this.pulse_skip_voltage = 28;	//0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count = 29;	//0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only = 30;	//0=ON,1=OFF
                this.boost = 31;  // initialized via Flash memory
                this.turboboost = 32;
                this.turbodelay = 33;
                this.unknown_34=34;
                this.unknown_35=35;
                this.unknown_36=36;
                this.unknown_37=37;
                this.unknown_38=38;
                this.unknown_39=39;
                this.unknown_31=40;
                this.unknown_11=41;
            }

                //202
            else if(appversion>201&&appversion<203)
            {
                this.flash_init_val = 0;  // initialized via Flash memory
                this.shift_advance = 1;                    //
                this.v_cutoff = 2;                    //
                this.brake_throttle_shift =	3;
                this.brake_type = 4;	//0 = none, 1 = normal, 2 = titanium
                this.cutoff_type = 5;	//0 = stepped, 1 = hyper wake, 2 = normal
                this.soft_start = 6;
                this.unknown_7 = 7;  // initialized via Flash memory

                this.reverse_throttle_shift = 8; 
                this.unknown_9 = 9;  // initialized via Flash memory
                this.unknown_10 = 10;  // initialized via Flash memory
                this.direction = 11;  // initialized via Flash memory
                this.unknown_12 = 12;  // initialized via Flash memory
                this.unknown_13 = 13;  // initialized via Flash memory
                this.motor_type = 14;	 // 0 = normal,1 = IC



                this.drag_brake = 15;	//0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control = 16;	//0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile = 17;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile = 18;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.radio_19 = 19;  // initialized via Flash memory
                this.radio_20 = 20;  // initialized via Flash memory
                this.radio_21 = 21;  // initialized via Flash memory
                this.radio_22 = 22;  // initialized via Flash memory

                this.center_pad = 23;
            
                this.anti_drag_max = 24;
            
                this.custom_v_cutoff = 25;



                this.throttle_reduce_voltage = 26;	//0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost = 27;	//0=OFF,1=ON

                this.pulse_skip_voltage = 28;	//0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count = 29;	//0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only = 30;	//0=ON,1=OFF
                this.boost = 31;  // initialized via Flash memory
                this.turboboost = 32;
                this.turbodelay = 33;
                this.turbo_ramp = 34;
                this.turbo_decay = 35;
                this.boost_engage_hi = 36;
                this.boost_engage_lo = 37;
                this.boost_range = 38;
                this.unknown_39 = 39;  // initialized via Flash memory

                this.unknown_31 = 40;  // initialized via Flash memory
                this.unknown_11=41;
                this.unknown_32 = 42;  // initialized via Flash memory
                this.unknown_33 = 43;  // initialized via Flash memory
                this.unknown_34=40;
                this.unknown_35=41;
                this.unknown_36=42;
                this.unknown_37=43;
                this.unknown_38=44;
            }

                //203 - 207
            else if(appversion>202&&appversion<208)
            {
                this.flash_init_val = 0;  // initialized via Flash memory
                this.shift_advance = 1;                    //
                this.v_cutoff = 2;                    //
                this.brake_throttle_shift =	3;
                this.brake_type = 4;	//0 = none, 1 = normal, 2 = titanium
                this.unknown_7 = 5;  // 
                this.cutoff_type = 6;	//0 = stepped, 1 = hyper wake, 2 = normal
                this.soft_start = 7;
                this.reverse_throttle_shift = 8; 
                this.unknown_9 = 9;  // initialized via Flash memory
                this.unknown_10 = 10;  // initialized via Flash memory
                this.direction = 11;  // initialized via Flash memory
                this.timing_mix = 12;  // initialized via Flash memory
                this.unknown_13 = 13;  // initialized via Flash memory
                this.motor_type = 14;	 // 0 = normal,1 = IC



                this.drag_brake = 15;	//0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control = 16;	//0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile = 17;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile = 18;	//1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.radio_19 = 19;  // initialized via Flash memory
                this.radio_20 = 20;  // initialized via Flash memory
                this.radio_21 = 21;  // initialized via Flash memory
                this.radio_22 = 22;  // initialized via Flash memory

                this.center_pad = 23;
            
                this.anti_drag_max = 24;
            
                this.custom_v_cutoff = 25;



                this.throttle_reduce_voltage = 26;	//0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost = 27;	//0=OFF,1=ON

                this.pulse_skip_voltage = 28;	//0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count = 29;	//0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only = 30;	//0=ON,1=OFF
                this.boost = 31;  // initialized via Flash memory
                this.turboboost = 32;
                this.turbodelay = 33;
                this.turbo_ramp = 34;
                this.turbo_decay = 35;
                this.boost_engage_hi = 36;
                this.boost_engage_lo = 37;
                this.boost_range = 38;
                this.unknown_39 = 39;  // initialized via Flash memory

                this.unknown_31 = 40;  // initialized via Flash memory
                this.unknown_11=41;
                this.unknown_32 = 42;  // initialized via Flash memory
                this.unknown_33 = 43;  // initialized via Flash memory
                this.unknown_34=40;
                this.unknown_35=41;
                this.unknown_36=42;
                this.unknown_37=43;
                this.unknown_38=44;

                this.unknown_12 = 45;  // initialized via Flash memory

            }

            //208 up to the minimum version for this HotWire
            else if(appversion>207&&appversion<minVersionForThisHotWire)
            {

                this.flash_init_val=0;
                this.trash1=1;
                this.v_cutoff=2;
                this.brake_throttle_shift=3;	
                this.brake_type=4; //0 = none, 1 = normal, 2 = titanium
                this.cutoff_type=5; //0 = stepped, 1 = hyper wake, 2 = normal
                this.trash2=6;
                this.soft_start=7;
                this.reverse_throttle_shift=8;
                this.mid_count_hi=9;
                this.mid_count_lo=10;
                this.direction=11;
                this.timing_mix=12;
                this.shift_freq=13;
                this.motor_type=14;

                this.drag_brake=15; //0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control=16; //0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile=17; //1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile=18; //1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.min_count_hi=19;
                this.min_count_lo=20;
                this.max_count_hi=21;
                this.max_count_lo=22;

                this.center_pad=23;

                this.anti_drag_max=24;

                this.custom_v_cutoff=25;

                this.one_cell_mode=26;

                this.timing_profile=27;

                this.sensor_run_only_custom_1=28;
                this.sensor_boost_timing_custom_1=29;
                this.sensor_boost_engage_hi_custom_1=30;
                this.sensor_boost_engage_lo_custom_1=31;
                this.sensor_boost_range_custom_1=32;
                this.turbo_boost_custom_1=33;
                this.turbo_delay_custom_1=34;
                this.turbo_boost_ramp_custom_1=35;
                this.shift_advance_custom_1=36;

                this.sensor_run_only_custom_2=37;
                this.sensor_boost_timing_custom_2=38;
                this.sensor_boost_engage_hi_custom_2=39;
                this.sensor_boost_engage_lo_custom_2=40;
                this.sensor_boost_range_custom_2=41;
                this.turbo_boost_custom_2=42;
                this.turbo_delay_custom_2=43;
                this.turbo_boost_ramp_custom_2=44;
                this.shift_advance_custom_2=45;

                this.unknown_46=46;
                this.unknown_47=47;
                this.unknown_35=80;
                this.unknown_36=81;
                this.unknown_37=48; 
                this.unknown_38=49; 
                this.unknown_12=50; 

                this.shift_advance=51;
                this.unknown_7=53; 
                this.unknown_9=54;
                this.unknown_10=55;
                this.unknown_13=56;
                this.radio_19=57;
                this.radio_20=58;
                this.radio_21=59;
                this.radio_22=60;

                this.throttle_reduce_voltage=61; //0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost=62; //0=OFF,1=ON

                this.pulse_skip_voltage=63; //0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count=64; //0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only=65; //0=ON,1=OFF
                this.boost=66; 
                this.turboboost=67;
                this.turbodelay=68;
                this.turbo_ramp=69;
                this.turbo_decay=70;
                this.boost_engage_hi=71;
                this.boost_engage_lo=72;
                this.boost_range=73;
                this.unknown_39=74;

                this.unknown_31=75;
                this.unknown_11=76;
                this.unknown_32=77; 
                this.unknown_33=78; 
                this.unknown_34=79;
            }
            
            else
            {

                this.flash_init_val=0;
                this.trash1=1;
                this.v_cutoff=2;
                this.brake_throttle_shift=3;	
                this.brake_type=4; //0 = none, 1 = normal, 2 = titanium
                this.stock_brakes_enabled=5;
                this.brake_minimum=6;
                this.throttle_minimum=7;
                this.reverse_throttle_shift=8;
                this.mid_count_hi=9;
                this.mid_count_lo=10;
                this.direction=11;
                this.timing_mix=12;
                this.shift_freq=13;
                this.motor_type=14;

                this.drag_brake=15; //0=OFF or 32-64,1=LO,2=MED,3=HI
                this.punch_control=16; //0=OFF or 64,1=LO,2=MED,3=HI
                this.fore_throttle_profile=17; //1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.rev_throttle_profile=18; //1=LO,2=LO-MED,3=MD,4=HI-MED,5=HI
                this.min_count_hi=19;
                this.min_count_lo=20;
                this.max_count_hi=21;
                this.max_count_lo=22;

                this.center_pad=23;

                this.anti_drag_max=24;

                this.custom_v_cutoff=25;

                this.one_cell_mode=26;

                this.timing_profile=27;

                this.sensor_run_only_custom_1=28;
                this.sensor_boost_timing_custom_1=29;
                this.sensor_boost_engage_hi_custom_1=30;
                this.sensor_boost_engage_lo_custom_1=31;
                this.sensor_boost_range_custom_1=32;
                this.turbo_boost_custom_1=33;
                this.turbo_delay_custom_1=34;
                this.turbo_boost_ramp_custom_1=35;
                this.shift_advance_custom_1=36;

                this.sensor_run_only_custom_2=37;
                this.sensor_boost_timing_custom_2=38;
                this.sensor_boost_engage_hi_custom_2=39;
                this.sensor_boost_engage_lo_custom_2=40;
                this.sensor_boost_range_custom_2=41;
                this.turbo_boost_custom_2=42;
                this.turbo_delay_custom_2=43;
                this.turbo_boost_ramp_custom_2=44;
                this.shift_advance_custom_2=45;

                this.unknown_46=46;
                this.unknown_47=47;
                this.unknown_35=80;
                this.unknown_36=81;
                this.unknown_37=48; 
                this.unknown_38=49; 
                this.unknown_12=50; 

                this.shift_advance=51;
                this.unknown_7=53; 
                this.unknown_9=54;
                this.unknown_10=55;
                this.unknown_13=56;
                this.radio_19=57;
                this.radio_20=58;
                this.radio_21=59;
                this.radio_22=60;

                this.throttle_reduce_voltage=61; //0=6.0V or 4,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.ten_v_boost=62; //0=OFF,1=ON

                this.pulse_skip_voltage=63; //0=6.0V,1=6.2V,2=6.4V,3=6.5V,4=6.6V
                this.pulse_skip_count=64; //0=0,1=1,2=2,3=3,4=4,5=^*

                this.sensored_only=65; //0=ON,1=OFF
                this.boost=66; 
                this.turboboost=67;
                this.turbodelay=68;
                this.turbo_ramp=69;
                this.turbo_decay=70;
                this.boost_engage_hi=71;
                this.boost_engage_lo=72;
                this.boost_range=73;
                this.unknown_39=74;

                this.unknown_31=75;
                this.unknown_11=76;
                this.unknown_32=77; 
                this.unknown_33=78; 
                this.unknown_34=79;
                this.cutoff_type=80;
                this.soft_start=81;


            }



        } 

        /// <summary>
        /// Shows the RPM and turbo ramp controls only for version 203 and above. Both tests always
        /// run, and together they cover every integer, so every call sets visibility one way or the
        /// other.
        /// </summary>
        private void HideOrShowControlsForCurrentVersion(string versionnumber)
        {
            int version;
            version=Convert.ToInt16(versionnumber);

            if(version<203)
            {
                this.labelEndRPM.Visible = false;
                this.textBoxEndRPM.Visible = false;
                this.buttonCalcRPM.Visible=false;
                this.labelStartRPM.Visible = false;
                this.listBoxStartRPM.Visible = false;
                this.labelTurboRamp.Visible=false;
                this.numericUpDownTurboRamp.Visible=false;            
            }
            if(version>202)
            {
                this.labelEndRPM.Visible = true;
                this.textBoxEndRPM.Visible = true;
                this.buttonCalcRPM.Visible=true;
                this.labelStartRPM.Visible = true;
                this.listBoxStartRPM.Visible = true;
                this.labelTurboRamp.Visible=true;
                this.numericUpDownTurboRamp.Visible=true;
            }


        }

        /// <summary>
        /// Returns app_major_version from the last row when ordered by minor_version, that is, from
        /// the row with the highest minor_version. It returns 0 if the table is empty or the query
        /// fails.
        /// </summary>
        private int CheckDBForHotWireVersion()
        {
            int version=0;

            //Connect to the database by assigning the connection string
            string strConnection;
            strConnection = GetDBConnectionString();

            OleDbConnection objConnection;
            
            OleDbCommand cmd;
      
            string sqltext;		

            
            try
            {   
                objConnection = new OleDbConnection(strConnection);

                sqltext = "SELECT app_major_version, minor_version FROM Application";

                sqltext += " order by minor_version asc"; 

                //Open the connection
                objConnection.Open();        
                cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sqltext;
                cmd.Connection = objConnection;

                OleDbDataReader dataReader = cmd.ExecuteReader( CommandBehavior.SingleResult );
            

                //Retrieve record
                while(dataReader.Read())
				{
                
                    // Each row overwrites version, so only the final row's value survives.
                    version = dataReader.GetInt32(0);
				}//End For
                dataReader.Close( );
                objConnection.Close();
                dataReader = null;
                cmd = null;
                objConnection = null; 
                sqltext = null;
               
            }    
            catch (OleDbException e)
    		{
                
                Console.WriteLine("{0} DB error.", e);
                return(version=0);
            }       

            return(version);

        }




        /// <summary>
        /// Loads every Firmware row for the current ESC type into id, firmwareVersions,
        /// releaseVersions and firmwareVersiondefaultkeys, in ascending firmware_version order, and
        /// returns the row count. It returns 0 on a database error. The arrays must be large enough
        /// for every row, because i is not bounded here.
        /// </summary>
        private int GetQuantityOfNewerFirmwareVersions()
        {
            int i;
            i=0;
            
            //Connect to the database by assigning the connection string
            string strConnection;
            strConnection = GetDBConnectionString();
                       
            string sqltext;		

            try
            {   
                sqltext= "SELECT primary_key, firmware_version, release_version, default_key FROM Firmware where esc_type = ?";
               
                sqltext += " order by firmware_version asc" ;

                //Open the connection
                OleDbConnection objConnection;
                objConnection = new OleDbConnection(strConnection);
                objConnection.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sqltext;
                cmd.Connection = objConnection;
                // OleDb binds parameters by position to the "?" in the SQL, not by name, so the
                // order of AddWithValue calls must match the placeholders. A null device type is
                // sent as an empty string so the query still runs.
                cmd.Parameters.AddWithValue("@esc_type", strdeviceType ?? string.Empty);

                OleDbDataReader dataReader = cmd.ExecuteReader( CommandBehavior.SingleResult );
			
                
                
                while(dataReader.Read())
				{
                    id[i] = dataReader.GetInt32(0);
                    firmwareVersions[i]=dataReader.GetString(1);
                    releaseVersions[i]=dataReader.GetString(2);
                    firmwareVersiondefaultkeys[i]=dataReader.GetInt32(3);
                    				
                    // defaultkey is set only when a row's firmware_version matches the device
                    // version exactly as a string. If no row matches, defaultkey keeps its earlier
                    // value.
                    if(firmwareVersions[i].Equals(strdeviceVersion))
                    {
                        this.defaultkey = firmwareVersiondefaultkeys[i];
                    }

                    i=i+1;
                    
                }//End For
                 // Close everything that we use last to first
                dataReader.Close( );
                objConnection.Close();
                dataReader = null;
                cmd = null;
                objConnection = null;  
                sqltext = null;
                  
            }    
            catch (OleDbException e)
    		{
                
                Console.WriteLine("{0} DB connection error.", e);
                // Returns 0 rather than the partial count, so a failed read looks like "no
                // firmware rows" to GetInfoFromDB.
                return(0);
            }       
            return(i);
     }

       
        #region GUI expander

        /// <summary>
        /// Width changes by expandSize each way, so expand and shrink calls must alternate;
        /// formIsExpanded records which state the form is in.
        /// </summary>
        private void ExpandFormToShowControls()
        {
            this.Width = Width + expandSize;
            formIsExpanded=true;

        }

        private void ShrinkFormToHideControls()
        {
            this.Width = Width - expandSize;    
            formIsExpanded=false;
        }

        /// <summary>
        /// Grows the form by 2 pixels per step, 2 × expandTurboVal in total. For example, 10 steps
        /// add 20 pixels.
        /// </summary>
        private void ExpandFormToShowTurboControls()
        {
            for(int j=0; j<expandTurboVal; j++)
            {
                this.Width = Width + 2;
            }
            formIsExpandedTurbo=true;

        }

        /// <summary>
        /// Shrinks by 4 pixels for expandTurboVal/2 steps, which undoes the expansion exactly only
        /// when expandTurboVal is even. For example, 10 gives 5 × 4 = 20 pixels, but 11 gives 5 × 4
        /// = 20 after a growth of 22.
        /// </summary>
        private void ShrinkFormToHideTurboControls()
        {
            for(int j=0; j<(expandTurboVal/2); j++)
            {
                this.Width = Width - 4;    
            }
            formIsExpandedTurbo=false;
        }
        #endregion

        /// <summary>
        /// Returns the 48 default bytes for a Defaults row, taken from columns 2 to 49 and stored
        /// at indexes 0 to 47. This matches the 48 bytes that GetCurrentSettings reads from the
        /// unit.
        /// </summary>
        private byte[] GetDefaultValuesForFirmwareVersion(int defkey)
        {
            int key;
            key=defkey;
            //Connect to the database by assigning the connection string
            string strConnection;
            byte[] values = new byte[100];
            strConnection = GetDBConnectionString();

            OleDbConnection objConnection;           
            string sqltext;

            objConnection = new OleDbConnection(strConnection);
            // The key is an int, so joining it into the SQL text cannot add quotes or other SQL.
            sqltext = "SELECT * FROM Defaults where default_key = " + key;

            try
            {   
                //Open the connection
                objConnection.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sqltext;
                cmd.Connection = objConnection;

                OleDbDataReader dataReader = cmd.ExecuteReader( CommandBehavior.SingleResult );

                while (dataReader.Read())
				{
                    // Every matching row overwrites the same 48 slots, so with duplicate
                    // default_key rows the last row read wins.
                    for(int i=2; i<=49 ; i++)
                    {
                        // The (byte) cast keeps only the low 8 bits in the default unchecked
                        // context, so a column value of 300 would be stored as 44.
                        int defaultvalue = dataReader.GetInt32(i);
                        values[i-2] = (byte) defaultvalue; 
                    }
                }
                 // Close everything that we use last to first
                dataReader.Close( );
                objConnection.Close();
                dataReader = null;
                cmd = null;
                objConnection = null;  
                sqltext = null;
            }
            catch  (OleDbException e)
    		{
                // On a database error, the shared defaultvalues field is returned with byte 0 set
                // to 0. The comment below treats 0 at that position as "no data".
                this.defaultvalues[0] = 0;
                Console.WriteLine("{0} DB error.", e);
                return(this.defaultvalues);
            }
            
            //        **If zero is returned from the flash initialization var then no data has been returned,
            //          no matching device to firmware ID exists, or the database has been corrupted.**
            if (key == 0)
                values = this.defaultvalues;
            
            return(values);
        }

        //Basically this is the main method that determines if the user is using a version of the HotWire
        //different than that in the database.
        private bool CompareDBToCurrentVersion()
        {   
            // The firmware rows are read in ascending firmware_version order and
            // newerVersionExists is overwritten on every pass. The result therefore follows only
            // the last row, the highest version: true if that version is above the device's
            // version. For example, device 203 with rows 202, 205 gives true, and with rows 205,
            // 202 it would give false.
            // Convert.ToInt32 throws FormatException if the device version or any firmware version
            // string is not numeric.
            int deviceVersion = Convert.ToInt32(strdeviceVersion);

            // Loops over newerrecordquantity, which was set from the same query that filled
            // firmwareVersions and id, so those arrays must already be loaded.
            for(int i=0; i<newerrecordquantity; i++)
            {
                int firmwareVersion = Convert.ToInt32(firmwareVersions[i]);

                if (deviceVersion < firmwareVersion)
                {
                    newerVersionExists = true;
                    // newerVersions is filled only at the slots of newer rows, so older rows leave
                    // their slots untouched.
                    newerVersions[i] = id[i];
                }
                else
                {
                    newerVersionExists = false;
                }
            }

            

            return(newerVersionExists);

        }

        /// <summary>
        /// Reads the three firmware file paths from the text boxes at the moment this is called.
        /// </summary>
        private void LoadHexFiles()
        {
            _softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
            _softwareToUpdateToBootLoader = textBoxData2.Text;
            _softwareToUpdateToDragonSL = textBoxData3.Text;
        }

       
       
		/// <summary>
		/// Reads six 8-byte blocks from addresses 0 to 5 into the first 48 bytes of a 100-byte
		/// array, so byte n of the result is byte (n mod 8) of block (n / 8). If any read throws,
		/// the whole result is replaced by the defaultvalues field itself rather than a copy, so
		/// later edits to the returned array also change the stored defaults.
		/// </summary>
		private byte[] GetCurrentSettings()
		{
			byte[] values = new byte[100];
			byte[] dataBuf = new byte[8];
			byte[] dataBuf2 = new byte[8];
			byte[] dataBuf3 = new byte[8];
			byte[] dataBuf4 = new byte[8];
			byte[] dataBuf5 = new byte[8];
			byte[] dataBuf6 = new byte[8];
			
            
            int address=0;

            // The clock timer is stopped while the unit is being read, so its tick handler cannot
            // run in the middle of the sequence of reads, and it is restarted after the try/catch
            // whether the reads succeed or fail.
            tmrClock.Enabled = false;
			
			try
			{
				// w only ever grows, so the order of the six reads decides where each block lands.
				// Moving or dropping a read shifts every later setting to another index.
				int w=0;
                dataBuf = _commDev.GetProgramValues(address);
                address +=1;

                foreach(byte z in dataBuf){values[w]=z;w=w+1;}


                dataBuf2 = _commDev.GetProgramValues(address);
                address +=1;

                foreach(byte z in dataBuf2){values[w]=z;w=w+1;}


                dataBuf3 = _commDev.GetProgramValues(address);
                address +=1;

                foreach(byte z in dataBuf3){values[w]=z;w=w+1;}


                dataBuf4 = _commDev.GetProgramValues(address);
                address +=1;

                foreach(byte z in dataBuf4){values[w]=z;w=w+1;}


                dataBuf5 = _commDev.GetProgramValues(address);
                address +=1;

                foreach(byte z in dataBuf5){values[w]=z;w=w+1;}


                dataBuf6 = _commDev.GetProgramValues(address);

                foreach(byte z in dataBuf6){values[w]=z;w=w+1;}

			}
			catch
			{

				// After this, the caller holds the same array object as the defaultvalues field.
				values=defaultvalues;


			}

			tmrClock.Enabled = true;
			
			//return unformatted array that will be processed to update the user interface
			return(values);
		}

        /// <summary>
        /// Reads eight 8-byte blocks of throttle profile data, 64 bytes in all, starting at address
        /// 32, into a 100-byte array. On any exception the defaultthrottlevalues field is returned
        /// in place of the partly filled array.
        /// </summary>
        private byte[] GetThrottleProfiles()
        {
            byte[] values =  new byte[100];
			byte[] dataBuf = new byte[8];
			byte[] dataBuf2 = new byte[8];
			byte[] dataBuf3 = new byte[8];
			byte[] dataBuf4 = new byte[8];
			byte[] dataBuf5 = new byte[8];
			byte[] dataBuf6 = new byte[8];
            byte[] dataBuf7 = new byte[8];
            byte[] dataBuf8 = new byte[8];
            int address = 32;

			tmrClock.Enabled = false;

            try
			{
				// v counts up across all eight reads, so each block lands just after the one
				// before it.
				int v=0;
                dataBuf = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf){values[v]=z;v=v+1;}


                dataBuf2 = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf2){values[v]=z;v=v+1;}


                dataBuf3 = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf3){values[v]=z;v=v+1;}


                dataBuf4 = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf4){values[v]=z;v=v+1;}


                dataBuf5 = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf5){values[v]=z;v=v+1;}


                dataBuf6 = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf6){values[v]=z;v=v+1;}


                dataBuf7 = _commDev.GetThrottleValues(address);
                address += 1;

                foreach(byte z in dataBuf7){values[v]=z;v=v+1;}


                dataBuf8 = _commDev.GetThrottleValues(address);

                foreach(byte z in dataBuf8){values[v]=z;v=v+1;}

			}
			catch
			{
                
                // This returns the shared defaults array, not a copy.
                values =  defaultthrottlevalues;

			}
            
			tmrClock.Enabled = true;
			
			//return unformatted array that will be processed to update the user interface
           
            return(values);
          
        }
        #endregion


	}//End Class	
}//End namespace
