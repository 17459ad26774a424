using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.IO.Ports;

using CustomMessageBox;

namespace SelnoMex
{
	public partial class FormR1 : Form
    {
        #region Input Field Events
        // THROTTLE MINIMUM
        private void trackBarThrottleMinimum_Scroll(object sender, System.EventArgs e)
        {
            // Every other setting's LED is reset to black so that only the setting being edited
            // stays highlighted.
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

            // The device version string must be an integer such as "210". A non-numeric string
            // makes Convert.ToInt16 throw.
            int inputfirmwareversion = Convert.ToInt16(strdeviceVersion);
            // Firmware below 210 has no throttle-minimum setting, so scrolling changes no labels
            // or stored value.
            if (inputfirmwareversion >= 210)
            {
                // Pull current value from trackbarThrottleMinimum
                int lblTH_M_temp = trackBarThrottleMinimum.Value;	// Get the current value of the trackbar
                lblTH_M = lblTH_M_temp;

                // If this value equals the Maximum value for Throttle Minimum in ESC...
                if (lblTH_M_temp == TMINMAX)
                {
                    labelThrottleMinimumLED.Text = "MAX";
                    labelDashThrottleMinimum.Text = "Throttle Minimum: " + lblTH_M_temp.ToString();
                }
                else
                {
                    string strThrottleMinimumLED = lblTH_M_temp.ToString();
                    labelThrottleMinimumLED.Text = strThrottleMinimumLED;

                    labelDashThrottleMinimum.Text = "Throttle Minimum: " + strThrottleMinimumLED;
                }
            }
        } // end throttleminimumScroll

        // BRAKE MINIMUM
        private void trackBarBrakeMinimum_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

            int inputfirmwareversion = Convert.ToInt16(strdeviceVersion);
            // Brake minimum exists only on firmware 210 and later, the same rule as throttle
            // minimum.
            if (inputfirmwareversion >= 210)
            {
                // Pull current value from trackbarBrakeMinimum
                int lblBR_M_temp = trackBarBrakeMinimum.Value;	// Get the current value of the trackbar
                lblBR_M = lblBR_M_temp;

                // If this value equals the Maximum value for Brake Minimum in ESC...
                if (lblBR_M_temp == BMINMAX)
                {
                    labelBrakeMinimumLED.Text = "MAX";
                    labelDashBrakeMinimum.Text = "Brake Minimum: " + lblBR_M_temp.ToString();
                }
                else
                {
                    string strBrakeMinimumLED = lblBR_M_temp.ToString();
                    labelBrakeMinimumLED.Text = strBrakeMinimumLED;

                    labelDashBrakeMinimum.Text = "Brake Minimum: " + strBrakeMinimumLED;
                }
            }
        } // end brakeminimumScroll

        // THROTTLE PROFILE
        private void trackBarThrottleProfile_Scroll(object sender, System.EventArgs e)
        {
            labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
            labelPushControlLED.BackColor = System.Drawing.Color.Black;
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
            labelBoostLED.BackColor = System.Drawing.Color.Black;
            labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
            labelTimingMixLED.BackColor = System.Drawing.Color.Black;

            // Pull current value of trackbarThrottleProfile
            int lblTP_temp = trackBarThrottleProfile.Value;
            lblTP = lblTP_temp;
            // The top two positions are the two custom throttle profiles, C2 at TPMAX and C1 just
            // below it. Every lower position is shown as its number.
            if (lblTP_temp == TPMAX)
            {
                labelThrottleProfileLED.Text =  "C2";
                labelDashThrottleProfile.Text = "Throttle Profile: Custom";
            }
            else if (lblTP_temp == (TPMAX - 1))
            {
                labelThrottleProfileLED.Text = "C1";
                labelDashThrottleProfile.Text = "Throttle Profile: Custom";
            }
            else
            {
                string strThrottleProfileLED = lblTP_temp.ToString();
                labelThrottleProfileLED.Text = strThrottleProfileLED;
                labelDashThrottleProfile.Text = "Throttle Profile: " + strThrottleProfileLED;
            }
        } // end throttleprofileScroll

        #endregion

