using System;
using System.Drawing;
using System.IO.Ports; 
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Threading;

namespace SelnoMex

{
	public partial class FormR1 : Form
	{
		void ConvertValuesTakenFromESC_Turbo_Ramp(byte[] vals) 
		{
			byte[] tempBy = vals;

			try
			{
				// 0.3921568627450980 is 100/255, so the full byte range 0..255 maps to 0..100;
				// e.g. a stored 128 gives 50.2, rounded to 50. Byte 0 would give 0, so the lower
				// clamp lifts it to 1.
				int valtm=System.Convert.ToInt16(tempBy[timing_mix] * 0.3921568627450980);
				if(valtm>100)
				{
					valtm=100;
				}
				if(valtm<1)
				{
					valtm=1;
				}			
				lblTM=valtm;
				formattedForTrackbarCurrentUserValues[timing_mix]=lblTM;


				// The profile byte picks which custom ramp drives the spinner: TPROMAX-1 uses
				// custom_1, TPROMAX uses custom_2, and any other profile leaves the spinner
				// unchanged and only records both ramps.
				if (tempBy[timing_profile]==TPROMAX-1)
				{
					// Only custom_1 is range-checked here, yet custom_2 is copied too. An
					// out-of-range custom_1 resets both recorded ramps to MIN_TURBO_RAMP.
					if ((tempBy[turbo_boost_ramp_custom_1]<=MAX_TURBO_RAMP)&&(tempBy[turbo_boost_ramp_custom_1]>=MIN_TURBO_RAMP))
					{
						numericUpDownTurboRamp.Value=tempBy[turbo_boost_ramp_custom_1];
						labelDashTurboRamp.Text=numericUpDownTurboRamp.Value.ToString();
						lblTR=tempBy[turbo_boost_ramp_custom_1];
						lblTR2=tempBy[turbo_boost_ramp_custom_2];
					}
					else 
					{
						numericUpDownTurboRamp.Value=MIN_TURBO_RAMP;
						labelDashTurboRamp.Text=numericUpDownTurboRamp.Value.ToString();
						lblTR=MIN_TURBO_RAMP;
						lblTR2=MIN_TURBO_RAMP;

					}
				}
				else if(tempBy[timing_profile]==TPROMAX)
				{
					if ((tempBy[turbo_boost_ramp_custom_2]<=MAX_TURBO_RAMP)&&(tempBy[turbo_boost_ramp_custom_2]>=MIN_TURBO_RAMP))
					{
						numericUpDownTurboRamp.Value=tempBy[turbo_boost_ramp_custom_2];
						labelDashTurboRamp.Text=numericUpDownTurboRamp.Value.ToString();

						// Both ramps are kept even though only custom_2 is shown, so that saving
						// later writes back the profile that isn't selected without changing it.
						lblTR=tempBy[turbo_boost_ramp_custom_1];
						lblTR2=tempBy[turbo_boost_ramp_custom_2];
					
					}
					else 
					{
						numericUpDownTurboRamp.Value=MIN_TURBO_RAMP;
						labelDashTurboRamp.Text=numericUpDownTurboRamp.Value.ToString();
						lblTR=MIN_TURBO_RAMP;
						lblTR2=MIN_TURBO_RAMP;

					}
				}
				else
				{
					if ((tempBy[turbo_boost_ramp_custom_1]<=MAX_TURBO_RAMP)&&(tempBy[turbo_boost_ramp_custom_1]>=MIN_TURBO_RAMP))
					{
						lblTR=tempBy[turbo_boost_ramp_custom_1];
						lblTR2=tempBy[turbo_boost_ramp_custom_2];
					}
					else 
					{
						lblTR=MIN_TURBO_RAMP;
						lblTR2=MIN_TURBO_RAMP;

					}
				}
			}
			catch
			{
				// Any failure here, such as an index past the end of a short buffer or a spinner
				// value outside its limits, is rethrown as a bare Exception. The caller only
				// learns that the read should be repeated.
				throw new Exception(); //Just try again. :)
			}
		}

