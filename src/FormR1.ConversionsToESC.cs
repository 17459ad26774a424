/*
 * Builds the 100-byte settings image sent to the ESC from the form's controls and fields.
 * ConvertValuesToGiveToESC passes one array through a fixed chain of helpers, and each setting
 * helper reads a control or field, scales and bounds it, writes it at named indices and hands the
 * same array on. Many helpers branch on strdeviceVersion, parsed as a number, and on
 * strdeviceType, and read userUnformattedCurrentValues, formattedForTrackbarCurrentUserValues or
 * defaultvalues, so whichever of these a path reads must already be set. A final step fills bytes
 * that have no control, either from defaultvalues or from the device's current values, depending
 * on the flag passed in. If any step fails, the whole conversion shows a short message box and
 * throws.
 */
#region using directives

using System;
using System.Windows.Forms;
using System.Management;
using SmoothProgressBar;

using CustomMessageBox;


#endregion

namespace SelnoMex
{
    /// <summary>
    /// Form class extended from Form for the ESC programmer
    /// </summary>
    public partial class FormR1 : System.Windows.Forms.Form
    {
        #region Settings And Value Conversions

        /// <summary>
        /// With mergeWithUserVals true, the image starts as a copy of userUnformattedCurrentValues
        /// and ends with Merge_User_Values. With false, it starts as 100 zero bytes and ends with
        /// Load_Defaults, so any index that no step writes on that path is sent as 0. Each call
        /// creates a new array, so a caller can keep the result without later calls changing it.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC(Boolean mergeWithUserVals)
        //take all the values in textboxes and trackbars and convert to byte array (to give to esc)
        {
            // The step order matters. Custom_Profiles must run before Sensored_Only, because
            // Sensored_Only branches on the timing_profile byte already in the array. The closing
            // step runs after all the others so that it can replace bytes they wrote.
            try
            {
                // Every step returns the array it was given, so this one 100-byte array is what
                // gets returned. Every index constant used below must be below 100. On the Merge
                // path it starts as the device's current values, so a byte no step writes for this
                // device or firmware is written back as read.
                byte[] tempByte = new byte[100];
                // CopyTo throws if userUnformattedCurrentValues is null or longer than 100 bytes,
                // and the catch below reports either case. A shorter source fills only the leading
                // bytes and leaves the rest at 0.
                if (mergeWithUserVals)
                {
                    userUnformattedCurrentValues.CopyTo(tempByte, 0);
                }

                //drag brake
                tempByte = ConvertValuesToGiveToESC_Drag_Brake(tempByte);

                //timing advance
                tempByte = ConvertValuesToGiveToESC_Timing_Advance(tempByte);

                //brake strength
                tempByte = ConvertValuesToGiveToESC_Brake_Strength(tempByte);

                //reverse strength
                tempByte = ConvertValuesToGiveToESC_Reverse_Strength(tempByte);

                //throttle profile
                tempByte = ConvertValuesToGiveToESC_Throttle_Profile(tempByte);


                //neutral width
                tempByte = ConvertValuesToGiveToESC_Neutral_Width(tempByte);


                //voltage cutoff
                tempByte = ConvertValuesToGiveToESC_Voltage_Cutoff(tempByte);

                //motor type
                tempByte = ConvertValuesToGiveToESC_Motor_Type(tempByte);

                //current limit
                tempByte = ConvertValuesToGiveToESC_Current_Limit(tempByte);

                //push control
                tempByte = ConvertValuesToGiveToESC_Push_Control(tempByte);

                //custom profiles
                tempByte = ConvertValuesToGiveToESC_Custom_Profiles(tempByte);

                //sensored only
                tempByte = ConvertValuesToGiveToESC_Sensored_Only(tempByte);

                //boost
                tempByte = ConvertValuesToGiveToESC_Boost(tempByte);

                //motor direction
                tempByte = ConvertValuesToGiveToESC_Motor_Direction(tempByte);

                //turbo boost
                tempByte = ConvertValuesToGiveToESC_Turbo_Boost(tempByte);

                //timing mix
                tempByte = ConvertValuesToGiveToESC_Timing_Mix(tempByte);

                //one cell mode
                tempByte = ConvertValuesToGiveToESC_One_Cell_Mode(tempByte);

                //turbo ramp and rpm
                tempByte = ConvertValuesToGiveToESC_Turbo_Ramp_And_RPM(tempByte);

                //throttle minimum
                tempByte = ConvertValuesToGiveToESC_Throttle_Minimum(tempByte);

                //brake minimum
                tempByte = ConvertValuesToGiveToESC_Brake_Minimum(tempByte);

                //stock brakes enabled
                tempByte = ConvertValuesToGiveToESC_Stock_Brakes_Enabled(tempByte);

                // Load_Defaults rewrites timing_mix, turbo_ramp, turbo_decay, boost_engage_hi,
                // boost_engage_lo, boost_range, throttle_reduce_voltage, ten_v_boost,
                // pulse_skip_voltage and pulse_skip_count. So on this path, whatever Timing_Mix,
                // One_Cell_Mode and Turbo_Ramp_And_RPM wrote to those indices is replaced by
                // defaultvalues.
                if (mergeWithUserVals == false)
                {
                    //go with default values for unused settings...
                    tempByte = ConvertValuesToGiveToESC_Load_Defaults(tempByte);
                }
                else
                {
                    tempByte = ConvertValuesToGiveToESC_Merge_User_Values(tempByte);
                }

                // This is the array created above; every helper wrote into this same instance.
                return tempByte;
            }
            catch
            {
                int seconds = 2;
                // ShowBox gets the seconds count, the message text and three 192 arguments, and
                // returns a string. That string is compared with "1" below, but both outcomes go
                // on to the throw.
                String response = MyMessageBox.ShowBox(seconds,
                  "Unable to save selected values!!",
                  192, 192, 192);
                if (response.Equals("1"))
                {
                }
                // Callers see a plain Exception with the message "unable to convert" and no inner
                // exception, so neither the failing step nor its cause leaves this method. The
                // message box has already been shown by this point.
                throw new Exception("unable to convert");
            }

        }