        // Loads the default values for the current firmware version and shows them
        private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
        {
            // Defaults go through the same conversion and trackbar refresh as values read from the
            // device.
            defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
            ConvertValuesTakenFromESC(defaultvalues);
            // False keeps timing-dependent checkboxes from being selected while the fields are
            // filled from stored values.
            bool buttonWasUsed = false; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        } // end buttondisplaydefaults_Click

        // Opens the profile web page
        private void buttonLoadProfile_Click(object sender, System.EventArgs e)
        {
            Process.Start(CURRENT_WEB_URL);
        }

        private void InvokeIfRequired(MethodInvoker m)
        {
            // When called from a non-UI thread, Invoke runs the delegate on the UI thread and
            // blocks until it finishes. On the UI thread it runs directly.
            if (this.InvokeRequired)
                this.Invoke(m);
            else
                m();
        }

        public void CreateThrottleProfilePage(byte[] userTPVals)
        {
            // The component list is rebuilt on each call, so components from an earlier call are
            // dropped.
            _currentComponents = new ArrayList();

            TabPage t = new TabPage("TP");
            guiComp = SettingComponent.GetComponent(_commDev);

            _currentComponents.Add(guiComp);
            t.Controls.Add(guiComp);
        }

        private void UpdateThrottleProfileWindow(int tp)
        {
            if (tp == 1)
            {
            }
        }