		void ConvertValuesTakenFromESC_RPM(byte[] vals) 
		{
			byte[] tempBy = vals;

			try
			{
				// The engage RPM is big-endian across two bytes, hi*256+lo, e.g. hi 0x12 and lo
				// 0x34 give 4660. Because both parts are bytes, the sum lies in 0..65535, so the
				// start<0 check never fires.
				int start=tempBy[sensor_boost_engage_hi_custom_1] * 256;
				start+=tempBy[sensor_boost_engage_lo_custom_1];
				lblRPM_START=start;
				if(start<0)
				{
					lblRPM_START=STARTRPMDEFAULT_ENGAGE;
				}
				int range=tempBy[sensor_boost_range_custom_1];
				lblRPM_RANGE= range;

				// The range byte is an exponent: the end RPM equals the start minus 2^range. For
				// example, a start of 4660 with range 10 gives 4660-1024 = 3636. If the result
				// goes negative, the end falls back to ENDRPMDEFAULT_ENGAGE.
				float tempRangeAsFloat2 =System.Convert.ToInt16(range);
				int tmpf2 = System.Convert.ToInt32(Math.Pow(2.0,tempRangeAsFloat2));
				int tempEndvalue2 =start-tmpf2;
				if(tempEndvalue2<0)
				{
					tempEndvalue2=ENDRPMDEFAULT_ENGAGE;
				}
				lblRPM_END=tempEndvalue2;

				int start2=tempBy[sensor_boost_engage_hi_custom_2] * 256;
				start2+=tempBy[sensor_boost_engage_lo_custom_2];
				lblRPM_START2=start2;
				if(start2<0)
				{
					lblRPM_START2=STARTRPMDEFAULT_ENGAGE;
				}
				int range2=tempBy[sensor_boost_range_custom_2];
				lblRPM_RANGE2= range2;

				float tempRangeAsFloat =System.Convert.ToInt16(range2);
				int tmpf = System.Convert.ToInt32(Math.Pow(2.0,tempRangeAsFloat));
				int tempEndvalue =start2-tmpf;
				if(tempEndvalue<0)
				{
					tempEndvalue=ENDRPMDEFAULT_ENGAGE;
				}
				lblRPM_END2=tempEndvalue;

				// The RPM controls are filled in only when one of the two custom profiles is
				// active. For other profiles the parsed values are stored in the label fields
				// alone.
				if(tempBy[timing_profile]==TPROMAX-1)
				{
					int val31= tempBy[timing_profile];
					PopulateRPMControlsWithUserValues(val31);
				}
				else if(tempBy[timing_profile]==TPROMAX)
				{
					int val31= tempBy[timing_profile];
					PopulateRPMControlsWithUserValues(val31);
				}

			}
			catch
			{
				throw new Exception(); //Just try again. :)
			}
		}

		void ConvertValuesTakenFromESC_Timing_Profile(byte[] vals) 
		{
			byte[] tempBy = vals;
			try
			{
				int intDeviceVersion;
				intDeviceVersion = System.Convert.ToInt16(strdeviceVersion);
				// Devices below version 208 leave the timing profile untouched. strdeviceVersion
				// must be numeric, otherwise the conversion throws and surfaces as the generic
				// retry exception.
				if (intDeviceVersion >=208)
				{
					formattedForTrackbarCurrentUserValues[timing_profile]=tempBy[timing_profile]; 

					lblTPRO=tempBy[timing_profile];

					// A profile below TPROMAX-1 is not a custom profile, so the user-profile
					// update is suppressed.
					if (lblTPRO<TPROMAX-1)
					{
						skipUpdatingUserProfiles=true;
					}
					// Only the trackbar copy is forced to 1 when the profile falls outside 1..7;
					// lblTPRO still holds the raw device value.
					if ((tempBy[timing_profile]<1)||(tempBy[timing_profile]>7))
						formattedForTrackbarCurrentUserValues[timing_profile]=1;
				}
			}
			catch
			{
				throw new Exception(); //Just try again. :)
			}
		}



		void ConvertValuesTakenFromESC_Throttle_Minimum(byte[] vals) 
		{
			byte[] tempBy = vals;

			try
			{
				// The stored byte is three times the trackbar value, and integer division drops
				// the remainder, e.g. 100 gives 33. A value above TMINMAX resets to the default
				// instead of being clamped to the maximum.
				int val_th_min=System.Convert.ToInt16(tempBy[throttle_minimum]/3);
				if(val_th_min>TMINMAX)
				{
					val_th_min=THMINDEFAULT;
				}
				if(val_th_min<TMMIN)
				{
					val_th_min=TMMIN;
				}
				formattedForTrackbarCurrentUserValues[throttle_minimum]=val_th_min; 
				lblTH_M=val_th_min;
			}
			catch
			{
				throw new Exception(); //Just try again. :)
			}
		}

		void ConvertValuesTakenFromESC_Brake_Minimum(byte[] vals) 
		{
			byte[] tempBy = vals;

			try
			{
				// This uses the same byte/3 scaling as the throttle minimum; an overlarge value
				// falls back to BRMINDEFAULT.
				int val_br_min=System.Convert.ToInt16(tempBy[brake_minimum]/3);
				if(val_br_min>BMINMAX)
				{
					val_br_min=BRMINDEFAULT;
				}
				if(val_br_min<BMINMIN)
				{
					val_br_min=BMINMIN;
				}
				formattedForTrackbarCurrentUserValues[brake_minimum]=val_br_min; 
				lblBR_M=val_br_min;
			}
			catch
			{
				throw new Exception(); //Just try again. :)
			}
		}

