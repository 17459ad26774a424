namespace SelnoMex
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;
	using CustomUIControls;

    /// <summary>
    /// Form2's database, device and firmware-update code.
    /// </summary>
    public partial class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the firmware rows for this ESC type, oldest first, and returns how many there are.
        /// defaultkey is taken from the row whose firmware_version matches the device version.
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
                cmd.Parameters.AddWithValue("@esc_type", strdeviceType ?? string.Empty);

                OleDbDataReader dataReader = cmd.ExecuteReader( CommandBehavior.SingleResult );
			
                while(dataReader.Read())
				{
                    id[i] = dataReader.GetInt32(0);
                    firmwareVersions[i]=dataReader.GetString(1);
                    releaseVersions[i]=dataReader.GetString(2);
                    firmwareVersiondefaultkeys[i]=dataReader.GetInt32(3);
                    				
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

        /// <summary>
        /// Returns the 48 default bytes for a Defaults row, taken from columns 2 to 49 and stored
        /// at indexes 0 to 47.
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
            // The rows are in ascending firmware_version order, so the result follows the last
            // row, the highest version: true if that version is above the device's version.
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
		/// Reads six 8-byte blocks from addresses 0 to 5 into the first 48 bytes of a 100-byte
		/// array, so byte n of the result is byte (n mod 8) of block (n / 8). If any read throws,
		/// the defaultvalues field is returned instead.
		/// </summary>
		private byte[] GetCurrentSettings()
		{
			byte[] values = new byte[100];
			byte[] dataBuf;
            
            int address=0;

            tmrClock.Enabled = false;
			
			try
			{
				int w=0;
                for (address = 0; address < 6; address++)
                {
                    dataBuf = _commDev.GetProgramValues(address);

                    foreach(byte z in dataBuf){values[w]=z;w=w+1;}
                }
			}
			catch
			{
				values=defaultvalues;
			}

			tmrClock.Enabled = true;
			
			//return unformatted array that will be processed to update the user interface
			return(values);
		}

        /// <summary>
        /// Reads eight 8-byte blocks of throttle profile data, 64 bytes in all, starting at
        /// throttleprofilememoryaddress (32). On any exception the defaultthrottlevalues field is
        /// returned in place of the partly filled array.
        /// </summary>
        private byte[] GetThrottleProfiles()
        {
            byte[] values =  new byte[100];
			byte[] dataBuf;
            int address = throttleprofilememoryaddress;

			tmrClock.Enabled = false;

            try
			{
				int v=0;
                for (int n = 0; n < 8; n++)
                {
                    dataBuf = _commDev.GetThrottleValues(address);
                    address += 1;

                    foreach(byte z in dataBuf){values[v]=z;v=v+1;}
                }
			}
			catch
			{
				values = defaultthrottlevalues;
			}

			tmrClock.Enabled = true;
			return(values);
        }

        /// <summary>
        /// Writes the 64 throttle-profile bytes to the eight blocks GetThrottleProfiles reads, on
        /// firmware that has them (abletoreadthrottleprofilememoryarea, 30, or newer).
        /// </summary>
        private void SendThrottleProfilesToESC()
        {
            if (Convert.ToInt16(strdeviceVersion) < abletoreadthrottleprofilememoryarea)
                return;
            for (int n = 0; n < 8; n++)
            {
                byte[] block = new byte[8];
                Array.Copy(userThrottleProfileValues, n * 8, block, 0, 8);
                _commDev.SetProgramValues(throttleprofilememoryaddress + n, block, 0);
            }
        }

        /// <summary>
        /// Writes the settings blocks 0 to 3 (bytes 0-31, which hold the 24 settings bytes).
        /// </summary>
        private void SendFormattedSettingsToESC(byte[] vals)
        {
            int address = 0;
            tmrClock.Enabled = false;

            try
            {
                for (address = 0; address < 4; address++)
                {
                    byte[] block = new byte[8];
                    Array.Copy(vals, address * 8, block, 0, 8);
                    _commDev.SetProgramValues(address, block, 0);
                }

                int seconds = 2;
                string strAnswer;
                strAnswer = (CustomMessageBox.MyMessageBox.ShowBox(seconds, "Selected Settings Saved!", 192, 192, 192));
                if (strAnswer.Equals("1"))
                {
                }
            }
            catch (System.FormatException)
            {
            }
            finally
            {
                tmrClock.Enabled = true;
            }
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
				_commDev.UploadHexRecords(bootloaderHexRecords);
				trd2.Join();

				trd3 = new Thread(new ThreadStart(ThreadTask3));     
				trd3.IsBackground = true;
				trd3.Name = "Stage3";
				trd3.Start();

				string name = _commDev.GetName();
				_commDev.RebootHoldDataLow();
				trd3.Join();

				trd4 = new Thread(new ThreadStart(ThreadTask4));     
				trd4.IsBackground = true;
				trd4.Name = "Stage4";
				trd4.Start();
				trd4.Join();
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
					string strBootLoaderVersion=_commDev.GetBootloaderVersion();
					
					this._deviceVersion=strBootLoaderVersion;
					_commDev.EraseFlash();
					this.Visible=false;
					trd5 = new Thread(new ThreadStart(ThreadTask5));     
					trd5.IsBackground = true;
					trd5.Name = "Stage5";
					trd5.Start();
					_commDev.UploadHexRecords(dragonslHexRecords);
					trd5.Join();
					this.Visible=true;
					tmrClock.Enabled=true;
					int seconds=2;
					String result2 = CustomMessageBox.MyMessageBox.ShowBox(seconds,"Software Update Complete! \nRestoring Default Settings",255,0,0);
					if ( result2.Equals("1") )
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

		void GetAllFirmWareVersionsFromDB()
		{
			string source = GetDBConnectionString();
			try
			{
				myConn = new OleDbConnection(source);
				myConn.Open();
				// Newest versions come first.
				string strSQL="SELECT * FROM Firmware where esc_type = ?";
				strSQL+=" order by firmware_version desc";

				dAdapter = new OleDbDataAdapter(strSQL, myConn);
				dAdapter.SelectCommand.Parameters.AddWithValue("@esc_type", this.strdeviceType ?? string.Empty);
				dset = new DataSet();
				dAdapter.TableMappings.Add("Table", "Firmware");
				dAdapter.Fill(dset);
				dviewmanager = dset.DefaultViewManager;
				// The list and the text boxes share one view of the Firmware rows, so picking a
				// version in the list moves the text boxes to that row.
				DataView firmwareView = dviewmanager.CreateDataView(dset.Tables["Firmware"]);
				comboBoxFirmwareVersions.DataSource = firmwareView;
				comboBoxFirmwareVersions.DisplayMember = "release_version";
				// The bindings are added on every call, so callers call this only while
				// databound is false.
				textBoxUploadData.DataBindings.Add("Text", firmwareView, "esc_name");
				textBoxData1.DataBindings.Add("Text", firmwareView, "data1");
				textBoxData2.DataBindings.Add("Text", firmwareView, "data2");
				textBoxData3.DataBindings.Add("Text", firmwareView, "data3");
				textBoxDefaultKey.DataBindings.Add("Text", firmwareView, "default_key");
				buttonDoUpdate.Enabled=true;
				myConn.Close();
			}
			catch(OleDbException e)
			{
				MessageBox.Show("Error in connection ..." + e.Message);
				myConn.Close();
				buttonDoUpdate.Enabled=false;
			}
		}

		CustomUIControls.TaskbarNotifier CreateTaskBarNotifier()
		{
			string startuppath = Application.StartupPath;
			string ResourcePath = startuppath +"\\skf\\" + "R1popup.bmp";
			string header = "ESC Update";
			string content = "New software is available for your Speed Control, \nclick here!";
			taskbarNotifier = new CustomUIControls.TaskbarNotifier();
			// Magenta (255,0,255) serves as the transparent colour of the pop-up bitmap.
			taskbarNotifier.SetBackgroundBitmap(ResourcePath, Color.FromArgb(255,0,255));
			taskbarNotifier.TitleRectangle = new Rectangle(35, 5, 80, 40);
			taskbarNotifier.ContentRectangle = new Rectangle(20, 35, 95, 40);
			taskbarNotifier.ContentClick += new EventHandler(ContentClick);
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

		//this thread task controls the first stage of communication to the ESC during the update process
		private void ThreadTask1()
		{

			int seconds = 5;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 1 \nGathering ESC information, do not \ndisconnect ESC/HotWire until instructed!", 192, 192, 192	);
			if(answer.Equals("1"))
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
			byte[] setting;
			int seconds = 7;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128, 0, 0);
			if(answer.Equals("1"))
			{}
			LoadHexFiles();
			if(UpdateFirmware())
			{
				try
				{
					if(_commDev.IsConnected(5))
					{
						strdeviceVersion = ExtractCurrentVersion();
						this.defaultkey = System.Convert.ToInt16(this.textBoxDefaultKey.Text);
						_commDev.EraseProgramValues(); //erases current settings in ESC
						this.defaultvalues = GetDefaultValuesForFirmwareVersion(this.defaultkey);
						this.userUnformattedCurrentValues = defaultvalues; //byte array of all values
						ConvertValuesTakenFromESC(this.defaultvalues);
						UpdateTrackbarsToShowNewValues(false);
						setting = ConvertValuesToGiveToESC(false);

						SendFormattedSettingsToESC(setting);
					}//end of if IsConnected
					databound = true;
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
    }
}