        // Used to calculate all Timing Boost Start RPMs based the Timing Boost End RPM
        private void buttonCalcRPM_Click(object sender, EventArgs e)
        {
            if (this.textBoxEndRPM.Text != "")
            {
                try
                {
                    // Resetting the range and start for the selected user slot: TPROMAX - 1 uses
                    // the first set of fields, and TPROMAX uses the fields ending in 2. Any other
                    // profile position leaves both sets untouched.
                    if (lblTPRO == (TPROMAX - 1))
                    {
                        lblRPM_RANGE = 11;
                        lblRPM_START = 2813;
                    }
                    else if (lblTPRO == TPROMAX)
                    {
                        lblRPM_RANGE2 = 11;
                        lblRPM_START2 = 2813;
                    }

                    // Parsed as a 16-bit integer, so text above 32767 or text that isn't a number
                    // throws and lands in the catch below. The re-display then shows the text in
                    // its normalised form (for example "0900" becomes "900").
                    int rpm = System.Convert.ToInt16(this.textBoxEndRPM.Text);
                    this.textBoxEndRPM.Text = rpm.ToString();

                    // End RPMs under 800 are rejected through the same catch as unparsable text.
                    // Both cases show the one "800 to 32767" message.
                    if (rpm >= 800)
                    {
                        float fValue = rpm;
                        // Converts the end RPM into the controller's timing-profile value:
                        // 15312500 / rpm, rounded to the nearest integer. Example: 800 RPM gives
                        // 19140.625, stored as 19141.
                        float floatval = 15312500 / fValue; // converts from RPM to ESC timingprofile value
                        int finalval = System.Convert.ToInt32(floatval);
                        int inputfirmwareversion = Convert.ToInt16(strdeviceVersion);
                        // Firmware 208 and later keeps two user timing slots, and the end value
                        // goes to whichever slot the timing-profile trackbar shows. Older firmware
                        // has only the first slot.
                        if (inputfirmwareversion >= 208)
                        {
                            if (this.trackBarTimingProfile.Value == TPROMAX - 1)
                            {
                                lblRPM_END = finalval;
                            }
                            else if (this.trackBarTimingProfile.Value == TPROMAX)
                            {
                                lblRPM_END2 = finalval;
                            }
                            else
                            {
                                //THIS SHOULD NEVER EXECUTE
                            }
                        }
                        else
                        {
                            //*****C-PWM and AC VERSIONS******
                            lblRPM_END = finalval;
                        }

                        int arrlength = 10;
                        int[] val = new int[arrlength];
                        string[] rpmlist = new string[arrlength];
                        int startsetting = 4;

                        // Builds ten start-RPM choices. Each adds 2^(i+4) (16, 32, ... 8192) to
                        // the end value and converts back to RPM with the same constant. With an
                        // end value of 19141: i = 0 gives 15312500 / 19157, which is about 799; i
                        // = 9 gives 15312500 / 27333, which is about 560. Every choice is
                        // therefore below the end RPM and falls as i grows.
                        for (int i = 0; i < arrlength; i++)
                        {
                            double x = i + startsetting;
                            double y = 2;
                            val[i] = System.Convert.ToInt32(Math.Pow(y, x));
                            val[i] += finalval;
                            float f1 = val[i];
                            float rpmConstant = 15312500;
                            int finalrpm = System.Convert.ToInt32(rpmConstant / f1);
                            rpmlist[i] = finalrpm.ToString();
                        }

                        // The list is cleared first so repeated calculations replace the choices
                        // rather than append to them.
                        this.listBoxStartRPM.Items.Clear();
                        this.listBoxStartRPM.Items.AddRange(rpmlist);

                        // Display Message
                        string result2 = MyMessageBox.ShowBox("Your Timing Boost End RPM is " + rpm.ToString() + ". \nNow choose a Start RPM." //end of message
                                                            , 255, 0, 0);                             //RGB colors              
                        if (result2.Equals("1"))
                        {
                            // logic for when "Yes" is selected
                            this.listBoxStartRPM.Focus();
                        }

                        if (result2.Equals("2"))
                        {
                            // logic for when "No" is selected
                            this.textBoxEndRPM.Focus();
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    // Display Message
                    string result2 = MyMessageBox.ShowBox("Invalid value for End RPM. \nEnter a number from 800 to 32767"//end of message
                                                        , 255, 0, 0);                             //RGB colors
                    if (result2.Equals("1"))
                    {
                        // logic for when "Yes" is selected
                    }

                    if (result2.Equals("2"))
                    {
                        // logic for when "No" is selected
                    }
                    this.textBoxEndRPM.Focus();
                }
            }
        }


        // Shows the Timing Boost RPMs of a custom timing profile: TPROMAX - 1 uses the first set of
        // fields, and TPROMAX uses the fields ending in 2. The counts are turned into RPM and the
        // Start RPM choices are listed as in buttonCalcRPM_Click. A count of 0 shows no RPM.
        private void PopulateRPMControlsWithUserValues(int profile)
        {
            int start = lblRPM_START;
            int end = lblRPM_END;
            int range = lblRPM_RANGE;
            if (profile == TPROMAX)
            {
                start = lblRPM_START2;
                end = lblRPM_END2;
                range = lblRPM_RANGE2;
            }

            float rpmConstant = 15312500;
            this.listBoxStartRPM.Items.Clear();
            this.textBoxEndRPM.Text = "";
            if (end > 0)
            {
                int endrpm = System.Convert.ToInt32(rpmConstant / end);
                this.textBoxEndRPM.Text = endrpm.ToString();
                this.labelDashEndRPM.Text = endrpm.ToString();

                int arrlength = 10;
                string[] rpmlist = new string[arrlength];
                int startsetting = 4;
                for (int i = 0; i < arrlength; i++)
                {
                    float f1 = System.Convert.ToInt32(Math.Pow(2, i + startsetting)) + end;
                    rpmlist[i] = System.Convert.ToInt32(rpmConstant / f1).ToString();
                }
                this.listBoxStartRPM.Items.AddRange(rpmlist);

                // The stored start is selected when it is one of the choices, that is when it lies
                // 2^range counts above the end.
                if (range >= startsetting && range < startsetting + arrlength
                    && start == end + System.Convert.ToInt32(Math.Pow(2, range)))
                {
                    this.listBoxStartRPM.SelectedIndex = range - startsetting;
                }
            }
            if (start > 0)
            {
                this.labelDashStartRPM.Text = System.Convert.ToInt32(rpmConstant / start).ToString();
            }
        }

        // The handlers below keep the values that the custom profile slots are written from. A slot
        // is set only while the timing profile slider and lblTPRO both show it: while a read or a
        // profile change refills these controls the two differ, and the values they show then
        // already sit in their slots.

        // Start RPM choice i lies 2^(i+4) counts above the end; that exponent is the range the ESC keeps
        private void listBoxStartRPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBoxStartRPM.SelectedIndex < 0)
            {
                return;
            }
            int range = this.listBoxStartRPM.SelectedIndex + 4;
            int counts = System.Convert.ToInt32(Math.Pow(2, range));
            if (trackBarTimingProfile.Value == TPROMAX - 1 && lblTPRO == TPROMAX - 1)
            {
                lblRPM_RANGE = range;
                lblRPM_START = lblRPM_END + counts;
            }
            else if (trackBarTimingProfile.Value == TPROMAX && lblTPRO == TPROMAX)
            {
                lblRPM_RANGE2 = range;
                lblRPM_START2 = lblRPM_END2 + counts;
            }
        }

