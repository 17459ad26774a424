/*
 * Moves ESC settings between raw device bytes and the form's controls. SendFormattedSettingsToESC
 * cuts a 48-byte array into six 8-byte blocks and writes them by block address through _commDev,
 * skipping the last blocks on older firmware. ConvertValuesTakenFromESC runs a fixed chain of
 * per-setting converters. Each converter reads bytes at index fields such as v_cutoff, rescales or
 * clamps them, and stores the result at the same index of formattedForTrackbarCurrentUserValues.
 * It also updates dashboard labels, check boxes and the lbl* fields. Several methods parse
 * strdeviceVersion as a number and branch on it and on strdeviceType.
 */
using System;
using System.Windows.Forms;

using System.Xml.XPath;
using System.IO.Ports;

using System.Management; //Used for WMI, etc.
using System.Net.NetworkInformation;






using System.Media;


using Microsoft.Win32;
using System.Net.Mail;


namespace SelnoMex
{
    public partial class FormR1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Hands the array back by reference. strdeviceVersion must parse as an Int16:
        /// Convert.ToInt16 throws on non-digit text or values beyond 32767, and that failure leaves
        /// here as the plain Exception below.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int firmwareAsNumber = System.Convert.ToInt16(strdeviceVersion);
                if ((firmwareAsNumber >= 191) && (firmwareAsNumber <= 207) && (strdeviceType == "8STM"))
                {
                }
                else if ((firmwareAsNumber >= 208) && (strdeviceType == "8STM"))
                {
                }

            }
            catch
            {
                // Any failure, such as a malformed version string, is replaced by a new plain
                // Exception with no inner exception, so callers cannot tell the cause by its type.
                throw new Exception();
            }
            // The array is returned as it came in; tempBy only refers to vals.
            return tempBy;
        }

        /// <summary>
        /// Take a forty-eight-length byte array and send the values to the esc
        /// </summary>
        private void SendFormattedSettingsToESC(byte[] vals)
        {

            // address is the block number on the device: 0 for bytes 0-7, up to 5 for bytes 40-47.
            int address = 0;
            // The clock timer is switched off before any block is written. Whatever path the
            // method takes, the finally block turns it back on.
            tmrClock.Enabled = false;

            try
            {

                // vals must hold at least 48 bytes. A shorter array throws
                // IndexOutOfRangeException, which the FormatException handler does not catch, so
                // it propagates to the caller with no block written.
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

                // Second block, bytes 8-15, goes to address 1.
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

                // Third block, bytes 16-23, goes to address 2.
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

                // Fourth block, bytes 24-31, goes to address 3.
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

                // Fifth block, bytes 32-39, is written to address 4 only when the firmware check
                // below allows it.
                byte[] real5 = { 
                                   vals[32],
                                   vals[33],
                                   vals[34],
                                   vals[35],
                                   vals[36],
                                   vals[37],
                                   vals[38],
                                   vals[39]
                               };

                // Sixth block, bytes 40-47, is written to address 5 only on firmware 208 or later.
                byte[] real6 = { 
                                   vals[40],
                                   vals[41],
                                   vals[42],
                                   vals[43],
                                   vals[44],
                                   vals[45],
                                   vals[46],
                                   vals[47]
                               };




                // The first four blocks are written on every firmware, taking address from 0 to 4.
                // They go out before the version string is parsed.
                _commDev.SetProgramValues(address, real1,0); address++;
                _commDev.SetProgramValues(address, real2,0); address++;
                _commDev.SetProgramValues(address, real3,0); address++;
                _commDev.SetProgramValues(address, real4,0); address++;

                // The version is parsed only after four blocks have gone out. If the string is not
                // a number, the FormatException is swallowed by the handler after the try block.
                // Blocks 0-3 are then already written, and the confirmation box is never shown.
                int firmwareAsNumber = System.Convert.ToInt16(strdeviceVersion);

                // Worked cases: firmware 190 writes addresses 0-3, firmware 200 writes 0-4, and
                // firmware 208 writes 0-5.
                if (firmwareAsNumber >= 199)
                {
                    _commDev.SetProgramValues(address, real5,0);
                }

                // address advances even when block 4 was skipped, so the sixth block always lands
                // at address 5.
                address++;

                // Reached only after block 4 has already been sent, since any version of 208 or
                // more is also at least 199.
                if (firmwareAsNumber >= 208)
                {
                    _commDev.SetProgramValues(address, real6,0);
                }

                // The confirmation box receives a two-second value together with the message text.
                // It appears only after every permitted block was written without an exception.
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
                // Also runs after any exception, so the timer is never left off.
                tmrClock.Enabled = true;
            }
        }

        /// <summary>
        /// raw values (bytes) that are taken from the device are converted and assigned to data members to be 
        /// reflected on the GUI
        /// </summary>
        private void ConvertValuesTakenFromESC(byte[] vals)
        {
            // tempBy is the same array object as vals, so a converter that writes into it changes
            // the caller's array. Converter_Boost does this.
            byte[] tempBy = vals;
            try
            {
                // The converters run in this fixed order against shared form state. If one throws,
                // the catch after the try block swallows the exception and every converter after
                // it is skipped. Those settings keep whatever values and control states they had
                // before.
                ConvertValuesTakenFromESC_Timing_Profile(tempBy);
                ConvertValuesTakenFromESC_Flash_Init_Val(tempBy);
                ConvertValuesTakenFromESC_Shift_Advance(tempBy);
                ConvertValuesTakenFromESC_Voltage_Cutoff(tempBy);
                ConvertValuesTakenFromESC_Brake_Strength(tempBy);
                ConvertValuesTakenFromESC_Motor_Type(tempBy);
                ConvertValuesTakenFromESC_Reverse_Strength(tempBy);
                ConvertValuesTakenFromESC_Motor_Direction(tempBy);
                ConvertValuesTakenFromESC_Drag_Brake(tempBy);
                ConvertValuesTakenFromESC_Current_Limit(tempBy);
                ConvertValuesTakenFromESC_Throttle_Profile(tempBy);
                ConvertValuesTakenFromESC_Radio_Cal(tempBy);
                ConvertValuesTakenFromESC_Neutral_Width(tempBy);
                ConvertValuesTakenFromESC_Push_Control(tempBy);
                ConvertValuesTakenFromESC_Sensored_Only(tempBy);
                ConvertValuesTakenFromESC_Boost(tempBy);
                ConvertValuesTakenFromESC_Low_Voltage(tempBy);
                ConvertValuesTakenFromESC_Turbo_Boost(tempBy);
                ConvertValuesTakenFromESC_Turbo_Ramp(tempBy);
                ConvertValuesTakenFromESC_RPM(tempBy);
                ConvertValuesTakenFromESC_Throttle_Minimum(tempBy);
                ConvertValuesTakenFromESC_Brake_Minimum(tempBy);
                ConvertValuesTakenFromESC_Stock_Brakes_Enabled(tempBy);
                // Runs last in the chain, so it sees every update the earlier converters made.
                ConvertValuesTakenFromESC_Cleanup(tempBy);

            }
            catch (System.Exception ex)
            {


            }
        }

        //constrain to what display supports. updates data structure
        private void ConvertValuesTakenFromESC_Flash_Init_Val(byte[] vals)
        {
            // A byte always lies in 0-255, so the range check below never changes temp. The raw
            // byte is stored as is.
            byte[] tempBy = vals;
            try
            {
                int temp = tempBy[flash_init_val];
                if (temp < 0 || temp > 255) { temp = 0; }
                formattedForTrackbarCurrentUserValues[flash_init_val] = temp;
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Only firmware 208 or later converts the two custom shift-advance bytes. On older
        /// firmware the stored values and lblTA/lblTA2 keep what they held before.
        /// </summary>
        private void ConvertValuesTakenFromESC_Shift_Advance(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int value = tempBy[shift_advance];
                int firmwareAsNumber = System.Convert.ToInt16(strdeviceVersion);
                if (firmwareAsNumber >= 208)
                {
                    //CUSTOM1
                    if (tempBy[shift_advance_custom_1] > 221 || tempBy[shift_advance_custom_1] < 1)
                    {
                        int temp = TADEFAULT;
                        formattedForTrackbarCurrentUserValues[shift_advance_custom_1] = temp;
                        lblTA = formattedForTrackbarCurrentUserValues[shift_advance_custom_1];

                    }
                    else
                    {
                        // Maps raw 1..221 linearly and inversely onto 100..0, because 220 ×
                        // 225/495 = 100. For example, raw 111 gives 100 − 110 × 0.4545 = 50, and
                        // raw 2 gives 99.55, which Convert.ToInt16 rounds to 100.
                        formattedForTrackbarCurrentUserValues[shift_advance_custom_1] = System.Convert.ToInt16(100 - (((double)tempBy[shift_advance_custom_1] - 1) * (225 / (double)495)));
                        lblTA = formattedForTrackbarCurrentUserValues[shift_advance_custom_1];
                    }
                    //CUSTOM2
                    if (tempBy[shift_advance_custom_2] > 221 || tempBy[shift_advance_custom_2] < 1)
                    {
                        int temp = TADEFAULT;
                        formattedForTrackbarCurrentUserValues[shift_advance_custom_2] = temp;
                        lblTA2 = formattedForTrackbarCurrentUserValues[shift_advance_custom_2];

                    }
                    else
                    {
                        // Same inverse mapping as the first slot; raw 221 gives 0 and raw 1 gives
                        // 100.
                        formattedForTrackbarCurrentUserValues[shift_advance_custom_2] = System.Convert.ToInt16(100 - (((double)tempBy[shift_advance_custom_2] - 1) * (225 / (double)495)));
                        lblTA2 = formattedForTrackbarCurrentUserValues[shift_advance_custom_2];
                    }

                }
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets combobox to 3, 6, or 9 if one of those are selected on device, or manual 
        /// setting if not
        /// </summary>
        private void ConvertValuesTakenFromESC_Voltage_Cutoff(byte[] vals)
        {
            // The 80TM and 8STM use one code table with indices 1-4. Every other device type uses
            // a second table with indices 1-7 and its own label and numeric box.
            byte[] tempBy = vals;
            try
            {

                if ((strdeviceType == "80TM") || (strdeviceType == "8STM"))
                {
                    int temp;
                    double temp1, temp2;
                    // Maps the raw cutoff code to a combo index and label text. Two different raw
                    // codes can lead to the same entry, for example both 0x55 and 0x5C give index
                    // 2.
                    switch (tempBy[v_cutoff])
                    {
                        case 0x00: temp = 1; labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0"; break;
                        case 0x01: temp = 1; labelDashVoltageCutoff.Text = "Voltage Cutoff: 3.0"; break;
                        case 0x55: temp = 2; labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0"; break;
                        case 0x5C: temp = 2; labelDashVoltageCutoff.Text = "Voltage Cutoff: 6.0"; break;
                        case 0x7E: temp = 3; labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0"; break;
                        case 0x8B: temp = 3; labelDashVoltageCutoff.Text = "Voltage Cutoff: 9.0"; break;

                        // 0xFE selects the custom cutoff. If the custom byte exceeds VC_MAXIMUM,
                        // the index falls back to 1 while the label text set on this line stays.
                        // Otherwise numericUpDown1 is made visible.
                        case 0xFE:
                            temp = 4; labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
                            if (tempBy[custom_v_cutoff] > VC_MAXIMUM)
                            {
                                temp = 1;
                            }
                            else
                            {
                                numericUpDown1.Visible = true;
                            }
                            break;
                        // An unrecognised code gives index 1 and leaves the label text as it was.
                        default: temp = 1; break;
                    }
                    formattedForTrackbarCurrentUserValues[v_cutoff] = temp;

                    // The raw custom byte is stored whichever table entry was chosen.
                    formattedForTrackbarCurrentUserValues[custom_v_cutoff] = tempBy[custom_v_cutoff];
                    int temp3;
                    // A custom byte outside VC_MINIMUM..VC_MAXIMUM leaves numericUpDown1
                    // untouched.
                    if ((tempBy[custom_v_cutoff] < VC_MINIMUM) || (tempBy[custom_v_cutoff] > VC_MAXIMUM))
                    {
                        temp3 = 1;
                    }
                    else
                    {
                        // Each raw step above VC_MINIMUM adds 0.07 V to VC_VOLT_MIN. For example,
                        // VC_MINIMUM + 10 gives VC_VOLT_MIN + 0.7.
                        temp1 = VC_VOLT_MIN + (double)(((double)(tempBy[custom_v_cutoff] - VC_MINIMUM)) * 0.07);
                        // A computed voltage outside VC_VOLT_MIN..VC_VOLT_MAX shows VC_VOLT_MIN.
                        // Setting Value outside the control's own Minimum/Maximum throws
                        // ArgumentOutOfRangeException, which the catch turns into a plain
                        // Exception.
                        if (temp1 < VC_VOLT_MIN || temp1 > VC_VOLT_MAX)
                        {
                            numericUpDown1.Value = (decimal)VC_VOLT_MIN;
                        }
                        else
                        {
                            numericUpDown1.Value = (decimal)temp1;
                        }
                    }
                }
                else ///RX8s
                {
                    // Reached for any device type other than the two above. This table has six
                    // voltage steps plus custom.
                    int temp;
                    double temp1, temp2;
                    switch (tempBy[v_cutoff])
                    {
                        case 0x00: temp = 1; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 3.0"; break;
                        case 0x01: temp = 1; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 3.0"; break;
                        // Codes 0x34 through 0x9D give indices 2-6, labelled 6.0 to 18.0.
                        case 0x34: temp = 2; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 6.0"; break;
                        case 0x4E: temp = 3; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 9.0"; break;
                        case 0x68: temp = 4; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 12.0"; break;
                        case 0x83: temp = 5; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 15.0"; break;
                        case 0x9D: temp = 6; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 18.0"; break;
                        // 0xFE is custom here too, at index 7. It falls back to index 1 when the
                        // custom byte exceeds VC_MAXIMUM; otherwise it shows numericUpDown2.
                        case 0xFE:
                            temp = 7; labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: Custom";
                            if (tempBy[custom_v_cutoff] > VC_MAXIMUM)
                            {
                                temp = 1;
                            }
                            else
                            {
                                numericUpDown2.Visible = true;
                            }
                            break;
                        // Unknown codes give index 1 without touching labelDashVoltageCutoffRX8.
                        default: temp = 1; break;
                    }
                    formattedForTrackbarCurrentUserValues[v_cutoff] = temp;
                    formattedForTrackbarCurrentUserValues[custom_v_cutoff] = tempBy[custom_v_cutoff];
                    int temp3;
                    // The lower bound here is VC_MINIMUM_RX8, while the upper bound is the shared
                    // VC_MAXIMUM.
                    if ((tempBy[custom_v_cutoff] < VC_MINIMUM_RX8) || (tempBy[custom_v_cutoff] > VC_MAXIMUM))
                    {
                        temp3 = 1;
                    }
                    else
                    {
                        // Each raw step adds 0.115 V above VC_MINIMUM_RX8. For example,
                        // VC_MINIMUM_RX8 + 20 gives VC_VOLT_MIN + 2.3.
                        temp2 = VC_VOLT_MIN + (double)(((double)(tempBy[custom_v_cutoff] - VC_MINIMUM_RX8)) * 0.115);
                        // The ceiling for this table is VC_VOLT_MAX_RX8; out-of-range results show
                        // VC_VOLT_MIN.
                        if (temp2 < VC_VOLT_MIN || temp2 > VC_VOLT_MAX_RX8)
                        {
                            numericUpDown2.Value = (decimal)VC_VOLT_MIN;
                        }
                        else
                        {
                            numericUpDown2.Value = (decimal)temp2;
                        }
                    }
                }
                // Writes the same raw custom byte that both branches already stored.
                formattedForTrackbarCurrentUserValues[custom_v_cutoff] = tempBy[custom_v_cutoff];
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets percentage scale to percentage scale. So if download says 127, programmer shows 50%.
        /// </summary>
        private void ConvertValuesTakenFromESC_Brake_Strength(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // Multiplies the raw byte by 0.78125 and rounds to nearest. Raw 64 gives 50, raw
                // 128 gives exactly 100, and anything from 129 up rounds past 100 and is clamped
                // to 100 below.
                int temp = System.Convert.ToInt16((tempBy[brake_throttle_shift]) * 0.78125); //Percentage, so this is fine
                if ((temp > 100) || (temp < 0))
                {
                    temp = 100;
                }

                formattedForTrackbarCurrentUserValues[brake_throttle_shift] = temp;
                labelDashBrakeStrength.Text = "Brake Strength: " + formattedForTrackbarCurrentUserValues[brake_throttle_shift];
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Combines the brake-type and motor-type bytes into a single index stored at brake_type.
        /// </summary>
        private void ConvertValuesTakenFromESC_Motor_Type(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int brakeTypeValue;
                int motorTypeValue;

                brakeTypeValue = System.Convert.ToInt16(tempBy[brake_type]);
                motorTypeValue = System.Convert.ToInt16(tempBy[motor_type]);

                // Six brake/motor pairs give indices 1-6; for example, brake 2 with motor 1 gives
                // 6. Any other pair falls through to 3.
                if ((brakeTypeValue == 1) && (motorTypeValue == 2))
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 1; //Brake Type F/R
                }
                else if ((brakeTypeValue == 2) && (motorTypeValue == 2))
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 2; //Brake Type F
                }
                else if ((brakeTypeValue == 3) && (motorTypeValue == 2))
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 3;//Brake Type F Soft
                }
                else if ((brakeTypeValue == 1) && (motorTypeValue == 0))
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 4;//Motor Type Brushed
                }
                else if ((brakeTypeValue == 3) && (motorTypeValue == 1))
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 5;//Motor Type Brushless
                }
                else if ((brakeTypeValue == 2) && (motorTypeValue == 1))
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 6;//Motor Type Hybrid
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[brake_type] = 3;

                }

                // The raw motor-type byte is kept separately from the combined index.
                formattedForTrackbarCurrentUserValues[motor_type] = motorTypeValue;
                // The label shows the combined index number, not a name.
                labelDashMotorType.Text = "Motor Type: " + formattedForTrackbarCurrentUserValues[brake_type];

            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets percentage scale to percentage scale. So if download says 127, programmer shows 50%.
        /// </summary>
        private void ConvertValuesTakenFromESC_Reverse_Strength(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // Same 0.78125 scale as brake strength, but only the upper bound is clamped. Raw
                // 96 gives 75, and raw 200 gives 156.25, stored as 100.
                int temp = System.Convert.ToInt16((tempBy[reverse_throttle_shift]) * 0.78125); //Percentage, so this is fine
                if (temp > 100)
                {
                    temp = 100;
                }
                formattedForTrackbarCurrentUserValues[reverse_throttle_shift] = temp;
                labelDashReverseStrength.Text = "Reverse Speed: " + formattedForTrackbarCurrentUserValues[reverse_throttle_shift];
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Motor_Direction(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // From firmware 197 the direction byte is used: 0 means Normal and any other value
                // means Reverse. Older firmware copies unknown_11 instead, leaves the direction
                // entry unchanged and always shows Normal.
                int firmwareAsNumber = System.Convert.ToInt16(strdeviceVersion);

                if (firmwareAsNumber >= 197)
                {
                    formattedForTrackbarCurrentUserValues[direction] = tempBy[direction];
                    if (formattedForTrackbarCurrentUserValues[direction] == 0)
                    {
                        labelDashMotorDirection.Text = "Motor Direction: Normal";
                    }
                    else
                    {
                        labelDashMotorDirection.Text = "Motor Direction: Reverse";
                    }
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[unknown_11] = tempBy[unknown_11];
                    labelDashMotorDirection.Text = "Motor Direction: Normal";
                }
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// sets percentage scale to percentage scale. So if download says 127, programmer shows 50%.
        /// </summary>
        private void ConvertValuesTakenFromESC_Drag_Brake(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // The factor is 100/255, which scales 0-255 onto 0-100. Raw 128 gives 50.2,
                // rounded to 50. Raw 0 and raw 1 round to 0 and are raised to 1, so the stored
                // range is 1..100.
                int temp = System.Convert.ToInt16((tempBy[drag_brake]) * 0.3921568627450981); //Percentage, so this is fine
                if (temp > 100) { temp = 100; } if (temp < 1) { temp = 1; }
                formattedForTrackbarCurrentUserValues[drag_brake] = temp;
                labelDashDragBrake.Text = "Drag Brake " + formattedForTrackbarCurrentUserValues[drag_brake];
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

                // The byte is promoted to int before subtracting, so small values go negative
                // rather than wrapping. For example, raw 30 gives 52, and raw 0 gives −8, which is
                // clamped up to CLMIN.
                int temp = System.Convert.ToInt16((tempBy[punch_control] - 4) * 2);
                if (temp > CLMAX) { temp = CLMAX; }
                if (temp < CLMIN) { temp = CLMIN; }
                formattedForTrackbarCurrentUserValues[punch_control] = temp;

                // A value at CLMAX, including any value clamped down to it, is shown as Off
                // instead of a number.
                if (temp == CLMAX)
                {
                    labelDashCurrentLimit.Text = "Current Limit: Off";
                }
                else
                {
                    labelDashCurrentLimit.Text = "Current Limit: " + formattedForTrackbarCurrentUserValues[punch_control];
                }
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
                // Both throttle profile bytes are stored unchanged; only the forward one is shown
                // on the dashboard.
                formattedForTrackbarCurrentUserValues[fore_throttle_profile] = System.Convert.ToInt16(tempBy[fore_throttle_profile]);
                formattedForTrackbarCurrentUserValues[rev_throttle_profile] = tempBy[rev_throttle_profile];
                labelDashThrottleProfile.Text = "Throttle Profile: " + formattedForTrackbarCurrentUserValues[fore_throttle_profile];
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
                // The four radio bytes are copied into the display array unchanged.
                formattedForTrackbarCurrentUserValues[radio_19] = tempBy[radio_19];
                formattedForTrackbarCurrentUserValues[radio_20] = tempBy[radio_20];
                formattedForTrackbarCurrentUserValues[radio_21] = tempBy[radio_21];
                formattedForTrackbarCurrentUserValues[radio_22] = tempBy[radio_22];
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
                // Subtracts 30 with no clamp. Raw 35 gives 5, while raw below 30 gives a negative
                // width.
                formattedForTrackbarCurrentUserValues[center_pad] = System.Convert.ToInt16(tempBy[center_pad] - 30);
                labelDashNeutralWidth.Text = "Neutral Width: " + formattedForTrackbarCurrentUserValues[center_pad];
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
                // Divides by 2.2 and rounds to nearest even on ties. Raw 128 gives 58.18, which
                // becomes 58 and is then replaced by 60. Raw 132 also gives 60.
                int temp = System.Convert.ToInt16((tempBy[anti_drag_max]) / 2.2);
                if (temp == 58) temp = 60;
                formattedForTrackbarCurrentUserValues[anti_drag_max] = temp;
                labelDashPushControl.Text = "Push Control: " + formattedForTrackbarCurrentUserValues[anti_drag_max];
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Sensored_Only(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // Both raw custom bytes and lblSO/lblSO2 are set before the checks, so they hold
                // the raw values unless a branch below resets them.
                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1] = tempBy[sensor_run_only_custom_1];
                formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2] = tempBy[sensor_run_only_custom_2];

                lblSO = formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
                lblSO2 = formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];

                // The timing profile picks which custom slot drives the check boxes: TPROMAX − 1
                // selects slot 1 and TPROMAX selects slot 2. Any other profile leaves the check
                // boxes and the drive-mode label as they were.
                if (tempBy[timing_profile] == (TPROMAX - 1)) //CUSTOM1
                {
                    showSensoredDialog = false;
                    // 1 means Sensored Only and 0 means Dual Drive. Any other value also shows
                    // Dual Drive and zeroes both lblSO and lblSO2, not just the active slot's. The
                    // display array keeps the raw byte.
                    if (tempBy[sensor_run_only_custom_1] == 1)
                    {
                        checkBoxSensoredOnly.Checked = true;
                        checkBoxRX8sensored.Checked = true;
                        checkBoxDualDriveMode.Checked = false;
                        labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                    }
                    else if (tempBy[sensor_run_only_custom_1] == 0)
                    {
                        checkBoxSensoredOnly.Checked = false;
                        checkBoxRX8sensored.Checked = false;
                        checkBoxDualDriveMode.Checked = true;
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                    else
                    {
                        lblSO = 0;
                        lblSO2 = 0;
                        checkBoxSensoredOnly.Checked = false;
                        checkBoxRX8sensored.Checked = false;
                        checkBoxDualDriveMode.Checked = true;
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                }
                else if (tempBy[timing_profile] == TPROMAX) //CUSTOM2
                {
                    showSensoredDialog = false;
                    // Same rules as slot 1, applied to the second custom byte.
                    if (tempBy[sensor_run_only_custom_2] == 1)
                    {
                        checkBoxSensoredOnly.Checked = true;
                        checkBoxRX8sensored.Checked = true;
                        checkBoxDualDriveMode.Checked = false;
                        labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                    }
                    else if (tempBy[sensor_run_only_custom_2] == 0)
                    {
                        checkBoxSensoredOnly.Checked = false;
                        checkBoxRX8sensored.Checked = false;
                        checkBoxDualDriveMode.Checked = true;
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                    else
                    {
                        lblSO = 0;
                        lblSO2 = 0;
                        checkBoxSensoredOnly.Checked = false;
                        checkBoxRX8sensored.Checked = false;
                        checkBoxDualDriveMode.Checked = true;
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                }
                else ///NO settings were saved to the '8 (with 6.21.10 firmware)
                {
                    // A byte cannot be below 0, so only values above 1 reset the label field. The
                    // display array keeps the raw value.
                    if ((tempBy[sensor_run_only_custom_1] < 0) || (tempBy[sensor_run_only_custom_1] > 1))
                    {
                        lblSO = 0;
                    }

                    if ((tempBy[sensor_run_only_custom_2] < 0) || (tempBy[sensor_run_only_custom_2] > 1))
                    {
                        lblSO2 = 0;
                    }

                    if (strdeviceType == "8STM")
                    {
                        //No Action
                        // Sensored ESCs were releassed with 6.21.10 firmware
                    }
                }
            }
            catch
            {
                throw new Exception();
            }
        }
        /// <summary>
        /// The maximum boost timing has changed from the initial value of 40 degrees to 55 degrees in firmware version 206
        /// </summary>
        private void ConvertValuesTakenFromESC_Boost(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                // Firmware older than 193 leaves both boost values and lblBST/lblBST2 unchanged.
                int firmwareAsNumber = System.Convert.ToInt16(strdeviceVersion);
                if (firmwareAsNumber >= 193)
                {
                    int temp;
                    // Raw values of 160 or more are shown as zero boost. showSensoredDialog is
                    // cleared only on the computed path, not here.
                    if (tempBy[sensor_boost_timing_custom_1] >= 160) // sorting the 0-28 degree boost timing range, 29-54 fw 206-207 15-40
                    {
                        temp = 0; // set boost to 0
                        formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1] = temp;
                        lblBST = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
                    }
                    else
                    {
                        // Raw values below 28 are raised to 28 inside the caller's array itself,
                        // so converters later in the chain and any later use of that array see 28.
                        if (tempBy[sensor_boost_timing_custom_1] < 28) // this prevents out of range error in fw 206 where the boost was reported as -1deg
                        {
                            tempBy[sensor_boost_timing_custom_1] = 28;
                        }
                        //This formatting math inverts the value so it makes sense to technology nuggets (high value = high boost)
                        int temp1 = System.Convert.ToInt16((55 - (((double)tempBy[sensor_boost_timing_custom_1] - MAX_BOOST_TESTING)) * (25 / (double)60)));
                        formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1] = temp1;
                        lblBST = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
                        showSensoredDialog = false;
                    }
                    // The second custom slot follows the same 160 cut-off, 28 floor and formula,
                    // writing to lblBST2.
                    if (tempBy[sensor_boost_timing_custom_2] >= 160) // sorting the 0-28 degree boost timing range, 29-54 fw 206-207 15-40
                    {
                        temp = 0; // set boost to 0
                        formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2] = temp;
                        lblBST2 = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
                    }
                    else
                    {
                        if (tempBy[sensor_boost_timing_custom_2] < 28) // this prevents out of range error in fw 206 where the boost was reported as -1deg
                        {
                            tempBy[sensor_boost_timing_custom_2] = 28;
                        }
                        //This formatting math inverts the value so it makes sense to technology nuggets (high value = high boost)
                        int temp1 = System.Convert.ToInt16((55 - (((double)tempBy[sensor_boost_timing_custom_2] - MAX_BOOST_TESTING)) * (25 / (double)60)));
                        formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2] = temp1;
                        lblBST2 = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
                        showSensoredDialog = false;
                    }
                }
            }
            catch
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// The low voltage values were relocated to firmware version 208
        /// </summary>
        private void ConvertValuesTakenFromESC_Low_Voltage(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                int firmwareAsNumber = System.Convert.ToInt16(strdeviceVersion);

                // Before firmware 208, the four low-voltage bytes are copied raw into the display
                // array and into textBox1 to textBox4.
                if (firmwareAsNumber < 208)
                {
                    formattedForTrackbarCurrentUserValues[throttle_reduce_voltage] = tempBy[throttle_reduce_voltage];
                    textBox1.Text = (System.Convert.ToString(tempBy[throttle_reduce_voltage]));

                    formattedForTrackbarCurrentUserValues[ten_v_boost] = tempBy[ten_v_boost];
                    textBox2.Text = (System.Convert.ToString(tempBy[ten_v_boost]));

                    formattedForTrackbarCurrentUserValues[pulse_skip_voltage] = tempBy[pulse_skip_voltage];
                    textBox3.Text = (System.Convert.ToString(tempBy[pulse_skip_voltage]));

                    formattedForTrackbarCurrentUserValues[pulse_skip_count] = tempBy[pulse_skip_count];
                    textBox4.Text = (System.Convert.ToString(tempBy[pulse_skip_count]));

                    // textBox1 reading "10" ticks the 1S LiPo box. suppressLipoCheckboxEvent is
                    // true only while Checked is being set, then cleared.
                    if (textBox1.Text == System.Convert.ToString(10))//one_cell_mode set
                    {
                        suppressLipoCheckboxEvent = true;
                        checkBox1SLipo.Checked = true;
                        suppressLipoCheckboxEvent = false;

                    }
                    else
                    {
                        suppressLipoCheckboxEvent = true;
                        checkBox1SLipo.Checked = false;
                        suppressLipoCheckboxEvent = false;

                    }
                    checkBox1SLipo.Visible = true; //lipo check box
                }
                else
                {
                    // From firmware 208 the one_cell_mode byte is read instead.
                    // suppressLipoCheckboxEvent is set true and is still true when this method
                    // returns. The check box is made visible only for 8STM here.
                    suppressLipoCheckboxEvent = true;
                    if (strdeviceType == "8STM")
                    {
                        checkBox1SLipo.Visible = true;
                    }

                    // Zero stays 0, and any nonzero byte is normalised to 1 in the display array.
                    if (tempBy[one_cell_mode] == 0)
                    {
                        formattedForTrackbarCurrentUserValues[one_cell_mode] = tempBy[one_cell_mode];
                        suppressLipoCheckboxEvent = true;
                        checkBox1SLipo.Checked = false;
                    }
                    else
                    {
                        formattedForTrackbarCurrentUserValues[one_cell_mode] = 1;
                        suppressLipoCheckboxEvent = true;
                        checkBox1SLipo.Checked = true;
                    }
                }
            }
            catch
            {
                throw new Exception();
            }
        }

        private void ConvertValuesTakenFromESC_Turbo_Boost(byte[] vals)
        {
            byte[] tempBy = vals;
            try
            {
                double temp1;
                decimal temp2;
                // A delay byte outside MIN_TURBO_DEL..MAX_TURBO_DEL sets lblTD to 1. Inside the
                // range lblTD becomes raw/50, for example raw 25 gives 0.5. In both cases the
                // display array entry is 1.
                if (tempBy[turbo_delay_custom_1] < MIN_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
                    lblTD = formattedForTrackbarCurrentUserValues[turbo_delay_custom_1];
                }
                else if (tempBy[turbo_delay_custom_1] > MAX_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
                    lblTD = formattedForTrackbarCurrentUserValues[turbo_delay_custom_1];
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_1] = 1;
                    temp1 = (double)tempBy[turbo_delay_custom_1];
                    temp2 = (decimal)(temp1 / (double)50);
                    lblTD = temp2;
                }
                // Same bounds and /50 scaling for the second slot's delay, written to lblTD2.
                if (tempBy[turbo_delay_custom_2] < MIN_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
                    lblTD2 = formattedForTrackbarCurrentUserValues[turbo_delay_custom_2];
                }
                else if (tempBy[turbo_delay_custom_2] > MAX_TURBO_DEL)
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
                    lblTD2 = formattedForTrackbarCurrentUserValues[turbo_delay_custom_2];
                }
                else
                {
                    formattedForTrackbarCurrentUserValues[turbo_delay_custom_2] = 1;
                    temp1 = (double)tempBy[turbo_delay_custom_2];
                    temp2 = (decimal)(temp1 / (double)50);
                    lblTD2 = temp2;
                }

                // byte / 3 is integer division, so it truncates: raw 50 gives 16. A result outside
                // TBMIN..TBMAX is replaced by TBMIN in both the array and lblTB2.
                formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = System.Convert.ToInt16(tempBy[turbo_boost_custom_2] / 3);
                if ((formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] < TBMIN) || (formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] > TBMAX))
                {
                    formattedForTrackbarCurrentUserValues[turbo_boost_custom_2] = TBMIN;
                    lblTB2 = TBMIN;
                }
                else
                {
                    lblTB2 = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
                }

                // Same truncating /3 and TBMIN fallback for the first custom slot and lblTB.
                formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = System.Convert.ToInt16(tempBy[turbo_boost_custom_1] / 3);
                if ((formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] < TBMIN) || (formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] > TBMAX))
                {
                    formattedForTrackbarCurrentUserValues[turbo_boost_custom_1] = TBMIN;
                    lblTB = TBMIN;
                }
                else
                {
                    lblTB = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
                }

                // Only custom timing profiles push turbo values into the trackbar, the delay box
                // and the dashboard labels; other profiles leave those controls unchanged. Setting
                // TrackBar.Value or NumericUpDown.Value outside the control's limits throws
                // ArgumentOutOfRangeException, which the catch turns into a plain Exception.
                if (tempBy[timing_profile] == TPROMAX - 1)
                {
                    labelDashTurbo.Text = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1].ToString();
                    trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
                    numericUpDown3.Value = lblTD;
                    labelDashTurboDelay.Text = lblTD.ToString();
                }
                else if (tempBy[timing_profile] == TPROMAX)
                {
                    labelDashTurbo.Text = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2].ToString();
                    trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
                    numericUpDown3.Value = lblTD2;
                    labelDashTurboDelay.Text = lblTD2.ToString();
                }
            }
            catch
            {
                throw new Exception();
            }
        }
    }
}