        /// <summary>
        /// The ConvertValuesToGiveToESC_* helpers all follow one pattern. Each writes into and
        /// returns the array it is passed. Any exception is
        /// rethrown as a bare Exception and the original is lost.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Drag_Brake(byte[] vals)
        {
            // Assigning vals to tempVals copies only the reference, so writes through tempVals
            // change the caller's array. The same holds in each helper below.
            byte[] tempVals = vals;
            try
            {
                //drag brake
                long tempLong = Convert.ToInt16((double)lblDB * 2.55);
                // lblDB is scaled by 2.55 and rounded to the nearest integer by Convert.ToInt16,
                // so 40 gives 102 and 100 gives 255. The cast to byte keeps the low eight bits of
                // the result, which is what gets stored in drag_brake.
                byte tempByte = (byte)tempLong;
                tempVals[drag_brake] = tempByte;

                if (tempByte > 255)
                {
                    tempByte = 255;
                    tempVals[drag_brake] = tempByte;
                }

            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        /// <summary>
        /// Both custom slots use the same inverse scale, 221 − value × 2.2, rounded. A label value
        /// of 0 gives 221, 10 gives 199 and 100 gives 1. lblTA feeds shift_advance_custom_1 and
        /// lblTA2 feeds shift_advance_custom_2.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Timing_Advance(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //timing advance
                long tempLong = Convert.ToInt16(221d - (double)lblTA * 2.2);
                byte tempByte = (byte)tempLong;
                // A result that casts to 0 or lands above 221 is replaced by 221, the same byte a
                // label value of 0 produces. For example, lblTA 101 gives 221 − 222.2 = −1.2,
                // which rounds to −1, casts to 255 and so becomes 221.
                if (tempByte > 221 || tempByte < 1)
                {
                    tempByte = 221;
                }
                tempVals[shift_advance_custom_1] = tempByte;

                // The second slot repeats the rounding and fallback on its own, so an out-of-range
                // lblTA2 resets only shift_advance_custom_2.
                tempLong = Convert.ToInt16(221d - (double)lblTA2 * 2.2);
                byte tempByte2 = (byte)tempLong;
                if (tempByte2 > 221 || tempByte2 < 1)
                {
                    tempByte2 = 221;
                }
                tempVals[shift_advance_custom_2] = tempByte2;

            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        /// <summary>
        /// lblBS is scaled by 1.28, rounded, and capped at 128 before it goes into
        /// brake_throttle_shift. 50 gives 64 and 100 gives 128; 110 gives 140.8, which rounds to
        /// 141 and is capped to 128.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Brake_Strength(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //brake
                long tempLong = Convert.ToInt16((double)lblBS * 1.28);
                byte tempByte = (byte)tempLong;
                if (tempByte > 128)
                {
                    tempByte = 128;
                }
                tempVals[brake_throttle_shift] = tempByte;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        /// <summary>
        /// Uses the same 1.28 scale and 128 cap as Brake_Strength, but reads lblRS and writes
        /// reverse_throttle_shift; 25 gives 32.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Reverse_Strength(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //reverse
                long tempLong = Convert.ToInt16((double)lblRS * 1.28);
                byte tempByte = (byte)tempLong;
                if (tempByte > 128)
                {
                    tempByte = 128;
                }
                tempVals[reverse_throttle_shift] = tempByte;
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
                // lblTP is cast straight to byte with no scaling. A value above TPMAX is replaced
                // by the literal 3, whatever TPMAX holds.
                if (tempByte > TPMAX)
                {
                    tempByte = 3;
                }
                tempVals[fore_throttle_profile] = tempByte;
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
                //neutral width
                long tempLong = Convert.ToInt16(lblNW + 30);
                // The stored byte is lblNW plus 30, capped at 130, so lblNW 20 gives 50 and lblNW
                // 100 reaches the cap of 130.
                byte tempByte = (byte)tempLong;
                if (tempByte > 130)
                {
                    tempByte = 130;
                }
                tempVals[center_pad] = tempByte;
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }

        /// <summary>
        /// lblVC picks a preset for v_cutoff, and the custom voltage from a numeric control is
        /// turned into custom_v_cutoff whichever preset is chosen. The table used depends on
        /// strdeviceType. "80TM" and "8STM" share numericUpDown1, a 0.07 step and presets 0–4. Any
        /// other type uses the RX8 constants, presets 0–7, numericUpDown2 and a 0.115 step.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Voltage_Cutoff(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //voltage
                long tempLong = Convert.ToInt16(lblVC);
                byte tempByte;
                if (strdeviceType.Equals("80TM"))
                {
                    switch (tempLong)
                    {
                        // Preset 0, and any value with no case of its own, writes 1 to v_cutoff.
                        // In this device branch the custom slot is first copied from the device
                        // values, then replaced after the switch.
                        case 0:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                            break;
                        case 1:
                            tempByte = VC_1SLIPO;
                            tempVals[v_cutoff] = tempByte;
                            tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                            break;
                        case 2:
                            tempByte = VC_2SLIPO;
                            tempVals[v_cutoff] = tempByte;
                            tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                            break;
                        case 3:
                            tempByte = VC_3SLIPO;
                            tempVals[v_cutoff] = tempByte;
                            tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                            break;
                        case 4:
                            // new decimal(7, 0, 0, false, 2) is 7 scaled by two decimal places,
                            // which is 0.07. Dividing the control value by it counts 0.07 steps,
                            // so 7.00 gives 100. The byte is then 100 − round(VC_VOLT_MIN / 0.07)
                            // + VC_MINIMUM, and v_cutoff gets VC_CUSTOM so that this byte is
                            // selected.
                            decimal customVoltVal_dec = new decimal(7, 0, 0, false, 2);
                            int customVoltVal_int = Convert.ToInt16(decimal.Divide(numericUpDown1.Value,
                                customVoltVal_dec));
                            int voltMinOffset = Convert.ToInt16(VC_VOLT_MIN / 0.07);
                            long temp = customVoltVal_int - voltMinOffset + VC_MINIMUM;
                            tempByte = (byte)temp;
                            tempVals[v_cutoff] = VC_CUSTOM;
                            tempVals[custom_v_cutoff] = tempByte;
                            break;
                        default:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            tempVals[custom_v_cutoff] = userUnformattedCurrentValues[custom_v_cutoff];
                            break;

                    }

                    // This recomputes custom_v_cutoff from numericUpDown1 for every 80TM preset.
                    // The device value copied in cases 0–3 is overwritten, and case 4 gets the
                    // same result it had already computed.
                    decimal customVoltVal_dec2 = new decimal(7, 0, 0, false, 2);
                    int customVoltVal_int2 = Convert.ToInt16(decimal.Divide(numericUpDown1.Value,
                        customVoltVal_dec2));
                    int voltMinOffset2 = Convert.ToInt16(VC_VOLT_MIN / 0.07);
                    long temp2 = customVoltVal_int2 - voltMinOffset2 + VC_MINIMUM;
                    tempByte = (byte)temp2;
                    tempVals[custom_v_cutoff] = tempByte;


                }
                else if (strdeviceType.Equals("8STM"))
                {
                    // 8STM uses the _RS presets. Case 4 only selects VC_CUSTOM; the custom byte
                    // itself is computed after the switch for every preset.
                    switch (tempLong)
                    {
                        case 0:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 1:
                            tempByte = VC_1SLIPO_RS;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 2:
                            tempByte = VC_2SLIPO_RS;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 3:
                            tempByte = VC_3SLIPO_RS;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 4:
                            tempByte = VC_CUSTOM;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        default:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            break;
                    }

                    decimal customVoltVal_dec = new decimal(7, 0, 0, false, 2);
                    int customVoltVal_int = Convert.ToInt16(decimal.Divide(numericUpDown1.Value,
                        customVoltVal_dec));
                    int voltMinOffset = Convert.ToInt16(VC_VOLT_MIN / 0.07);
                    long temp = customVoltVal_int - voltMinOffset + VC_MINIMUM;
                    tempByte = (byte)temp;
                    tempVals[custom_v_cutoff] = tempByte;
                }
                else
                {
                    // Presets 0 and 1 both write 1, presets 2–6 select the RX8 constant named in
                    // their case, and 7 selects VC_CUSTOM.
                    switch (tempLong)
                    {
                        case 0:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 1:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 2:
                            tempByte = VC_2SLIPO_RX8;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 3:
                            tempByte = VC_3SLIPO_RX8;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 4:
                            tempByte = VC_4SLIPO_RX8;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 5:
                            tempByte = VC_5SLIPO_RX8;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 6:
                            tempByte = VC_6SLIPO_RX8;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        case 7:
                            tempByte = VC_CUSTOM;
                            tempVals[v_cutoff] = tempByte;
                            break;
                        default:
                            tempByte = 1;
                            tempVals[v_cutoff] = tempByte;
                            break;
                    }

                    //custom voltage:
                    decimal customVoltVal_dec = new decimal(115, 0, 0, false, 3);
                    // The divisor is new decimal(115, 0, 0, false, 3), which is 0.115, so
                    // numericUpDown2 at 11.5 gives 100 steps. The offset uses VC_VOLT_MIN / 0.115,
                    // and the base is VC_MINIMUM_RX8 instead of VC_MINIMUM.
                    int customVoltVal_int = Convert.ToInt16(decimal.Divide(numericUpDown2.Value,
                        customVoltVal_dec));
                    int voltMinOffset = Convert.ToInt16(VC_VOLT_MIN / 0.115);
                    long temp = customVoltVal_int - voltMinOffset + VC_MINIMUM_RX8;
                    tempByte = (byte)temp;
                    tempVals[custom_v_cutoff] = tempByte;
                }
                // tempByte holds the last value assigned, which is the custom_v_cutoff byte, not
                // the preset. The first clamp keeps it at most VC_MAXIMUM; the second writes its
                // result into v_cutoff. "tempByte < 1" can only be true at 0.
                if (tempByte > VC_MAXIMUM && tempByte != 254) //custom maximum is 254
                {
                    tempByte = (byte)VC_MAXIMUM;
                    tempVals[custom_v_cutoff] = tempByte;
                }
                if (tempByte < 1)
                {
                    tempByte = 1;
                    tempVals[v_cutoff] = tempByte;
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Motor_Type(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //motor type
                long tempLong = Convert.ToInt16(lblMT);
               
                // lblMT selects one (brake_type, motor_type) pair: 1 gives (1,2), 2 gives (2,2), 4
                // gives (1,0), 5 gives (3,1) and 6 gives (2,1). 0, 3 and any other value give
                // (3,2). Both bytes are written on every path, so neither keeps a merged device
                // value.
                switch (tempLong)
                {
                    case 0:
                        tempVals[brake_type] = 3;
                        tempVals[motor_type] = 2;
                        break;
                    case 1:
                        tempVals[brake_type] = 1;
                        tempVals[motor_type] = 2;
                        break;
                    case 2:
                        tempVals[brake_type] = 2;
                        tempVals[motor_type] = 2;
                        break;
                    case 3:
                        tempVals[brake_type] = 3;
                        tempVals[motor_type] = 2;
                        break;
                    case 4:
                        tempVals[brake_type] = 1;
                        tempVals[motor_type] = 0;
                        break;
                    case 5:
                        tempVals[brake_type] = 3;
                        tempVals[motor_type] = 1;
                        break;
                    case 6:
                        tempVals[brake_type] = 2;
                        tempVals[motor_type] = 1;
                        break;
                    default:
                        tempVals[brake_type] = 3;
                        tempVals[motor_type] = 2;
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
                //current limit
                long tempLong = Convert.ToInt16(lblCL / 2 + 4);
                // lblCL / 2 + 4 is computed in lblCL's own type before Convert.ToInt16 takes it,
                // then held between 6 and 54. 60 gives 34, 100 gives 54, and 0 gives 4, which is
                // raised to 6.
                byte tempByte = (byte)tempLong;
                if (tempByte >= 54)
                {
                    tempByte = 54;
                }
                if (tempByte < 6)
                {
                    tempByte = 6;
                }
                tempVals[punch_control] = tempByte;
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
                // lblPC is scaled by 2.2, rounded and capped at 220 before it goes into
                // anti_drag_max: 50 gives 110 and 100 gives 220.
                byte tempByte = (byte)tempLong;
                if (tempByte > 220)
                {
                    tempByte = 220;
                }
                tempVals[anti_drag_max] = tempByte;
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Sensored_Only(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //sensor run only custom
                //sensored only only occurs later on second chip...
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);

                // strdeviceVersion must parse as a whole number within Int16 range; otherwise
                // Convert.ToInt16 throws and the step fails. Firmware up to 207 has one
                // sensored_only byte, taken from checkBoxSensoredOnly. Later firmware keeps one
                // byte per custom timing slot.
                if (firmwareVersion <= 207)
                {
                    if (checkBoxSensoredOnly.Checked)
                    {
                        tempVals[sensored_only] = 1;
                    }
                    else if (!checkBoxSensoredOnly.Checked)
                    {
                        tempVals[sensored_only] = 0;
                    }
                    else
                    {
                        tempVals[sensored_only] = userUnformattedCurrentValues[sensored_only];
                    }
                }
                else
                {
                    // Here timing_profile is the byte Custom_Profiles has just written from
                    // lblTPRO, since any firmware above 207 is also at least 208. TPROMAX − 1
                    // edits slot 1 from lblSO, and TPROMAX edits slot 2 from lblSO2. Any slot not
                    // edited comes from formattedForTrackbarCurrentUserValues, cast to byte.
                    if (tempVals[timing_profile] == TPROMAX - 1)
                    {
                        tempVals[sensor_run_only_custom_1] = (byte)lblSO;
                        tempVals[sensor_run_only_custom_2] = (byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];
                    }
                    else if (tempVals[timing_profile] == TPROMAX)
                    {
                        tempVals[sensor_run_only_custom_2] = (byte)lblSO2;
                        tempVals[sensor_run_only_custom_1] = (byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
                    }
                    else
                    {
                        tempVals[sensor_run_only_custom_1] = (byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_1];
                        tempVals[sensor_run_only_custom_2] = (byte)formattedForTrackbarCurrentUserValues[sensor_run_only_custom_2];
                    }
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Boost(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //boost
                long tempLong = Convert.ToInt16(MIN_BOOST - (double)lblBST * 2.4);
                // Each slot is MIN_BOOST − value × 2.4, rounded, so larger lblBST values give
                // smaller bytes; lblBST 10 gives MIN_BOOST − 24. A byte below MAX_BOOST_TESTING or
                // above MIN_BOOST is replaced by MAX_BOOST. The second slot repeats this check on
                // its own from lblBST2.
                byte tempByte = (byte)tempLong;
                if (tempByte < MAX_BOOST_TESTING || tempByte > MIN_BOOST)
                {
                    tempVals[sensor_boost_timing_custom_1] = (byte)MAX_BOOST;
                }
                else
                {
                    tempVals[sensor_boost_timing_custom_1] = tempByte;
                }
                tempLong = Convert.ToInt16(MIN_BOOST - (double)lblBST2 * 2.4);
                tempByte = (byte)tempLong;
                if (tempByte < MAX_BOOST_TESTING || tempByte > MIN_BOOST)
                {
                    tempVals[sensor_boost_timing_custom_2] = (byte)MAX_BOOST;
                }
                else
                {
                    tempVals[sensor_boost_timing_custom_2] = tempByte;
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }

        private byte[] ConvertValuesToGiveToESC_Motor_Direction(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //direction
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                // Firmware 197 and later take direction from checkBoxMotorReverse, writing 1 when
                // it is checked. Older firmware leaves direction as it was and instead writes
                // unknown_11 from defaultvalues, on both the merge and default paths.
                if (firmwareVersion >= 197)
                {
                    if (checkBoxMotorReverse.Checked)
                    {
                        tempVals[direction] = 1;
                    }
                    else
                    {
                        tempVals[direction] = 0;
                    }
                }
                else
                {
                    tempVals[unknown_11] = defaultvalues[unknown_11];
                }

            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Turbo_Boost(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //boost type   
                long tempLong = Convert.ToInt16((double)lblTB * 3);
                // Turbo boost is the label value times 3, rounded, so lblTB 5 gives 15. A byte
                // above MAX_TURBO_BOOST × 3 is replaced by MIN_TURBO_BOOST, and lblTB2 goes
                // through the same check for slot 2.
                byte tempByte = (byte)tempLong;
                if (tempByte <= MAX_TURBO_BOOST * 3)
                {
                    tempVals[turbo_boost_custom_1] = tempByte;
                }
                else
                {
                    tempVals[turbo_boost_custom_1] = (byte)MIN_TURBO_BOOST;
                }
                tempLong = Convert.ToInt16((double)lblTB2 * 3);
                tempByte = (byte)tempLong;
                if (tempByte <= MAX_TURBO_BOOST * 3)
                {
                    tempVals[turbo_boost_custom_2] = tempByte;
                }
                else
                {
                    tempVals[turbo_boost_custom_2] = (byte)MIN_TURBO_BOOST;
                }
                //turbo delay    
                tempLong = Convert.ToInt16(lblTD * 50);
                // Turbo delay is lblTD × 50 with no cast to double, so the product is formed in
                // lblTD's own type; 2 gives 100. The byte is then held between MIN_TURBO_DEL and
                // MAX_TURBO_DEL: values below are raised to the minimum and values above are
                // lowered to the maximum.
                tempByte = (byte)tempLong;
                if (tempByte <= MAX_TURBO_DEL)
                {
                    if (tempByte < MIN_TURBO_DEL)
                    {
                        tempVals[turbo_delay_custom_1] = (byte)MIN_TURBO_DEL;
                    }
                    else
                    {
                        tempVals[turbo_delay_custom_1] = tempByte;
                    }
                }
                else
                {

                    tempVals[turbo_delay_custom_1] = (byte)MAX_TURBO_DEL;
                }
                tempLong = Convert.ToInt16(lblTD2 * 50);
                tempByte = (byte)tempLong;
                if (tempByte <= MAX_TURBO_DEL)
                {
                    if (tempByte < MIN_TURBO_DEL)
                    {
                        tempVals[turbo_delay_custom_2] = (byte)MIN_TURBO_DEL;
                    }
                    else
                    {
                        tempVals[turbo_delay_custom_2] = tempByte;
                    }
                }
                else
                {

                    tempVals[turbo_delay_custom_2] = (byte)MAX_TURBO_DEL;
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Timing_Mix(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                //timing mix
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                // Only firmware 203 on an 8STM gets a computed timing_mix, and it comes from the
                // literal 178.5 rather than from a control. Convert.ToInt16 rounds a half to its
                // even neighbour, giving 178, which is then held between MIN_TIMING_MIX and
                // MAX_TIMING_MIX. Every other device copies the byte read from the device.
                if (firmwareVersion == 203 && strdeviceType == "8STM")
                {
                    long tempLong = Convert.ToInt16(178.5);
                    byte tempByte = (byte)tempLong;
                    if (tempByte <= MIN_TIMING_MIX)
                    {
                        tempVals[timing_mix] = (byte)MIN_TIMING_MIX;
                    }
                    else if (tempByte >= MAX_TIMING_MIX)
                    {
                        tempVals[timing_mix] = (byte)MAX_TIMING_MIX;
                    }
                    else
                    {
                        tempVals[timing_mix] = tempByte;
                    }
                }
                else
                {
                    tempVals[timing_mix] = userUnformattedCurrentValues[timing_mix];
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Custom_Profiles(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                // timing_profile is written only on firmware 208 and later. Before that, the byte
                // keeps what the array already held: the device value on the merge path, or 0 on
                // the default path, since Load_Defaults does not write it.
                if (firmwareVersion >= 208)
                {
                    tempVals[timing_profile] = (byte)lblTPRO;
                }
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
                // ten_v_boost is the only entry here set to a literal 0; every other line copies
                // the same index from defaultvalues, which must therefore reach each listed index.
                // Indices such as timing_profile, one_cell_mode and the per-slot turbo bytes are
                // not listed, so they keep what the earlier steps wrote.
                tempVals[flash_init_val] = defaultvalues[flash_init_val];
                tempVals[cutoff_type] = defaultvalues[cutoff_type];
                tempVals[soft_start] = defaultvalues[soft_start];

                tempVals[unknown_7] = defaultvalues[unknown_7];
                tempVals[unknown_9] = defaultvalues[unknown_9]; tempVals[unknown_10] = defaultvalues[unknown_10];

                tempVals[unknown_12] = defaultvalues[unknown_12];
                tempVals[unknown_13] = defaultvalues[unknown_13];

                tempVals[rev_throttle_profile] = defaultvalues[rev_throttle_profile];

                tempVals[radio_19] = defaultvalues[radio_19];
                tempVals[radio_20] = defaultvalues[radio_20];
                tempVals[radio_21] = defaultvalues[radio_21];
                tempVals[radio_22] = defaultvalues[radio_22];

                tempVals[throttle_reduce_voltage] = defaultvalues[throttle_reduce_voltage];
                tempVals[ten_v_boost] = Convert.ToByte(0);
                tempVals[pulse_skip_voltage] = defaultvalues[pulse_skip_voltage];
                tempVals[pulse_skip_count] = defaultvalues[pulse_skip_count];

                tempVals[unknown_34] = defaultvalues[unknown_34];
                tempVals[unknown_35] = defaultvalues[unknown_35];
                tempVals[unknown_36] = defaultvalues[unknown_36];
                tempVals[unknown_37] = defaultvalues[unknown_37];
                tempVals[unknown_38] = defaultvalues[unknown_38];

                tempVals[unknown_39] = defaultvalues[unknown_39];

                tempVals[turbo_ramp] = defaultvalues[turbo_ramp];
                tempVals[turbo_decay] = defaultvalues[turbo_decay];
                tempVals[boost_engage_hi] = defaultvalues[boost_engage_hi];
                tempVals[boost_engage_lo] = defaultvalues[boost_engage_lo];
                tempVals[boost_range] = defaultvalues[boost_range];

                tempVals[timing_mix] = defaultvalues[timing_mix];

                tempVals[trash1] = defaultvalues[trash1];
                tempVals[trash2] = defaultvalues[trash2];
                tempVals[mid_count_hi] = defaultvalues[mid_count_hi];
                tempVals[mid_count_lo] = defaultvalues[mid_count_lo];
                tempVals[shift_freq] = defaultvalues[shift_freq];
                tempVals[min_count_lo] = defaultvalues[min_count_lo];
                tempVals[min_count_hi] = defaultvalues[min_count_hi];
                tempVals[max_count_lo] = defaultvalues[max_count_lo];
                tempVals[max_count_hi] = defaultvalues[max_count_hi];
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }


        /// <summary>
        /// Runs last on the merge path. Unlike Load_Defaults it also carries unknown_46 and
        /// unknown_47. Because the array was initialised from the same source, these writes only
        /// change indices that earlier steps overwrote. For example, soft_start, trash2 and
        /// unknown_7 get their device values back in place of the defaults that Throttle_Minimum,
        /// Brake_Minimum and Stock_Brakes_Enabled wrote on firmware 210 and below.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Merge_User_Values(byte[] vals)
        {
            byte[] tempVals = vals;

            try
            {


                // These bytes have no control and are carried over unchanged from the device's
                // current values. The turbo, pulse-skip and timing_mix bytes are not in this list,
                // so on this path they keep whatever the earlier steps wrote, or the values read.
                tempVals[flash_init_val] = userUnformattedCurrentValues[flash_init_val];
                tempVals[cutoff_type] = userUnformattedCurrentValues[cutoff_type];
                tempVals[soft_start] = userUnformattedCurrentValues[soft_start];

                tempVals[unknown_7] = userUnformattedCurrentValues[unknown_7];
                tempVals[unknown_9] = userUnformattedCurrentValues[unknown_9]; tempVals[unknown_10] = userUnformattedCurrentValues[unknown_10];

                tempVals[unknown_12] = userUnformattedCurrentValues[unknown_12];
                tempVals[unknown_13] = userUnformattedCurrentValues[unknown_13];

                tempVals[rev_throttle_profile] = userUnformattedCurrentValues[rev_throttle_profile];

                tempVals[radio_19] = userUnformattedCurrentValues[radio_19];
                tempVals[radio_20] = userUnformattedCurrentValues[radio_20];
                tempVals[radio_21] = userUnformattedCurrentValues[radio_21];
                tempVals[radio_22] = userUnformattedCurrentValues[radio_22];

                tempVals[trash1] = userUnformattedCurrentValues[trash1];
                tempVals[trash2] = userUnformattedCurrentValues[trash2];
                tempVals[mid_count_hi] = userUnformattedCurrentValues[mid_count_hi];
                tempVals[mid_count_lo] = userUnformattedCurrentValues[mid_count_lo];
                tempVals[shift_freq] = userUnformattedCurrentValues[shift_freq];
                tempVals[min_count_lo] = userUnformattedCurrentValues[min_count_lo];
                tempVals[min_count_hi] = userUnformattedCurrentValues[min_count_hi];
                tempVals[max_count_lo] = userUnformattedCurrentValues[max_count_lo];
                tempVals[max_count_hi] = userUnformattedCurrentValues[max_count_hi];
                tempVals[unknown_39] = userUnformattedCurrentValues[unknown_39];
                tempVals[unknown_46] = userUnformattedCurrentValues[unknown_46];
                tempVals[unknown_47] = userUnformattedCurrentValues[unknown_47];
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_One_Cell_Mode(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);

                // Firmware 191 to 207 on an 8STM reads three text boxes. textBox1 goes through
                // Convert.ToInt16 and then a byte cast; textBox3 and textBox4 go through
                // Convert.ToByte, which accepts only 0–255. Empty or non-numeric text throws and
                // the step fails. ten_v_boost is set to 0 on this branch.
                if (firmwareVersion >= 191 && firmwareVersion <= 207
                    && strdeviceType == "8STM")
                {
                    //throttle reduce voltage
                    long tempLong = Convert.ToInt16(textBox1.Text);
                    tempVals[throttle_reduce_voltage] = (byte)tempLong;
                    tempVals[ten_v_boost] = Convert.ToByte(0);
                    byte tempByte3 = Convert.ToByte(textBox3.Text);
                    tempVals[pulse_skip_voltage] = tempByte3;
                    byte tempByte4 = Convert.ToByte(textBox4.Text);
                    tempVals[pulse_skip_count] = tempByte4;
                }
                else if (firmwareVersion >= 208 && strdeviceType == "8STM")
                {
                    // From firmware 208 on an 8STM, one_cell_mode comes from lblONES. Other device
                    // types write nothing in this step, so those indices keep their earlier
                    // content.
                    int tempInt = Convert.ToInt32(lblONES);

                    tempVals[one_cell_mode] = (byte)tempInt;
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;

        }
        /// <summary>
        /// Which bytes this writes depends on firmware and device. Below 201 it copies unknown_34
        /// to unknown_38 from the device values. From 201 to 207 on an 8STM it writes the single
        /// turbo_ramp, turbo_decay and boost_engage set. Every other case writes the per-slot
        /// custom ramp and RPM bytes.
        /// </summary>
        private byte[] ConvertValuesToGiveToESC_Turbo_Ramp_And_RPM(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                //unknown bytes for ESC below v201:
                if (firmwareVersion < 201)
                {
                    tempVals[unknown_34] = userUnformattedCurrentValues[unknown_34];
                    tempVals[unknown_35] = userUnformattedCurrentValues[unknown_35];
                    tempVals[unknown_36] = userUnformattedCurrentValues[unknown_36];
                    tempVals[unknown_37] = userUnformattedCurrentValues[unknown_37];
                    tempVals[unknown_38] = userUnformattedCurrentValues[unknown_38];
                }
                else
                {
                    //turbo ramp and turbo rpm settings (v201 and up)
                    //turbo ramp:
                    if (firmwareVersion >= 201 && firmwareVersion <= 207
                        && strdeviceType == "8STM")
                    {
                        long tempLong = Convert.ToInt16(numericUpDownTurboRamp.Value);
                        byte tempByte = (byte)tempLong;
                        // The ramp comes from numericUpDownTurboRamp, and turbo_decay is always
                        // twice it: a ramp of 10 gives a decay of 20. A ramp outside
                        // MIN_TURBO_RAMP to MAX_TURBO_RAMP is replaced by MIN_TURBO_RAMP, and the
                        // decay is again doubled from that.
                        if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                        {
                            tempVals[turbo_ramp] = tempByte;
                            tempVals[turbo_decay] = (byte)(tempByte * 2);
                        }
                        else
                        {
                            tempVals[turbo_ramp] = (byte)MIN_TURBO_RAMP;
                            tempVals[turbo_decay] = (byte)(MIN_TURBO_RAMP * 2);
                        }

                        //turbo rpm:
                        if  (lblRPM_START >= 1)
                        { 
                            // A start value of 1 or more is split into a high byte, lblRPM_START /
                            // 256, and a low byte, the remainder. With an integer lblRPM_START of
                            // 1000 that gives 3 and 232, since 3 × 256 + 232 = 1000. Below 1, the
                            // three bytes get the fixed values 17, 23 and 10.
                            int boost_hi = Convert.ToInt32(lblRPM_START / 256);
                            tempVals[boost_engage_hi] = (byte)boost_hi;
                            int boost_lo = Convert.ToInt32(lblRPM_START - (boost_hi * 256));
                            tempVals[boost_engage_lo] = (byte)boost_lo;
                            tempVals[boost_range] = (byte)lblRPM_RANGE;
                        }
                        else
                        {
                            tempVals[boost_engage_hi] = 17;
                            tempVals[boost_engage_lo] = 23;
                            tempVals[boost_range] = 10;
                        }
                    }
                    else
                    {
                        //if advanced timing profile is selected with 1S:
                        if (trackBarTimingProfile.Value == TPROMAX - 1)
                        {
                            // The branch is chosen by trackBarTimingProfile.Value, not by the
                            // timing_profile byte. All three branches write
                            // turbo_boost_ramp_custom_1 from lblTR and turbo_boost_ramp_custom_2
                            // from lblTR2, each with the same MIN_TURBO_RAMP to MAX_TURBO_RAMP
                            // check and the same fallback to MIN_TURBO_RAMP. The branches differ
                            // in which slot is written first.
                            long tempLong = Convert.ToInt16(lblTR);
                            byte tempByte = (byte)tempLong;
                            if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                            {
                                tempVals[turbo_boost_ramp_custom_1] = tempByte;
                            }
                            else
                            {
                                tempVals[turbo_boost_ramp_custom_1] = (byte)MIN_TURBO_RAMP;
                            }
                            tempByte = (byte)lblTR2;
                            if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                            {
                                tempVals[turbo_boost_ramp_custom_2] = tempByte;
                            }
                            else
                            {
                                tempVals[turbo_boost_ramp_custom_2] = (byte)MIN_TURBO_RAMP;
                            }
                        }
                        else if (trackBarTimingProfile.Value == TPROMAX) //if 1S + advanced timing profile is selected:
                        {
                            long tempLong = Convert.ToInt16(lblTR2);
                            byte tempByte = (byte)tempLong;
                            if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                            {
                                tempVals[turbo_boost_ramp_custom_2] = tempByte;
                            }
                            else
                            {
                                tempVals[turbo_boost_ramp_custom_2] = (byte)MIN_TURBO_RAMP;
                            }
                            tempByte = (byte)lblTR;
                            if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                            {
                                tempVals[turbo_boost_ramp_custom_1] = tempByte;
                            }
                            else
                            {
                                tempVals[turbo_boost_ramp_custom_1] = (byte)MIN_TURBO_RAMP;
                            }
                        }
                        else
                        {
                            byte tempByte = (byte)lblTR;
                            if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                            {
                                tempVals[turbo_boost_ramp_custom_1] = (byte)lblTR;
                            }
                            else
                            {
                                tempVals[turbo_boost_ramp_custom_1] = (byte)MIN_TURBO_RAMP;
                            }
                            tempByte = (byte)lblTR2;
                            if (tempByte >= MIN_TURBO_RAMP && tempByte <= MAX_TURBO_RAMP)
                            {
                                tempVals[turbo_boost_ramp_custom_2] = (byte)lblTR2;
                            }
                            else
                            {
                                tempVals[turbo_boost_ramp_custom_2] = (byte)MIN_TURBO_RAMP;
                            }
                        
                        }


                        //turbo rpm:
                        if  (lblRPM_START >= 1)
                        {
                            // Each slot's start value of 1 or more is split into high and low
                            // bytes as in the 8STM branch above, and its range comes from
                            // lblRPM_RANGE or lblRPM_RANGE2. A start below 1 keeps the three bytes
                            // read from the device for that slot, which on the default path holds
                            // only when they were copied in beforehand.
                            int boost_hi = Convert.ToInt32(lblRPM_START / 256);
                            tempVals[sensor_boost_engage_hi_custom_1] = (byte)boost_hi;
                            int boost_lo = Convert.ToInt32(lblRPM_START - (boost_hi * 256));
                            tempVals[sensor_boost_engage_lo_custom_1] = (byte)boost_lo;
                            tempVals[sensor_boost_range_custom_1] = (byte)lblRPM_RANGE;
                        }
                        else
                        {
                            tempVals[sensor_boost_engage_hi_custom_1] = userUnformattedCurrentValues[sensor_boost_engage_hi_custom_1];
                            tempVals[sensor_boost_engage_lo_custom_1] = userUnformattedCurrentValues[sensor_boost_engage_lo_custom_1];
                            tempVals[sensor_boost_range_custom_1] = userUnformattedCurrentValues[sensor_boost_range_custom_1];


                        }

                        if  (lblRPM_START2 >= 1)
                        {
                            int boost_hi = Convert.ToInt32(lblRPM_START2 / 256);
                            tempVals[sensor_boost_engage_hi_custom_2] = (byte)boost_hi;
                            int boost_lo = Convert.ToInt32(lblRPM_START2 - (boost_hi * 256));
                            tempVals[sensor_boost_engage_lo_custom_2] = (byte)boost_lo;
                            tempVals[sensor_boost_range_custom_2] = (byte)lblRPM_RANGE2;
                        }
                        else
                        {
                            tempVals[sensor_boost_engage_hi_custom_2] = userUnformattedCurrentValues[sensor_boost_engage_hi_custom_2];
                            tempVals[sensor_boost_engage_lo_custom_2] = userUnformattedCurrentValues[sensor_boost_engage_lo_custom_2];
                            tempVals[sensor_boost_range_custom_2] = userUnformattedCurrentValues[sensor_boost_range_custom_2];
                        }
                    }
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Throttle_Minimum(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                //throttle minimum setting for ESC above v210:
                if (firmwareVersion > 210)
                {

                    //throttle minimum
                    long tempLong0 = Convert.ToInt16((double)lblTH_M * 3);
                    // Firmware above 210 takes throttle_minimum from lblTH_M × 3, rounded, so 10
                    // gives 30. A byte above 90 is replaced by 30. Firmware 210 and below writes
                    // soft_start from defaultvalues instead and leaves throttle_minimum as it was.
                    byte tempByte0 = (byte)tempLong0;

                    tempVals[throttle_minimum] = tempByte0;
                    if (tempByte0 > 90 || tempByte0 < 0)
                    {
                        tempByte0 = 30; //set to default value if out of range...
                        tempVals[throttle_minimum] = tempByte0;
                    }

                }
                else
                {
                    tempVals[soft_start] = defaultvalues[soft_start];
                }
            }
            catch
            {
                throw new Exception();
            }
            return tempVals;

        }
        private byte[] ConvertValuesToGiveToESC_Brake_Minimum(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                //brake minimum setting for ESC above v210:
                if (firmwareVersion > 210)
                {

                    //brake minimum
                    long tempLong0 = Convert.ToInt16((double)lblBR_M * 3);
                    // Uses the same ×3 scale, 90 limit and fallback of 30 as Throttle_Minimum,
                    // reading lblBR_M into brake_minimum; lblBR_M 20 gives 60. On firmware 210 and
                    // below, trash2 gets its default and brake_minimum is left as it was.
                    byte tempByte0 = (byte)tempLong0;

                    tempVals[brake_minimum] = tempByte0;
                    if (tempByte0 > 90 || tempByte0 < 0)
                    {
                        tempByte0 = 30; //set to default value if out of range...
                        tempVals[brake_minimum] = tempByte0;
                    }

                }
                else
                {
                    tempVals[trash2] = defaultvalues[trash2];
                }
            }
            catch
            {
                throw new Exception();
            }

            return tempVals;
        }
        private byte[] ConvertValuesToGiveToESC_Stock_Brakes_Enabled(byte[] vals)
        {
            byte[] tempVals = vals;
            try
            {
                int firmwareVersion = Convert.ToInt16(strdeviceVersion);
                //Stock brakes enabled / disabled setting for ESC above v210:
                if (firmwareVersion > 210)
                {
                    // Firmware above 210 writes stock_brakes_enabled as 1 or 0 from
                    // checkBoxStockBrakes. Older firmware writes unknown_7 from defaultvalues
                    // instead, and on the merge path Merge_User_Values later puts the device's
                    // unknown_7 back.
                    if (checkBoxStockBrakes.Checked)
                    {
                        tempVals[stock_brakes_enabled] = 1;
                    }
                    else
                    {
                        tempVals[stock_brakes_enabled] = 0;
                    }

                }
                else
                {
                    tempVals[unknown_7] = defaultvalues[unknown_7];
                }
            }
            catch { throw new Exception(); }
            return tempVals;

        }

        #endregion


    }

}
