using System;
using System.Windows.Forms;

using CustomMessageBox;

namespace SelnoMex
{
    public partial class FormFX : System.Windows.Forms.Form
    {
        #region Settings And Value Conversions

        /// <summary>
        /// Builds the settings block written to the ESC from the lbl* fields. Each step writes its
        /// own bytes into the same array. mergeWithUserVals picks the source for bytes no control
        /// sets: false uses defaultvalues, true copies from userUnformattedCurrentValues, the values
        /// last read from the device.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC(Boolean mergeWithUserVals)
        //take all the values in the lbl fields and convert to byte array (to give to esc)
        {
            try
            {
                // Every step returns the array it was given, so this one 100-byte array is what
                // gets returned; SendFormattedSettingsToESC sends its first 32 bytes.
                byte[] tempByte = new byte[100];

                //drag brake
                tempByte = ConvertValuesToGiveToESC_Drag_Brake(tempByte);

                //brake strength
                tempByte = ConvertValuesToGiveToESC_Brake_Strength(tempByte);

                //throttle profile and brake profile
                tempByte = ConvertValuesToGiveToESC_Throttle_Profile(tempByte);

                //neutral width
                tempByte = ConvertValuesToGiveToESC_Neutral_Width(tempByte);

                //voltage cutoff
                tempByte = ConvertValuesToGiveToESC_Voltage_Cutoff(tempByte);

                //current limit
                tempByte = ConvertValuesToGiveToESC_Current_Limit(tempByte);

                // The FXR shows reverse strength and reverse type where the FXF shows push
                // control (ShowFXRSettingsHideFXFSettings); the hidden control's bytes are filled
                // below like every other byte no control owns.
                if (strdeviceType == "FXR0")
                {
                    //reverse strength
                    tempByte = ConvertValuesToGiveToESC_Reverse_Strength(tempByte);

                    //reverse type
                    tempByte = ConvertValuesToGiveToESC_Reverse_Type(tempByte);
                }
                else
                {
                    //push control
                    tempByte = ConvertValuesToGiveToESC_Push_Control(tempByte);
                }

                if (mergeWithUserVals == false)
                {
                    //go with default values for unused settings...
                    tempByte = ConvertValuesToGiveToESC_Load_Defaults(tempByte);
                }
                else
                {
                    tempByte = ConvertValuesToGiveToESC_Merge_User_Values(tempByte);
                }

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
        /// The percentage settings (drag brake, brake strength, reverse strength, current limit)
        /// use 0-255 for 0-100: the FX defaults put 0xFF where the slider default is 100.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Drag_Brake(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //drag brake
                long tempLong = Convert.ToInt16((double)lblDB * 2.55);
                if (tempLong > 255)
                {
                    tempLong = 255;
                }
                tempVals[drag_brake] = (byte)tempLong;
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Brake_Strength(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //brake
                long tempLong = Convert.ToInt16((double)lblBS * 2.55);
                if (tempLong > 255)
                {
                    tempLong = 255;
                }
                tempVals[brake_throttle_shift] = (byte)tempLong;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Reverse_Strength(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //reverse
                long tempLong = Convert.ToInt16((double)lblRS * 2.55);
                if (tempLong > 255)
                {
                    tempLong = 255;
                }
                tempVals[reverse_throttle_shift] = (byte)tempLong;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Reverse_Type(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //reverse type: slider position 1-3 is the byte (DEF_RT_FOR_FXR 3 = RTDEFAULT)
                byte tempByte = (byte)lblRT;
                if (tempByte > RTMAX || tempByte < RTMIN)
                {
                    tempByte = (byte)RTDEFAULT;
                }
                tempVals[brake_type] = tempByte;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Throttle_Profile(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //throttle profile
                byte tempByte = (byte)lblTP;
                if (tempByte > TPMAX)
                {
                    tempByte = (byte)TPDEFAULT;
                }
                tempVals[fore_throttle_profile] = tempByte;

                //brake profile
                byte tempByte2 = (byte)lblBP;
                if (tempByte2 > BPMAX)
                {
                    tempByte2 = (byte)BPDEFAULT;
                }
                tempVals[rev_throttle_profile] = tempByte2;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Neutral_Width(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //neutral width: the byte is the slider value (DEF_NW 0x43 = NWDEFAULT 67)
                long tempLong = Convert.ToInt16(lblNW);
                if (tempLong > NWMAX)
                {
                    tempLong = NWMAX;
                }
                tempVals[center_pad] = (byte)tempLong;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Voltage_Cutoff(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //voltage
                long tempLong = Convert.ToInt16(lblVC);
                switch (tempLong)
                {
                    case 1:
                        tempVals[v_cutoff] = VC_NONE;
                        tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                        break;
                    case 2:
                        tempVals[v_cutoff] = VC_2SLIPO;
                        tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                        break;
                    case 3:
                        tempVals[v_cutoff] = VC_3SLIPO;
                        tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                        break;
                    case 4:
                        // The custom byte runs VC_MINIMUM..VC_MAXIMUM (41-161) for VC_VOLT_MIN..
                        // VC_VOLT_MAX (3-12 V), 0.075 V a step: 6.0 V gives 81 (VC_2SLIPO).
                        double voltStep = (VC_VOLT_MAX - VC_VOLT_MIN) / (VC_MAXIMUM - VC_MINIMUM);
                        long temp = Convert.ToInt16(((double)numericUpDown1.Value - VC_VOLT_MIN) / voltStep) + VC_MINIMUM;
                        if (temp > VC_MAXIMUM)
                        {
                            temp = VC_MAXIMUM;
                        }
                        if (temp < VC_MINIMUM)
                        {
                            temp = VC_MINIMUM;
                        }
                        tempVals[v_cutoff] = VC_CUSTOM;
                        tempVals[custom_v_cutoff] = (byte)temp;
                        break;
                    default:
                        tempVals[v_cutoff] = VC_NONE;
                        tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                        break;
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Current_Limit(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //current limit: CLMAX 100 ("No Current Limit") is 0xFF (DEF_CL_FOR_FXF)
                long tempLong = Convert.ToInt16((double)lblCL * 2.55);
                if (tempLong > 255)
                {
                    tempLong = 255;
                }
                tempVals[punch_control] = (byte)tempLong;
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Push_Control(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //push control
                long tempLong = Convert.ToInt16((double)lblPC * 2.2);
                if (tempLong > 220)
                {
                    tempLong = 220;
                }
                tempVals[anti_drag_max] = (byte)tempLong;
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Load_Defaults(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                tempVals = CopyBytesNoControlOwns(defaultvalues, tempVals);
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Merge_User_Values(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                // These bytes have no control and are carried over unchanged from the device's
                // current values.
                tempVals = CopyBytesNoControlOwns(userUnformattedCurrentValues, tempVals);
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        /// <summary>
        /// Copies from source the bytes of blocks 0-3 that no shown control sets: the flash init
        /// byte, the unknown bytes, the radio calibration counts, the rest of block 3 (index 25,
        /// unknown_25, and its neighbours) and the bytes of the controls the ESC type hides. The
        /// built-in defaultvalues holds only 24 bytes, so block 3 is copied only from a longer
        /// source.
        /// </summary>
        private byte[] CopyBytesNoControlOwns(byte[] source, byte[] tempVals)
        {
            tempVals[flash_init_val] = source[flash_init_val];
            tempVals[unknown_6] = source[unknown_6];

            tempVals[min_count1] = source[min_count1];
            tempVals[min_count2] = source[min_count2];
            tempVals[mid_count1] = source[mid_count1];
            tempVals[mid_count2] = source[mid_count2];
            tempVals[max_count1] = source[max_count1];
            tempVals[max_count2] = source[max_count2];

            tempVals[unknown_19] = source[unknown_19];
            tempVals[unknown_20] = source[unknown_20];
            tempVals[unknown_21] = source[unknown_21];
            tempVals[unknown_22] = source[unknown_22];
            tempVals[unknown_23] = source[unknown_23];

            if (strdeviceType == "FXR0")
            {
                tempVals[anti_drag_max] = source[anti_drag_max];
            }
            else
            {
                tempVals[brake_type] = source[brake_type];
                tempVals[reverse_throttle_shift] = source[reverse_throttle_shift];
            }

            // block 3 (bytes 24-31) holds unknown_25 (index 25)
            for (int i = unknown_23 + 1; i < 32 && i < source.Length; i++)
            {
                tempVals[i] = source[i];
            }
            return tempVals;
        }

        /// <summary>
        /// Take the first 32 bytes (blocks 0-3) and send them to the esc
        /// </summary>
        private void SendFormattedSettingsToESC(byte[] vals)
        {

            // Counts the 8-byte block index passed to the device; it must match the block the
            // bytes were sliced from.
            int address = 0;
            // The clock timer stays off for the whole write and is turned back on at the end.
            tmrClock.Enabled = false;

            try
            {
                byte[] real1 = { 
                                   vals[0],
                                   vals[1],
                                   vals[2],
                                   vals[3],
                                   vals[4],
                                   vals[5],
                                   vals[6],
                                   vals[7]
                               };

                byte[] real2 = { 
                                   vals[8],
                                   vals[9],
                                   vals[10],
                                   vals[11],
                                   vals[12],
                                   vals[13],
                                   vals[14],
                                   vals[15]
                               };

                byte[] real3 = { 
                                   vals[16],
                                   vals[17],
                                   vals[18],
                                   vals[19],
                                   vals[20],
                                   vals[21],
                                   vals[22],
                                   vals[23]
                               };

                byte[] real4 = { 
                                   vals[24],
                                   vals[25],
                                   vals[26],
                                   vals[27],
                                   vals[28],
                                   vals[29],
                                   vals[30],
                                   vals[31]
                               };

                // Blocks 0 to 3 (bytes 0-31) hold every FX setting; the first argument is the
                // block index, so block n carries bytes n*8 to n*8+7.
                _commDev.SetProgramValues(address, real1,0); address++;
                _commDev.SetProgramValues(address, real2,0); address++;
                _commDev.SetProgramValues(address, real3,0); address++;
                _commDev.SetProgramValues(address, real4,0);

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
        /// raw values (bytes) that are taken from the device are converted and assigned to data members to be 
        /// reflected on the GUI
        /// </summary>
        private void ConvertValuesTakenFromESC(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                ConvertValuesTakenFromESC_Flash_Init_Val(tempBy);
                ConvertValuesTakenFromESC_Reverse_Type(tempBy);
                ConvertValuesTakenFromESC_Brake_Strength(tempBy);
                ConvertValuesTakenFromESC_Reverse_Strength(tempBy);
                ConvertValuesTakenFromESC_Voltage_Cutoff(tempBy);
                ConvertValuesTakenFromESC_Drag_Brake(tempBy);
                ConvertValuesTakenFromESC_Current_Limit(tempBy);
                ConvertValuesTakenFromESC_Throttle_Profile(tempBy);
                ConvertValuesTakenFromESC_Push_Control(tempBy);
                ConvertValuesTakenFromESC_Radio_Cal(tempBy);
                ConvertValuesTakenFromESC_Neutral_Width(tempBy);
            }
            catch (System.Exception ex)
            {


            }
        }

        //constrain to what display supports. updates data structure
        private void ConvertValuesTakenFromESC_Flash_Init_Val(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                formattedForTrackbarCurrentUserValues[flash_init_val] = tempBy[flash_init_val];
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Reverse_Type(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // The byte is the slider position 1-3; anything else shows RTDEFAULT.
                int temp = tempBy[brake_type];
                if ((temp > RTMAX) || (temp < RTMIN))
                {
                    temp = RTDEFAULT;
                }
                formattedForTrackbarCurrentUserValues[brake_type] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets 0-255 to percentage scale. So if download says 255, programmer shows 100%.
        /// </summary>
        private void ConvertValuesTakenFromESC_Brake_Strength(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int temp = System.Convert.ToInt16((tempBy[brake_throttle_shift]) * 0.3921568627450981); //Percentage, so this is fine
                if ((temp > BSMAX) || (temp < BSMIN))
                {
                    temp = BSMAX;
                }
                formattedForTrackbarCurrentUserValues[brake_throttle_shift] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets 0-255 to percentage scale. So if download says 255, programmer shows 100%.
        /// </summary>
        private void ConvertValuesTakenFromESC_Reverse_Strength(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int temp = System.Convert.ToInt16((tempBy[reverse_throttle_shift]) * 0.3921568627450981); //Percentage, so this is fine
                if (temp > RSMAX)
                {
                    temp = RSMAX;
                }
                formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets the slider to 1 (none), 2 (2S), 3 (3S) or 4 (custom) from the VC_ code, and the
        /// custom volts from the custom byte
        /// </summary>
        private void ConvertValuesTakenFromESC_Voltage_Cutoff(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int temp;
                double volts;
                switch (tempBy[v_cutoff])
                {
                    case 0x00: temp = 1; break;
                    case VC_NONE: temp = 1; break;
                    case VC_2SLIPO: temp = 2; break;
                    case VC_3SLIPO: temp = 3; break;
                    case VC_CUSTOM: temp = 4; break;
                    default: temp = 1; break;
                }
                formattedForTrackbarCurrentUserValues[v_cutoff] = temp;

                // The custom byte is only turned into volts when it is within
                // VC_MINIMUM..VC_MAXIMUM; otherwise the numeric box keeps its previous value.
                if ((tempBy[custom_v_cutoff] >= VC_MINIMUM) && (tempBy[custom_v_cutoff] <= VC_MAXIMUM))
                {
                    // Each raw step above VC_MINIMUM adds 0.075 V to VC_VOLT_MIN: 121 gives 9.0 V.
                    double voltStep = (VC_VOLT_MAX - VC_VOLT_MIN) / (VC_MAXIMUM - VC_MINIMUM);
                    volts = VC_VOLT_MIN + (double)(tempBy[custom_v_cutoff] - VC_MINIMUM) * voltStep;
                    numericUpDown1.Value = Math.Round((decimal)volts, 3);
                }
                // The raw custom byte is stored whatever its validity.
                formattedForTrackbarCurrentUserValues[custom_v_cutoff] = tempBy[custom_v_cutoff];
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets 0-255 to percentage scale. So if download says 127, programmer shows 50%.
        /// </summary>
        private void ConvertValuesTakenFromESC_Drag_Brake(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // 0.392156... is 100/255, so raw 255 gives 100 and raw 128 gives 50. Raw 0 is
                // DBMIN, the FX default (DEF_DB 0x00), shown as Off.
                int temp = System.Convert.ToInt16((tempBy[drag_brake]) * 0.3921568627450981); //Percentage, so this is fine
                if (temp > DBMAX) { temp = DBMAX; } if (temp < DBMIN) { temp = DBMIN; }
                formattedForTrackbarCurrentUserValues[drag_brake] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Current_Limit(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // Same 100/255 scale: 0xFF (DEF_CL_FOR_FXF) gives CLMAX, shown as Off. The result
                // is clamped to CLMIN..CLMAX.
                int temp = System.Convert.ToInt16((tempBy[punch_control]) * 0.3921568627450981);
                if (temp > CLMAX) { temp = CLMAX; }
                if (temp < CLMIN) { temp = CLMIN; }
                formattedForTrackbarCurrentUserValues[punch_control] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Throttle_Profile(byte[] vals)
        {
            byte[] tempBy = vals;

            try
            {
                // Both profile bytes are the slider positions 1-6; anything else shows the
                // default 3 (DEF_TP1, DEF_TP2).
                int temp = tempBy[fore_throttle_profile];
                if ((temp > TPMAX) || (temp < TPMIN)) { temp = TPDEFAULT; }
                formattedForTrackbarCurrentUserValues[fore_throttle_profile] = temp;

                int temp2 = tempBy[rev_throttle_profile];
                if ((temp2 > BPMAX) || (temp2 < BPMIN)) { temp2 = BPDEFAULT; }
                formattedForTrackbarCurrentUserValues[rev_throttle_profile] = temp2;
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Radio_Cal(byte[] vals)
        {
            byte[] tempBy = vals;

            try
            {
                formattedForTrackbarCurrentUserValues[min_count1] = tempBy[min_count1];
                formattedForTrackbarCurrentUserValues[min_count2] = tempBy[min_count2];
                formattedForTrackbarCurrentUserValues[mid_count1] = tempBy[mid_count1];
                formattedForTrackbarCurrentUserValues[mid_count2] = tempBy[mid_count2];
                formattedForTrackbarCurrentUserValues[max_count1] = tempBy[max_count1];
                formattedForTrackbarCurrentUserValues[max_count2] = tempBy[max_count2];
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Neutral_Width(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // The neutral width shown is the raw byte (DEF_NW 0x43 = NWDEFAULT 67).
                int temp = tempBy[center_pad];
                if (temp > NWMAX) { temp = NWMAX; }
                formattedForTrackbarCurrentUserValues[center_pad] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Push_Control(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // Divides by 2.2 and rounds: raw 132 gives 60. A result of 58 (raw 127-128) is
                // bumped to 60.
                int temp = System.Convert.ToInt16((tempBy[anti_drag_max]) / 2.2);
                if (temp == 58) temp = 60;
                if (temp > PCMAX) { temp = PCMAX; }
                formattedForTrackbarCurrentUserValues[anti_drag_max] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }
        #endregion

        #region Trackbar Display
        /// <summary>
        /// Moves every slider to formattedForTrackbarCurrentUserValues (unless a button moved the
        /// sliders already), then keeps each slider's value in its lbl* field and shows it on its
        /// LED label.
        /// </summary>
        private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
        {
            // The single try/catch covers every control, so one bad value leaves all later
            // controls showing old values.
            try
            {
                if (!buttonwasused)
                { 
                    trackBarDragBrake.Value = formattedForTrackbarCurrentUserValues[drag_brake]; 
                }

                int valdb = trackBarDragBrake.Value;
                lblDB = valdb;
                // The lowest position (DBMIN) means the drag brake is disabled, so it shows as
                // "Off" rather than a number.
                if (valdb == DBMIN)
                {
                    labelDragBrakeLED.Text = "Off";
                }
                else
                {
                    labelDragBrakeLED.Text = valdb.ToString();
                }
                labelDragBrakeLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarBrakeStrength.Value = formattedForTrackbarCurrentUserValues[brake_throttle_shift]; 
                }

                int valbs = trackBarBrakeStrength.Value;
                lblBS = valbs;
                if (valbs == BSMIN)
                {
                    labelBrakeStrengthLED.Text = "Off";
                }
                else
                {
                    labelBrakeStrengthLED.Text = valbs.ToString();
                }
                labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarPushControl.Value = formattedForTrackbarCurrentUserValues[anti_drag_max]; 
                }

                int valpc = trackBarPushControl.Value;
                lblPC = valpc;
                if (valpc == PCMIN)
                {
                    labelPushControlLED.Text = "Off";
                }
                else
                {
                    labelPushControlLED.Text = valpc.ToString();
                }
                labelPushControlLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarReverseStrength.Value = formattedForTrackbarCurrentUserValues[reverse_throttle_shift]; 
                }

                int valrs = trackBarReverseStrength.Value;
                lblRS = valrs;
                if (valrs == RSMIN)
                {
                    labelReverseStrengthLED.Text = "Off";
                }
                else
                {
                    labelReverseStrengthLED.Text = valrs.ToString();
                }
                labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarNeutralWidth.Value = formattedForTrackbarCurrentUserValues[center_pad]; 
                }

                int valnw = trackBarNeutralWidth.Value;
                lblNW = valnw;
                // NWMIN is the narrowest neutral band and shows as "Min" instead of a number.
                if (valnw == NWMIN)
                {
                    labelNeutralWidthLED.Text = "Min";
                }
                else
                {
                    labelNeutralWidthLED.Text = valnw.ToString();
                }
                labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[punch_control]; 
                }

                int valcl = trackBarCurrentLimit.Value;
                lblCL = valcl;
                // CLMAX is "No Current Limit".
                if (valcl == CLMAX)
                {
                    labelCurrentLimitLED.Text = "Off";
                }
                else
                {
                    labelCurrentLimitLED.Text = valcl.ToString();
                }
                labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[v_cutoff]; 
                }

                int valvc = trackBarVoltageCutoff.Value;
                lblVC = valvc;
                // 1 is "No Voltage Cutoff", 2 and 3 the 2S and 3S LiPo cutoffs, VCMAX the custom
                // voltage set in numericUpDown1.
                if (valvc == VCMIN)
                {
                    labelVoltageCutoffLED.Text = "Off";
                }
                else
                {
                    labelVoltageCutoffLED.Text = valvc.ToString() + "S";
                }

                if (trackBarVoltageCutoff.Value == VCMAX)// show custom voltage cutoff
                {
                    numericUpDown1.Visible = true; 
                }
                else
                {
                    numericUpDown1.Visible = false;
                }
                labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarBrakeProfile.Value = formattedForTrackbarCurrentUserValues[rev_throttle_profile]; 
                }

                int valbp = trackBarBrakeProfile.Value;
                lblBP = valbp;
                // The top position is the custom profile ("Custom Profile 1").
                if (valbp == BPMAX)
                {
                    labelBrakeProfileLED.Text = "C1";
                }
                else
                {
                    labelBrakeProfileLED.Text = valbp.ToString();
                }
                labelBrakeProfileLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarThrottleProfile.Value = formattedForTrackbarCurrentUserValues[fore_throttle_profile]; 
                }

                int valtp = trackBarThrottleProfile.Value;
                lblTP = valtp;
                if (valtp == TPMAX)
                {
                    labelThrottleProfileLED.Text = "C1"; //user profile 1
                }
                else
                {
                    labelThrottleProfileLED.Text = valtp.ToString(); // for all other throttle profiles
                }
                labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarReverseType.Value = formattedForTrackbarCurrentUserValues[brake_type]; 
                }

                int valrt = trackBarReverseType.Value;
                lblRT = valrt;
                // 1 reverse lockout (forward only), 2 immediate reverse, 3 reverse delay.
                switch (valrt)
                {
                    case 1:
                        labelReverseTypeLED.Text = "FW";
                        break;
                    case 2:
                        labelReverseTypeLED.Text = "F/R";
                        break;
                    default:
                        labelReverseTypeLED.Text = "DL";
                        break;
                }
                labelReverseTypeLED.BackColor = System.Drawing.Color.Black;
            }
            catch
            {
                //Display error message
                int seconds = 5;
                string val = CustomMessageBox.MyMessageBox.ShowBox(seconds, "Some of the user values \nare outside the expected range! \nYour ESC may not be compatible \n with this version of the HotWire.", 255, 255, 0);
                if (val.Equals("1"))
                {
                    //do nothing;
                }

                if (val.Equals("2"))
                {
                    //do nothing:
                }
            }
        }
        #endregion

        #region UpdateControlsFor FXF and FXR
        // Sets the form to display the settings for an FXR: reverse strength and reverse type
        // take the places of push control and its buttons, and the FXR defaults are used.
        private void ShowFXRSettingsHideFXFSettings()
        {
            labelPushControl.Visible = false;
            trackBarPushControl.Visible = false;
            labelPushControlLED.Visible = false;
            downbutton3.Visible = false;
            upbutton3.Visible = false;

            labelReverseStrength.Visible = true;
            trackBarReverseStrength.Visible = true;
            labelReverseStrengthLED.Visible = true;
            downbutton1b.Visible = true;
            upbutton1b.Visible = true;

            labelReverseType.Visible = true;
            trackBarReverseType.Visible = true;
            labelReverseTypeLED.Visible = true;
            downbutton4b.Visible = true;
            upbutton4b.Visible = true;

            defaultvalues[brake_type] = DEF_RT_FOR_FXR;
            defaultvalues[brake_throttle_shift] = DEF_RS_FOR_FXR;
            defaultvalues[reverse_throttle_shift] = DEF_RS2_FOR_FXR;
            defaultvalues[punch_control] = DEF_CL_FOR_FXR;
        }
        #endregion

        /// <summary>
        /// Every FX version this screen supports (minVersionForThisHotWire to
        /// maxVersionForThisHotWire) keeps one layout: the index of each setting inside the
        /// settings array read from the unit.
        /// </summary>
        private void SetArrayIndexesForCurrentSoftwareVersion(string deviceVersion)
        {
            this.flash_init_val = 0;
            this.brake_type = 1;
            this.brake_throttle_shift = 2;
            this.reverse_throttle_shift = 3;
            this.v_cutoff = 4;
            this.custom_v_cutoff = 5;
            this.unknown_6 = 6;
            this.drag_brake = 7;
            this.punch_control = 8;
            this.fore_throttle_profile = 9;
            this.rev_throttle_profile = 10;
            this.anti_drag_max = 11;
            this.min_count1 = 12;
            this.min_count2 = 13;
            this.mid_count1 = 14;
            this.mid_count2 = 15;
            this.max_count1 = 16;
            this.max_count2 = 17;
            this.center_pad = 18;
            this.unknown_19 = 19;
            this.unknown_20 = 20;
            this.unknown_21 = 21;
            this.unknown_22 = 22;
            this.unknown_23 = 23;
            this.unknown_25 = 25;
        }
    }
}