        private void checkBoxSensoredOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (trackBarTimingProfile.Value == TPROMAX - 1 && lblTPRO == TPROMAX - 1)
            {
                lblSO = checkBoxSensoredOnly.Checked ? 1 : 0;
            }
            else if (trackBarTimingProfile.Value == TPROMAX && lblTPRO == TPROMAX)
            {
                lblSO2 = checkBoxSensoredOnly.Checked ? 1 : 0;
            }
        }

        private void checkBoxDualDriveMode_CheckedChanged(object sender, EventArgs e)
        {
            if (trackBarTimingProfile.Value == TPROMAX - 1 && lblTPRO == TPROMAX - 1)
            {
                lblSO = checkBoxDualDriveMode.Checked ? 0 : 1;
            }
            else if (trackBarTimingProfile.Value == TPROMAX && lblTPRO == TPROMAX)
            {
                lblSO2 = checkBoxDualDriveMode.Checked ? 0 : 1;
            }
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarTimingProfile.Value == TPROMAX - 1 && lblTPRO == TPROMAX - 1)
            {
                lblTD = numericUpDown3.Value;
            }
            else if (trackBarTimingProfile.Value == TPROMAX && lblTPRO == TPROMAX)
            {
                lblTD2 = numericUpDown3.Value;
            }
        }

        private void numericUpDownTurboRamp_ValueChanged(object sender, EventArgs e)
        {
            if (trackBarTimingProfile.Value == TPROMAX - 1 && lblTPRO == TPROMAX - 1)
            {
                lblTR = numericUpDownTurboRamp.Value;
            }
            else if (trackBarTimingProfile.Value == TPROMAX && lblTPRO == TPROMAX)
            {
                lblTR2 = numericUpDownTurboRamp.Value;
            }
        }

        // One-cell mode is written from lblONES
        private void checkBox1SLipo_CheckedChanged(object sender, EventArgs e)
        {
            lblONES = checkBox1SLipo.Checked ? 1 : 0;
        }


        /*******************************************    TMRCLOCK  ********************************************
        *
        *       This will check if the device is still connected every tick and will close the form
        *                  if the ESC is disconnected while the form is open.
        * 
        ************************************************************************************************/
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the modal message box is shown, so further ticks can't
            // run the check again while the box is open. It is restarted only when the device
            // still answers.
            tmrClock.Enabled = false;

            // Checks whether the device is still connected on each tick. If it isn't, the user is
            // told and the form closes.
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
                // The flag is set before Close so the closing logic can tell a disconnect from a
                // normal exit.
                escDisconnected = true;
                Close();
            }
            else
            {
                tmrClock.Enabled = true;
            }
        } // end tmrClock_tick

        // Button to read current settings from the Speed Control and display them
        private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
        {
            
            // The raw bytes from the device must be converted before the trackbars can show them.
            byte[] valuesFromESC = GetCurrentSettings();

            // Convert the data formatting from the data string we get back from the 390
            // to values recognized by the software.
            ConvertValuesTakenFromESC(valuesFromESC);
            // False here as well, because the values come from the device rather than from the
            // user.
            bool buttonWasUsed = false; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        } // end buttonGetCurrentValues_Click

        // Shows the list with all the First Values of all Firmware releases
        private void buttonViewAllVersions_Click(object sender, System.EventArgs e)
        {
            ExpandFormToShowControls();

            // check if variables have values before retrieving data
            if (databound == false)
            {
                GetAllFirmWareVersionsFromDB();
            }
            buttonViewAllVersions.Enabled = false;
        } // end buttonViewAllVersions_Click

        // Sends the current settings to the Speed Control and updates EEPROM memory
        private void buttonUpdateUserSettings_Click(object sender, System.EventArgs e)
        {
            byte[] values;
            string result2;
            // Any exception thrown while converting, erasing or sending is caught and answered
            // with the download prompt. No other error detail is shown.
            try
            {
                // Replaced by the converted settings when the user confirms. Otherwise it stays a
                // zeroed 100-byte buffer that is never sent.
                values = new byte[100];

                result2 = MyMessageBox.ShowBox("Apply the selected settings to the Speed Control?" //end of message
                                                           , 192, 192, 192);                                                       //RGB colors

                if (result2.Equals("1"))
                {
                    // True here, unlike the read and default paths, because these values come from
                    // the user's edits rather than from the device.
                    bool mergeWithUserVals = true; // set to false to prevent checkbox selection when populating from ESC
                    values = ConvertValuesToGiveToESC(mergeWithUserVals);
                    // Program values are erased before the new settings are sent. The send
                    // therefore always follows an erase in this handler.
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

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void buttonDoUpdate_Click(object sender, System.EventArgs e)
        {
            DoAllTheStuffThatTheUpdateButtonNormallyDoes();
        }
        // Drag Brake down one click
        private void downbuttonDragBrake_Click(object sender, System.EventArgs e)
        {
            // Steps stop at the limit, so the trackbar value never leaves its MIN to MAX range. A
            // click at the limit does nothing and skips the refresh.
            if (trackBarDragBrake.Value > DBMIN)
            {
                trackBarDragBrake.Value = trackBarDragBrake.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonDragBrake_Click

        private void downbuttonTimingAdvance_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingAdvance.Value > TAMIN)
            {
                trackBarTimingAdvance.Value = trackBarTimingAdvance.Value - 1;
                bool buttonWasUsed = true;
                // The flag is set only for this one refresh, so a manual timing change doesn't
                // rewrite the user profiles. It is cleared straight after.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
                skipUpdatingUserProfiles = false;
            }
        } // end downbuttonTimingAdvance_Click

        private void downbuttonNeutralWidth_Click(object sender, System.EventArgs e)
        {
            if (trackBarNeutralWidth.Value > NWMIN)
            {
                trackBarNeutralWidth.Value = trackBarNeutralWidth.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonNeutralWidth_Click

        private void downbuttonReverseSpeed_Click(object sender, System.EventArgs e)
        {
            if (trackBarReverseStrength.Value > RSMIN)
            {
                trackBarReverseStrength.Value = trackBarReverseStrength.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonReverseSpeed_Click

        private void downbuttonPushControl_Click(object sender, System.EventArgs e)
        {
            if (trackBarPushControl.Value > PCMIN)
            {
                trackBarPushControl.Value = trackBarPushControl.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonPushControl_Click

        private void downbuttonThrottleProfile_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleProfile.Value > TPMIN)
            {
                trackBarThrottleProfile.Value = trackBarThrottleProfile.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonThrottleProfile_Click

        private void downbuttonMotorType(object sender, System.EventArgs e)
        {
            if (trackBarMotorType.Value > MTMIN)
            {
                trackBarMotorType.Value = trackBarMotorType.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonMotorType_Click

        private void downbuttonVoltageCutoff_Click(object sender, System.EventArgs e)
        {
            if (trackBarVoltageCutoff.Value > VCMIN)
            {
                trackBarVoltageCutoff.Value = trackBarVoltageCutoff.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonVoltageCutoff_Click

        private void downbuttonVoltageCutoffRX8_Click(object sender, System.EventArgs e)
        {
            // The RX8 cutoff's lower bound shares VCMIN with the standard cutoff. Its upper bound
            // is VCMAX_RX8.
            if (trackBarVoltageCutoffRX8.Value > VCMIN)
            {
                trackBarVoltageCutoffRX8.Value = trackBarVoltageCutoffRX8.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonVoltageCutoffRX8_Click

        private void downbuttonCurrentLimit_Click(object sender, System.EventArgs e)
        {
            if (trackBarCurrentLimit.Value > CLMIN)
            {
                trackBarCurrentLimit.Value = trackBarCurrentLimit.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonCurrentLimit_Click

        // Brake Strength down one click
        private void downbuttonBrakeStrength_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeStrength.Value > BSMIN)
            {
                trackBarBrakeStrength.Value = trackBarBrakeStrength.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonBrakeStrength_Click

        // Boost Current down one click
        private void downbuttonBoost_Click(object sender, System.EventArgs e)
        {
            if (trackBarBoost.Value > BSTMIN)
            {
                trackBarBoost.Value = trackBarBoost.Value - 1;
                bool buttonWasUsed = true;
                // The same scoped flag as for timing advance: a boost change refreshes the display
                // without updating the user profiles.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
                skipUpdatingUserProfiles = false;
            }
        } // end downbuttonBoost_Click

        // Turbo Boost down one click
        private void downbuttonTurbo_Click(object sender, System.EventArgs e)
        {
            if (trackBarTurboBoost.Value > TBMIN)
            {
                trackBarTurboBoost.Value = trackBarTurboBoost.Value - 1;
                bool buttonWasUsed = true;
                // Turbo boost uses the same scoped flag, so user profiles are left unchanged
                // during this refresh.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
                skipUpdatingUserProfiles = false;
            }
        } // end downbuttonTurbo_Click

        private void downbuttonTimingMix_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingMix.Value > TMMIN)
            {
                trackBarTimingMix.Value = trackBarTimingMix.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        }

        private void downbuttonTimingProfile_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingProfile.Value > TPROMIN)
            {
                trackBarTimingProfile.Value = trackBarTimingProfile.Value - 1;
                int val = trackBarTimingProfile.Value;
                // The stored values for the newly selected timing profile are loaded first. The
                // refresh that follows then displays that profile.
                UpdateTrackbarsToShowUserProfileValues(val);
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }

            // Below TPROMAX - 1 the turbo reading on the dash is forced to "0". Only the top two
            // positions keep a turbo value there.
            if (trackBarTimingProfile.Value < (TPROMAX - 1))
            {
                labelDashTurbo.Text = "0";
            }
        }

        // Throttle Minimum down one click
        private void downbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleMinimum.Value > TMINMIN)
            {
                trackBarThrottleMinimum.Value = trackBarThrottleMinimum.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonThrottleMinimum_Click

        private void downbuttonBrakeMinimum_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeMinimum.Value > BMINMIN)
            {
                trackBarBrakeMinimum.Value = trackBarBrakeMinimum.Value - 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end downbuttonBrakeMinimum_Click

        private void upbuttonDragBrake_Click(object sender, System.EventArgs e)
        {
            // Stops at DBMAX, so a click at the limit changes nothing and skips the refresh.
            if (trackBarDragBrake.Value < DBMAX)
            {
                trackBarDragBrake.Value = trackBarDragBrake.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonDragBrake_Click

        private void upbuttonTimingAdvance_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingAdvance.Value < TAMAX)
            {
                trackBarTimingAdvance.Value = trackBarTimingAdvance.Value + 1;
                bool buttonWasUsed = true;
                // The flag is scoped to this refresh, so the user profiles are not rewritten by a
                // manual timing step.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
                skipUpdatingUserProfiles = false;
            }
        } // end upbuttonTimingAdvance_Click

        private void upbuttonNeutralWidth_Click(object sender, System.EventArgs e)
        {
            if (trackBarNeutralWidth.Value < NWMAX)
            {
                trackBarNeutralWidth.Value = trackBarNeutralWidth.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonNeutralWidth_Click

        private void upbuttonReverseSpeed_Click(object sender, System.EventArgs e)
        {
            if (trackBarReverseStrength.Value < RSMAX)
            {
                trackBarReverseStrength.Value = trackBarReverseStrength.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonReverseSpeed_Click

        private void upbuttonPushControl_Click(object sender, System.EventArgs e)
        {
            if (trackBarPushControl.Value < PCMAX)
            {
                trackBarPushControl.Value = trackBarPushControl.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonPushControl_Click

        private void upbuttonThrottleProfile_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleProfile.Value < TPMAX)
            {
                trackBarThrottleProfile.Value += 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonThrottleProfile_Click

        private void upbuttonMT_Click(object sender, System.EventArgs e)
        {
            if (trackBarMotorType.Value < MTMAX)
            {
                trackBarMotorType.Value += 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonMT_Click

        private void upbuttonVoltageCutoff_Click(object sender, System.EventArgs e)
        {
            if (trackBarVoltageCutoff.Value < VCMAX)
            {
                trackBarVoltageCutoff.Value += 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonVoltageCutoff_Click

        private void upbuttonVoltageCutoffRX8_Click(object sender, System.EventArgs e)
        {
            // The RX8 cutoff has its own upper bound, separate from VCMAX.
            if (trackBarVoltageCutoffRX8.Value < VCMAX_RX8)
            {
                trackBarVoltageCutoffRX8.Value += 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonVoltageCutoffRX8_Click

        private void upbuttonCurrentLimit_Click(object sender, System.EventArgs e)
        {
            if (trackBarCurrentLimit.Value < CLMAX)
            {
                trackBarCurrentLimit.Value += 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonCurrentLimit_Click

        // Brake Strength up one click
        private void upbuttonBrakeStrength_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeStrength.Value < BSMAX)
            {
                trackBarBrakeStrength.Value = trackBarBrakeStrength.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonBrakeStrength_Click

        // Boost Current up one click
        private void upbuttonBoost_Click(object sender, System.EventArgs e)
        {
            if (trackBarBoost.Value < BSTMAX)
            {
                trackBarBoost.Value = trackBarBoost.Value + 1;
                bool buttonWasUsed = true;
                // Boost steps up without the refresh updating the user profiles.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
                skipUpdatingUserProfiles = false;
            }
        } // end upbuttonBoost_Click

        // Turbo Boost up one click
        private void upbuttonTurbo_Click(object sender, System.EventArgs e)
        {
            if (trackBarTurboBoost.Value < TBMAX)
            {
                trackBarTurboBoost.Value = trackBarTurboBoost.Value + 1;
                bool buttonWasUsed = true;
                // Turbo steps up without the refresh updating the user profiles.
                skipUpdatingUserProfiles = true;
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
                skipUpdatingUserProfiles = false;
            }
        } // end upbuttonTurbo_Click

        private void upbuttonTimingMix_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingMix.Value < TMMAX)
            {
                trackBarTimingMix.Value = trackBarTimingMix.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        }

        private void upbuttonTimingProfile_Click(object sender, System.EventArgs e)
        {
            if (trackBarTimingProfile.Value < TPROMAX)
            {
                trackBarTimingProfile.Value = trackBarTimingProfile.Value + 1;
                int val = trackBarTimingProfile.Value;
                // Loads the selected profile's stored values before the refresh, as in the down
                // button.
                UpdateTrackbarsToShowUserProfileValues(val);
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }

            // The same turbo-dash rule as the down button: only the top two profile positions show
            // turbo.
            if (trackBarTimingProfile.Value < (TPROMAX - 1))
            {
                labelDashTurbo.Text = "0";
            }
        }

        // Throttle Minimum up one click
        private void upbuttonThrottleMinimum_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleMinimum.Value < TMINMAX)
            {
                trackBarThrottleMinimum.Value = trackBarThrottleMinimum.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonThrottleMinimum_Click

        private void upbuttonBrakeMinimum_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeMinimum.Value < BMINMAX)
            {
                trackBarBrakeMinimum.Value = trackBarBrakeMinimum.Value + 1;
                bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
                UpdateTrackbarsToShowNewValues(buttonWasUsed);
            }
        } // end upbuttonBrakeMinimum_Click

        #region Progress Bar Stuff
        /*********************************     progressbar     ******************************/
        // PROGRESS BAR TIMER
        private void tmrProgressBar_Tick(object sender, System.EventArgs e)
        {
            // Only enabled bars advance, one step per tick, and each stops at 100.
            if ((smoothProgressBar2.Value < 100) && (smoothProgressBar2.Enabled == true))
            {
                smoothProgressBar2.Value += 1;
            }
            if ((smoothProgressBar3.Value < 100) && (smoothProgressBar3.Enabled == true))
            {
                smoothProgressBar3.Value += 1;
            }
        }
        #endregion
        // Drag Brake Values
        private void maximumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            trackBarDragBrake.Value = DBMAX;
            int lblDR_temp = trackBarDragBrake.Value;			// Get the current value of the trackbar
            string strDragBrakeLED = lblDR_temp.ToString();
            labelDragBrakeLED.Text = strDragBrakeLED;
            // Red marks drag brake as the field just set from the menu. The other listed LEDs are
            // reset to black first.
            labelDragBrakeLED.BackColor = Color.Red;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void minimumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            trackBarDragBrake.Value = DBMIN;
            int lblDR_temp = trackBarDragBrake.Value;			// Get the current value of the trackbar
            // The minimum position is shown as "Off" rather than as a number.
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void defaultToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            trackBarDragBrake.Value = DBDEFAULT;
            // The default position is also labelled "Off", whatever DBDEFAULT holds.
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Reverse Strength Values
        private void maximumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Menu presets jump straight to a bound or default and then refresh all displays.
            trackBarReverseStrength.Value = RSMAX;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void minimumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarReverseStrength.Value = RSMIN;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void defaultRSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarReverseStrength.Value = RSDEFAULT;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Brake Strength Values
        private void maximumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMAX;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void minimumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMIN;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void defaultBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarBrakeStrength.Value = BSDEFAULT;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Current Limit
        private void maximumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarCurrentLimit.Value = CLMAX;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void minimumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarCurrentLimit.Value = CLMIN;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void defaultCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarCurrentLimit.Value = CLDEFAULT;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Neutral Width
        private void toolStripMenuItemNeutralWidthMax_Click(object sender, System.EventArgs e)
        {
            trackBarNeutralWidth.Value = NWMAX;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void toolStripMenuItemNeutralWidthMin_Click(object sender, System.EventArgs e)
        {
            trackBarNeutralWidth.Value = NWMIN;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void toolStripMenuItemNeutralWidthDefault_Click(object sender, System.EventArgs e)
        {
            trackBarNeutralWidth.Value = NWDEFAULT;
            bool buttonWasUsed = true; // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Motor Type
        private void MotorType6ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fixed position is assigned here. Setting a TrackBar value outside its Minimum and
            // Maximum throws ArgumentOutOfRangeException, so these positions must stay within the
            // motor-type range.
            trackBarMotorType.Value = 6;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void MotorType5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarMotorType.Value = 5;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void MotorType4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarMotorType.Value = 4;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void MotorType3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarMotorType.Value = 3;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void MotorType2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarMotorType.Value = 2;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void MotorType1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarMotorType.Value = 1;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Throttle Profile
        private void TP7ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fixed throttle-profile position, which must lie within the trackbar's range or the
            // assignment throws.
            trackBarThrottleProfile.Value = 7;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void TP6ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 6;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void TP5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 5;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void TP4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 4;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void TP3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 3;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void TP2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 2;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void TP1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 1;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Voltage Cutoff
        private void VC4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fixed voltage-cutoff position, which must lie within the trackbar's range.
            trackBarVoltageCutoff.Value = 4;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoff.Value = 3;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoff.Value = 2;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoff.Value = 1;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void VC7_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fixed RX8 cutoff position, which must not exceed the RX8 trackbar's maximum.
            trackBarVoltageCutoffRX8.Value = 7;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC6_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 6;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC5_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 5;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC4_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 4;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC3_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 3;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC2_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 2;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
        private void VC1_RX8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoffRX8.Value = 1;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        // Push Control
        private void toolStripMenuItemPushControlMax_Click(object sender, System.EventArgs e)
        {
            // Push-control presets set the trackbar to its bound directly, then refresh.
            trackBarPushControl.Value = PCMAX;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }

        private void toolStripMenuItemPushControlMin_Click(object sender, System.EventArgs e)
        {
            trackBarPushControl.Value = PCMIN;
            bool buttonWasUsed = true;
            // set to false to prevent checkbox selection when populating from ESC
            UpdateTrackbarsToShowNewValues(buttonWasUsed);
        }
	}
}
