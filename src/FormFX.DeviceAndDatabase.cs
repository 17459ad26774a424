using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using CustomMessageBox;

namespace SelnoMex
{
    public partial class FormFX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Height the form grows by to show the firmware strip below ClientSize (y 379-445).
        /// </summary>
        private int expandSize = 70;

        #region Database

        /// <summary>
        /// Loads every Firmware row for the current ESC type into id, firmwareVersions,
        /// releaseVersions and firmwareVersiondefaultkeys, in ascending firmware_version order, and
        /// returns the row count. It returns 0 on a database error.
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
                // OleDb binds parameters by position to the "?" in the SQL.
                cmd.Parameters.AddWithValue("@esc_type", strdeviceType ?? string.Empty);

                OleDbDataReader dataReader = cmd.ExecuteReader( CommandBehavior.SingleResult );
                
                while(dataReader.Read())
				{
                    id[i] = dataReader.GetInt32(0);
                    firmwareVersions[i]=dataReader.GetString(1);
                    releaseVersions[i]=dataReader.GetString(2);
                    firmwareVersiondefaultkeys[i]=dataReader.GetInt32(3);
                    				
                    // defaultkey is set only when a row's firmware_version matches the device
                    // version exactly as a string ("029").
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
                return(0);
            }       
            return(i);
        }

        /// <summary>
        /// Returns the default bytes for a Defaults row, taken from columns 2 to 49 and stored at
        /// indexes 0 to 47; FX uses the first 32 (blocks 0-3).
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
            sqltext = "SELECT * FROM Defaults where default_key = ?";

            try
            {   
                //Open the connection
                objConnection.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 30;
                cmd.CommandText = sqltext;
                cmd.Connection = objConnection;
                cmd.Parameters.AddWithValue("@default_key", key);

                OleDbDataReader dataReader = cmd.ExecuteReader( CommandBehavior.SingleResult );

                while (dataReader.Read())
				{
                    for(int i=2; i<=49 ; i++)
                    {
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
                // to 0, which marks "no data".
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

        //Basically this is the main method that determines if the user is using a version of the ESC
        //older than the newest in the database.
        private bool CompareDBToCurrentVersion()
        {   
            // The rows are in ascending firmware_version order and newerVersionExists is
            // overwritten on every pass, so the result follows the last row, the highest version.
            int deviceVersion = Convert.ToInt32(strdeviceVersion);

            for(int i=0; i<newerrecordquantity; i++)
            {
                int firmwareVersion = Convert.ToInt32(firmwareVersions[i]);

                if (deviceVersion < firmwareVersion)
                {
                    newerVersionExists = true;
                    newerVersions[i] = id[i];
                }
                else
                {
                    newerVersionExists = false;
                }
            }

            return(newerVersionExists);

        }

        void GetAllFirmWareVersionsFromDB()
        {
            string source = GetDBConnectionString();
            try
            {
                myConn = new OleDbConnection(source);
                myConn.Open();
                // Newest versions come first, so the bound text boxes start on the newest row.
                string strSQL="SELECT * FROM Firmware where esc_type = ?";
                strSQL+=" order by firmware_version desc";

                dAdapter = new OleDbDataAdapter(strSQL, myConn);
                dAdapter.SelectCommand.Parameters.AddWithValue("@esc_type", this.strdeviceType ?? string.Empty);
                dset = new DataSet();
                dAdapter.TableMappings.Add("Table", "Firmware");
                dAdapter.Fill(dset);
                dviewmanager = dset.DefaultViewManager;
                // The list and the text boxes are bound to the one Firmware table, so they share
                // one position: the text boxes follow the version picked in the list.
                DataTable firmware = dset.Tables["Firmware"];
                comboBoxFirmwareVersions.DataSource = firmware;
                comboBoxFirmwareVersions.DisplayMember = "release_version";
                // The bindings are added on every call, so callers check databound first.
                textBoxUploadData.DataBindings.Add("Text", firmware, "esc_name");
                textBoxData1.DataBindings.Add("Text", firmware, "data1");
                textBoxData2.DataBindings.Add("Text", firmware, "data2");
                textBoxData3.DataBindings.Add("Text", firmware, "data3");
                textBoxDefaultKey.DataBindings.Add("Text", firmware, "default_key");
                myConn.Close();
            }
            catch(OleDbException e)
            {
                MessageBox.Show("Error in connection ..." + e.Message);
                myConn.Close();
                buttonDoUpdate.Enabled=false;
            }
        }
        #endregion

        #region Reading The Unit

		/// <summary>
		/// Reads the four 8-byte blocks 0 to 3 (bytes 0-31: the 24 settings and block 3 with
		/// index 25) into a 100-byte array. If any read throws, the defaults are returned.
		/// </summary>
		private byte[] GetCurrentSettings()
		{
			byte[] values = new byte[100];
			byte[] dataBuf = new byte[8];
			byte[] dataBuf2 = new byte[8];
			byte[] dataBuf3 = new byte[8];
			byte[] dataBuf4 = new byte[8];
            
            int address=0;

            // The clock timer is stopped while the unit is being read.
            tmrClock.Enabled = false;
			
			try
			{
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

                foreach(byte z in dataBuf4){values[w]=z;w=w+1;}

			}
			catch
			{
				// The defaults are copied into the 100-byte array, so index 25 can still be read.
				values = new byte[100];
				defaultvalues.CopyTo(values, 0);
			}

			tmrClock.Enabled = true;
			
			//return unformatted array that will be processed to update the user interface
			return(values);
		}

        /// <summary>
        /// Reads eight 8-byte blocks of throttle profile data, 64 bytes in all, starting at
        /// throttleprofilememoryaddress (32), into a 100-byte array. On any exception the
        /// defaultthrottlevalues field is returned.
        /// </summary>
        private byte[] GetThrottleProfiles()
        {
            byte[] values =  new byte[100];
			byte[] dataBuf = new byte[8];
            int address = throttleprofilememoryaddress;

			tmrClock.Enabled = false;

            try
			{
				// v counts up across all eight reads, so each block lands just after the one
				// before it.
				int v=0;
                for (int block = 0; block < 8; block++)
                {
                    dataBuf = _commDev.GetThrottleValues(address);
                    address += 1;

                    foreach(byte z in dataBuf){values[v]=z;v=v+1;}
                }
			}
			catch
			{
                values =  defaultthrottlevalues;
			}
            
			tmrClock.Enabled = true;
			
            return(values);
        }
        #endregion

        #region Firmware Update

        /// <summary>
        /// Reads the three firmware images from the text boxes at the moment this is called.
        /// </summary>
        private void LoadHexFiles()
        {
            _softwareToUpdateToBootLoaderLoader = textBoxData1.Text;
            _softwareToUpdateToBootLoader = textBoxData2.Text;
            _softwareToUpdateToDragonSL = textBoxData3.Text;
        }

		/// <summary>
		/// The stages must run in this order: erase, bootloader loader, bootloader, capture the
		/// name and reboot into listen mode, reconnect, erase, then the main firmware. Returns
		/// false when the device does not reconnect or a CommException occurs.
		/// </summary>
		private bool UpdateFirmware()
		{
			HexRecord[] bootloaderLoaderHexRecords = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoaderLoader);
			HexRecord[] bootloaderHexRecords = HexRecord.CreateHexRecords(_softwareToUpdateToBootLoader);
			HexRecord[] dragonslHexRecords = HexRecord.CreateHexRecords(_softwareToUpdateToDragonSL);
			// The clock timer is stopped so that it cannot talk to the device in the middle of an
			// update. It is switched back on only on the success path.
			tmrClock.Enabled=false;
			bool updateSucceeded=true;
			//******thread1
			trd1 = new Thread(new ThreadStart(ThreadTask1));     
			trd1.IsBackground = true;
			trd1.Name = "Stage1";
			trd1.Start();


			try
			{
				_commDev.EraseFlash();
				System.Threading.Thread.Sleep(1000);
				_commDev.UploadHexRecords(bootloaderLoaderHexRecords);
				trd1.Join();

				trd2 = new Thread(new ThreadStart(ThreadTask2));     
				trd2.IsBackground = true;
				trd2.Name = "Stage2";
				trd2.Start();
				//***Now upgrade the switch to the secondary bootloader version.
				_commDev.UploadHexRecords(bootloaderHexRecords);
				trd2.Join();

				trd3 = new Thread(new ThreadStart(ThreadTask3));     
				trd3.IsBackground = true;
				trd3.Name = "Stage3";
				trd3.Start();

				string name = _commDev.GetName();
				//**Now put the secondary bootloader to listen mode and wait for the main firmware
				_commDev.RebootHoldDataLow();
				trd3.Join();

				trd4 = new Thread(new ThreadStart(ThreadTask4));     
				trd4.IsBackground = true;
				trd4.Name = "Stage4";
				trd4.Start();
				trd4.Join();
				// The device is given a 5 second window to come back after the reboot.
				if(!_commDev.IsConnected(5))
				{
					int seconds=5;
					String result1 = CustomMessageBox.MyMessageBox.ShowBox(seconds,"Update FAILED.  Try again!",255,0,0);
					updateSucceeded=false;
					if ( result1.Equals("1") )
					{
					}
				}
				else
				{
					this._deviceVersion=_commDev.GetBootloaderVersion();
							_commDev.EraseFlash();
					this.Visible=false; //This is set because there was no way to hide this messagebox without hiding the mdiform.
					trd5 = new Thread(new ThreadStart(ThreadTask5));     
					trd5.IsBackground = true;
					trd5.Name = "Stage5";
					trd5.Start();
					_commDev.UploadHexRecords(dragonslHexRecords);
					trd5.Join();
					this.Visible=true; //This is set because there was no way to hide this messagebox without hiding the mdiform.
					tmrClock.Enabled=true;
					int seconds=2;
					String result2 = CustomMessageBox.MyMessageBox.ShowBox(seconds,"Software Update Complete! \nRestoring Default Settings",255,0,0);
					if ( result2.Equals("1") )
					{
					}
					if ( result2.Equals("2"))
					{
					}
					updateSucceeded=true;
				}
				return updateSucceeded;
			}
			catch(CommException)
			{
				this.Visible=true;
				updateSucceeded=false;
				int seconds=4;
				String result = CustomMessageBox.MyMessageBox.ShowBox(seconds,"Software Update may have failed! \nDisconnect and reconnect ESC, restart HotWire program, \nthen try updating again",255,0,0);
				return updateSucceeded;
			}
		}

		//this thread task controls the first stage of communication to the ESC during the update process
		private void ThreadTask1()
		{

			int seconds = 5;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 192, 192, 192	);
			if(answer.Equals("1"))
			{}
			if(answer.Equals("2"))
			{}
			
		}
		//this thread task controls the second stage of communication to the ESC during the update process
		private void ThreadTask2()
		{

			int seconds = 5;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}

		//this thread task controls the third stage of communication to the ESC during the update process
		private void ThreadTask3()
		{

			int seconds = 3;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}
		//this thread task controls the fourth stage of communication to the ESC during the update process
		private void ThreadTask4()
		{
			int seconds = 5;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}
		//this thread task controls the fifth stage of communication to the ESC during the update process
		private void ThreadTask5()
		{
			int seconds = 35;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, FINAL STAGE  Installing Software, this will \ntake approximately 30 seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}
		
		//this method contains practically everything involved in doing an update.
		private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
		{
			byte[] setting = new byte[100]; // setting buffer
			int seconds = 7;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128, 0, 0);
			if(answer.Equals("1"))
			{}
			if(answer.Equals("2"))
			{}
			LoadHexFiles();
			if(UpdateFirmware())
			{
				try
				{
					if(_commDev.IsConnected(5))
					{
						// The version is read again before the defaults lookup.
						strdeviceVersion = ExtractCurrentVersion();
						this.defaultkey = System.Convert.ToInt16(this.textBoxDefaultKey.Text);
						_commDev.EraseProgramValues(); //erases current settings in ESC
						this.defaultvalues = GetDefaultValuesForFirmwareVersion(this.defaultkey);
						this.userUnformattedCurrentValues = defaultvalues; //byte array of all values
						ConvertValuesTakenFromESC(this.defaultvalues); //mutates variables referenced in the labels, i.e show new ESC settings
						bool isControllerDefaultUpdate = false;
						UpdateTrackbarsToShowNewValues(isControllerDefaultUpdate); //refreshes based on the new default values but without trying to overwrite them
						bool mergeWithUserVals = false;
						setting = ConvertValuesToGiveToESC(mergeWithUserVals);

						SendFormattedSettingsToESC(setting);
					}//end of if IsConnected
					databound = true;//so I don't get a misleading "outdated software" message becuase things were already updated
					if(formIsExpanded)
					{
						ShrinkFormToHideControls();
					}
					if(onlyMostRecentVersionIsInTheDB==true)
					{
						this.buttonViewAllVersions.Enabled=true;
					}
				}
				catch(Exception exc)
				{
					int errorSeconds = 10;
					string response = CustomMessageBox.MyMessageBox.ShowBox(errorSeconds, "Communication to ESC failed after \n update! Try restarting the HotWire \n then update again. This may \n take several attempts, try using \n another computer if neccessary.", 128, 0, 0);
					if(response.Equals("1"))
					{
						this.Close();
					}
					if(response.Equals("2"))
					{
						this.Close();
					}
				}
			} //end of if UPdateEsc
			else
			{
				//update failed, so exit
				this.Close();
			}//end of else
		}
        #endregion

        #region GUI expander

        /// <summary>
        /// Height changes by expandSize each way, so expand and shrink calls must alternate;
        /// formIsExpanded records which state the form is in.
        /// </summary>
        private void ExpandFormToShowControls()
        {
            this.Height = Height + expandSize;
            formIsExpanded=true;

        }

        private void ShrinkFormToHideControls()
        {
            this.Height = Height - expandSize;    
            formIsExpanded=false;
        }
        #endregion

        #region Notifier

		CustomUIControls.TaskbarNotifier CreateTaskBarNotifier()
		{
			string startuppath = Application.StartupPath;
			string ResourcePath = startuppath +"\\skf\\" + "FXpopup.bmp";
			string header = "ESC Update";
			string content = "New software is available for your Speed Control, \nclick here!";
			taskbarNotifier = new CustomUIControls.TaskbarNotifier();
			// Magenta (255,0,255) serves as the transparent colour of the pop-up bitmap.
			taskbarNotifier.SetBackgroundBitmap(ResourcePath, Color.FromArgb(255,0,255));
			taskbarNotifier.TitleRectangle = new Rectangle(35, 5, 80, 40);
			taskbarNotifier.ContentRectangle = new Rectangle(20, 35, 95, 40);
			taskbarNotifier.ContentClick += new EventHandler(ContentClick);
			// The three numbers are the time to show, the time to stay visible and the time to
			// hide, in milliseconds.
			taskbarNotifier.Show(header, content, 300, 7000, 500);
			return taskbarNotifier;
		}

		public void ContentClick(object sender, EventArgs e)
		{					
			ExpandFormToShowControls();
			// After one click the pop-up can no longer be clicked and the version list button is
			// disabled, so the expand happens only once.
			taskbarNotifier.ContentClickable=false;
			this.buttonViewAllVersions.Enabled=false;
		}
        #endregion

        #region Job Buttons And Timers

        // Loads the default values for the current firmware version and shows them
        private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
        {
            // Defaults go through the same conversion and trackbar refresh as values read from the
            // device.
            defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
            ConvertValuesTakenFromESC(defaultvalues);
            bool buttonWasUsed = false;
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        } // end buttondisplaydefaults_Click

        /************************************************************************************************
        *       This will check if the device is still connected every tick and will close the form
        *                  if the ESC is disconnected while the form is open.
        ************************************************************************************************/
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the modal message box is shown, so further ticks can't
            // run the check again while the box is open. It is restarted only when the device
            // still answers.
            tmrClock.Enabled = false;

            if (_commDev.IsConnected(5) == false)
            {
                // Display Message
                int seconds = 3;

                string result2 = MyMessageBox.ShowBox(seconds, "ESC Disconnected! \n \n Closing..."//end of message
                                                    , 255, 0, 0);                             //RGB colors

                if (result2.Equals("1"))
                {
                    // logic for when "Yes" is selected
                }

                if (result2.Equals("2"))
                {
                    // logic for when "No" is selected
                }
                // The flag is set before Close so FormFX_Closing hands back to FormHW.
                escDisconnected = true;
                Close();
            }
            else
            {
                tmrClock.Enabled = true;
            }
        } // end tmrClock_tick

        // Button "Current Settings": reads the settings from the Speed Control and displays them
        private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
        {
            byte[] valuesFromESC = GetCurrentSettings();

            // Convert the data formatting from the data string we get back
            // to values recognized by the software.
            ConvertValuesTakenFromESC(valuesFromESC);
            bool buttonWasUsed = false;
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        } // end buttonGetCurrentValues_Click

        // Shows the list with all the firmware releases
        private void buttonViewAllVersions_Click(object sender, System.EventArgs e)
        {
            ExpandFormToShowControls();

            // check if variables have values before retrieving data
            if (databound == false)
            {
                GetAllFirmWareVersionsFromDB();
                databound = true;
            }
            buttonViewAllVersions.Enabled = false;
        } // end buttonViewAllVersions_Click

        // Sends the current settings to the Speed Control and updates EEPROM memory
        private void buttonUpdateUserSettings_Click(object sender, System.EventArgs e)
        {
            byte[] values;
            string result2;
            try
            {
                values = new byte[100];

                result2 = MyMessageBox.ShowBox("Apply the selected settings to the Speed Control?" //end of message
                                                           , 192, 192, 192);                                                       //RGB colors

                if (result2.Equals("1"))
                {
                    // True: the bytes no control owns come from the values last read.
                    bool mergeWithUserVals = true;
                    values = ConvertValuesToGiveToESC(mergeWithUserVals);
                    _commDev.EraseProgramValues();
                    SendFormattedSettingsToESC(values);
                }

                if (result2.Equals("2"))
                {
                    // logic for when "No" is selected
                }
            }
            catch
            {
                result2 = MyMessageBox.ShowBox("Go to www.escvendor.example and download &  \n install the newest version of the HotWire!" //end of message
                                                          , 192, 192, 192);                                                       //RGB colors
            }
        } // end buttonUpdateUserSettings_Click

        private void buttonDoUpdate_Click(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheUpdateButtonNormallyDoes();
        }

        // PROGRESS BAR TIMER: FormFX has no progress bar and never enables this timer.
        private void tmrProgressBar_Tick(object sender, System.EventArgs e)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components hold tmrClock, so disposing them stops its ticks once the
            // form is closed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
