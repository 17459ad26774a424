/*
 * Keeps the ESC setting sliders, their LED labels and the lbl* fields in step as the user changes
 * settings through scroll events, up and down step buttons, menu items and tool-strip drop-downs.
 * Scroll handlers set the LED text and the matching lbl* field themselves. Every other path only
 * writes a trackbar Value and then calls UpdateTrackbarsToShowNewValues(true), because a Value set
 * in code does not raise the Scroll event, so without that call the labels and fields would stay
 * stale. The shared state is the trackbar positions, the lbl* fields, each LED label's Text and
 * BackColor, and whether numericUpDown1 is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoMex
{
    public partial class FormFX : System.Windows.Forms.Form
    {
        #region Input Field Events
        /// <summary>
        /// Every scroll handler paints all the other LED labels black and leaves its own LED
        /// untouched. The lbl* field keeps the slider's value for ConvertValuesToGiveToESC.
        /// </summary>
        private void trackBarDragBrake_Scroll(object sender, System.EventArgs e)
        {
            // The nine lines below name every LED but drag brake's own, so a red highlight left on
            // any other field by a menu choice is cleared as soon as this slider moves.
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            // The value is read here because Scroll fires only when the mouse or keyboard moves
            // the slider; positions set in code reach the labels through the refresh call instead.
            int trackBarValueDB = trackBarDragBrake.Value;
            // The raw position is stored even at DBMIN, so "Off" exists only in the label text
            // while lblDB keeps the number.
            lblDB = trackBarValueDB;
            // Worked case: at DBMIN the LED reads "Off"; one step above, at DBMIN + 1, it shows
            // that number, and so on up to DBMAX.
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
        /// Brake strength keeps the drag brake pattern: every LED but its own is blacked out, the
        /// raw value goes to lblBS, and the lowest position reads "Off".
        /// </summary>
        private void trackBarBrakeStrength_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            // Taken after the user's drag, so lblBS and the LED text below both come from this
            // single read and cannot disagree.
            int trackBarValueBS = trackBarBrakeStrength.Value;
            lblBS = trackBarValueBS;
            // Only the exact minimum reads "Off"; for example, BSMIN + 2 is shown as its plain
            // number.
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
        /// Neutral width keeps the same pattern, but its lowest position is labelled differently
        /// from the other numeric fields.
        /// </summary>
        private void trackBarNeutralWidth_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            int trackBarValueNW = trackBarNeutralWidth.Value;
            // The raw slider value is stored whatever the label shows, including at NWMIN.
            lblNW = trackBarValueNW;
            // The lowest position reads "Min" instead of "Off"; every other position shows its
            // number, for example NWMIN + 1 as that digit.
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
        /// Reverse strength follows the pattern, with its own LED left out of the black-out list.
        /// </summary>
        private void trackBarReverseStrength_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            int trackBarValueRS = trackBarReverseStrength.Value;
            // Stored before the label is chosen, so lblRS matches the slider even when the LED
            // reads "Off".
            lblRS = trackBarValueRS;
            // At RSMIN the LED reads "Off"; any higher position up to RSMAX shows its number.
            if (trackBarValueRS == RSMIN)
            {
                labelReverseStrengthLED.Text = "Off";
            }
            else
            {
                labelReverseStrengthLED.Text = trackBarValueRS.ToString();
            }
        }

        /// <summary>
        /// Push control: all nine other LEDs go black, the value goes to lblPC, and PCMIN is
        /// labelled "Off".
        /// </summary>
        private void trackBarPushControl_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            int trackBarValuePC = trackBarPushControl.Value;
            // lblPC holds the raw position that the later conversion for the ESC reads.
            lblPC = trackBarValuePC;
            // Only PCMIN maps to "Off"; for example, PCMIN + 1 shows that number.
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
        /// Current limit follows the same pattern, but its "Off" end is the top of the slider, not
        /// the bottom.
        /// </summary>
        private void trackBarCurrentLimit_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            int trackBarValueCL = trackBarCurrentLimit.Value;
            // The raw position is stored, including CLMAX, so lblCL carries the number and not the
            // "Off" text.
            lblCL = trackBarValueCL;
            // The test is against CLMAX, where the other numeric handlers test their MIN. At CLMAX
            // the LED reads "Off" (no limit). At CLMIN, or any position below CLMAX, it shows the
            // number.
            if (trackBarValueCL == CLMAX)
            {
                labelCurrentLimitLED.Text = "Off";
            }
            else
            {
                labelCurrentLimitLED.Text = trackBarValueCL.ToString();
            }
        }

        /// <summary>
        /// Voltage cutoff also controls whether the custom-value box numericUpDown1 is shown, so
        /// this handler has two tests in sequence and stores lblVC only at the end.
        /// </summary>
        private void trackBarVoltageCutoff_Scroll(object sender, System.EventArgs e)
        {
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;
            // One read feeds both tests below and the lblVC assignment, so all three see the same
            // position.
            int trackBarValueVC = trackBarVoltageCutoff.Value;

            // FX's lowest position (LED1) means no voltage cutoff, so it shows "Off"; 2 and 3
            // are the 2S and 3S LiPo cutoffs.
            if (trackBarValueVC == VCMIN)
            {
                labelVoltageCutoffLED.Text = "Off";
                // The box is hidden at VCMIN, so the "Off" position never leaves a custom value on
                // screen.
                this.numericUpDown1.Visible = false;
            }
            else
            {
                // The text is the position number with "S" added, for example 3 gives "3S". This
                // else branch also runs at VCMAX, setting that number plus "S" and hiding the box,
                // before the next test changes it.
                labelVoltageCutoffLED.Text = trackBarValueVC.ToString() + "S";
                // Hidden here as well, so each position below VCMAX ends with the box hidden.
                this.numericUpDown1.Visible = false;
            }
            // The top position means a custom cutoff entered in numericUpDown1, which sits over
            // the LED.
            if (trackBarValueVC == VCMAX)
            {
                // This test must stay after the first one: its true overrides the false just set
                // in the else branch. Swapping the order would hide the box at VCMAX.
                this.numericUpDown1.Visible = true;
                // At the custom position this handler also blacks out the voltage cutoff LED
                // itself, which the list above leaves out.
                labelVoltageCutoffLED.BackColor = Color.Black;
            }

            // lblVC records only the position (VCMAX at the custom setting), not the number typed
            // into numericUpDown1.
            lblVC = trackBarValueVC;
        }

        /// <summary>
        /// Shown for FXR only. The LED shows the reverse type of the position, as the slider
        /// refresh does: 1 reverse lockout (FW), 2 immediate reverse (F/R), 3 reverse delay (DL).
        /// </summary>
        private void trackBarReverseType_Scroll(object sender, System.EventArgs e)
        {
            // Reverse type blacks out the other nine LEDs like every other scroll handler, leaving
            // labelReverseTypeLED's own colour as it was.
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            int trackBarValueRT = trackBarReverseType.Value;
            // lblRT gets the raw position (1, 2 or 3), not the letter code shown on the LED.
            lblRT = trackBarValueRT;
            // Worked cases: 1 gives "FW" and 2 gives "F/R". The default branch catches 3 and any
            // other value, so every position beyond the two listed shows "DL".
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

        // THROTTLE PROFILE
        private void trackBarThrottleProfile_Scroll(object sender, System.EventArgs e)
        {
            // Throttle profile: the other nine LEDs go black, and the top position gets a text
            // code instead of a number.
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelBrakeProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;

            // Pull current value of trackbarThrottleProfile
            int lblTP_temp = trackBarThrottleProfile.Value;
            // Stored before the text is chosen, so lblTP holds TPMAX at the custom position, not
            // "C1".
            lblTP = lblTP_temp;
            // The top position is the custom profile ("Custom Profile 1" in the menu). Every
            // lower position is shown as its number.
            if (lblTP_temp == TPMAX)
            {
                // Only TPMAX reads "C1"; for example 5 reads "5" and 1 reads "1".
                labelThrottleProfileLED.Text = "C1";
            }
            else
            {
                labelThrottleProfileLED.Text = lblTP_temp.ToString();
            }
        } // end throttleProfileScroll

        // BRAKE PROFILE
        private void trackBarBrakeProfile_Scroll(object sender, System.EventArgs e)
        {
            // Brake profile repeats the throttle profile logic against the BP limits and lblBP.
            labelDragBrakeLED.BackColor = Color.Black;
            labelBrakeStrengthLED.BackColor = Color.Black;
            labelPushControlLED.BackColor = Color.Black;
            labelReverseStrengthLED.BackColor = Color.Black;
            labelNeutralWidthLED.BackColor = Color.Black;
            labelCurrentLimitLED.BackColor = Color.Black;
            labelVoltageCutoffLED.BackColor = Color.Black;
            labelThrottleProfileLED.BackColor = Color.Black;
            labelReverseTypeLED.BackColor = Color.Black;

            // Pull current value of trackbarBrakeProfile
            int lblBP_temp = trackBarBrakeProfile.Value;
            // lblBP keeps the number even when the LED reads "C1".
            lblBP = lblBP_temp;
            // The top position is the custom profile ("Custom Profile 1" in the menu). Every
            // lower position is shown as its number.
            if (lblBP_temp == BPMAX)
            {
                // "C1" appears only at BPMAX; positions 1 to 5 show their digits.
                labelBrakeProfileLED.Text = "C1";
            }
            else
            {
                labelBrakeProfileLED.Text = lblBP_temp.ToString();
            }
        } // end brakeProfileScroll

        #endregion

        // DragBrake down one click
        private void downbutton0_Click(object sender, System.EventArgs e)
        {
            // Steps stop at the limit, so the trackbar value never leaves its MIN to MAX range. A
            // click at the limit does nothing and skips the refresh. With batchUpdate true the
            // refresh keeps the sliders where they are and sets the labels and lbl* fields from
            // them.
            if (trackBarDragBrake.Value > DBMIN)
            {
                // The new position comes from one step on the current one; for example DBMIN + 1
                // becomes DBMIN, and the refresh then shows "Off".
                trackBarDragBrake.Value = trackBarDragBrake.Value - 1;
                bool batchUpdate = true;
                // Needed because assigning Value in code raises no Scroll event, so the label and
                // lblDB would otherwise keep the old position.
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton0_Click

        // BrakeStrength down one click
        private void downbutton7_Click(object sender, System.EventArgs e)
        {
            // Stepping down is allowed only while above BSMIN, so a click at the minimum changes
            // nothing and skips the refresh.
            if (trackBarBrakeStrength.Value > BSMIN)
            {
                // One step down; reaching BSMIN makes the refreshed LED read "Off".
                trackBarBrakeStrength.Value = trackBarBrakeStrength.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton7_Click

        // PushControl down one click
        private void downbutton3_Click(object sender, System.EventArgs e)
        {
            // PCMIN is the lower bound; a press at PCMIN leaves both slider and LED as they are.
            if (trackBarPushControl.Value > PCMIN)
            {
                trackBarPushControl.Value = trackBarPushControl.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton3_Click

        // ReverseStrength down one click
        private void downbutton1b_Click(object sender, System.EventArgs e)
        {
            // Guarded by RSMIN, so repeated clicks stop at the "Off" position and never make the
            // slider throw.
            if (trackBarReverseStrength.Value > RSMIN)
            {
                trackBarReverseStrength.Value = trackBarReverseStrength.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton1b_Click

        // NeutralWidth down one click
        private void downbutton1_Click(object sender, System.EventArgs e)
        {
            // NWMIN bounds the step; landing on it gives the "Min" label after the refresh.
            if (trackBarNeutralWidth.Value > NWMIN)
            {
                trackBarNeutralWidth.Value = trackBarNeutralWidth.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton1_Click

        // CurrentLimit down one click
        private void downbutton2_Click(object sender, System.EventArgs e)
        {
            // Stepping current limit down moves away from the "Off" end at CLMAX, towards CLMIN.
            if (trackBarCurrentLimit.Value > CLMIN)
            {
                // For example, from CLMAX the slider drops to CLMAX - 1, so the refreshed LED
                // changes from "Off" to a number.
                trackBarCurrentLimit.Value = trackBarCurrentLimit.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton2_Click

        // VoltageCutoff down one click
        private void downbutton5_Click(object sender, System.EventArgs e)
        {
            // Going below VCMAX leaves the custom-value position; VCMIN is the floor, where there
            // is no cutoff.
            if (trackBarVoltageCutoff.Value > VCMIN)
            {
                trackBarVoltageCutoff.Value = trackBarVoltageCutoff.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton5_Click

        // BrakeProfile down one click
        private void downbutton6_Click(object sender, System.EventArgs e)
        {
            // BPMIN bounds the step; leaving BPMAX drops the LED from "C1" to a number.
            if (trackBarBrakeProfile.Value > BPMIN)
            {
                trackBarBrakeProfile.Value = trackBarBrakeProfile.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton6_Click

        // ThrottleProfile down one click
        private void downbutton4_Click(object sender, System.EventArgs e)
        {
            // TPMIN bounds the step the same way as the brake profile.
            if (trackBarThrottleProfile.Value > TPMIN)
            {
                trackBarThrottleProfile.Value = trackBarThrottleProfile.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton4_Click

        // ReverseType down one click
        private void downbutton4b_Click(object sender, System.EventArgs e)
        {
            // RTMIN bounds the step, so the reverse type moves one position at a time, for example
            // from "DL" to "F/R".
            if (trackBarReverseType.Value > RTMIN)
            {
                trackBarReverseType.Value = trackBarReverseType.Value - 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end downbutton4b_Click

        // DragBrake up one click
        private void upbutton0_Click(object sender, System.EventArgs e)
        {
            // Up steps mirror the down steps, with the MAX constant as the limit, so a click at
            // the top does nothing.
            if (trackBarDragBrake.Value < DBMAX)
            {
                trackBarDragBrake.Value = trackBarDragBrake.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton0_Click

        // BrakeStrength up one click
        private void upbutton7_Click(object sender, System.EventArgs e)
        {
            // Stops at BSMAX; each accepted click raises brake strength by exactly one.
            if (trackBarBrakeStrength.Value < BSMAX)
            {
                trackBarBrakeStrength.Value = trackBarBrakeStrength.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton7_Click

        // PushControl up one click
        private void upbutton3_Click(object sender, System.EventArgs e)
        {
            // Bounded by PCMAX; the first step up from PCMIN turns push control from "Off" to a
            // number.
            if (trackBarPushControl.Value < PCMAX)
            {
                trackBarPushControl.Value = trackBarPushControl.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton3_Click

        // ReverseStrength up one click
        private void upbutton1b_Click(object sender, System.EventArgs e)
        {
            // Bounded by RSMAX, so the slider Value setter is never given a number above the top.
            if (trackBarReverseStrength.Value < RSMAX)
            {
                trackBarReverseStrength.Value = trackBarReverseStrength.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton1b_Click

        // NeutralWidth up one click
        private void upbutton1_Click(object sender, System.EventArgs e)
        {
            // Bounded by NWMAX; leaving NWMIN replaces "Min" with the position number.
            if (trackBarNeutralWidth.Value < NWMAX)
            {
                trackBarNeutralWidth.Value = trackBarNeutralWidth.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton1_Click

        // CurrentLimit up one click
        private void upbutton2_Click(object sender, System.EventArgs e)
        {
            // Stepping up to CLMAX removes the current limit, so the refreshed LED reads "Off".
            if (trackBarCurrentLimit.Value < CLMAX)
            {
                trackBarCurrentLimit.Value = trackBarCurrentLimit.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton2_Click

        // VoltageCutoff up one click
        private void upbutton5_Click(object sender, System.EventArgs e)
        {
            // Stepping up to VCMAX selects the custom cutoff held in numericUpDown1.
            if (trackBarVoltageCutoff.Value < VCMAX)
            {
                trackBarVoltageCutoff.Value = trackBarVoltageCutoff.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton5_Click

        // BrakeProfile up one click
        private void upbutton6_Click(object sender, System.EventArgs e)
        {
            // Reaching BPMAX selects the custom brake profile, shown as "C1".
            if (trackBarBrakeProfile.Value < BPMAX)
            {
                trackBarBrakeProfile.Value = trackBarBrakeProfile.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton6_Click

        // ThrottleProfile up one click
        private void upbutton4_Click(object sender, System.EventArgs e)
        {
            // Reaching TPMAX selects the custom throttle profile, shown as "C1".
            if (trackBarThrottleProfile.Value < TPMAX)
            {
                trackBarThrottleProfile.Value = trackBarThrottleProfile.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton4_Click

        // ReverseType up one click
        private void upbutton4b_Click(object sender, System.EventArgs e)
        {
            // Bounded by RTMAX, so the switch in the scroll handler only sees positions inside the
            // slider range.
            if (trackBarReverseType.Value < RTMAX)
            {
                trackBarReverseType.Value = trackBarReverseType.Value + 1;
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        } // end upbutton4b_Click

        // Drag Brake Values
        private void maximumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only four LEDs are blacked out here, fewer than the nine a scroll handler clears.
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            // A constant within the slider's range, so this assignment cannot throw.
            trackBarDragBrake.Value = DBMAX;
            // The text is written directly here, before the refresh recalculates the labels from
            // the slider.
            labelDragBrakeLED.Text = trackBarDragBrake.Value.ToString();
            // Red marks drag brake as the field just set from the menu (the other listed LEDs are
            // reset to black first), until the refresh below paints every LED black again.
            labelDragBrakeLED.BackColor = Color.Red;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        /// <summary>
        /// Drag brake "minimum" menu item: like the maximum item, but it goes to DBMIN with the
        /// "Off" text.
        /// </summary>
        private void minimumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            // The lowest position; the text below matches the "Off" that the scroll handler gives
            // DBMIN.
            trackBarDragBrake.Value = DBMIN;
            labelDragBrakeLED.Text = "Off";
            // Red marks drag brake as the last field set from the menu, as in the maximum item.
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        /// <summary>
        /// Drag brake "default" menu item: the same four-LED reset and red highlight, using
        /// DBDEFAULT.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
            labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
            labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
            labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;

            // The constant is assigned straight to the slider, so it must stay between DBMIN and
            // DBMAX.
            trackBarDragBrake.Value = DBDEFAULT;
            // DBDEFAULT is DBMIN (0), so the default position is labelled "Off" too.
            labelDragBrakeLED.Text = "Off";
            labelDragBrakeLED.BackColor = System.Drawing.Color.Red;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Reverse Strength Values
        private void maximumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Reverse strength menu items set only the slider. They change no LED colour
            // themselves, unlike the drag brake items, and leave the text to the refresh.
            trackBarReverseStrength.Value = RSMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void minimumRSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Going to RSMIN makes the refreshed LED read "Off".
            trackBarReverseStrength.Value = RSMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void defaultRSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // RSDEFAULT is assigned straight to the slider, so it has to lie within RSMIN..RSMAX.
            trackBarReverseStrength.Value = RSDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Brake Strength Values
        private void maximumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Brake strength menu items follow the reverse strength pattern: set one constant,
            // then refresh.
            trackBarBrakeStrength.Value = BSMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void minimumBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // After the refresh, BSMIN is labelled "Off".
            trackBarBrakeStrength.Value = BSMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void defaultBSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // BSDEFAULT must fall inside the slider range, or this Value assignment throws.
            trackBarBrakeStrength.Value = BSDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Current Limit
        private void maximumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // CLMAX is the menu's "No Current Limit" and CLMIN its "Max Current Limit".
            trackBarCurrentLimit.Value = CLMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void minimumCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // CLMIN is the strongest limit, at the opposite end from the "Off" position.
            trackBarCurrentLimit.Value = CLMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void defaultCLToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // CLDEFAULT goes straight to the slider; the refresh chooses "Off" or a number from
            // it.
            trackBarCurrentLimit.Value = CLDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Neutral Width
        private void toolStripMenuItemNeutralWidthMax_Click(object sender, System.EventArgs e)
        {
            // Neutral width menu items set one constant each and leave the labels to the refresh.
            trackBarNeutralWidth.Value = NWMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemNeutralWidthMin_Click(object sender, System.EventArgs e)
        {
            // After the refresh NWMIN is labelled "Min", not "Off".
            trackBarNeutralWidth.Value = NWMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemNeutralWidthDefault_Click(object sender, System.EventArgs e)
        {
            // NWDEFAULT must lie within NWMIN..NWMAX for the Value setter to accept it.
            trackBarNeutralWidth.Value = NWDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Push Control
        private void toolStripMenuItemPushControlMax_Click(object sender, System.EventArgs e)
        {
            // Push control menu items: a constant goes into the slider, then the batch refresh
            // runs.
            trackBarPushControl.Value = PCMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemPushControlMin_Click(object sender, System.EventArgs e)
        {
            // PCMIN is shown as "Off" once the refresh has run.
            trackBarPushControl.Value = PCMIN;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripMenuItemPushControlDefault_Click(object sender, System.EventArgs e)
        {
            // PCDEFAULT is assigned unchecked, so it must stay within the slider range.
            trackBarPushControl.Value = PCDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Reverse Type
        private void ReverseTypeDefaultToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // RTDEFAULT decides which of "FW", "F/R" or "DL" the refresh shows.
            trackBarReverseType.Value = RTDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void ReverseType3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A fixed position, which must lie within the trackbar's range (RTMIN..RTMAX) or the
            // assignment throws.
            trackBarReverseType.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void ReverseType2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 2, which the scroll handler labels "F/R".
            trackBarReverseType.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void ReverseType1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 1, which the scroll handler labels "FW".
            trackBarReverseType.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Throttle Profile
        private void TP6ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 6 is TPMAX, the menu's "Custom Profile 1".
            trackBarThrottleProfile.Value = TPMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Throttle profile items 1 to 5 assign fixed numbers, and each must lie within
            // TPMIN..TPMAX.
            trackBarThrottleProfile.Value = 5;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 4 is shown as "4".
            trackBarThrottleProfile.Value = 4;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 3 is shown as "3".
            trackBarThrottleProfile.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 2 is shown as "2".
            trackBarThrottleProfile.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void TP1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 1 is shown as "1".
            trackBarThrottleProfile.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Brake Profile
        private void BP6ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // BP6 uses BPMAX (6, "Custom Profile 1") while BP1 to BP5 use literal values.
            trackBarBrakeProfile.Value = BPMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Literal positions like this depend on the slider range covering them; 5 is one below
            // the custom position.
            trackBarBrakeProfile.Value = 5;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 4 is shown as "4".
            trackBarBrakeProfile.Value = 4;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 3 is shown as "3".
            trackBarBrakeProfile.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 2 is shown as "2".
            trackBarBrakeProfile.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 1 is shown as "1".
            trackBarBrakeProfile.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        // Voltage Cutoff
        private void VC4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 1 is no cutoff, 2 the 2S LiPo cutoff, 3 the 3S LiPo cutoff and 4 (VCMAX) the custom
            // value in numericUpDown1.
            trackBarVoltageCutoff.Value = VCMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void VC3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The 3S cutoff; the refresh labels it "3S".
            trackBarVoltageCutoff.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void VC2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The 2S cutoff; the refresh labels it "2S".
            trackBarVoltageCutoff.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void VC1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Position 1 is VCMIN in the scroll handler's terms, labelled "Off".
            trackBarVoltageCutoff.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripDragBrakeComboBox_Changed(object sender, EventArgs e)
        {
            // When nothing is selected the handler does nothing, so the slider keeps its position
            // and no refresh runs.
            if (toolStripComboBoxDragBrake.SelectedItem != null)
            {
                // The item's text is the lookup key, so whatever its ToString gives must match the
                // text used inside dbVals.
                string selObj = toolStripComboBoxDragBrake.SelectedItem.ToString();
                // The selected item's position among the LED items picks the dbVals entry that
                // becomes the slider position; the slider throws if that value lies outside its
                // Minimum..Maximum.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", dbVals, selObj);

                // The chosen value goes straight into the slider, then the batch refresh updates
                // the LED and lblDB.
                trackBarDragBrake.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripCurrentLimitComboBox_Changed(object sender, EventArgs e)
        {
            // Skips the cleared-selection case, as the drag brake drop-down does.
            if (toolStripCurrentLimitComboBox.SelectedItem != null)
            {
                string selObj = toolStripCurrentLimitComboBox.SelectedItem.ToString();
                // Same lookup as drag brake, but against clVals.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", clVals, selObj);

                // For example, choosing the entry that maps to CLMAX makes the refreshed LED read
                // "Off".
                trackBarCurrentLimit.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripNeutralWidthComboBox_Changed(object sender, EventArgs e)
        {
            // No selection means no change.
            if (toolStripNeutralWidthComboBox.SelectedItem != null)
            {
                string selObj = toolStripNeutralWidthComboBox.SelectedItem.ToString();
                // Looked up in nwVals, with the same "oneortwo" argument the other drop-downs
                // pass.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", nwVals, selObj);

                // Out-of-range results throw here, before the refresh runs.
                trackBarNeutralWidth.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripPushControlComboBox_Changed(object sender, EventArgs e)
        {
            // Guarded against no selection like the other drop-downs.
            if (toolStripPushControlComboBox.SelectedItem != null)
            {
                string selObj = toolStripPushControlComboBox.SelectedItem.ToString();
                // pcVals supplies the push control positions for this lookup.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", pcVals, selObj);

                // Assigned in code, so the refresh is what updates the push control LED and lblPC.
                trackBarPushControl.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripBrakeStrengthComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripReverseStrengthComboBox.SelectedItem != null)
            {
                string selObj = toolStripReverseStrengthComboBox.SelectedItem.ToString();
                // The designer puts this drop-down ("On Board BS LEDs") in the reverse-strength
                // menu; as its name and text say, it sets brake strength, against bsVals.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", bsVals, selObj);

                // The result drives the brake strength slider even though the selection is read
                // from the reverse strength drop-down.
                trackBarBrakeStrength.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        // The custom cutoff is read from numericUpDown1.Value when the settings are converted for
        // the ESC, so nothing happens on a change.
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        // buttonLoadProfile, buttonSaveProfile and buttonThrottleProfile are hidden in the designer
        // and nothing ever shows them, so their handlers do nothing.
        private void buttonLoadProfile_Click(object sender, System.EventArgs e) { }
        private void buttonSaveProfile_Click(object sender, System.EventArgs e) { }
        private void buttonThrottleProfile_Click(object sender, System.EventArgs e) { }
    }
}
