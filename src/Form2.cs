/*
 * Menu and combo-box handlers for a settings form. Each handler writes one trackbar's Value and
 * then calls UpdateTrackbarsToShowNewValues with batchUpdate set to true. The value comes from a
 * named constant, a fixed number, or, for the combo boxes, from an LEDValueChooser built from the
 * selected text and a value array. A timer handler advances two progress bars, and Dispose
 * releases the designer components.
 */
using System;
using System.Windows.Forms;
using SmoothProgressBar;

namespace SelnoMex
{
    public partial class Form2 : Form
    {
        #region Form2 DesignerCode
        private void toolStripMenuItemReverseStrengthDefault_Click(object sender, EventArgs e)
        {
            // The trackbar is set first so the refresh call that follows sees the new value;
            // TrackBar throws ArgumentOutOfRangeException if the value lies outside its
            // Minimum..Maximum.
            trackBarReverseStrength.Value = RSDEFAULT;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = BPMAX;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The BP menu items map directly to profile numbers 1 to 5, and BP6 uses BPMAX instead
            // of a literal.
            trackBarBrakeProfile.Value = 5;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }
        private void BP4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 4;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 3;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 2;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void BP1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            trackBarBrakeProfile.Value = 1;
            bool batchUpdate = true;
            UpdateTrackbarsToShowNewValues(batchUpdate);
        }

        private void toolStripDragBrakeComboBox_Changed(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, so the handler then changes
            // nothing and skips the refresh.
            if (toolStripComboBoxDragBrake.SelectedItem != null)
            {
                string selObj = toolStripComboBoxDragBrake.SelectedItem.ToString();
                // The chooser pairs the selected item's text with dbVals, and the trackbar takes
                // whatever value it returns for that selection.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", dbVals, selObj);

                trackBarDragBrake.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripCurrentLimitComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripCurrentLimitComboBox.SelectedItem != null)
            {
                string selObj = toolStripCurrentLimitComboBox.SelectedItem.ToString();
                // This follows the drag-brake handler, but uses clVals and writes to the
                // current-limit trackbar.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", clVals, selObj);

                trackBarCurrentLimit.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripNeutralWidthComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripNeutralWidthComboBox.SelectedItem != null)
            {
                string selObj = toolStripNeutralWidthComboBox.SelectedItem.ToString();
                // This follows the same pattern with nwVals and the neutral-width trackbar.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", nwVals, selObj);

                trackBarNeutralWidth.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }

        private void toolStripPushControlComboBox_Changed(object sender, EventArgs e)
        {
            if (toolStripPushControlComboBox.SelectedItem != null)
            {
                string selObj = toolStripPushControlComboBox.SelectedItem.ToString();
                // This follows the same pattern with pcVals and the push-control trackbar.
                LEDValueChooser chooser = new LEDValueChooser("oneortwo", pcVals, selObj);

                trackBarPushControl.Value = chooser.GetArrayValueCorrespondingToSelection();
                bool batchUpdate = true;
                UpdateTrackbarsToShowNewValues(batchUpdate);
            }
        }


        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }
        private void tmrProgressBar_Tick(object sender, EventArgs e)
        {
            // Each enabled bar gains 1 per tick and stops at 100, because the check is a strict
            // less-than; from 0 that takes 100 ticks. A disabled bar keeps its value.
            if (smoothProgressBar2.Value < 100 && smoothProgressBar2.Enabled) smoothProgressBar2.Value += 1;
            if (smoothProgressBar3.Value < 100 && smoothProgressBar3.Enabled) smoothProgressBar3.Value += 1;
        }




        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call (disposing is true) and
            // only if the designer created a container. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Form2 DesignerCode
    }
}
