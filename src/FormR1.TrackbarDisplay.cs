/*
 * Loads an ESC's user settings from formattedForTrackbarCurrentUserValues onto the form's
 * trackbars and mirrors each value onto a short LED label and a longer dash label. It shows or
 * hides control groups by the device type string and by the firmware number parsed from
 * strdeviceVersion. UpdateTrackbarsToShowNewValues drives the flow. For the two custom timing
 * profiles it calls UpdateTrackbarsToShowUserProfileValues to restore stored per-profile values,
 * and for preset profiles it calls UpdateDashControlsToShowTimingProfileValues to write fixed
 * numbers onto the dash. Each shown value is copied into an lbl* field, which
 * UpdateTrackbarsToShowUserProfileValues reads back. The remaining helpers set visibility, plus
 * group text and expandSize.
 */
using System;
using System.Drawing;
using System.Media;
using System.Management;
using System.Windows.Forms;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form 
	{

        #region UpdateTrackbarsToShowNewValues
        /// <summary>
        /// Refreshes every setting control from the stored values. With buttonwasused false, each
        /// trackbar is first loaded from formattedForTrackbarCurrentUserValues. With true, the
        /// trackbar keeps the value a button just gave it, and only the labels and lbl* fields
        /// follow it. Any exception inside the try stops the refresh at that point and shows the
        /// timed message box instead. One example is a TrackBar.Value assignment outside
        /// Minimum..Maximum, which throws ArgumentOutOfRangeException. Controls already updated
        /// stay as set, and those after the failing step keep their old contents.
        /// </summary>
        private void UpdateTrackbarsToShowNewValues(bool buttonwasused)
        {
            try
            {

                int firmware = 0;
                // Convert.ToInt16 turns a numeric string such as "208" into 208 and returns 0 for
                // a null string. It throws for text that is not a number or lies outside the Int16
                // range, and that throw lands in the catch below before any control has changed. A
                // null version therefore takes every older-firmware path.
                firmware = System.Convert.ToInt16(strdeviceVersion);

                // Timing profiles exist only from firmware 208. The same threshold later decides
                // whether timing advance, boost and turbo come from the per-profile custom slots
                // or from the single older slots.
                if (firmware >= 208)
                {
                    ShowTimingProfileControls();

                    // Loading from the timing_profile slot is skipped when a button moved the
                    // trackbar, so the button's new position is not overwritten by the stored one.
                    if (!buttonwasused)
                    {
                        trackBarTimingProfile.Value = formattedForTrackbarCurrentUserValues[timing_profile];
                    }

                    // From here on, val follows the trackbar, whether it was just loaded from the
                    // array or set by a button. lblTPRO records it.
                    int val = trackBarTimingProfile.Value;

                    lblTPRO = val;

                    // The top two trackbar positions are the custom profiles: TPROMAX is shown as
                    // C2 and TPROMAX - 1 as C1. Every lower position is a preset, shown by its own
                    // number.
                    if (val == TPROMAX)
                    {
                        labelTimingProfileLED.Text = "C2"; //user profile 2
                        EnableTimingControls();  // this should show the timing, rmp and sesored only controls based on version number

                        // When skipUpdatingUserProfiles is false, the stored C2 fields lblTA2,
                        // lblBST2, lblTB2 and their companions go back onto the controls. They are
                        // read as they stand before the later steps of this method refresh them.
                        // When buttonwasused is true, those restored trackbar values are what the
                        // later steps read and display.
                        if (skipUpdatingUserProfiles == false)
                        {
                            UpdateTrackbarsToShowUserProfileValues(val);
                        }
                    }
                    else if (val == TPROMAX - 1)
                    {
                        labelTimingProfileLED.Text = "C1"; //user profile 1
                        EnableTimingControls();  // this should show the timing, rmp and sesored only controls based on version number

                        // Same restore as for C2, but with the C1 fields lblTA, lblBST and lblTB
                        // and their companions.
                        if (skipUpdatingUserProfiles == false)
                        {
                            UpdateTrackbarsToShowUserProfileValues(val);
                        }
                    }
                    else
                    {
                        // A preset profile uses fixed timing values, so the timing, boost, turbo,
                        // RPM and sensored-only groups are hidden. The dash is then filled with
                        // the preset numbers for the current trackbar position, and the dual drive
                        // and sensored-only checkboxes are hidden as well.
                        DisableTimingControls();

                        labelTimingProfileLED.Text = val.ToString(); // for all other timing profiles
                        UpdateDashControlsToShowTimingProfileValues(trackBarTimingProfile.Value);
                        this.checkBoxDualDriveMode.Visible = false;
                        this.checkBoxSensoredOnly.Visible = false;
                    }
                    // Each LED label's background is set to black after its text is written, on
                    // every path. This includes older firmware, where the row itself is hidden.
                    labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
                }
                else //if version is 207 or less hide timing  controls
                {
                    // Below 208 the timing-profile row is hidden, but the trackbar keeps whatever
                    // value it already had. Later profile checks in this method still read that
                    // value.
                    HideTimingProfileControls();
                    labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
                }

                if (!buttonwasused)
                { 
                    // drag_brake feeds this trackbar.
                    trackBarDragBrake.Value = formattedForTrackbarCurrentUserValues[drag_brake]; 
                }

                int valdb = trackBarDragBrake.Value;
                lblDB = valdb;
                // DBMIN is the off position for drag brake, shown as "Off" on both labels. Any
                // other value is shown as its number.
                if (valdb == DBMIN)
                {
                    labelDragBrakeLED.Text = "Off";
                    labelDashDragBrake.Text = "Drag Brake: Off";
                }
                else
                {
                    string s3 = valdb.ToString();
                    labelDragBrakeLED.Text = s3;
                    labelDashDragBrake.Text = "Drag Brake: " + s3;
                }
                labelDragBrakeLED.BackColor = System.Drawing.Color.Black;

                // From 208, timing advance is stored per custom profile: C1 uses
                // shift_advance_custom_1 and lblTA, and C2 uses shift_advance_custom_2 and lblTA2.
                // For a preset nothing here runs. The trackbar, both lbl fields and the LED label
                // keep their previous contents, and the dash keeps the preset number written
                // above.
                if (firmware >= 208)
                {
                    if (trackBarTimingProfile.Value == TPROMAX-1)
                    {
                        if (!buttonwasused)
                        {
                            trackBarTimingAdvance.Value = formattedForTrackbarCurrentUserValues[shift_advance_custom_1];
                        }
                        int valta = trackBarTimingAdvance.Value;
                        lblTA = valta;
                        // TAMIN is shown as "Min" on both labels instead of a number.
                        if (valta == TAMIN)
                        {
                            labelTimingAdvanceLED.Text = "Min";
                            labelDashTimingAdvance.Text = "Min";
                        }
                        else
                        {
                            string strta_1 = valta.ToString();
                            labelTimingAdvanceLED.Text = strta_1;
                            labelDashTimingAdvance.Text = strta_1;
                        }
                    }
                    else if (trackBarTimingProfile.Value == TPROMAX)
                    {
                        if (!buttonwasused)
                        {
                            trackBarTimingAdvance.Value = formattedForTrackbarCurrentUserValues[shift_advance_custom_2];
                        }
                        int valta = trackBarTimingAdvance.Value;
                        lblTA2 = valta;
                        if (valta == TAMIN)
                        {
                            labelTimingAdvanceLED.Text = "Min";
                            labelDashTimingAdvance.Text = "Min";
                        }
                        else
                        {
                            string strta_2 = valta.ToString();
                            labelTimingAdvanceLED.Text = strta_2;
                            labelDashTimingAdvance.Text = strta_2;
                        }
                    }
                    else
                    { 
                    }
                    
                }
                else
                {
                    //firmware 207 and earlier have just one timing advance value
                    if (!buttonwasused)
                    { 
                        // Older firmware has a single advance slot, shift_advance, which is
                        // recorded in lblTA the same way as C1.
                        trackBarTimingAdvance.Value = formattedForTrackbarCurrentUserValues[shift_advance];
                    }

                    int valta = trackBarTimingAdvance.Value;
                    lblTA = valta;
                    if (valta == TAMIN)
                    {
                        labelTimingAdvanceLED.Text = "Min";
                        labelDashTimingAdvance.Text = "Min";
                    }
                    else
                    {
                        string strta = valta.ToString();
                        labelTimingAdvanceLED.Text = strta;
                        labelDashTimingAdvance.Text = strta;
                    }
                }
                labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    // center_pad is the array slot that feeds neutral width. NWMIN is shown as
                    // "Min".
                    trackBarNeutralWidth.Value = formattedForTrackbarCurrentUserValues[center_pad]; 
                }

                int valnw = trackBarNeutralWidth.Value;
                lblNW = valnw;
                if (valnw == NWMIN)
                {
                    labelNeutralWidthLED.Text = "Min";
                    labelDashNeutralWidth.Text = "Neutral Width: Min";
                }
                else
                {
                    string strnw = valnw.ToString();
                    labelNeutralWidthLED.Text = strnw;
                    labelDashNeutralWidth.Text = "Neutral Width: " + strnw;
                }
                labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    // fore_throttle_profile feeds the throttle profile trackbar.
                    trackBarThrottleProfile.Value = formattedForTrackbarCurrentUserValues[fore_throttle_profile]; 
                }

                int valtp = trackBarThrottleProfile.Value;
                lblTP = valtp;
                // Throttle profiles use the same layout as timing profiles: TPMAX is C2 and TPMAX
                // - 1 is C1. The dash reports both as "Custom" and does not say which one.
                if (valtp == TPMAX)
                {
                    labelThrottleProfileLED.Text = "C2"; //user profile 2
                    labelDashThrottleProfile.Text = "Throttle Profile: Custom";
                }
                else if (valtp == TPMAX-1)
                {
                    labelThrottleProfileLED.Text = "C1"; //user profile 1
                    labelDashThrottleProfile.Text = "Throttle Profile: Custom";

                }
                else
                {
                    string strtp = valtp.ToString(); // for all other throttle profiles
                    labelThrottleProfileLED.Text = strtp;
                    labelDashThrottleProfile.Text = "Throttle Profile: " + strtp;
                }
                labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    // reverse_throttle_shift feeds reverse speed. Below it, brake_throttle_shift
                    // feeds brake strength.
                    trackBarReverseStrength.Value = formattedForTrackbarCurrentUserValues[reverse_throttle_shift]; 
                }

                int valrs = trackBarReverseStrength.Value;
                lblRS = valrs;
                // RSMIN is the off position for reverse speed, and BSMIN further down plays the
                // same role for brake strength.
                if (valrs == RSMIN)
                {
                    labelReverseStrengthLED.Text = "Off";
                    labelDashReverseStrength.Text = "Reverse Speed: Off";
                }
                else
                {
                    string strrs = valrs.ToString();
                    labelReverseStrengthLED.Text = strrs;
                    labelDashReverseStrength.Text = "Reverse Speed: " + strrs;
                }
                labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    trackBarBrakeStrength.Value = formattedForTrackbarCurrentUserValues[brake_throttle_shift]; 
                }

                int valbs = trackBarBrakeStrength.Value;
                lblBS = valbs;
                if (valbs == BSMIN)
                {
                    labelBrakeStrengthLED.Text = "Off";
                    labelDashBrakeStrength.Text = "Brake Strength: Off";
                }
                else
                {
                    string strbs = valbs.ToString();
                    labelBrakeStrengthLED.Text = strbs;
                    labelDashBrakeStrength.Text = "Brake Strength: " + strbs;
                }
                labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;

                // 80TM and 8STM devices use trackBarVoltageCutoff, and every other device type
                // uses the RX8 trackbar. Both read the same v_cutoff slot and write lblVC, so only
                // one of the two trackbars is refreshed per call.
                if (strdeviceType == "80TM" || strdeviceType == "8STM")
                {
                    if (!buttonwasused)
                    { 
                        trackBarVoltageCutoff.Value = formattedForTrackbarCurrentUserValues[v_cutoff]; 
                    }

                    int valvc = trackBarVoltageCutoff.Value;
                    lblVC = valvc;
                    // At VCMIN the dash shows the fixed text "1S", while the LED label is built
                    // from VCMIN itself.
                    if (valvc == VCMIN)
                    {
                        labelVoltageCutoffLED.Text = VCMIN.ToString() + "S";
                        labelDashVoltageCutoff.Text = "Voltage Cutoff: 1S";
                    }
                    else
                    {
                        string strvc = valvc.ToString(); 
                        labelVoltageCutoffLED.Text = strvc + "S";
                        labelDashVoltageCutoff.Text = "Voltage Cutoff: " + strvc + "S";
                    }

                    // The top position VCMAX stands for a custom cutoff. numericUpDown1 is shown,
                    // and the dash text just written is replaced with "Custom". Any other position
                    // hides numericUpDown1 again.
                    if (trackBarVoltageCutoff.Value == VCMAX)// show custom voltage cutoff
                    {
                        numericUpDown1.Visible = true; 
                        labelDashVoltageCutoff.Text = "Voltage Cutoff: Custom";
                    }
                    else
                    {
                        numericUpDown1.Visible = false;
                    }
                    labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
                }

                else //RX8 Type Controls
                {
                    if (!buttonwasused)
                    { 
                        trackBarVoltageCutoffRX8.Value = formattedForTrackbarCurrentUserValues[v_cutoff]; 
                    }

                    int valvc = trackBarVoltageCutoffRX8.Value;
                    lblVC = valvc;
                    if (valvc == VCMIN)
                    {
                        labelVoltageCutoffLED.Text = VCMIN.ToString() + "S";
                        labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: 1S";
                    }
                    else
                    {
                        string strvc = valvc.ToString();
                        labelVoltageCutoffLED.Text = strvc + "S";
                        labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + strvc + "S";
                    }

                    // At VCMAX_RX8, numericUpDown2 is shown and the dash shows its current value.
                    // That value has no "S" suffix, unlike the other positions.
                    if (trackBarVoltageCutoffRX8.Value == VCMAX_RX8)// show voltage cutoff option
                    {
                        numericUpDown2.Visible = true; 
                        labelDashVoltageCutoffRX8.Text = "Voltage Cutoff: " + numericUpDown2.Value.ToString();
                    }
                    else
                    {
                        numericUpDown2.Visible = false;
                    }
                    labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
                }

                if (!buttonwasused)
                { 
                    // brake_type is the array slot that feeds the motor type trackbar.
                    trackBarMotorType.Value = formattedForTrackbarCurrentUserValues[brake_type]; 
                }

                int valmt = trackBarMotorType.Value;
                lblMT = valmt;
                // Values 1 to 3 are brushless and 4 to 6 brushed. Within each group they are
                // forward only with brake, forward with immediate reverse, and forward/brake with
                // reverse delay. Any other value, for example 0 or 7, falls to default and is
                // labelled the same as 3.
                switch (valmt)
                {
                    case 1:
                        labelMotorTypeLED.Text = "BL-FW";
                        labelDashMotorType.Text = "Brushless Forward Only With Brake";
                        break;
                    case 2:
                        labelMotorTypeLED.Text = "BL-F/R";
                        labelDashMotorType.Text = "Brushless Forward With Immediate Reverse";
                        break;
                    case 3:
                        labelMotorTypeLED.Text = "BL-DL";
                        labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
                        break;
                    case 4:
                        labelMotorTypeLED.Text = "BR-FW";
                        labelDashMotorType.Text = "Brushed Forward Only With Brake";
                        break;
                    case 5:
                        labelMotorTypeLED.Text = "BR-F/R";
                        labelDashMotorType.Text = "Brushed Forward With Immediate Reverse";
                        break;
                    case 6:
                        labelMotorTypeLED.Text = "BR-DL";
                        labelDashMotorType.Text = "Brushed Forward/Brake With Reverse Delay";
                        break;
                    default:
                        labelMotorTypeLED.Text = "BL-DL";
                        labelDashMotorType.Text = "Brushless Forward/Brake With Reverse Delay";
                        break;
                }
                labelMotorTypeLED.BackColor = System.Drawing.Color.Black;


                if (!buttonwasused)
                { 
                    // anti_drag_max feeds push control. PCMIN is the off position.
                    trackBarPushControl.Value = formattedForTrackbarCurrentUserValues[anti_drag_max]; 
                }

                int valpc = trackBarPushControl.Value;
                lblPC = valpc;
                if (valpc == PCMIN)
                {
                    labelPushControlLED.Text = "Off";
                    labelDashPushControl.Text = "Push Control: Off";
                }
                else
                {
                    string strpc = valpc.ToString();
                    labelPushControlLED.Text = strpc;
                    labelDashPushControl.Text = "Push Control: " + strpc;
                }
                labelPushControlLED.BackColor = System.Drawing.Color.Black;

                if (!buttonwasused)
                { 
                    // punch_control feeds the current limit trackbar.
                    trackBarCurrentLimit.Value = formattedForTrackbarCurrentUserValues[punch_control]; 
                }

                int valcl = trackBarCurrentLimit.Value;
                lblCL = valcl;
                // Here the top position CLMAX means off. That is the opposite end from drag brake,
                // reverse, brake strength and push control, where the minimum is off.
                if (valcl == CLMAX)
                {
                    labelCurrentLimitLED.Text = "Off";
                    labelDashCurrentLimit.Text = "Current Limit: Off";
                }
                else
                {
                    string strcl = valcl.ToString();
                    labelCurrentLimitLED.Text = strcl;
                    labelDashCurrentLimit.Text = "Current Limit: " + strcl;
                }
                labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
                // Parses the same string as firmware above, so it gives the same number. A bad
                // version string would already have thrown at the first parse.
                int firmware2 = System.Convert.ToInt16(strdeviceVersion);

                // Boost follows the timing-advance layout. C1 reads sensor_boost_timing_custom_1
                // into lblBST, C2 reads sensor_boost_timing_custom_2 into lblBST2, and a preset
                // profile leaves boost untouched.
                if (firmware2 >= 208)
                {
                    if (trackBarTimingProfile.Value == TPROMAX-1)
                    {
                        if (!buttonwasused)
                        {
                            trackBarBoost.Value = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_1];
                        }
                        int valbst = trackBarBoost.Value;
                            lblBST = valbst;
                        // BSTMAX is shown as "Max" on the LED label but as its number on the dash.
                        if (valbst == BSTMAX)
                        {
                            labelBoostLED.Text = "Max";
                            labelDashBoost.Text = BSTMAX.ToString();
                        }
                        else
                        {
                            string strbst = valbst.ToString();
                            labelBoostLED.Text = strbst;
                                labelDashBoost.Text = strbst;
                        }
                    }

                    else if (trackBarTimingProfile.Value == TPROMAX)
                    {
                        if (!buttonwasused)
                        {
                            trackBarBoost.Value = formattedForTrackbarCurrentUserValues[sensor_boost_timing_custom_2];
                        }
                        int valbst = trackBarBoost.Value;
                            lblBST2 = valbst;
                        if (valbst == BSTMAX)
                        {
                            labelBoostLED.Text = "Max";
                            labelDashBoost.Text = BSTMAX.ToString();
                        }
                        else
                        {
                            string strbst = valbst.ToString();
                            labelBoostLED.Text = strbst;
                                labelDashBoost.Text = strbst;
                        }
                    }
               
                        else
                        { 
                        }

                    }
                else
                {
                    // Below 208 boost comes from the single boost slot. Only lblBST follows the
                    // trackbar, and the boost labels keep their earlier text.
                    if (!buttonwasused)
                    { 
                        trackBarBoost.Value = formattedForTrackbarCurrentUserValues[boost]; 
                    }
                        lblBST = trackBarBoost.Value; 
                }
                    labelBoostLED.BackColor = System.Drawing.Color.Black;

                int firmware1 = System.Convert.ToInt16(strdeviceVersion);

                // Motor direction exists from firmware 197. It has no trackbar, so it is read
                // straight from the direction slot on every call, whether or not a button was
                // used. 0 means normal and any other value means reverse, recorded in lblDIR as 0
                // or 1.
                if (firmware1 >= 197)
                {
                    if (formattedForTrackbarCurrentUserValues[direction] == 0)
                    {
                        this.checkBoxMotorReverse.Checked = false;
                        labelDashMotorDirection.Text = "Motor Direction: Normal";
                        lblDIR = 0;
                    }
                    else
                    {
                    this.checkBoxMotorReverse.Checked = true;
                        labelDashMotorDirection.Text = "Motor Direction: Reverse";
                        lblDIR = 1;
                    }
                }
                else
                {
                    // Below 197 only the checkbox is hidden, and labelDashMotorDirection keeps its
                    // text and visibility.
                    checkBoxMotorReverse.Visible = false;
                }

                int firmware3 = System.Convert.ToInt16(strdeviceVersion);

                // Turbo exists from 199. The turbo group is shown here only when sensored-only is
                // checked, and the layout block further down may hide it again.
                if (firmware3 >= 199 )
                {
                    if (this.checkBoxSensoredOnly.Checked)
                    {
                        ShowTurboBoostControls();
                    }
                        // firmware17 is declared here because it is used again after the inner
                        // if/else, where the preset profile check reads it.
                        int firmware17 = System.Convert.ToInt16(strdeviceVersion);

                    // From 208, turbo is per custom profile: turbo_boost_custom_1 goes into lblTB
                    // and turbo_boost_custom_2 into lblTB2. Below 208 it uses the single
                    // turboboost slot, recorded in lblTB.
                    if (firmware17 >= 208)
                    {
                        if (trackBarTimingProfile.Value == TPROMAX - 1)
                        {
                            if (!buttonwasused)
                            {
                                trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_1];
                            }
                            int valtb = trackBarTurboBoost.Value;
                            lblTB = valtb;
                            // TBMAX is shown as "Max" on the LED label and as its number on the
                            // dash.
                            if (valtb == TBMAX)
                            {
                                labelTurboBoostLED.Text = "Max";
                                labelDashTurbo.Text = TBMAX.ToString();
                            }
                            else
                            {
                                string strtb = valtb.ToString();
                                labelTurboBoostLED.Text = strtb;
                                labelDashTurbo.Text = strtb;
                            }
                        }

                        else if (trackBarTimingProfile.Value == TPROMAX)
                        {
                            if (!buttonwasused)
                            {
                                trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turbo_boost_custom_2];
                            }
                            int valtb = trackBarTurboBoost.Value;
                                lblTB2 = valtb;
                            if (valtb == TBMAX)
                            {
                                labelTurboBoostLED.Text = "Max";
                                labelDashTurbo.Text = TBMAX.ToString();
                            }
                            else
                            {
                                string strtb = valtb.ToString();
                                labelTurboBoostLED.Text = strtb;
                                    labelDashTurbo.Text = strtb;
                            }
                        }

                        else
                        {
                        }
                    }

                    else
                    {
                        if (!buttonwasused)
                        {
                            // Only the trackbar and lblTB are set here, and the shared block below
                            // writes the labels.
                            trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turboboost];
                        }
                    int valtb = trackBarTurboBoost.Value;
                    lblTB = valtb;  
                }
                    // This runs for every firmware from 199 and sets the turbo labels from the
                    // trackbar. It also repeats the labels set in the custom-profile branches
                    // above; a preset profile (208 on) keeps the dash at its turbo default of 0.
                    if (trackBarTurboBoost.Value == TBMAX)
                    {
                        labelTurboBoostLED.Text = "Max";
                        labelDashTurbo.Text = TBMAX.ToString();
                    }
                    else
                    {
                        string strtb = trackBarTurboBoost.Value.ToString();
                        labelTurboBoostLED.Text = strtb;
                        labelDashTurbo.Text = strtb;
                    }
                    if (firmware17 >= 208 && trackBarTimingProfile.Value < TPROMAX - 1)
                    {
                        labelDashTurbo.Text = "0";
                    }

                    labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
                }
                else
                {
                    // Below 199 the turbo group is hidden, yet the trackbar, lblTB and LED label
                    // are still filled from turboboost. The dash reads "OFF" whatever the value.
                    HideTurboBoostControls();
                    if (!buttonwasused)
                    { 
                        trackBarTurboBoost.Value = formattedForTrackbarCurrentUserValues[turboboost]; 
                    }
                    int valtb = trackBarTurboBoost.Value;
                    lblTB = valtb;
                    if (valtb == TBMAX)
                    {
                        labelTurboBoostLED.Text = "Max";
                        labelDashTurbo.Text = "OFF";
                    }
                    else
                    {
                        string strtb = valtb.ToString();
                        labelTurboBoostLED.Text = strtb;
                        labelDashTurbo.Text = "OFF";
                    }

                    labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
                }

                int firmware18 = System.Convert.ToInt16(strdeviceVersion);

                // Timing mix exists from 203. The timing_mix value is loaded, recorded in lblTM
                // and shown on the LED label only, with TMMAX shown as "Max". There is no dash
                // label for it.
                if (firmware18 >= 203)
                {
                    HideTimingMixControls();
                    
                    if (!buttonwasused)
                    { trackBarTimingMix.Value = formattedForTrackbarCurrentUserValues[timing_mix];
                    }
                    int valtm = trackBarTimingMix.Value;
                    lblTM = valtm;
                    if (valtm == TMMAX)
                    {
                        labelTimingMixLED.Text = "Max"; 
                    }
                    else
                    {
                        string strtm = valtm.ToString();
                        labelTimingMixLED.Text = strtm; 
                    }
                    labelTimingMixLED.BackColor = System.Drawing.Color.Black;
                }
                else
                {
                    HideTimingMixControls();
                    labelTimingMixLED.BackColor = System.Drawing.Color.Black;
                }
                int firmware19 = System.Convert.ToInt16(strdeviceVersion);

                // Start/end RPM is shown from firmware 203 on every device type except 80TM. The
                // profile block below may show or hide it again, and its result is what remains on
                // screen.
                if (firmware19>= 203 && strdeviceType != "80TM")
                {//Start/end RPM controls
                    ShowStartEndRPMControls();  
                }
                else
                {
                    HideStartEndRPMControls();
                }
                // This check does not test firmware, so below 208 it still goes by whatever the
                // hidden timing-profile trackbar holds. For a custom profile it chooses the
                // visible groups by drive mode and device type. For a preset it hides all timing
                // groups again, undoing any turbo or RPM showing done above.
                if (trackBarTimingProfile.Value == TPROMAX || trackBarTimingProfile.Value == TPROMAX-1)
                {
                    // With sensored-only checked, an 8STM gets all five timing groups. Other types
                    // hide sensored-only, boost and turbo, while timing advance and RPM keep the
                    // visibility set earlier.
                    if (checkBoxSensoredOnly.Checked)
                    {
                        if (strdeviceType == "8STM")
                        {
                            EnableTimingControls();
                        }
                        else
                        {
                            HideSensoredOnlyControls();
                            HideBoostControls();
                            HideTurboBoostControls();
                        }
                    }
                    else
                    {
                        // Without sensored-only, every type shows timing advance and start/end RPM
                        // and hides boost and turbo, and only the 8STM also shows the
                        // sensored-only group. An 80TM on a custom profile therefore ends with RPM
                        // shown, although the firmware check above hid it for that type.
                        if (strdeviceType == "8STM")
                        {
                            ShowSensoredOnlyControls();
                            ShowTimingAdvanceControls();
                            HideBoostControls();
                            HideTurboBoostControls();
                            
                            ShowStartEndRPMControls();
                        }
                        else if (strdeviceType == "80TM")
                        {
                            ShowTimingAdvanceControls();
                            ShowStartEndRPMControls();
                            HideSensoredOnlyControls();
                            HideBoostControls();
                            HideTurboBoostControls();
                        }
                        else //RS cannot be set to dual mode so show timing and rpm controls and hide sensored only;
                        {
                            HideBoostControls();
                            ShowTimingAdvanceControls();
                            ShowStartEndRPMControls();
                            HideSensoredOnlyControls();
                            HideTurboBoostControls();
                        }
                        
                    }
                }
                else
                {
                    DisableTimingControls();
                }

                // Throttle minimum exists from firmware 210 and uses the throttle_minimum slot and
                // lblTH_M. TMINMAX is shown as "Max" on the LED label, while the dash always shows
                // the number.
                if (firmware >= 210) // when device firmware supports throttle minimum also show throttle minimum
                {
                    ShowThrottleMinimumControls();
                    
                    if (!buttonwasused)
                    {
                        trackBarThrottleMinimum.Value = formattedForTrackbarCurrentUserValues[throttle_minimum];
                    }

                    int val_th_min = trackBarThrottleMinimum.Value;
                    lblTH_M = val_th_min;
                    if (val_th_min == TMINMAX)
                    {
                        labelThrottleMinimumLED.Text = "Max";
                        labelDashThrottleMinimum.Text = "Throttle Minimum: " + val_th_min.ToString();
                    }
                    else
                    {
                        string strth_m = val_th_min.ToString();
                        labelThrottleMinimumLED.Text = strth_m;
                        labelDashThrottleMinimum.Text = "Throttle Minimum: " + strth_m;
                    }
                }
                else
                {
                    // Below 210 the row is only hidden. lblTH_M and both labels keep their
                    // previous contents.
                    HideThrottleMinimumControls();
                }
                labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;

                // Brake minimum follows the same pattern as throttle minimum, with brake_minimum,
                // lblBR_M and BMINMAX.
                if (firmware >= 210) // when device firmware supports Brake Minimum also show brake minimum
                {
                    ShowBrakeMinimumControls();

                    if (!buttonwasused)
                    {
                        trackBarBrakeMinimum.Value = formattedForTrackbarCurrentUserValues[brake_minimum];
                    }

                    int val_br_min = trackBarBrakeMinimum.Value;
                    lblBR_M = val_br_min;
                    if (val_br_min == BMINMAX)
                    {
                        labelBrakeMinimumLED.Text = "Max";
                        labelDashBrakeMinimum.Text = "Brake Minimum: " + val_br_min.ToString();
                    }
                    else
                    {
                        string strbr_m = val_br_min.ToString();
                        labelBrakeMinimumLED.Text = strbr_m;
                        labelDashBrakeMinimum.Text = "Brake Minimum: " + strbr_m;
                    }
                }
                else
                {
                    HideBrakeMinimumControls();
                }
                labelBrakeMinimumLED.BackColor = System.Drawing.Color.Black;
            }
            catch
            {
                //Display error message
                int seconds = 5;
                // The box is shown for the given number of seconds and returns a string. Neither
                // "1" nor "2" leads to any action, so the form stays as far as the refresh got
                // before the exception.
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
        #region UpdateControlsFor R1, RS and RX8
        // Sets the form to display the settings for an R1
        private void ShowR1SettingsHideRSandRX8Settings()
        {
            // The R1 layout shows only voltage cutoff and timing advance. expandSize is set to 80,
            // the same as for the RS.
            expandSize = 80;
            ShowVoltageCutoffControls();
            ShowTimingAdvanceControls();
            HideTurboBoostControls();
            HideBoostControls();
            HideVoltageCutoffControlsRX8();
            HideSensoredOnlyControls();
            HideStartEndRPMControls();
            HideOneSCheckbox();
            HideMotorReverseCheckbox();

            // The RX8 sensored checkbox and the dash drive-mode label are hidden directly instead
            // of through a helper.
            checkBoxRX8sensored.Visible = false;
            labelDashSensoredOnly.Visible = false;
        }

        // Sets the form to display the settings for an RS
        private void ShowRSSettingsHideR1AndRX8Settings()
        {
            // The RS layout shows the most: voltage cutoff, timing advance, sensored-only,
            // start/end RPM, turbo, boost, motor reverse and the 1S checkbox. Only the RX8 cutoff
            // and RX8 sensored checkbox are hidden.
            expandSize = 80;
            ShowVoltageCutoffControls();
            //Show Timing And Boost Stuff
            ShowTimingAdvanceControls();
            ShowSensoredOnlyControls();
            ShowStartEndRPMControls();
            ShowTurboBoostControls();
            ShowBoostControls();
            ShowMotorReverseCheckbox();
            ShowOneSCheckbox();
            HideVoltageCutoffControlsRX8();

            checkBoxRX8sensored.Visible = false;
        }
        // Sets the form to display the settings for an RX8
        private void ShowRX8SettingsHideR1AndRSSettings()
        {
            // The RX8 layout uses its own voltage cutoff control and hides sensored-only, boost
            // and turbo. expandSize is set to 80, as for the R1 and the RS.
            expandSize = 80;
            // Timing advance visibility is not changed by this layout, so it stays as the last
            // layout or refresh left it.
            HideVoltageCutoffControls();
            HideSensoredOnlyControls();
            //Hide Timing And Boost Stuff
            HideBoostControls();
            HideTurboBoostControls();
            ShowVoltageCutoffControlsRX8();
            ShowStartEndRPMControls();

            ShowMotorReverseCheckbox();

            HideOneSCheckbox();

            // checkBoxTurbo is hidden only in this layout. The R1 and RS layouts leave it as it
            // is.
            checkBoxTurbo.Visible = false;
        }
        private void HideOneSCheckbox()
        {
            checkBox1SLipo.Visible = false;
        }
        private void ShowOneSCheckbox()
        {
            checkBox1SLipo.Visible = true;
        }
        /// <summary>
        /// Hides the motor direction checkbox together with its dash label.
        /// UpdateTrackbarsToShowNewValues on firmware below 197 hides only the checkbox.
        /// </summary>
        private void HideMotorReverseCheckbox()
        {
            checkBoxMotorReverse.Visible = false;
            labelDashMotorDirection.Visible = false;
        }
        private void ShowMotorReverseCheckbox()
        {
            checkBoxMotorReverse.Visible = true;
            labelDashMotorDirection.Visible = true;
        }
        /// <summary>
        /// Hides all five timing-related groups. UpdateTrackbarsToShowNewValues uses it for preset
        /// profiles, where fixed preset values apply instead of user ones.
        /// </summary>
        private void DisableTimingControls()
        {
            HideBoostControls();
            HideTimingAdvanceControls();
            HideTurboBoostControls();
            HideStartEndRPMControls();
            HideSensoredOnlyControls();
        }
        /// <summary>
        /// Shows the timing groups the device type supports: an 8STM gets all five, an 80TM only
        /// timing advance, and any other type timing advance plus start/end RPM. It only shows
        /// groups, so anything hidden before stays hidden.
        /// </summary>
        private void EnableTimingControls()
        {
            if (this.strdeviceType == "8STM")
            {
                ShowTimingAdvanceControls();
                ShowTurboBoostControls();
                ShowStartEndRPMControls();
                ShowSensoredOnlyControls();
                ShowBoostControls();
            }
            else if (this.strdeviceType == "80TM")
            {
                ShowTimingAdvanceControls();
            }
            else //RS cannot be set to dual mode so show them;
            {
                ShowTimingAdvanceControls();
                ShowStartEndRPMControls();
            }
        }
        /// <summary>
        /// Restores a custom timing profile's stored values onto the controls and dash. TPROMAX - 1
        /// reads lblTA, lblBST, lblTB, lblTD, lblTR and lblSO, and TPROMAX reads the same fields
        /// ending in 2. Any other profile number changes nothing. A stored value outside a
        /// trackbar's or NumericUpDown's range throws ArgumentOutOfRangeException to the caller,
        /// leaving the earlier assignments in place.
        /// </summary>
        private void UpdateTrackbarsToShowUserProfileValues(int profile)
        {
            string strStartupPath = Application.StartupPath;
            if (profile == TPROMAX-1)
            {
                // The RPM controls are filled for the same profile before the remaining values.
                PopulateRPMControlsWithUserValues(profile);
                trackBarTimingAdvance.Value = this.lblTA;
                labelTimingAdvanceLED.Text = this.lblTA.ToString();
                labelDashTimingAdvance.Text = this.lblTA.ToString();
                trackBarBoost.Value = this.lblBST;
                labelBoostLED.Text = this.lblBST.ToString();
                labelDashBoost.Text = this.lblBST.ToString();
                trackBarTurboBoost.Value = this.lblTB;
                labelTurboBoostLED.Text = this.lblTB.ToString();
                labelDashTurbo.Text = this.lblTB.ToString();
                this.numericUpDown3.Value = this.lblTD;
                labelDashTurboDelay.Text = this.lblTD.ToString();
                this.numericUpDownTurboRamp.Value = this.lblTR;
                labelDashTurboRamp.Text = this.lblTR.ToString();

                // An lblSO of 0 means the profile is not sensored-only, so the dual drive checkbox
                // is ticked. The dash then reads Sensorless on an 80TM with DecorateDash style 2,
                // or Dual Drive with style 0 otherwise. Any non-zero value ticks sensored-only
                // instead and uses style 1.
                if (this.lblSO == 0)
                {
                    this.checkBoxDualDriveMode.Checked = true;
                    if (this.strdeviceType == "80TM")
                    {
                        DecorateDash(strStartupPath, 2);
                labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                    }
                    else
                    {
                        DecorateDash(strStartupPath, 0);
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                }
                else
                {
                    this.checkBoxSensoredOnly.Checked = true;
                    DecorateDash(strStartupPath, 1); //for R1 and RS;
                    labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                }
            }
            else if (profile == TPROMAX)
            {
                PopulateRPMControlsWithUserValues(profile); 
                trackBarTimingAdvance.Value = this.lblTA2;
                labelTimingAdvanceLED.Text = this.lblTA2.ToString();
                labelDashTimingAdvance.Text = this.lblTA2.ToString();
                trackBarBoost.Value = this.lblBST2;
                labelBoostLED.Text = this.lblBST2.ToString();
                labelDashBoost.Text = this.lblBST2.ToString();
                trackBarTurboBoost.Value = this.lblTB2;
                labelTurboBoostLED.Text = this.lblTB2.ToString();
                labelDashTurbo.Text = this.lblTB2.ToString();
                this.numericUpDown3.Value = this.lblTD2;
                labelDashTurboDelay.Text = this.lblTD2.ToString();
                this.numericUpDownTurboRamp.Value = this.lblTR2;
                labelDashTurboRamp.Text = this.lblTR2.ToString();

                // C2 drive mode follows the same rule as C1, using lblSO2.
                if (this.lblSO2 == 0)
                {
                    this.checkBoxDualDriveMode.Checked = true;
                    if (this.strdeviceType == "80TM")
                    {
                        DecorateDash(strStartupPath, 2);
                        labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
                    }
                    else
                    {
                        DecorateDash(strStartupPath, 0);
                        labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
                    }
                }
                else
                {
                    this.checkBoxSensoredOnly.Checked = true;
                    DecorateDash(strStartupPath, 1); //for R1 and RS;
                    labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
                }
            }
        }
        /// <summary>
        /// Fills the dash with fixed numbers for a preset timing profile. The drive-mode label and
        /// DecorateDash style are set first, from the device type alone. On firmware 208 or later
        /// it then writes the default start and end RPM, turbo 0, turbo delay 0.5 and ramp 1, and
        /// picks boost and advance from the profile number. Below 208, or when the version does not
        /// parse, only the drive-mode part takes effect, because the empty catch hides the failure.
        /// </summary>
        private void UpdateDashControlsToShowTimingProfileValues(int timingprofile)
        {
            int val = timingprofile;

            string strStartupPath = Application.StartupPath;

            // Device types other than 80TM and MSTM, including 8STM, keep type 1 and the Sensored
            // Only text.
            int type = 1;// R1 and RS == 1
            this.labelDashSensoredOnly.Text = "Drive Mode: Sensored Only";
            if (this.strdeviceType == "80TM")
            {
                type = 2;
                this.labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
            }
            if (this.strdeviceType == "MSTM")
            {
                type = 0;
                this.labelDashSensoredOnly.Text = "Drive Mode: Dual Drive";
            }
            DecorateDash(strStartupPath, type); // 0=MSTM, 1 = 8STM, 2 = 80TM
            try
            {
                int dv = System.Convert.ToInt16(strdeviceVersion);

                if (dv >= 208) //Set to manufacturer's defaults
                {
                    this.labelDashStartRPM.Text = STARTRPMDEFAULT.ToString();
                    this.labelDashEndRPM.Text = ENDRPMDEFAULT.ToString();
                    this.labelDashTurbo.Text = "0";
                    this.labelDashTurboDelay.Text = "0.5";
                    this.labelDashTurboRamp.Text = "1";
                    // Example: profile 3 on an 8STM gives boost 25 and advance 45, and on any
                    // other type boost 10 and advance 45. Advance depends only on the profile,
                    // while boost also depends on whether the type is 8STM.
                    if (lblONES == 0)
                    {
                        switch (val)
                        {

                            case 1:
                                this.labelDashBoost.Text = "0";
                                this.labelDashTimingAdvance.Text = "10";
                                break;

                            case 2:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "15";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "5";
                                }
                                this.labelDashTimingAdvance.Text = "27";
                                break;
                            case 3:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "25";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "10";
                                }
                                this.labelDashTimingAdvance.Text = "45";
                                break;

                            case 4:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "35";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "15";
                                }
                                this.labelDashTimingAdvance.Text = "63";
                                break;

                            case 5:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "45";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "20";
                                }
                                this.labelDashTimingAdvance.Text = "80";
                                break;

                            // Profiles 6 and 7 are passed to
                            // UpdateTrackbarsToShowUserProfileValues, which acts only when the
                            // number equals TPROMAX - 1 or TPROMAX.
                            case 6:
                                int timprof6 = 6;
                                UpdateTrackbarsToShowUserProfileValues(timprof6);
                                break;
                            case 7:
                                int timprof7 = 7;
                                UpdateTrackbarsToShowUserProfileValues(timprof7);
                                break;
                            // Any other profile number, such as 0 or 8, shows boost 0 and advance
                            // 10 like profile 1. It then asks for the stored values of profile 7.
                            default:
                                labelDashBoost.Text = "0";
                                labelDashTimingAdvance.Text = "10";
                                int timprofdefault = 7;
                                UpdateTrackbarsToShowUserProfileValues(timprofdefault);
                                break;
                        }
                    }
                    else
                    {
                        // This switch sets the same labels as the one for lblONES == 0, case for
                        // case, so lblONES does not change the result.
                        switch (val)
                        {
                            case 1:
                                this.labelDashBoost.Text = "0";
                                this.labelDashTimingAdvance.Text = "10";
                                break;

                            case 2:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "15";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "5";
                                }
                                this.labelDashTimingAdvance.Text = "27";
                                break;
                            case 3:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "25";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "10";
                                }
                                this.labelDashTimingAdvance.Text = "45";
                                break;

                            case 4:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "35";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "15";
                                }
                                this.labelDashTimingAdvance.Text = "63";
                                break;

                            case 5:
                                if (this.strdeviceType == "8STM")
                                {
                                    this.labelDashBoost.Text = "45";
                                }
                                else
                                {
                                    this.labelDashBoost.Text = "20";
                                }
                                this.labelDashTimingAdvance.Text = "80";
                                break;

                            case 6:
                                int timprof6 = 6;
                                UpdateTrackbarsToShowUserProfileValues(timprof6);
                                break;
                            case 7:
                                int timprof7 = 7;
                                UpdateTrackbarsToShowUserProfileValues(timprof7);
                                break;
                            default:
                                labelDashBoost.Text = "0";
                                labelDashTimingAdvance.Text = "10";
                                int timprofdefault = 7;
                                UpdateTrackbarsToShowUserProfileValues(timprofdefault);
                                break;
                        }
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region ShowHideControls
        /// <summary>
        /// Shows the timing-profile row as one unit: trackbar, caption, LED label and both step
        /// buttons.
        /// </summary>
        private void ShowTimingProfileControls()
        {
            trackBarTimingProfile.Visible = true;
            labelTimingProfile.Visible = true;
            labelTimingProfileLED.Visible = true;
            upbuttonTimingProfile.Visible = true;
            downbuttonTimingProfile.Visible = true;
        }
        /// <summary>
        /// Hides the same five timing-profile controls that ShowTimingProfileControls shows.
        /// </summary>
        private void HideTimingProfileControls()
        {
            trackBarTimingProfile.Visible = false;
            labelTimingProfile.Visible = false;
            labelTimingProfileLED.Visible = false;
            upbuttonTimingProfile.Visible = false;
            downbuttonTimingProfile.Visible = false;
        }

        /// <summary>
        /// Hides the boost row and its group box. The group box text is reset to "Boost" on both
        /// hide and show.
        /// </summary>
        private void HideBoostControls()
        {
            trackBarBoost.Visible = false;
            upbuttonBoost.Visible = false;
            downbuttonBoost.Visible = false;
            labelBoost.Visible = false;
            labelBoostLED.Visible = false;
            groupBoxBoost.Visible = false;
            groupBoxBoost.Text = "Boost";
        }
        private void ShowBoostControls()
        {
            trackBarBoost.Visible = true;
            upbuttonBoost.Visible = true;
            downbuttonBoost.Visible = true;
            labelBoost.Visible = true;
            labelBoostLED.Visible = true;
            groupBoxBoost.Visible = true;
            groupBoxBoost.Text = "Boost";
        }
        #endregion
	}
}
