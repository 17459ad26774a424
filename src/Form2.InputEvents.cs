/*
 * Event handlers for the ESC settings form: moving a slider, clicking a step button or picking a
 * preset menu item each change one setting's trackbar, and the profile buttons move settings and a
 * 64-byte throttle curve between files, an editor dialog and the form. When the user drags a
 * slider, its Scroll handler shows the new value on that setting's LED label and stores it in a
 * lbl* field. Step buttons and menu items set TrackBar.Value in code, which does not raise Scroll,
 * so they call UpdateTrackbarsToShowNewValues to refresh the display. userThrottleProfileValues is
 * the state shared by loading, saving and the editor: loading and the editor replace the array,
 * and saving reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoMex
{
    public partial class Form2 : Form
    {
        #region Input Field Events
        /// <summary>
        /// Runs only when the user moves the slider with the mouse or keyboard. Most Scroll
        /// handlers here follow one pattern: black the LEDs of the other eight settings while
        /// leaving their own LED's colour alone, store the value in their lbl* field, then write
        /// the LED text, using a word at one end of the range and digits everywhere else.
        /// </summary>
        private void trackBarDragBrake_Scroll(object sender, System.EventArgs e)
        {
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            int trackBarValueDB = trackBarDragBrake.Value;
            // lblDB holds the raw number; only the LED text swaps in a word, so at the bottom
            // position the field holds DBMIN, not "Off".
            lblDB = trackBarValueDB;

            // Only the exact minimum gets the word; for example DBMIN + 1 is shown as its digits.
            if (trackBarValueDB == DBMIN)
            {
                labelDragBrakeLED.Text = "Off";
            }
            else
            {
                labelDragBrakeLED.Text = trackBarValueDB.ToString();
            }
        }

        /// <summary>
        /// Same pattern as drag brake, except that the bottom position reads "Min" rather than
        /// "Off".
        /// </summary>
        private void trackBarNeutralWidth_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            int trackBarValueNW = trackBarNeutralWidth.Value;
            lblNW = trackBarValueNW;
            // For example, with the slider at NWMIN the LED reads "Min", and one step up it shows
            // the number NWMIN + 1.
            if (trackBarValueNW == NWMIN)
            {
                labelNeutralWidthLED.Text = "Min";
            }
            else
            {
                labelNeutralWidthLED.Text = trackBarValueNW.ToString();
            }
        }

        /// <summary>
        /// Same pattern; PCMIN reads "Off" and every higher position shows its number.
        /// </summary>
        private void trackBarPushControl_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            int trackBarValuePC = trackBarPushControl.Value;
            lblPC = trackBarValuePC;
            if (trackBarValuePC == PCMIN)
            {
                labelPushControlLED.Text = "Off";
            }
            else
            {
                labelPushControlLED.Text = trackBarValuePC.ToString();
            }
        }

        /// <summary>
        /// Same pattern, but the word sits at the top of the range here: CLMAX reads "Off", while
        /// CLMIN and every value below CLMAX show digits.
        /// </summary>
        private void trackBarCurrentLimit_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            int trackBarValueCL = trackBarCurrentLimit.Value;
            lblCL = trackBarValueCL;
            // The check is against CLMAX, not CLMIN, so a maintainer copying another handler must
            // keep this comparison the other way round.
            if (trackBarValueCL == CLMAX)
            {
                labelCurrentLimitLED.Text = "Off";
            }
            else
            {
                labelCurrentLimitLED.Text = trackBarValueCL.ToString();
            }
        }

        // THROTTLE PROFILE
        private void trackBarThrottleProfile_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;

            // Pull current value of trackbarThrottleProfile
            int lblTP_temp = trackBarThrottleProfile.Value;
            // lblTP keeps the number even at TPMAX, where the LED says "C1", so anything reading
            // lblTP sees TPMAX at the custom position.
            lblTP = lblTP_temp;
            // The top position is the custom throttle profile ("Custom Profile 1" in the menu).
            // Every lower position is shown as its number.
            if (lblTP_temp == TPMAX)
            {
                labelThrottleProfileLED.Text = "C1";
            }
            else
            {
                labelThrottleProfileLED.Text = lblTP_temp.ToString();
            }
        } // end throttleprofileScroll

        // BRAKE PROFILE
        private void trackBarBrakeProfile_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;

            // As with the throttle profile, lblBP stores BPMAX itself at the custom position, and
            // only the label text says "C1".
            int lblBP_temp = trackBarBrakeProfile.Value;
            lblBP = lblBP_temp;
            // The brake profiles follow the throttle profiles: the top position is the custom one.
            if (lblBP_temp == BPMAX)
            {
                labelBrakeProfileLED.Text = "C1";
            }
            else
            {
                labelBrakeProfileLED.Text = lblBP_temp.ToString();
            }
        } // end brakeprofileScroll

        /// <summary>
        /// Unlike the other Scroll handlers, this one also manages numericUpDown1 and stores its
        /// lbl* field last, after the box's visibility has been settled.
        /// </summary>
        private void trackBarVoltageCutoff_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            int trackBarValueVC = trackBarVoltageCutoff.Value;

            // VCMIN is "No Voltage Cutoff" in the menu, so it is shown as "Off".
            if (trackBarValueVC == VCMIN)
            {
                labelVoltageCutoffLED.Text = "Off";
                // Both branches hide numericUpDown1, so moving off the top position hides the
                // custom input again; only the check below can show it.
                this.numericUpDown1.Visible = false;
            }
            else
            {
                // Other positions are shown as a count with an "S" suffix; for example slider
                // value 2 gives "2S".
                labelVoltageCutoffLED.Text = trackBarValueVC.ToString() + "S";
                this.numericUpDown1.Visible = false;
            }
            // The top position means a custom cutoff entered in numericUpDown1 instead of a cell
            // count.
            if (trackBarValueVC == VCMAX)
            {
                // At VCMAX the text from the branch above stays on the LED. Only the box's
                // visibility and this LED's own colour change here, the one place a Scroll handler
                // blacks its own LED.
                this.numericUpDown1.Visible = true;
                labelVoltageCutoffLED.BackColor = Color.Black;
            }

            // lblVC gets the raw slider value, so the custom position is stored as VCMAX, not as
            // any value typed into numericUpDown1.
            lblVC = trackBarValueVC;
        }

        private void trackBarBrakeStrength_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            int trackBarValueBS = trackBarBrakeStrength.Value;
            lblBS = trackBarValueBS;
            // Same pattern: BSMIN reads "Off" and every higher position shows its number.
            if (trackBarValueBS == BSMIN)
            {
                labelBrakeStrengthLED.Text = "Off";
            }
            else
            {
                labelBrakeStrengthLED.Text = trackBarValueBS.ToString();
            }
        }

        /// <summary>
        /// lblRT keeps the raw slider value. Positions 1-3 are, as in the menu, reverse lockout
        /// (forward only), immediate reverse and reverse delay.
        /// </summary>
        private void trackBarReverseType_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            // Unlike the other handlers, the text comes from a switch rather than from a min/max
            // check.
            int trackBarValueRT = trackBarReverseType.Value;
            lblRT = trackBarValueRT;
            // 1 maps to "FW" and 2 to "F/R". The default branch catches 3 and any other value, so
            // for example a value of 0 would also read "DL".
            switch (trackBarValueRT)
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
        }

        private void trackBarReverseStrength_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            int trackBarValueRS = trackBarReverseStrength.Value;
            lblRS = trackBarValueRS;
            // Same pattern: RSMIN reads "Off" and every higher position shows its number.
            if (trackBarValueRS == RSMIN)
            {
                labelReverseStrengthLED.Text = "Off";
            }
            else
            {
                labelReverseStrengthLED.Text = trackBarValueRS.ToString();
            }
        }
        #endregion

        #region Step Buttons
        // Each < or > button moves the slider beside it one click. Steps stop at the limit, so the
        // trackbar value never leaves its MIN to MAX range; a click at the limit does nothing and
        // skips the refresh. With batchUpdate true the refresh keeps the sliders where they are
        // and sets the labels and lbl* fields from them.

        // Drag Brake
        private void downbutton0_Click(object sender, System.EventArgs e)
        {
            // The guard compares with DBMIN rather than the trackbar's own Minimum. Assigning a
            // Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so these
            // constants and the trackbar's limits must agree.
            if (trackBarDragBrake.Value > DBMIN)
            {
                // Setting Value in code does not raise Scroll, so trackBarDragBrake_Scroll does
                // not run here; the refresh call below stands in for it.
                trackBarDragBrake.Value = trackBarDragBrake.Value - 1;
                // The local exists only to name the argument; every step button and preset passes
                // true.
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton0_Click(object sender, System.EventArgs e)
        {
            if (trackBarDragBrake.Value < DBMAX)
            {
                // For example, at DBMAX - 1 one click reaches DBMAX, and the next click fails the
                // guard and changes nothing.
                trackBarDragBrake.Value = trackBarDragBrake.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Neutral Width
        private void downbutton1_Click(object sender, System.EventArgs e)
        {
            // Stepping down to NWMIN makes the display match what the Scroll handler shows at that
            // position, "Min".
            if (trackBarNeutralWidth.Value > NWMIN)
            {
                trackBarNeutralWidth.Value = trackBarNeutralWidth.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton1_Click(object sender, System.EventArgs e)
        {
            if (trackBarNeutralWidth.Value < NWMAX)
            {
                trackBarNeutralWidth.Value = trackBarNeutralWidth.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Current Limit
        private void downbutton2_Click(object sender, System.EventArgs e)
        {
            // Stepping down moves away from CLMAX, so the LED goes from "Off" to a number on the
            // first click below the top.
            if (trackBarCurrentLimit.Value > CLMIN)
            {
                trackBarCurrentLimit.Value = trackBarCurrentLimit.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton2_Click(object sender, System.EventArgs e)
        {
            // The last click up lands on CLMAX, the position the Scroll handler labels "Off".
            if (trackBarCurrentLimit.Value < CLMAX)
            {
                trackBarCurrentLimit.Value = trackBarCurrentLimit.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Push Control
        private void downbutton3_Click(object sender, System.EventArgs e)
        {
            if (trackBarPushControl.Value > PCMIN)
            {
                trackBarPushControl.Value = trackBarPushControl.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton3_Click(object sender, System.EventArgs e)
        {
            if (trackBarPushControl.Value < PCMAX)
            {
                trackBarPushControl.Value = trackBarPushControl.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Throttle Profile
        private void downbutton4_Click(object sender, System.EventArgs e)
        {
            // Throttle profile steps run from TPMIN to TPMAX; the top step lands on the custom
            // position that reads "C1".
            if (trackBarThrottleProfile.Value > TPMIN)
            {
                trackBarThrottleProfile.Value = trackBarThrottleProfile.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton4_Click(object sender, System.EventArgs e)
        {
            if (trackBarThrottleProfile.Value < TPMAX)
            {
                trackBarThrottleProfile.Value = trackBarThrottleProfile.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Brake Profile
        private void downbutton7_Click(object sender, System.EventArgs e)
        {
            // Brake profile steps mirror the throttle profile ones, with BPMAX as the custom
            // position.
            if (trackBarBrakeProfile.Value > BPMIN)
            {
                trackBarBrakeProfile.Value = trackBarBrakeProfile.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton7_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeProfile.Value < BPMAX)
            {
                trackBarBrakeProfile.Value = trackBarBrakeProfile.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Voltage Cutoff
        private void downbutton5_Click(object sender, System.EventArgs e)
        {
            // Stepping down to VCMIN reaches the position the Scroll handler shows as "Off".
            if (trackBarVoltageCutoff.Value > VCMIN)
            {
                trackBarVoltageCutoff.Value = trackBarVoltageCutoff.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton5_Click(object sender, System.EventArgs e)
        {
            // One click up from VCMAX - 1 lands on the custom-cutoff position.
            if (trackBarVoltageCutoff.Value < VCMAX)
            {
                trackBarVoltageCutoff.Value = trackBarVoltageCutoff.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Brake Strength
        private void downbutton8_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeStrength.Value > BSMIN)
            {
                trackBarBrakeStrength.Value = trackBarBrakeStrength.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton8_Click(object sender, System.EventArgs e)
        {
            if (trackBarBrakeStrength.Value < BSMAX)
            {
                trackBarBrakeStrength.Value = trackBarBrakeStrength.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Reverse Type (B1R0)
        private void downbutton4b_Click(object sender, System.EventArgs e)
        {
            // Reverse type only has the switch positions; with RTMIN..RTMAX covering 1-3, every
            // step lands on "FW", "F/R" or "DL".
            if (trackBarReverseType.Value > RTMIN)
            {
                trackBarReverseType.Value = trackBarReverseType.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton4b_Click(object sender, System.EventArgs e)
        {
            if (trackBarReverseType.Value < RTMAX)
            {
                trackBarReverseType.Value = trackBarReverseType.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // Reverse Strength (B1R0)
        private void downbutton6_Click(object sender, System.EventArgs e)
        {
            // Same guard pattern; RSMIN is the position shown as "Off".
            if (trackBarReverseStrength.Value > RSMIN)
            {
                trackBarReverseStrength.Value = trackBarReverseStrength.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void upbutton6_Click(object sender, System.EventArgs e)
        {
            if (trackBarReverseStrength.Value < RSMAX)
            {
                trackBarReverseStrength.Value = trackBarReverseStrength.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }
        #endregion

        #region Preset Menus
        // Drag Brake Values
        private void maximumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only four LEDs are blacked here, neutral width, throttle profile, reverse strength
            // and voltage cutoff, before drag brake is turned red.
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            // DBMAX must lie within the trackbar's Minimum..Maximum, or this assignment throws
            // before any label changes.
            trackBarDragBrake.Value = DBMAX;
            // The LED gets the digits of DBMAX, the same form the Scroll handler uses for every
            // value above DBMIN.
            labelDragBrakeLED.Text = trackBarDragBrake.Value.ToString();
            // Red marks drag brake as the field just set from the menu (the other listed LEDs are
            // reset to black first), until the refresh below paints every LED black again.
            labelDragBrakeLED.BackColor = Color.Red;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void minimumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            // DBMIN is written out as "Off" here, matching the drag-brake Scroll handler's text
            // for the minimum.
            trackBarDragBrake.Value = DBMIN;
            labelDragBrakeLED.Text = "Off";
            // Same red marking as the maximum preset, applied before the refresh runs.
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void defaultToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            // DBDEFAULT must lie within the trackbar's range, as for the other presets.
            trackBarDragBrake.Value = DBDEFAULT;
            // DBDEFAULT is DBMIN, which is shown as "Off".
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Neutral Width
        private void toolStripMenuItemNeutralWidthMax_Click(object sender, System.EventArgs e)
        {
            // Unlike the drag-brake presets, the remaining preset items touch no LED colour or
            // text directly; they set the trackbar and leave the display to the refresh call.
            trackBarNeutralWidth.Value = NWMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemNeutralWidthMin_Click(object sender, System.EventArgs e)
        {
            // The refresh call is what brings the LED to the "Min" form; setting Value alone
            // changes nothing else on the form.
            trackBarNeutralWidth.Value = NWMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemNeutralWidthDefault_Click(object sender, System.EventArgs e)
        {
            trackBarNeutralWidth.Value = NWDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Push Control
        private void toolStripMenuItemPushControlMax_Click(object sender, System.EventArgs e)
        {
            trackBarPushControl.Value = PCMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemPushControlMin_Click(object sender, System.EventArgs e)
        {
            // PCMIN is the push-control position shown as "Off".
            trackBarPushControl.Value = PCMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemPushControlDefault_Click(object sender, System.EventArgs e)
        {
            trackBarPushControl.Value = PCDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Current Limit ("No Current Limit" is CLMAX, "Max Current Limit" is CLMIN)
        private void maximumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Picking the "maximum" item sets CLMAX, the top position, which shows as "Off" on the
            // LED.
            trackBarCurrentLimit.Value = CLMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void minimumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // CLMIN is the bottom trackbar position and still shows as a number.
            trackBarCurrentLimit.Value = CLMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void defaultCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarCurrentLimit.Value = CLDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Throttle Profile
        private void TP6ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Throttle presets use literal positions 1-6 instead of the TP constants. Each must
            // fall within the trackbar's range or the assignment throws
            // ArgumentOutOfRangeException, and whichever literal equals TPMAX reads "C1".
            trackBarThrottleProfile.Value = 6;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 5;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 4;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarThrottleProfile.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 1 is the lowest literal these presets use.
            trackBarThrottleProfile.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Voltage Cutoff
        private void VC4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // "Custom VC": the top position, which shows numericUpDown1.
            trackBarVoltageCutoff.Value = 4;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void VC3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The literals 1-4 must stay within the trackbar's range; a value outside it throws
            // instead of being clamped.
            trackBarVoltageCutoff.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void VC2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarVoltageCutoff.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void VC1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 1 is the lowest literal these presets use.
            trackBarVoltageCutoff.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Brake Strength Values
        private void maximumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same pattern as the other strength presets: set the trackbar, then refresh.
            trackBarBrakeStrength.Value = BSMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void minimumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarBrakeStrength.Value = BSMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void defaultBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            trackBarBrakeStrength.Value = BSDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Reverse Type
        private void ReverseTypeDefaultToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // RTDEFAULT must be one of the positions the switch in trackBarReverseType_Scroll
            // maps.
            trackBarReverseType.Value = RTDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void ReverseType3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 3 is the position the reverse-type Scroll handler labels "DL".
            trackBarReverseType.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void ReverseType2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 2 is the position labelled "F/R".
            trackBarReverseType.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void ReverseType1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 1 is the position labelled "FW".
            trackBarReverseType.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Reverse Strength Values (Default is toolStripMenuItemReverseStrengthDefault_Click)
        private void toolStripMenuItemReverseStrengthMax_Click(object sender, System.EventArgs e)
        {
            // RSMAX must lie within the trackbar's range, as for every preset.
            trackBarReverseStrength.Value = RSMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemReverseStrengthMin_Click(object sender, System.EventArgs e)
        {
            trackBarReverseStrength.Value = RSMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }
        #endregion

        #region Profile Files And Throttle Profile Editor
        /// <summary>
        /// A profile file (.tek) holds the settings blocks Apply Settings writes (bytes 0-31),
        /// then the 64 throttle-profile bytes, forward then reverse.
        /// </summary>
        private const int profileSettingsLength = 32;
        /// <summary>
        /// Together 32 + 64 = 96 bytes per file. The editor lays its boxes out in groups of 32 (i %
        /// 32, i / 32), so this length only works as two groups of 32.
        /// </summary>
        private const int profileThrottleLength = 64;

        // Shows a profile file's settings the way Show Defaults shows the defaults and keeps its
        // throttle profile; nothing reaches the ESC until Apply Settings.
        private void buttonLoadProfile_Click(object sender, System.EventArgs e)
        {
            // Cancelling the dialog returns before any state changes.
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // The whole file is read at once; bytes past 96 are not copied into the throttle
                // array.
                byte[] profile = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                byte[] throttle = new byte[profileThrottleLength];
                // A file too short to be a profile throws here, before anything is shown.
                Array.Copy(profile, profileSettingsLength, throttle, 0, profileThrottleLength);
                // The throttle array is replaced before the settings are converted; conversion
                // works on the full file array, throttle bytes included.
                userThrottleProfileValues = throttle;
                ConvertValuesTakenFromESC(profile);
                // Passes false, unlike the step buttons and preset menus, which all pass true.
                UpdateTrackbarsToShowNewValues(false);
            }
            catch
            {
                // The bare catch turns any failure into this one message, whether the file is
                // unreadable, too short or rejected during conversion.
                CustomMessageBox.MyMessageBox.ShowBox("Unable to import the selected profile!", 192, 192, 192);
            }
        }

        // Saves the shown settings and the throttle profile to a file; nothing is written to the ESC.
        private void buttonSaveProfile_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The extension is copied from the open dialog, so files saved here get the extension
            // that loading offers.
            saveFileDialog1.DefaultExt = openFileDialog1.DefaultExt;
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // A fresh 96-byte buffer: the first 32 bytes are the settings and the next 64 are
                // the throttle curve.
                byte[] profile = new byte[profileSettingsLength + profileThrottleLength];
                // This Array.Copy overload copies the first 32 bytes of the returned array; a
                // shorter array throws, and the catch below reports it.
                Array.Copy(ConvertValuesToGiveToESC(true), profile, profileSettingsLength);
                // If userThrottleProfileValues is null or shorter than 64 bytes, this copy throws
                // and nothing is written.
                Array.Copy(userThrottleProfileValues, 0, profile, profileSettingsLength, profileThrottleLength);
                // The file is written only after both copies succeed, so a failure never leaves a
                // partly filled buffer on disk.
                System.IO.File.WriteAllBytes(saveFileDialog1.FileName, profile);
            }
            catch
            {
                CustomMessageBox.MyMessageBox.ShowBox("Unable to save this profile!", 192, 192, 192);
            }
        }

        // The Custom Throttle Profile Editor: the 32 forward and 32 reverse throttle-curve points,
        // 0-255 each. OK keeps the changes for Apply Settings to write, Cancel drops them.
        private void buttonThrottleProfile_Click(object sender, System.EventArgs e)
        {
            // The dialog is built in code each time it opens, and its boxes are filled from
            // userThrottleProfileValues.
            Form editor = new Form();
            editor.Text = "Custom Throttle Profile Editor";
            editor.FormBorderStyle = FormBorderStyle.FixedDialog;
            editor.StartPosition = FormStartPosition.CenterScreen;
            editor.ClientSize = new Size(460, 310);
            // Edits live only in these controls until OK is pressed, so Cancel leaves
            // userThrottleProfileValues untouched.
            NumericUpDown[] points = new NumericUpDown[profileThrottleLength];
            for (int i = 0; i < profileThrottleLength; i++)
            {
                // A heading is placed before index 0 ("Forward") and before index 32 ("Reverse");
                // the second one sits at y = 8 + 130 = 138.
                if (i % 32 == 0)
                {
                    Label title = new Label();
                    title.Text = (i == 0) ? "Forward" : "Reverse";
                    title.Location = new Point(8, 8 + (i / 32) * 130);
                    editor.Controls.Add(title);
                }
                points[i] = new NumericUpDown();
                // Maximum must be set before Value: a NumericUpDown defaults to Maximum 100, so a
                // stored byte such as 200 would throw if assigned first.
                points[i].Maximum = 255;
                points[i].Value = userThrottleProfileValues[i];
                // Column is i % 8, row within the group is (i % 32) / 8, and group is i / 32. For
                // example, i = 45 gives column 5, row 1, group 1: x = 8 + 5·56 = 288 and y = 30 +
                // 130 + 26 = 186.
                points[i].Location = new Point(8 + (i % 8) * 56, 30 + (i / 32) * 130 + (i % 32 / 8) * 26);
                points[i].Width = 50;
                editor.Controls.Add(points[i]);
            }
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            // Setting DialogResult on the buttons closes the modal dialog with that result, with
            // no click handlers needed.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(290, 278);
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(374, 278);
            editor.Controls.Add(buttonOK);
            editor.Controls.Add(buttonCancel);
            editor.AcceptButton = buttonOK;
            editor.CancelButton = buttonCancel;

            // ShowDialog blocks until OK, Cancel, Enter (AcceptButton) or Escape (CancelButton)
            // closes the dialog.
            if (editor.ShowDialog(this) == DialogResult.OK)
            {
                byte[] edited = new byte[profileThrottleLength];
                for (int i = 0; i < profileThrottleLength; i++)
                {
                    // With the default 0 decimal places and a range of 0-255, each box holds a
                    // whole number that fits a byte.
                    edited[i] = (byte)points[i].Value;
                }
                // A new array replaces the old one instead of being written into it, so nothing
                // sees half-applied edits.
                userThrottleProfileValues = edited;
            }
            // A form closed after ShowDialog is hidden, not disposed, so it and its 64 boxes are
            // released here.
            editor.Dispose();
        }
        #endregion
    }
}
