/*
 * Opens FormR1 or FormMR the way FormHW does, over a HotWireDevice Server holding a 48-byte
 * settings image. Tests drive sliders, buttons, context menus, tabs and numeric boxes found by
 * name, then check labels on the screen and bytes in the server's six blocks of eight. Open builds
 * the server, connection, StateManager, FormHW and screen. Do wraps each user action so the boxes
 * it raises are answered and the message loop is pumped. Byte and Settings read back what the ESC
 * holds. Esc is the starting image, and DefaultsAsWritten is what the tests expect after a
 * firmware update.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HotWireDevice;
using Xunit;

namespace SelnoMex.Tests
{
    /// <summary>
    /// FormR1 (and FormMR) opened as FormHW opens it, over the device stand-in and the built lanravan2.esc,
    /// and used the way a user would.
    /// </summary>
    public class FormR1Tests : IDisposable
    {
        // The ESC's settings: the database's R1 defaults, but drag brake 40 % (byte 15 = 102) and timing profile
        // C1 (byte 27 = 6) with sensored only, boost 25 (raw 100), boost start 5000 rpm (3063 counts) with range 11,
        // turbo 10 (raw 30), turbo delay 0.5 s (raw 25) and ramp 18.
        static readonly byte[] Esc = { 85, 29, 46, 128, 3, 0, 0, 0, 128, 11, 204, 0, 178, 4, 2, 102, 255, 3, 3, 8, 91, 15,
            61, 86, 0, 96, 0, 6, 1, 100, 11, 247, 11, 30, 25, 18, 181, 0, 252, 11, 247, 11, 0, 0, 18, 181, 0, 0 };

        // The database's Defaults row 1 (R1 family, firmware 211 on).
        static readonly byte[] Defaults = { 85, 29, 46, 128, 3, 0, 0, 0, 128, 11, 204, 0, 178, 4, 2, 1, 255, 3, 3, 8, 91,
            15, 61, 86, 0, 96, 0, 1, 0, 252, 11, 247, 11, 0, 0, 18, 181, 0, 252, 11, 247, 11, 0, 0, 18, 181, 0, 0 };

        // The defaults as the screen writes them: drag brake Off is 3, current limit Off 54 and boost 0 is 160.
        static byte[] DefaultsAsWritten()
        {
            // The clone keeps the shared Defaults array the same between tests.
            byte[] b = (byte[])Defaults.Clone();
            b[15] = 3;
            b[16] = 54;
            b[29] = b[38] = 160;
            return b;
        }

        /// <summary>
        /// Open sets these; Dispose releases whichever are not null.
        /// </summary>
        Server server;
        CommDevice cd;
        FormHW hw;
        FormR1 form;

        public FormR1Tests()
        {
            AppFiles.Install();
            Ui.Seen.Clear();
        }

        public void Dispose()
        {
            // The screen is closed inside AutoAnswer so any box raised while closing is answered,
            // and the pump lets the close finish before the connection and server go.
            using (Ui.AutoAnswer())
            {
                if (form != null && !form.IsDisposed) form.Close();
                Ui.Pump(100);
            }
            if (form != null) form.Dispose();
            if (hw != null) hw.Dispose();
            if (cd != null) cd.Close();
            if (server != null) server.Dispose();
        }

        // As FormHW does on finding the ESC: one CommDevice, a StateManager that knows FormHW, the ESC's screen.
        void Open(string escId, byte[] settings = null, Action<CommDevice> prepare = null)
        {
            // Null settings mean the Esc image;
            // ACustomVoltageCutoffIsReadAsCustomAndWrittenWithinItsRange passes its own altered
            // copy.
            server = new Server(47100, escId, 7, settings ?? Esc);
            server.Start();
            cd = CommDevice.GetDevices()[0];
            // prepare runs on the connection before the StateManager and screen exist, so what it
            // writes is already in the ESC when the screen reads.
            if (prepare != null) prepare(cd);
            StateManager sm = new StateManager(cd);
            hw = new FormHW();
            sm.AddFormReference(hw);
            // FormMR is stored in the FormR1 field: an id starting with 25S gets FormMR, and every
            // other id gets FormR1.
            form = escId.StartsWith("25S") ? new FormMR(sm) : new FormR1(sm);
            // An old firmware's update offer comes up while the screen loads, so showing happens
            // inside AutoAnswer and the offer is accepted.
            using (Ui.AutoAnswer())
            {
                form.Show();
                Ui.Pump(300);
            }
        }

        T Get<T>(string name) where T : Control
        {
            // Controls.Find also searches nested containers such as tab pages; Single throws when
            // the name matches no control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        // A user action; the boxes it opens are answered with OK (or Cancel).
        void Do(Action action, bool ok = true)
        {
            using (Ui.AutoAnswer(ok))
            {
                action();
                Ui.Pump(200);
            }
        }

        void Tab(string page)
        {
            Get<TabControl>("tabControlPublicFeatures").SelectedTab = Get<TabPage>(page);
        }

        void Click(string button)
        {
            Do(Get<Button>(button).PerformClick);
        }

        // Dragging a slider: its value changes, then it raises Scroll.
        void Slide(string trackBar, int value)
        {
            Ui.Drag(Get<TrackBar>(trackBar), value);
        }

        void Menu(string trackBar, string item)
        {
            // Finds the context-menu item by its exact text and clicks it inside Do, so any boxes
            // it raises are answered.
            Do(Get<TrackBar>(trackBar).ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick);
        }

        byte Byte(int n)
        {
            // Byte n sits at offset n % 8 of block n / 8; Byte(15), for example, is block 1,
            // offset 7.
            return server.Block(n / 8)[n % 8];
        }

        byte[] Settings()
        {
            // The six blocks joined give 48 bytes laid out as Esc is, so whole images can be
            // compared.
            return Enumerable.Range(0, 6).SelectMany(server.Block).ToArray();
        }

        [Fact]
        public void OpenShowsTheEscSettingsOnTheSlidersAndTheDash()
        {
            Open("8STM211");
            // Version 211 opens without any box, unlike 203 in the next test.
            Assert.Empty(Ui.Seen);
            Assert.Equal("211", Text("textBoxCurrentVersion"));
            Assert.Equal("RS", Text("textBoxUploadData"));   // a newer version is in the database
            Assert.Equal(40, Get<TrackBar>("trackBarDragBrake").Value);
            Assert.Equal(56, Get<TrackBar>("trackBarNeutralWidth").Value);
            Assert.Equal(3, Get<TrackBar>("trackBarMotorType").Value);
            Assert.Equal("C1", Text("labelTimingProfileLED"));
            Assert.Equal(25, Get<TrackBar>("trackBarBoost").Value);
            Assert.Equal(10, Get<TrackBar>("trackBarTurboBoost").Value);
            Assert.Equal(0.5m, Get<NumericUpDown>("numericUpDown3").Value);
            Assert.Equal(18m, Get<NumericUpDown>("numericUpDownTurboRamp").Value);
            Assert.True(Get<CheckBox>("checkBoxSensoredOnly").Checked);
            // The end rpm comes from the start counts less 2 to the power of the range: 3063 −
            // 2^11 = 1015 counts, and 15312500 / 1015 ≈ 15086.
            Assert.Equal("15086", Text("textBoxEndRPM"));
            // Bytes 30 and 31 hold 11 × 256 + 247 = 3063 counts, and 15312500 / 3063 ≈ 4999.2,
            // shown as 4999.
            Assert.Equal("4999", Get<ListBox>("listBoxStartRPM").SelectedItem);
            Assert.Equal("Drag Brake: 40", Text("labelDashDragBrake"));
            Assert.Equal("Neutral Width: 56", Text("labelDashNeutralWidth"));
            Assert.Equal("Drive Mode: Sensored Only", Text("labelDashSensoredOnly"));
            Assert.Equal("25", Text("labelDashBoost"));
            Assert.Equal("4999", Text("labelDashStartRPM"));
        }

        [Fact]
        public void AnOldEscTakesTheOfferedUpdate()
        {
            // 8STM203 is older than the database's firmware, and Open's AutoAnswer accepts the
            // offered update.
            Open("8STM203");
            Assert.Contains(Ui.Seen, t => t.Contains("older software"));
            Assert.Equal("8STM212", server.EscId);
            Assert.Equal("212", Text("textBoxCurrentVersion"));
            // After the update, every one of the 48 bytes holds the defaults.
            Assert.Equal(DefaultsAsWritten(), Settings());
        }

        [Fact]
        public void CurrentSettingsReadsTheEscAgain()
        {
            Open("8STM211");
            Slide("trackBarDragBrake", 90);
            Assert.Equal("90", Text("labelDragBrakeLED"));
            // The click reads the ESC again, which still holds 102, so drag brake goes back to 40.
            Click("buttonCurrentValues");
            Assert.Equal(40, Get<TrackBar>("trackBarDragBrake").Value);
            Assert.Equal("40", Text("labelDragBrakeLED"));
        }

        [Fact]
        public void ASettingChangesBySliderButtonAndMenu()
        {
            Open("8STM211");
            Slide("trackBarNeutralWidth", 20);
            Assert.Equal("20", Text("labelNeutralWidthLED"));
            Assert.Equal("Neutral Width: 20", Text("labelDashNeutralWidth"));
            Click("upbuttonMT");
            Assert.Equal("BR-FW", Text("labelMotorTypeLED"));
            Assert.Equal("Brushed Forward Only With Brake", Text("labelDashMotorType"));
            Menu("trackBarThrottleProfile", "Custom Profile 2");
            Assert.Equal("C2", Text("labelThrottleProfileLED"));
            Assert.Equal("Throttle Profile: Custom", Text("labelDashThrottleProfile"));
            Assert.Equal(Esc, Settings());   // nothing is written yet
        }

        [Fact]
        public void ApplySettingsWritesThemToTheEsc()
        {
            Open("8STM211");
            Slide("trackBarDragBrake", 60);
            Click("upbuttonMT");
            Menu("trackBarThrottleProfile", "Profile 5");
            Click("buttonUpdateUserSettings");
            Assert.Contains(Ui.Seen, t => t.Contains("Apply the selected settings"));
            Assert.Contains(Ui.Seen, t => t.Contains("Selected Settings Saved!"));
            Assert.Equal(153, Byte(15));   // 60 % of 255
            Assert.Equal(1, Byte(4));      // BR-FW: brake type 1, motor type 0
            Assert.Equal(0, Byte(14));
            Assert.Equal(5, Byte(17));
            // Bytes 27 to 36 come back exactly as read, so changing other settings leaves profile
            // C1 as it was.
            Assert.Equal(Esc.Skip(27).Take(10), Settings().Skip(27).Take(10));   // profile C1 as read
        }

        [Fact]
        public void ShowDefaultsShowsTheFactorySettingsWithoutWriting()
        {
            Open("8STM211");
            Click("buttonDisplayDefaults");
            Assert.Equal("Off", Text("labelDragBrakeLED"));
            Assert.Equal("1", Text("labelTimingProfileLED"));
            Assert.False(Get<TrackBar>("trackBarBoost").Visible);
            Assert.Equal("Drag Brake: Off", Text("labelDashDragBrake"));
            Assert.Equal(Esc, Settings());
        }

        [Fact]
        public void ViewVersionsListsTheFirmwareAndUpdateInstallsIt()
        {
            Open("8STM211");
            int width = form.Width;
            Click("buttonViewAllVersions");
            // The form widens by 80 pixels to show the firmware list, and is back at its old width
            // after the update.
            Assert.Equal(width + 80, form.Width);
            ListBox list = Get<ListBox>("listBox1");
            // Versions are listed newest first; 212, the first in the list, is the one the update
            // installs.
            Assert.Equal(new[] { "2.12", "2.11", "2.03" }, list.Items.Cast<object>().Select(list.GetItemText));
            Click("buttonDoUpdate");
            Assert.Contains(Ui.Seen, t => t.Contains("Software Update Complete!"));
            Assert.Equal("8STM212", server.EscId);
            Assert.Equal("212", Text("textBoxCurrentVersion"));
            Assert.Equal(width, form.Width);
            Assert.Equal(DefaultsAsWritten(), Settings());
            Assert.Equal("Off", Text("labelDragBrakeLED"));
        }

        [Fact]
        public void ViewVersionsRevealsTheFirmwareListOnAnRX8Too()
        {
            // The MSTM id's screen widens the same way.
            Open("MSTM211");
            int width = form.Width;
            Click("buttonViewAllVersions");
            Assert.Equal(width + 80, form.Width);
        }

        [Fact]
        public void TheRpmCalculatorListsStartRpmsAndTheChoiceIsWritten()
        {
            Open("8STM211");
            Tab("tabPageTiming");
            // The calculator works from the end rpm: 15312500 / 20000 ≈ 765.6, rounded to 766
            // counts.
            Get<TextBox>("textBoxEndRPM").Text = "20000";
            Click("buttonCalcRPM");
            Assert.Contains(Ui.Seen, t => t.Contains("End RPM is 20000"));
            ListBox list = Get<ListBox>("listBoxStartRPM");
            Assert.Equal(10, list.Items.Count);
            Assert.Equal("18449", list.Items[2]);   // 15312500 / (766 + 2^6)
            // Item 2 adds 2^6 to the end counts, 766 + 64 = 830, which is written as 3 × 256 + 62
            // followed by range 6.
            list.SelectedIndex = 2;
            Click("buttonUpdateUserSettings");
            Assert.Equal(new byte[] { 3, 62, 6 }, Settings().Skip(30).Take(3));   // start 830 counts, range 6
        }

        [Fact]
        public void UnpluggingTheEscClosesTheScreenAndFormHWLooksAgain()
        {
            Open("8STM211");
            server.EscId = null;
            using (Ui.AutoAnswer())
                Ui.Press("Check For Updates", "No", 30);   // FormHW, shown here for the first time, asks its start-up question
            Assert.Contains(Ui.Seen, t => t.Contains("ESC Disconnected!"));
            Assert.False(form.Visible);
            Assert.True(hw.Visible);
        }

        [Fact]
        public void EditsOfTheCustomProfileControlsAreWritten()
        {
            Open("8STM211");
            Tab("tabPageTiming");
            // Esc stores 0.5 s as 25, so 1.5 s is written as 75.
            Get<NumericUpDown>("numericUpDown3").Value = 1.5m;
            Get<NumericUpDown>("numericUpDownTurboRamp").Value = 40;
            Get<CheckBox>("checkBoxDualDriveMode").Checked = true;
            Click("upbuttonTimingProfile");     // to C2 and back: C2's values are shown, C1's kept
            Click("downbuttonTimingProfile");
            Assert.Equal(1.5m, Get<NumericUpDown>("numericUpDown3").Value);
            Tab("tabPageSetup");
            Get<CheckBox>("checkBox1SLipo").Checked = true;
            Click("buttonUpdateUserSettings");
            Assert.Equal(1, Byte(26));    // one-cell mode
            Assert.Equal(0, Byte(28));    // C1 dual drive
            Assert.Equal(75, Byte(34));   // C1 turbo delay 1.5 s
            Assert.Equal(40, Byte(35));   // C1 turbo ramp
            Assert.Equal(Esc.Skip(39).Take(7), Settings().Skip(39).Take(7));   // C2 as read
        }

        [Fact]
        public void ACustomVoltageCutoffIsReadAsCustomAndWrittenWithinItsRange()
        {
            byte[] esc = (byte[])Esc.Clone();
            esc[2] = 254;    // custom cutoff
            esc[25] = 100;   // 4.4 V + 52 x 0.07 V
            Open("8STM211", esc);
            Assert.Equal(4, Get<TrackBar>("trackBarVoltageCutoff").Value);
            Assert.Equal("Voltage Cutoff: Custom", Text("labelDashVoltageCutoff"));
            Assert.Equal(8.04m, Get<NumericUpDown>("numericUpDown1").Value);
            // By the rule in the comment on esc[25], byte 155 stands for 4.4 + 107 × 0.07 = 11.89
            // V, which is below the 15.5 V entered, so the write stops at 155.
            Get<NumericUpDown>("numericUpDown1").Value = 15.5m;
            Click("buttonUpdateUserSettings");
            Assert.Equal(254, Byte(2));
            Assert.Equal(155, Byte(25));   // the highest custom byte
        }

        [Fact]
        public void TheThrottleProfileReadTakesAllEightBlocks()
        {
            byte[] block39 = { 1, 2, 3, 4, 5, 6, 7, 8 };
            // SetProgramValues puts a known pattern into block 39 on the same connection before
            // the screen reads.
            Open("8STM211", null, dev => dev.SetProgramValues(39, block39, 0));
            // The field is private, so reflection reads it.
            byte[] read = (byte[])typeof(FormR1).GetField("userThrottleProfileValues", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Offset 56 is 7 × 8, the eighth block of the array, so the read went as far as block
            // 39.
            Assert.Equal(block39, read.Skip(56).Take(8));
        }

        [Fact]
        public void ApplyWritesBackTheBytesThatNoControlOfThisEscSets()
        {
            byte[] esc = (byte[])Esc.Clone();
            esc[26] = 1;   // one-cell mode, which the 80TM screen has no control for
            Open("80TM211", esc);
            // Apply with nothing changed must keep byte 26 at 1.
            Click("buttonUpdateUserSettings");
            Assert.Contains(Ui.Seen, t => t.Contains("Selected Settings Saved!"));
            Assert.Equal(1, Byte(26));
        }

        [Fact]
        public void APresetTimingProfileShowsNoTurboOnTheDashAfterAnotherChange()
        {
            Open("8STM211");   // C1 with turbo 10
            // Position 5 shows turbo 0 on the dash in place of C1's 10, and the later motor-type
            // change must not bring C1's turbo back.
            Slide("trackBarTimingProfile", 5);
            Assert.Equal("0", Text("labelDashTurbo"));
            Click("upbuttonMT");
            Assert.Equal("0", Text("labelDashTurbo"));
        }

        [Fact]
        public void AnUnreadableDefaultKeyStopsTheUpdateBeforeTheSettingsAreErased()
        {
            Open("8STM211");
            Click("buttonViewAllVersions");
            // A key the screen cannot read stops the update with a communication failure, and
            // every settings byte stays as read.
            Get<TextBox>("textBoxDefaultKey").Text = "x";
            Click("buttonDoUpdate");
            Assert.Contains(Ui.Seen, t => t.Contains("Communication to ESC failed after"));
            Assert.Equal(Esc, Settings());
        }

        [Fact]
        public void AScreenBuiltOnTheDeviceAloneCloses()
        {
            server = new Server(47100, "8STM211", 7, Esc);
            server.Start();
            cd = CommDevice.GetDevices()[0];
            // This constructor takes only the CommDevice, with no StateManager or FormHW; the test
            // checks only that the screen shows and then closes to disposed.
            form = new FormR1(cd);
            Do(form.Show);
            Do(form.Close);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FormMROpensOnA25S2()
        {
            // A 25S2 id makes Open build FormMR, which reads the same settings as FormR1, drag
            // brake 40 among them.
            Open("25S2211");
            Assert.IsType<FormMR>(form);
            Assert.Empty(Ui.Seen);
            Assert.Equal("211", Text("textBoxCurrentVersion"));
            Assert.Equal(40, Get<TrackBar>("trackBarDragBrake").Value);
        }
    }
}
