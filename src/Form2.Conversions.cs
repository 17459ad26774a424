namespace SelnoMex
{
	using System;
	using System.Windows.Forms;
	using CustomMessageBox;

    /// <summary>
    /// Form2's conversions between the ESC's settings bytes and the sliders, the slider refresh,
    /// and the job buttons and disconnect watchdog.
    /// </summary>
    public partial class Form2 : System.Windows.Forms.Form
    {
        #region Settings And Value Conversions

        /// <summary>
        /// Builds the settings block written to the ESC from the lbl* fields. mergeWithUserVals
        /// picks the source for bytes no control sets: false uses defaultvalues, true copies from
        /// userUnformattedCurrentValues, the values last read from the device.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC(Boolean mergeWithUserVals)
        {
            try
            {
                byte[] tempByte = new byte[100];

                // The fill runs first, so the bytes the controls own are written over it.
                if (mergeWithUserVals == false)
                {
                    //go with default values for unused settings...
                    tempByte = ConvertValuesToGiveToESC_Load_Defaults(tempByte);
                }
                else
                {
                    tempByte = ConvertValuesToGiveToESC_Merge_User_Values(tempByte);
                }

                //drag brake
                tempByte = ConvertValuesToGiveToESC_Drag_Brake(tempByte);

                // A B1R0 shows reverse strength and type in place of brake strength, a B1F0 only
                // brake strength; the bytes of the hidden controls are kept from the fill above.
                if (strdeviceType == "B1R0")
                {
                    //reverse strength
                    tempByte = ConvertValuesToGiveToESC_Reverse_Strength(tempByte);

                    //reverse type
                    tempByte = ConvertValuesToGiveToESC_Reverse_Type(tempByte);
                }
                else
                {
                    //brake strength
                    tempByte = ConvertValuesToGiveToESC_Brake_Strength(tempByte);
                }

                //throttle profile and brake profile
                tempByte = ConvertValuesToGiveToESC_Throttle_Profile(tempByte);

                //neutral width
                tempByte = ConvertValuesToGiveToESC_Neutral_Width(tempByte);

                //voltage cutoff
                tempByte = ConvertValuesToGiveToESC_Voltage_Cutoff(tempByte);

                //current limit
                tempByte = ConvertValuesToGiveToESC_Current_Limit(tempByte);

                //push control
                tempByte = ConvertValuesToGiveToESC_Push_Control(tempByte);

                return tempByte;
            }
            catch
            {
                int seconds = 2;
                String response = MyMessageBox.ShowBox(seconds,
                  "Unable to save selected values!!",
                  192, 192, 192);
                if (response.Equals("1"))
                {
                }
                throw new Exception("unable to convert");
            }

        }

        /// <summary>
        /// Fill the four blocks written (bytes 0-31) from the defaults or the last read. The
        /// built-in defaultvalues hold only the 24 settings bytes, and a failed read returns them,
        /// so the copy stops at the end of the source.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Load_Defaults(byte[] vals)
        {
            byte[] tempVals = vals;
            for (int i = 0; i < 32 && i < defaultvalues.Length; i++)
            {
                tempVals[i] = defaultvalues[i];
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Merge_User_Values(byte[] vals)
        {
            byte[] tempVals = vals;
            for (int i = 0; i < 32 && i < userUnformattedCurrentValues.Length; i++)
            {
                tempVals[i] = userUnformattedCurrentValues[i];
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Drag_Brake(byte[] vals)
        {
            byte[] tempVals = vals;
            // 0..100 is stored as 0..255.
            long tempLong = Convert.ToInt16((double)lblDB * 2.55);
            tempVals[drag_brake] = (byte)tempLong;
            return tempVals;
        }

        /// <summary>
        /// The percentage settings (drag brake, brake strength, reverse strength, current limit)
        /// use 0-255 for 0-100: the B1R defaults put 0xFF where the slider default is 100.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Brake_Strength(byte[] vals)
        {
            byte[] tempVals = vals;
            long tempLong = Convert.ToInt16((double)lblBS * 2.55);
            tempVals[brake_throttle_shift] = (byte)tempLong;
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Reverse_Strength(byte[] vals)
        {
            byte[] tempVals = vals;
            // DEF_RS2_FOR_B1R (0xFF) is RSDEFAULT (100), so 0..100 is stored as 0..255.
            long tempLong = Convert.ToInt16((double)lblRS * 2.55);
            tempVals[reverse_throttle_shift] = (byte)tempLong;
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Reverse_Type(byte[] vals)
        {
            byte[] tempVals = vals;
            // 1 Lockout, 2 Immediate, 3 Delay, stored as is.
            tempVals[brake_type] = (byte)lblRT;
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Throttle_Profile(byte[] vals)
        {
            byte[] tempVals = vals;
            // DEF_TP1 and DEF_TP2 (3) are TPDEFAULT and BPDEFAULT, so both are stored as is.
            tempVals[fore_throttle_profile] = (byte)lblTP;
            tempVals[rev_throttle_profile] = (byte)lblBP;
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Neutral_Width(byte[] vals)
        {
            byte[] tempVals = vals;
            // DEF_NW (0x43) is NWDEFAULT (67), so the width is stored as is.
            tempVals[center_pad] = (byte)lblNW;
            return tempVals;
        }

        /// <summary>
        /// Slider positions 1..4 give VC_NONE, VC_2SLIPO, VC_3SLIPO and VC_CUSTOM; with custom, the
        /// voltage in numericUpDown1 (3..12 V) goes to custom_v_cutoff as VC_MINIMUM..VC_MAXIMUM.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Voltage_Cutoff(byte[] vals)
        {
            byte[] tempVals = vals;
            switch (lblVC)
            {
                case 1: tempVals[v_cutoff] = VC_NONE; break;
                case 2: tempVals[v_cutoff] = VC_2SLIPO; break;
                case 3: tempVals[v_cutoff] = VC_3SLIPO; break;
                case 4:
                    tempVals[v_cutoff] = VC_CUSTOM;
                    double volts = (double)numericUpDown1.Value;
                    int custom = Convert.ToInt16(VC_MINIMUM + (volts - VC_VOLT_MIN) * (VC_MAXIMUM - VC_MINIMUM) / (VC_VOLT_MAX - VC_VOLT_MIN));
                    tempVals[custom_v_cutoff] = (byte)custom;
                    break;
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Current_Limit(byte[] vals)
        {
            byte[] tempVals = vals;
            // DEF_CL (0xFF) is CLDEFAULT (100), so 10..100 is stored as 26..255.
            long tempLong = Convert.ToInt16((double)lblCL * 2.55);
            tempVals[punch_control] = (byte)tempLong;
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Push_Control(byte[] vals)
        {
            byte[] tempVals = vals;
            long tempLong = Convert.ToInt16((double)lblPC * 2.2);
            byte tempByte = (byte)tempLong;
            if (tempByte > 220)
            {
                tempByte = 220;
            }
            tempVals[anti_drag_max] = tempByte;
            return tempVals;
        }

        /// <summary>
        /// raw values (bytes) that are taken from the device are converted and assigned to
        /// formattedForTrackbarCurrentUserValues, at the same index, to be shown on the GUI. A
        /// value outside its slider's range is shown as the setting's default.
        /// </summary>
        private void ConvertValuesTakenFromESC(byte[] vals)
        {
            try
            {
                formattedForTrackbarCurrentUserValues[flash_init_val] = vals[flash_init_val];
                ConvertValuesTakenFromESC_Setting(brake_type, vals[brake_type], RTMIN, RTMAX, RTDEFAULT);
                ConvertValuesTakenFromESC_Setting(brake_throttle_shift, Convert.ToInt16(vals[brake_throttle_shift] / 2.55), BSMIN, BSMAX, BSDEFAULT);
                ConvertValuesTakenFromESC_Setting(reverse_throttle_shift, Convert.ToInt16(vals[reverse_throttle_shift] / 2.55), RSMIN, RSMAX, RSDEFAULT);
                ConvertValuesTakenFromESC_Voltage_Cutoff(vals);
                ConvertValuesTakenFromESC_Setting(drag_brake, Convert.ToInt16(vals[drag_brake] / 2.55), DBMIN, DBMAX, DBDEFAULT);
                ConvertValuesTakenFromESC_Setting(punch_control, Convert.ToInt16(vals[punch_control] / 2.55), CLMIN, CLMAX, CLDEFAULT);
                ConvertValuesTakenFromESC_Setting(fore_throttle_profile, vals[fore_throttle_profile], TPMIN, TPMAX, TPDEFAULT);
                ConvertValuesTakenFromESC_Setting(rev_throttle_profile, vals[rev_throttle_profile], BPMIN, BPMAX, BPDEFAULT);
                ConvertValuesTakenFromESC_Setting(anti_drag_max, Convert.ToInt16(vals[anti_drag_max] / 2.2), PCMIN, PCMAX, PCDEFAULT);
                ConvertValuesTakenFromESC_Setting(center_pad, vals[center_pad], NWMIN, NWMAX, NWDEFAULT);
            }
            catch (System.Exception ex)
            {


            }
        }

        private void ConvertValuesTakenFromESC_Setting(int index, int value, int min, int max, int def)
        {
            if (value < min || value > max) { value = def; }
            formattedForTrackbarCurrentUserValues[index] = value;
        }

        /// <summary>
        /// VC_NONE, VC_2SLIPO, VC_3SLIPO and VC_CUSTOM give slider positions 1..4; any other code
        /// gives VCDEFAULT. The custom byte VC_MINIMUM..VC_MAXIMUM is kept for numericUpDown1.
        /// </summary>
        private void ConvertValuesTakenFromESC_Voltage_Cutoff(byte[] vals)
        {
            int temp;
            switch (vals[v_cutoff])
            {
                case VC_NONE: temp = 1; break;
                case VC_2SLIPO: temp = 2; break;
                case VC_3SLIPO: temp = 3; break;
                case VC_CUSTOM: temp = 4; break;
                default: temp = VCDEFAULT; break;
            }
            formattedForTrackbarCurrentUserValues[v_cutoff] = temp;

            int custom = vals[custom_v_cutoff];
            if (custom < VC_MINIMUM || custom > VC_MAXIMUM) { custom = VC_MINIMUM; }
            formattedForTrackbarCurrentUserValues[custom_v_cutoff] = custom;
        }
        #endregion

        /// <summary>
        /// Shows the values in formattedForTrackbarCurrentUserValues. With buttonwasused false the
        /// sliders are moved to those values (read from the ESC or the defaults); with true the
        /// sliders keep the positions a handler gave them. Either way the lbl* fields and the LED
        /// labels are refreshed from the sliders.
        /// </summary>
        private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
        {
            if (!buttonwasused)
            {
                trackBarDragBrake.Value = formattedForTrackbarCurrentUserValues[drag_brake];
                trackBarNeutralWidth.Value = formattedForTrackbarCurrentUserValues[center_pad];
                trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[punch_control];
                trackBarPushControl.Value = formattedForTrackbarCurrentUserValues[anti_drag_max];
                trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[v_cutoff];
                trackBarThrottleProfile.Value = formattedForTrackbarCurrentUserValues[fore_throttle_profile];
                trackBarBrakeProfile.Value = formattedForTrackbarCurrentUserValues[rev_throttle_profile];
                trackBarReverseType.Value = formattedForTrackbarCurrentUserValues[brake_type];
                trackBarReverseStrength.Value = formattedForTrackbarCurrentUserValues[reverse_throttle_shift];
                trackBarBrakeStrength.Value = formattedForTrackbarCurrentUserValues[brake_throttle_shift];
                numericUpDown1.Value = (decimal)(VC_VOLT_MIN + (formattedForTrackbarCurrentUserValues[custom_v_cutoff] - VC_MINIMUM) * (VC_VOLT_MAX - VC_VOLT_MIN) / (VC_MAXIMUM - VC_MINIMUM));
            }

            // The LED texts are those the sliders' Scroll handlers show.
            lblDB = trackBarDragBrake.Value;
            labelDragBrakeLED.Text = (lblDB == DBMIN) ? "Off" : lblDB.ToString();
            labelDragBrakeLED.BackColor = System.Drawing.Color.Black;

            lblNW = trackBarNeutralWidth.Value;
            labelNeutralWidthLED.Text = (lblNW == NWMIN) ? "Min" : lblNW.ToString();
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;

            lblCL = trackBarCurrentLimit.Value;
            // The top position (CLMAX) means no current limit, so it shows as "Off".
            labelCurrentLimitLED.Text = (lblCL == CLMAX) ? "Off" : lblCL.ToString();
            labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;

            lblPC = trackBarPushControl.Value;
            labelPushControlLED.Text = (lblPC == PCMIN) ? "Off" : lblPC.ToString();
            labelPushControlLED.BackColor = System.Drawing.Color.Black;

            lblVC = trackBarVoltageCutoff.Value;
            labelVoltageCutoffLED.Text = (lblVC == VCMIN) ? "Off" : lblVC.ToString() + "S";
            // Only the custom cutoff (the top position) shows the voltage box.
            numericUpDown1.Visible = (lblVC == VCMAX);
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            lblTP = trackBarThrottleProfile.Value;
            labelThrottleProfileLED.Text = (lblTP == TPMAX) ? "C1" : lblTP.ToString();
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;

            lblBP = trackBarBrakeProfile.Value;
            labelBrakeProfileLED.Text = (lblBP == BPMAX) ? "C1" : lblBP.ToString();
            labelBrakeProfileLED.BackColor = System.Drawing.Color.Black;

            lblRT = trackBarReverseType.Value;
            switch (lblRT)
            {
                case 1: labelReverseTypeLED.Text = "FW"; break;
                case 2: labelReverseTypeLED.Text = "F/R"; break;
                default: labelReverseTypeLED.Text = "DL"; break;
            }
            labelReverseTypeLED.BackColor = System.Drawing.Color.Black;

            lblRS = trackBarReverseStrength.Value;
            labelReverseStrengthLED.Text = (lblRS == RSMIN) ? "Off" : lblRS.ToString();
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;

            lblBS = trackBarBrakeStrength.Value;
            labelBrakeStrengthLED.Text = (lblBS == BSMIN) ? "Off" : lblBS.ToString();
            labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
        }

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

        // Loads the default values for the current firmware version and shows them
        private void buttonDisplayDefaults_Click(object sender, System.EventArgs e)
        {
            defaultvalues = GetDefaultValuesForFirmwareVersion(defaultkey);
            ConvertValuesTakenFromESC(defaultvalues);
            UpdateTrackbarsToShowNewValues(false);
        } // end buttondisplaydefaults_Click

        // Button to read current settings from the Speed Control and display them
        private void buttonGetCurrentValues_Click(object sender, System.EventArgs e)
        {
            byte[] valuesFromESC = GetCurrentSettings();
            // The values last read are the ones Apply Settings keeps for the bytes no control owns.
            userUnformattedCurrentValues = valuesFromESC;

            ConvertValuesTakenFromESC(valuesFromESC);
            UpdateTrackbarsToShowNewValues(false);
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
                result2 = MyMessageBox.ShowBox("Apply the selected settings to the Speed Control?" //end of message
                                                           , 192, 192, 192);                                                       //RGB colors

                if (result2.Equals("1"))
                {
                    values = ConvertValuesToGiveToESC(true);
                    _commDev.EraseProgramValues();
                    SendThrottleProfilesToESC();
                    SendFormattedSettingsToESC(values);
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
    }
}