		void ConvertValuesTakenFromESC_Stock_Brakes_Enabled(byte[] vals) 
		{
			byte[] tempBy = vals;

			try
			{
				int intDeviceVersion;
				intDeviceVersion = System.Convert.ToInt16(strdeviceVersion);
			// Older firmware has no stock-brakes byte. That slot is then kept as unknown_7 so it
			// can be written back as it was.
			if (intDeviceVersion >= minVersionForThisHotWire)
				{
					formattedForTrackbarCurrentUserValues[stock_brakes_enabled]=tempBy[stock_brakes_enabled]; 
					if (formattedForTrackbarCurrentUserValues[stock_brakes_enabled]==1) 
						checkBoxStockBrakes.Checked=true;
					else checkBoxStockBrakes.Checked=false;
				}
				else
					formattedForTrackbarCurrentUserValues[unknown_7]=tempBy[unknown_7]; 
			}
			catch
			{
				throw new Exception(); //Just try again. :)
			}
		}
		void ConvertValuesTakenFromESC_Cleanup(byte[] vals) 
		{
			byte[] tempBy = vals;
			//we will store the values in an array so that we can save them again when the user changes an option.
			//This is done so that the other values can be left as is.
			try
			{
				// These fields are copied verbatim so that a later save returns the same bytes for
				// every setting that this form does not edit.
				formattedForTrackbarCurrentUserValues[cutoff_type]=tempBy[cutoff_type]; 
				formattedForTrackbarCurrentUserValues[soft_start]=tempBy[soft_start]; 
				formattedForTrackbarCurrentUserValues[unknown_7]=tempBy[unknown_7]; 
				formattedForTrackbarCurrentUserValues[unknown_9]=tempBy[unknown_9]; 
				formattedForTrackbarCurrentUserValues[unknown_10]=tempBy[unknown_10]; 
				formattedForTrackbarCurrentUserValues[unknown_12]=tempBy[unknown_12]; 
				formattedForTrackbarCurrentUserValues[unknown_13]=tempBy[unknown_13]; 
				formattedForTrackbarCurrentUserValues[unknown_31]=tempBy[unknown_31]; 
			}
			catch
			{
				throw new Exception(); //Just try again. :)
			}
		}


		/// <summary>
		/// The stages must run in this order: erase, bootloader loader, bootloader, capture the
		/// name and reboot into listen mode, reconnect, erase, then the main firmware. Each stageN
		/// thread runs alongside its upload and is joined before the next stage starts. Returns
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
				//**Two Stages here.  We upload the laoader to the sector 0 block and then the next 3 stages take care of the rest.
				//***Two Stages here.  The first stage is to prepare the switch version for upgrade.  Or we update the switch and bootloader here.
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

				//****Get the device name for this device and then update dragon SL causing a reboot in the process.  feel it might cause a weird circumstance where I could get in a reboot loop or data corruption.  We might want or need to wait after prepare.
				string name = _commDev.GetName();
				//**Now put the secondary bootloader to listen mode and wait for dragonsl 
				_commDev.RebootHoldDataLow();
				trd3.Join();

				//****Get the version of the unit for forward compatibility.
				//****Wait for 5 seconds to see if Synenex Dragon firmware entered reprogram mode, if not rerun from step 3 with a different serial port...to see which port it came up on.

				trd4 = new Thread(new ThreadStart(ThreadTask4));     
				trd4.IsBackground = true;
				trd4.Name = "Stage4";
				trd4.Start();
				// Stage 4 is joined straight away, so it runs to completion before the reconnect
				// check.
				trd4.Join();
				// The device is given a 5 second window to come back after the reboot. If it
				// doesn't, the main firmware is never written.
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
							// The flash is erased again after reconnecting so that the main
							// firmware goes onto a blank device.
							_commDev.EraseFlash();//Maybe this will fix things....Well ok, not really, but it is need to save the state in which the ESC was.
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


		void GetAllFirmWareVersionsFromDB()
		{
			string source = GetDBConnectionString();
			try
			{
				myConn = new OleDbConnection(source);
				myConn.Open();
				// The device type is passed as a positional OLE DB parameter. A null type is sent
				// as empty text, which matches only rows with an empty esc_type. Newest versions
				// come first.
				string strSQL="SELECT * FROM Firmware where esc_type = ?";
				strSQL+=" order by firmware_version desc";

				dAdapter = new OleDbDataAdapter(strSQL, myConn);
				dAdapter.SelectCommand.Parameters.AddWithValue("@esc_type", this.strdeviceType ?? string.Empty);
				dset = new DataSet();
				dAdapter.TableMappings.Add("Table", "Firmware");
				dAdapter.Fill(dset);
				dviewmanager = dset.DefaultViewManager;
				listBox1.DataSource = dset.Tables["Firmware"];
				listBox1.DisplayMember = "release_version";
				// The bindings are added on every call. Calling this method twice would add a
				// second binding to the same Text property, which throws.
				textBoxUploadData.DataBindings.Add("Text", dset.Tables["Firmware"], "esc_name");
				textBoxData1.DataBindings.Add("Text", dset.Tables["Firmware"], "data1");
				textBoxData2.DataBindings.Add("Text", dset.Tables["Firmware"], "data2");
				textBoxData3.DataBindings.Add("Text", dset.Tables["Firmware"], "data3");
				textBoxDefaultKey.DataBindings.Add("Text", dset.Tables["Firmware"], "default_key");
				myConn.Close();
			}
			catch(OleDbException e)
			{
				// Only OLE DB errors are caught. They disable the update button and close myConn.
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
	}

}
