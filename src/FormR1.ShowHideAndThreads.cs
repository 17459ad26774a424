/*
 * Drives the settings form's visibility toggles, the controller update sequence and the trackbar
 * scroll handlers. Each scroll handler turns the other settings' LED labels black, stores the
 * trackbar value in a matching lbl field, and writes either the number or a word such as "Off",
 * "Min" or "MAX" into an LED label and a dash label. On firmware 208 or later, the timing advance,
 * boost and turbo handlers store into a first or second field depending on whether the timing
 * profile trackbar sits at TPROMAX - 1 or TPROMAX. The update method runs LoadHexFiles and
 * UpdateFirmware, then erases the ESC's settings and rewrites defaults picked by the key typed in
 * textBoxDefaultKey. The ThreadTask methods show timed stage boxes and step a progress bar.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using System.Drawing;
namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		#region Local Refresh Screen Timer events

        /// <summary>
        /// Shows the turbo group with its trackbar, buttons, ramp and delay controls, and hides
        /// labelTurboControls and labelBoostControls. HideTurboBoostControls hides the same turbo
        /// controls but does not make those two labels visible again, so they stay hidden after a
        /// show and hide pair.
        /// </summary>
        private void ShowTurboBoostControls()
        {
			groupBoxTurbo.Visible = true;
            trackBarTurboBoost.Visible = true;
            upbuttonTurbo.Visible = true;
            downbuttonTurbo.Visible = true;
            labelTurboBoostLED.Visible = true;
			labelTurboBoost.Visible = true;
			labelTurboDelay.Visible = true;
            numericUpDown3.Visible = true;
            numericUpDownTurboRamp.Visible = true;
            labelTurboRamp.Visible = true;
            labelTurboControls.Visible = false;
			labelBoostControls.Visible = false;
        }
		private void HideTurboBoostControls()
        {
            groupBoxTurbo.Visible = false;
            trackBarTurboBoost.Visible = false;
            upbuttonTurbo.Visible = false;
            downbuttonTurbo.Visible = false;
            labelTurboBoostLED.Visible = false;
			labelTurboBoost.Visible = false;
            labelTurboDelay.Visible = false;
            numericUpDown3.Visible = false;
			numericUpDownTurboRamp.Visible = false;
            labelTurboRamp.Visible = false;
        }

        /// <summary>
        /// Reuses groupBoxBoost as the RPM group by making it visible and setting its title to
        /// "RPM". HideStartEndRPMControls hides only the inner controls, so the group box stays
        /// visible and keeps the "RPM" title until other code changes it.
        /// </summary>
        private void ShowStartEndRPMControls()
        {
            groupBoxBoost.Visible = true;
            groupBoxBoost.Text = "RPM";
            labelEndRPM.Visible = true;
            textBoxEndRPM.Visible = true;
            buttonCalcRPM.Visible = true;
            labelStartRPM.Visible = true;
            listBoxStartRPM.Visible = true;
        }
		private void HideStartEndRPMControls()
        {
            labelEndRPM.Visible = false;
            textBoxEndRPM.Visible = false;
            buttonCalcRPM.Visible = false;
            labelStartRPM.Visible = false;
            listBoxStartRPM.Visible = false;
        }
        
		private void ShowTimingMixControls()
        {
        }
		/// <summary>
		/// Hides the timing mix trackbar, its up and down buttons and both of its labels as one
		/// set.
		/// </summary>
		private void HideTimingMixControls()
        {
            trackBarTimingMix.Visible = false;
            upbuttonTimingMix.Visible = false;
            downbuttonTimingMix.Visible = false;
            labelTimingMixLED.Visible = false;
            labelTimingMix.Visible = false;
        }

        /// <summary>
        /// Toggles the five timing advance controls as one set; ShowTimingAdvanceControls below
        /// sets the same five back to visible.
        /// </summary>
        private void HideTimingAdvanceControls()
        {
            trackBarTimingAdvance.Visible = false;
            upbuttonTimingAdvance.Visible = false;
            downbuttonTimingAdvance.Visible = false;
            labelTimingAdvance.Visible = false;
            labelTimingAdvanceLED.Visible = false;
        }
        private void ShowTimingAdvanceControls()
        {
            trackBarTimingAdvance.Visible = true;
            upbuttonTimingAdvance.Visible = true;
            downbuttonTimingAdvance.Visible = true;
            labelTimingAdvance.Visible = true;
            labelTimingAdvanceLED.Visible = true;
        }
		/// <summary>
		/// Hides the sensored-only and dual drive checkboxes together. trackBarTimingProfile_Scroll
		/// calls this whenever a preset profile is chosen, and its C1 and C2 branches do not show
		/// them again.
		/// </summary>
		private void HideSensoredOnlyControls()
        {
            checkBoxSensoredOnly.Visible = false;
            checkBoxDualDriveMode.Visible = false;
        }

        private void ShowSensoredOnlyControls()
        {
            checkBoxSensoredOnly.Visible = true;
            checkBoxDualDriveMode.Visible = true;
        }
        /// <summary>
        /// The RX8 voltage cutoff set has its own trackbar, buttons and dash label, separate from
        /// the plain set below. Only those four controls are toggled; the shared LED label and the
        /// numeric custom boxes keep their state.
        /// </summary>
        private void HideVoltageCutoffControlsRX8()
        {
            trackBarVoltageCutoffRX8.Visible = false;
            upbuttonVoltageCutoffRX8.Visible = false;
            downbuttonVoltageCutoffRX8.Visible = false;
            labelDashVoltageCutoffRX8.Visible = false;
        }
		private void ShowVoltageCutoffControlsRX8()
        {
            trackBarVoltageCutoffRX8.Visible = true;
            upbuttonVoltageCutoffRX8.Visible = true;
            downbuttonVoltageCutoffRX8.Visible = true;
            labelDashVoltageCutoffRX8.Visible = true;
        }
        
		/// <summary>
		/// Toggles the plain voltage cutoff trackbar, buttons and dash label; numericUpDown1 is
		/// shown or hidden by trackBarVoltageCutoff_Scroll instead.
		/// </summary>
		private void HideVoltageCutoffControls()
        {
            trackBarVoltageCutoff.Visible = false;
            upbuttonVoltageCutoff.Visible = false;
            downbuttonVoltageCutoff.Visible = false;
            labelDashVoltageCutoff.Visible = false;
        }
        private void ShowVoltageCutoffControls()
        {
            trackBarVoltageCutoff.Visible = true;
            upbuttonVoltageCutoff.Visible = true;
            downbuttonVoltageCutoff.Visible = true;
            labelDashVoltageCutoff.Visible = true;
            
        }
        /// <summary>
        /// Shows all six throttle minimum controls: the trackbar, both buttons, the LED label, the
        /// caption label and the dash label.
        /// </summary>
        private void ShowThrottleMinimumControls()
        {
            trackBarThrottleMinimum.Visible = true;
            upbuttonThrottleMinimum.Visible = true;
            downbuttonThrottleMinimum.Visible = true;
            labelThrottleMinimumLED.Visible = true;
            labelThrottleMinimum.Visible = true;
            labelDashThrottleMinimum.Visible = true;
        }
        /// <summary>
        /// Shows the six brake minimum controls, matching the throttle minimum set one for one.
        /// </summary>
        private void ShowBrakeMinimumControls()
        {
            trackBarBrakeMinimum.Visible = true;
            upbuttonBrakeMinimum.Visible = true;
            downbuttonBrakeMinimum.Visible = true;
            labelBrakeMinimumLED.Visible = true;
            labelBrakeMinimum.Visible = true;
            labelDashBrakeMinimum.Visible = true;
        }
        
		/// <summary>
		/// Hides the same six throttle minimum controls that ShowThrottleMinimumControls shows.
		/// </summary>
		private void HideThrottleMinimumControls()
        {
            trackBarThrottleMinimum.Visible = false;
            upbuttonThrottleMinimum.Visible = false;
            downbuttonThrottleMinimum.Visible = false;
            labelThrottleMinimumLED.Visible = false;
            labelThrottleMinimum.Visible = false;
            labelDashThrottleMinimum.Visible = false;
        }
		/// <summary>
		/// Hides the same six brake minimum controls that ShowBrakeMinimumControls shows.
		/// </summary>
		private void HideBrakeMinimumControls()
        {
            trackBarBrakeMinimum.Visible = false;
            upbuttonBrakeMinimum.Visible = false;
            downbuttonBrakeMinimum.Visible = false;
            labelBrakeMinimumLED.Visible = false;
            labelBrakeMinimum.Visible = false;
            labelDashBrakeMinimum.Visible = false;
        }
		//this thread task controls the behavior of the progress bar during the update process
        private void ThreadTask()
		{
			// The loop has no exit, so it runs until its thread is stopped from outside. Every 100
			// ms it adds one to the bar. With Minimum 0 and Maximum 100, the bar reaches 100 after
			// about 100 passes (about 10 s) and then stays there, because each later pass clamps
			// 101 back to 100.
			while(true)
			{
				int value = this.smoothProgressBar1.Value + 1;
		
				// The upper clamp keeps the bar at Maximum instead of letting Value go past it.
				// The lower clamp only applies if Value was somehow below Minimum.
				if(value > this.smoothProgressBar1.Maximum)
					value = this.smoothProgressBar1.Maximum;
				else if(value < this.smoothProgressBar1.Minimum)
					value = this.smoothProgressBar1.Minimum;

				this.smoothProgressBar1.Value = value;
				Thread.Sleep(100);
			}
		}
		//this thread task controls the first stage of communication to the ESC during the update process
		private void ThreadTask1()
		{

			// Each stage box passes a display time in seconds: 5, 5, 3 and 5 for stages 1 to 4,
			// and 35 for the final stage, whose text promises about 30 seconds.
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

			// Stage 2 shows a 5 second box saying three stages remain, while data goes to the
			// connected device.
			int seconds = 5;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 2 \n3 REMAINING \n Transferring Data To HotWire", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}

		//this thread task controls the third stage of communication to the ESC during the update process
		private void ThreadTask3()
		{

			// Stage 3 uses a shorter 3 second box, saying two stages remain while data goes to the
			// ESC.
			int seconds = 3;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 3 \n2 REMAINING \n Transferring Data To ESC", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}
		//this thread task controls the fourth stage of communication to the ESC during the update process
		private void ThreadTask4()
		{
			// Stage 4 shows a 5 second box saying one stage remains while the data is verified.
			int seconds = 5;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, STAGE 4\n1 REMAINING \n Verifying Data", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}
		//this thread task controls the fifth stage of communication to the ESC during the update process-- and specifically the part where counter defaults are over written
		private void ThreadTask5()
		{
			// The final stage box lasts 35 seconds, longer than the 30 seconds its text states.
			int seconds = 35;
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "CONTROLLER UPDATE, FINAL STAGE  Installing Software, this will \ntake approximately 30 seconds to complete--DO NOT DISCONNECT ESC OR HOTWIRE!", 192, 192, 192);
			if(answer.Equals("1"))
			{}
			
		}
		
		//this method contains practically everything involved in doing an update.
		private void DoAllTheStuffThatTheUpdateButtonNormallyDoes()
		{
			////////////////////////////////////////////////////////	
			byte[] setting = new byte[100]; // setting buffer( depends on ESC)
			////////////////////////////////////////////////////////
			int seconds = 7;
			// Warns for 7 seconds that factory defaults will be restored. Neither answer changes
			// what follows: the update goes on to LoadHexFiles either way.
			string answer = CustomMessageBox.MyMessageBox.ShowBox(seconds, "Update will restore factory defaults, \n so you will need to recalibrate the \n ESC to your radio. The ESC \n may no longer be compatible with \n older HotWire software installations.", 128, 0, 0);
			if(answer.Equals("1"))
			{}
			if(answer.Equals("2"))
			{}
			// The hex files are loaded before UpdateFirmware runs. If UpdateFirmware returns
			// false, the else branch closes the form and nothing below runs.
			LoadHexFiles();
			if(UpdateFirmware())
			{
				try
				{
					// If the device does not report connected, the erase and rewrite are skipped.
					// The method still sets databound, shrinks the form and re-enables the
					// versions button.
					if(_commDev.IsConnected(5))
					{
						// The version read here is what the timing advance, boost and turbo
						// handlers later parse with Convert.ToInt16, so those handlers depend on
						// it being a whole number.
						strdeviceVersion = ExtractCurrentVersion();
						// Convert.ToInt16 throws on text that is not a whole number or is outside
						// -32768..32767. That throw happens before the ESC's settings are erased,
						// and it lands in the catch below, which shows the failure box and closes
						// the form.
						this.defaultkey = System.Convert.ToInt16(this.textBoxDefaultKey.Text);
						// Settings are erased only after the default key has parsed. A bad key
						// throws first and leaves the ESC's settings intact.
						_commDev.EraseProgramValues(); //erases current settings in ESC
						// The default values are chosen by the parsed key and become the new
						// current values. The steps that follow turn them into fields, trackbars
						// and finally the bytes sent back.
						this.defaultvalues = GetDefaultValuesForFirmwareVersion(this.defaultkey);
						this.userUnformattedCurrentValues = defaultvalues; //byte array of all values
						// Decoding the defaults into the form's fields has to come before the
						// trackbar refresh, because the trackbars are refreshed from those fields.
						ConvertValuesTakenFromESC(this.defaultvalues); //mutates variables referenced in the labels, i.e show new ESC settings
						bool isControllerDefaultUpdate = false;
						UpdateTrackbarsToShowNewValues(isControllerDefaultUpdate); //refreshes based on the new default values but without trying to overwrite them
						bool RequestFormattedValuesToSendToESC = false; //all this does is convert packed bits into useful strings WITHOUT overwriting default variables
						// Replaces the 100-byte buffer made above with the array built from the
						// freshly decoded fields. The false flag asks for formatting without
						// overwriting the default variables.
						setting = ConvertValuesToGiveToESC(RequestFormattedValuesToSendToESC);

						SendFormattedSettingsToESC(setting); //then order of command adjust rewrites it w/ defaults
					}//end of if IsConnected
					// Set after any successful firmware update, whether or not the settings
					// rewrite ran.
					databound = true;//so I don't get a misleading "outdated software" message becuase things were already updated
					// An expanded form is shrunk to hide the extra controls once the update is
					// done.
					if(formIsExpanded)
					{
						ShrinkFormToHideControls();
					}
					// When the database held only the newest version, the view-all-versions button
					// is enabled now that the update is done.
					if(onlyMostRecentVersionIsInTheDB==true)
					{
						this.buttonViewAllVersions.Enabled=true;
					}
				}
				catch(Exception exc)
				{
					// Reached by any exception in the try, including a bad default key, a failed
					// erase or send, and errors in ShrinkFormToHideControls. The box stays for 10
					// seconds. Answer "1" or "2" closes the form; any other answer leaves it open.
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
		#endregion End of local event handlers
		
		/// <summary>
		/// Blacks out the twelve LED labels other than the drag brake's own; the other scroll
		/// handlers follow the same pattern. The value goes into lblDB before the labels change. At
		/// DBMIN both labels say "Off"; a value of 12 gives "12" and "Drag Brake: 12".
		/// </summary>
		private void trackBarDragBrake_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueDB = trackBarDragBrake.Value;
			lblDB = trackBarValueDB;

            if (trackBarValueDB == DBMIN)
			{
				labelDragBrakeLED.Text = "Off";
				labelDashDragBrake.Text = "Drag Brake: Off";

			}
			else
			{
				string strtrackBarValueDB = trackBarValueDB.ToString();
				labelDragBrakeLED.Text = strtrackBarValueDB;
				labelDashDragBrake.Text = "Drag Brake: " + strtrackBarValueDB;
			}
			

		}

		/// <summary>
		/// Blacks out every LED label except its own, then stores the timing advance value and
		/// updates its labels.
		/// </summary>
		private void trackBarTimingAdvance_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;

            int trackBarValueTA = trackBarTimingAdvance.Value;
			// Convert.ToInt16 throws if strdeviceVersion is not a whole number between -32768 and
			// 32767, and nothing in this handler catches it.
			int firmware = System.Convert.ToInt16(this.strdeviceVersion);//added because 208 has new features/ranges etc.
			// On 208 or later the value goes to lblTA for the C1 slot (TPROMAX - 1) or lblTA2 for
			// C2 (TPROMAX). With any other profile selected, it is stored in neither field, but
			// the labels below still change. A version of "207" always stores into lblTA.
			if(firmware >= 208)//this corresponds to the latest APC protoype version as of 20121007(it arguably has all APC features contemplated)
			{
				if (this.trackBarTimingProfile.Value == TPROMAX - 1)
				{
					lblTA = trackBarValueTA;
				}
				else if (this.trackBarTimingProfile.Value == TPROMAX)
				{
					lblTA2 = trackBarValueTA;
				}
			}
			else //the other supporeted versions like 207 and earlier do not have the C1 or C2 slot values in hardware unfortunately. Could maybe be simulated but not really worth it.
			{
				lblTA = trackBarValueTA;
			}
            // At TAMIN the LED reads "Min", but the dash label shows the number itself rather than
            // a word.
            if (trackBarValueTA == TAMIN)
			{
				labelTimingAdvanceLED.Text = "Min";
				labelDashTimingAdvance.Text = TAMIN.ToString();

			}
			else 
			{
				string strtrackBarValueTA = trackBarValueTA.ToString();
				labelTimingAdvanceLED.Text = strtrackBarValueTA;
				labelDashTimingAdvance.Text = strtrackBarValueTA;
			}
		}
		

		/// <summary>
		/// Blacks out every LED label except the neutral width one. The value goes to lblNW; at
		/// NWMIN the LED reads "Min" while the dash keeps the number after "Neutral Width: ".
		/// </summary>
		private void trackBarNeutralWidth_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;

            int trackBarValueNW = trackBarNeutralWidth.Value;
			lblNW = trackBarValueNW;
			if (trackBarValueNW == NWMIN)
			{
				labelNeutralWidthLED.Text = "Min";
				labelDashNeutralWidth.Text = "Neutral Width: " + NWMIN.ToString();

			}
			else
			{
				string strtrackBarValueNW = trackBarValueNW.ToString();
				labelNeutralWidthLED.Text = strtrackBarValueNW;
				labelDashNeutralWidth.Text = "Neutral Width: " + strtrackBarValueNW;
			}
		}

		/// <summary>
		/// Blacks out the other LED labels and stores the reverse value in lblRS. At RSMIN the LED
		/// says "Off", but the dash still shows the number, as in "Reverse Speed: " followed by
		/// RSMIN.
		/// </summary>
		private void trackBarReverseStrength_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
            int trackBarValueRS = trackBarReverseStrength.Value;
			lblRS= trackBarValueRS;
			if (trackBarValueRS == RSMIN)
			{
				labelReverseStrengthLED.Text = "Off";
				labelDashReverseStrength.Text = "Reverse Speed: " + RSMIN.ToString();

			}
			else
			{
				string strtrackBarValueRS = trackBarValueRS.ToString();
				labelReverseStrengthLED.Text = strtrackBarValueRS;
				labelDashReverseStrength.Text = "Reverse Speed: " + strtrackBarValueRS;
			}
		}

		/// <summary>
		/// Blacks out the other LED labels and stores the brake strength in lblBS. As with reverse,
		/// BSMIN makes the LED say "Off" while the dash label shows "Brake Strength: " followed by
		/// the number.
		/// </summary>
		private void trackBarBrakeStrength_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueBS = trackBarBrakeStrength.Value;
			lblBS = trackBarValueBS;
			if (trackBarValueBS == BSMIN)
			{
				labelBrakeStrengthLED.Text = "Off";
				labelDashBrakeStrength.Text = "Brake Strength: " + BSMIN.ToString();

			}
			else
			{
				string strtrackBarValueBS = trackBarValueBS.ToString();
				labelBrakeStrengthLED.Text = strtrackBarValueBS;
				labelDashBrakeStrength.Text = "Brake Strength: " + strtrackBarValueBS;
			}
		}

		/// <summary>
		/// Its own LED label is not blacked out at the start. Both branches hide numericUpDown1 and
		/// add "S" to the number; for example 3 gives "3S" and "Voltage Cutoff: 3S".
		/// </summary>
		private void trackBarVoltageCutoff_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueVC = trackBarVoltageCutoff.Value;
			
			if (trackBarValueVC == VCMIN)
			{
				labelVoltageCutoffLED.Text = VCMIN.ToString() + "S";
				this.numericUpDown1.Visible = false;
				labelDashVoltageCutoff.Text = "Voltage Cutoff: " + VCMIN.ToString() + "S";
			}
			else
			{
				string strtrackBarValueVC = trackBarValueVC.ToString();
				labelVoltageCutoffLED.Text = strtrackBarValueVC + "S";
				this.numericUpDown1.Visible = false;
				labelDashVoltageCutoff.Text = "Voltage Cutoff: " + strtrackBarValueVC + "S";
			}
			// A separate check, not an else: at VCMAX the custom box is shown, the dash text is
			// replaced with "Custom" and the LED goes black, but the LED keeps the VCMAX number
			// with "S".
			if (trackBarValueVC == VCMAX)
			{
				this.numericUpDown1.Visible = true;
				labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
				labelVoltageCutoffLED.BackColor = Color.Black;
			}
	
				// Stored last, so lblVC holds the raw trackbar value in every case, including
				// Custom.
				lblVC = trackBarValueVC;
			

		}
		/// <summary>
		/// Unlike the plain handler, this one blacks out labelVoltageCutoffLED too, since both
		/// cutoff trackbars write into that same LED label.
		/// </summary>
		private void trackBarVoltageCutoffRX8_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueVC = trackBarVoltageCutoffRX8.Value;
			
			// Compares with the shared VCMIN but, below, with VCMAX_RX8 for Custom. At VCMIN this
			// handler shows "Off" where the plain handler shows the number with "S".
			if (trackBarValueVC == VCMIN)
			{
				labelVoltageCutoffLED.Text = "Off";
				this.numericUpDown2.Visible = false;
				labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Off";
			}
			else
			{
				string strtrackBarValueVC = trackBarValueVC.ToString();
				labelVoltageCutoffLED.Text = strtrackBarValueVC + "S";
				this.numericUpDown2.Visible = false;
				labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + strtrackBarValueVC + "S";
			}
			if (trackBarValueVC == VCMAX_RX8)
			{
				this.numericUpDown2.Visible = true;
				labelVoltageCutoffLED.BackColor = Color.Black;
				labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
			}
	
				// Both cutoff trackbars store into the same lblVC, so it holds whichever of the
				// two was scrolled last.
				lblVC = trackBarValueVC;
			

		}
        
        
		/// <summary>
		/// Blacks out every LED label except the motor type one, then maps positions 1 to 6 to
		/// brushless (1 to 3) and brushed (4 to 6) modes.
		/// </summary>
		private void trackBarMotorType_Scroll(object sender, System.EventArgs e)
		{
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueMT = trackBarMotorType.Value;
			lblMT = trackBarValueMT;
			// lblMT keeps the raw trackbar value even when the default case runs. A value of 0 or
			// 7, for example, displays the same "BL-DL" text as 3 while lblMT stays 0 or 7.
			switch (trackBarValueMT)
			{
				case 1:
					{
                        labelMotorTypeLED.Text = "BL-FW";
						labelDashMotorType.Text = "Brushless Forward Only With Brake";
						break;
					}
				case 2:
					{
                        labelMotorTypeLED.Text = "BL-F/R";
						labelDashMotorType.Text = "Brushless Forward With Immediate Reverse";
						break;
					}
				case 3:
					{
                        labelMotorTypeLED.Text = "BL-DL";
						labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
						break;
					}
				case 4:
					{
                        labelMotorTypeLED.Text = "BR-FW";
						labelDashMotorType.Text = "Brushed Forward Only With Brake";
						break;
					}
				case 5:
					{
                        labelMotorTypeLED.Text = "BR-F/R";
						labelDashMotorType.Text = "Brushed Forward With Immediate Reverse";
						break;
					}
				case 6:
					{
                        labelMotorTypeLED.Text = "BR-DL";
						labelDashMotorType.Text = "Brushed Forward/Brake With Reverse Delay";
						break;
					}
				default:
					{
                        labelMotorTypeLED.Text = "BL-DL";
						labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
						break;
					}


			}
		}

		/// <summary>
		/// Blacks out every LED label except push control and stores the value in lblPC; at PCMIN
		/// both labels say "Off".
		/// </summary>
		private void trackBarPushControl_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValuePC = trackBarPushControl.Value;
			lblPC = trackBarValuePC;
			if (trackBarValuePC == PCMIN)
			{
				labelPushControlLED.Text = "Off";
				labelDashPushControl.Text = "Push Control: Off";

			}
			else
			{
				string strtrackBarValuePC = trackBarValuePC.ToString();
				labelPushControlLED.Text = strtrackBarValuePC;
				labelDashPushControl.Text = "Push Control: " + strtrackBarValuePC;
			}
		}

		/// <summary>
		/// Blacks out every LED label except current limit. Here the "Off" word belongs to the top
		/// of the range: at CLMAX both labels say "Off", and every lower value is shown as a
		/// number.
		/// </summary>
		private void trackBarCurrentLimit_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueCL = trackBarCurrentLimit.Value;
			lblCL = trackBarValueCL;
			if (trackBarValueCL == CLMAX)
			{
				labelCurrentLimitLED.Text = "Off";
				labelDashCurrentLimit.Text = "Current Limit: Off";

			}
			else
			{
				string strtrackBarValueCL = trackBarValueCL.ToString();
				labelCurrentLimitLED.Text = strtrackBarValueCL;
				labelDashCurrentLimit.Text = "Current Limit: " + strtrackBarValueCL;
			}
		}

		private void trackBarBoost_Scroll(object sender, System.EventArgs e)
		{//added for 208 and higher, C1 and C2 profiles
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			// Reads the boost trackbar into the C1 or C2 slot field, using the same firmware and
			// profile selection as the timing advance handler.
			int trackBarValueBST = trackBarBoost.Value;
			// The same Convert.ToInt16 parse as the timing advance handler, with the same throw on
			// a non-numeric version string.
			int firmware = System.Convert.ToInt16(this.strdeviceVersion);//added because 208 has new features/ranges etc.
			if(firmware >= 208)//this corresponds to the latest APC protoype version as of 20121007(it arguably has all APC features contemplated)
			{
				// With firmware 208 or later, profile C1 stores into lblBST and C2 into lblBST2.
				// With any other profile the value is not stored, but the labels still update.
				if (this.trackBarTimingProfile.Value == TPROMAX - 1)
				{
					lblBST = trackBarValueBST;
				}
				else if (this.trackBarTimingProfile.Value == TPROMAX)
				{
					lblBST2 = trackBarValueBST;
				}
			}
			else //the other supporeted versions like 207 and earlier do not have the C1 or C2 slot values in hardware unfortunately. Could maybe be simulated but not really worth it.
			{
				lblBST = trackBarValueBST;
			}
			// At BSTMAX the LED shows "MAX" while the dash shows the number; for example, with
			// BSTMAX at 30 the dash reads "30".
			if (trackBarValueBST == BSTMAX)
			{
				labelBoostLED.Text = "MAX";
				labelDashBoost.Text = BSTMAX.ToString();

			}
			else
			{
				string strtrackBarValueBST = trackBarValueBST.ToString();
				labelBoostLED.Text = strtrackBarValueBST;
				labelDashBoost.Text = strtrackBarValueBST;
			}
		}

		/// <summary>
		/// Mirrors the boost handler: it blacks out every LED label except its own and stores into
		/// lblTB or lblTB2 by profile slot.
		/// </summary>
		private void trackBarTurboBoost_Scroll(object sender, System.EventArgs e)
		{//added for 208 and higher, C1 and C2 profiles
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTimingMixLED.BackColor = Color.Black;
			int trackBarValueTB = trackBarTurboBoost.Value;
			int firmware = System.Convert.ToInt16(this.strdeviceVersion);//added because 208 has new features/ranges etc.
			if(firmware >= 208)//this corresponds to the latest APC protoype version as of 20121007(it arguably has all APC features contemplated)
			{
				// On 208 or later the turbo value lands in lblTB for C1, lblTB2 for C2, and
				// nowhere for a preset profile.
				if (this.trackBarTimingProfile.Value == TPROMAX - 1)
				{
					lblTB = trackBarValueTB;
				}
				else if (this.trackBarTimingProfile.Value == TPROMAX)
				{
					lblTB2 = trackBarValueTB;
				}
			}
			else //the other supporeted versions like 207 and earlier do not have the C1 or C2 slot values in hardware unfortunately. Could maybe be simulated but not really worth it.
			{
				lblTB = trackBarValueTB;
			}
			// At TBMAX the LED reads "MAX" and the dash keeps the number; otherwise both show the
			// number.
			if (trackBarValueTB == TBMAX)
			{
				labelTurboBoostLED.Text = "MAX";
				labelDashTurbo.Text = TBMAX.ToString();

			}
			else
			{
				string strtrackBarValueTB = trackBarValueTB.ToString();
				labelTurboBoostLED.Text = strtrackBarValueTB;
				labelDashTurbo.Text = strtrackBarValueTB;
			}
			

		}

		/// <summary>
		/// Blacks out the other LED labels and stores the value in lblTM. Only the LED label
		/// changes, since this handler has no dash label, and TMMAX shows as "MAX".
		/// </summary>
		private void trackBarMix_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			int trackBarValueTM = trackBarTimingMix.Value;
			lblTM = trackBarValueTM;
			if (trackBarValueTM == TMMAX)
			{
				labelTimingMixLED.Text = "MAX";

			}
			else
			{
				string strtrackBarValueTM = trackBarValueTM.ToString();
				labelTimingMixLED.Text = strtrackBarValueTM;
			}
		}

		/// <summary>
		/// Blacks out the other LED labels, except the timing mix one, and stores the chosen
		/// profile in lblTPRO.
		/// </summary>
		private void trackBarTimingProfile_Scroll(object sender, System.EventArgs e)
		{
			labelMotorTypeLED.BackColor = Color.Black;
			labelDragBrakeLED.BackColor = Color.Black;
			labelTimingAdvanceLED.BackColor = Color.Black;
			labelNeutralWidthLED.BackColor = Color.Black;
			labelThrottleProfileLED.BackColor = Color.Black;
			labelBrakeStrengthLED.BackColor = Color.Black;
			labelReverseStrengthLED.BackColor = Color.Black;
			labelVoltageCutoffLED.BackColor = Color.Black;
			labelPushControlLED.BackColor = Color.Black;
			labelCurrentLimitLED.BackColor = Color.Black;
			labelBoostLED.BackColor = Color.Black;
			labelTurboBoostLED.BackColor = Color.Black;
			int trackBarValueTPRO = trackBarTimingProfile.Value;
			lblTPRO = trackBarValueTPRO;
			// The top two positions are the user slots: TPROMAX is "C2" and TPROMAX - 1 is "C1".
			// Both enable the timing controls and load that slot's saved values onto the
			// trackbars.
			if (trackBarValueTPRO == TPROMAX)
			{
				labelTimingProfileLED.Text = "C2";
				EnableTimingControls();
				UpdateTrackbarsToShowUserProfileValues(trackBarValueTPRO);
			}
			else if (trackBarValueTPRO == TPROMAX - 1)
			{
				labelTimingProfileLED.Text = "C1";
				EnableTimingControls();
				UpdateTrackbarsToShowUserProfileValues(trackBarValueTPRO);
			}
			else
			{
				
				// Any lower position is a preset: the timing controls are disabled, the dash shows
				// that preset's values, the LED shows the position number, and the sensored-only
				// checkboxes are hidden.
				DisableTimingControls();
				UpdateDashControlsToShowTimingProfileValues(trackBarValueTPRO);
				string strtrackBarValueTPRO = trackBarValueTPRO.ToString();
				labelTimingProfileLED.Text = strtrackBarValueTPRO;
				HideSensoredOnlyControls();
				
			}
		}		
	}
}
