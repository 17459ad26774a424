/*
 * Drives FormFX through its jobs over a HotWireDevice Server on port 47100. Each test calls Open
 * first, which starts the server with an ESC id and settings and opens the screen through a
 * StateManager that also holds a FormHW. The test then moves sliders, clicks buttons and answers
 * message boxes through Ui. It checks the screen's controls, read by reflection, and the ESC's
 * stored bytes, read through Server.Block. Ui.Seen collects the texts of the message boxes shown,
 * so tests can check which ones appeared.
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
    /// FormFX's jobs, with the screen opened the way FormHW opens it for an FXF0/FXR0 controller.
    /// </summary>
    public class FormFXTests : IDisposable
    {
        // Blocks 0-3 of an FXF's settings: DB 128 (50), BS 0x33 (20), VC 2S (81), CL 153 (60),
        // TP 5, BP 2, PC 132 (60), NW 40; index 25 holds 0x77.
        static readonly byte[] Start = {
            0x55, 1, 0x33, 0x33, 81, 2, 0xE6, 128,
            153, 5, 2, 132, 6, 148, 8, 248,
            11, 93, 40, 7, 252, 241, 230, 219,
            0, 0x77, 0, 0, 0, 0, 0, 0 };

        const int Port = 47100;

        /// <summary>
        /// Open sets these and Dispose releases them; each stays null until Open runs, which is why
        /// Dispose checks each one.
        /// </summary>
        Server _server;
        CommDevice _cd;
        FormHW _hw;
        FormFX _fx;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the app files
        /// installed and an empty Ui.Seen.
        /// </summary>
        public FormFXTests()
        {
            AppFiles.Install();
            Ui.Seen.Clear();
        }

        void Open(string escId, byte[] settings)
        {
            // Start is 32 bytes; sixteen zero bytes take it to 48, six blocks of eight, the same
            // length as FormR1Tests' Esc image. The 7 is the adapter version: Plug in FormHWTests
            // passes it as usbVersion, and 6 there starts an adapter update to 7, so 7 keeps that
            // update out of these tests.
            _server = new Server(Port, escId, 7, settings.Concat(new byte[16]).ToArray());
            _server.Start();
            // The server just started is taken to be the first device found.
            _cd = CommDevice.GetDevices()[0];
            StateManager sm = new StateManager(_cd);
            _hw = new FormHW();
            // Registering the FormHW gives the screen a window to hand back to;
            // UnpluggedEscHandsBackToFormHW checks that it becomes visible.
            sm.AddFormReference(_hw);
            _fx = new FormFX(sm);
            _fx.Show();
            // Pumps messages for 200 ms so what the screen does on showing has run before the test
            // reads its controls.
            Ui.Pump(200);
        }

        public void Dispose()
        {
            // The screen is closed first, while the connection and server it reads from are still
            // up.
            if (_fx != null && !_fx.IsDisposed) _fx.Close();
            if (_hw != null) _hw.Dispose();
            if (_cd != null) _cd.Close();
            if (_server != null) _server.Dispose();
        }

        T Get<T>(string name)
        {
            // Designer controls are private fields of FormFX, so they are reached by reflection; a
            // wrong name makes GetField return null and the call throw.
            return (T)typeof(FormFX).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_fx);
        }

        /// <summary>
        /// Bar("DragBrake"), for example, reads the field trackBarDragBrake.
        /// </summary>
        TrackBar Bar(string name) { return Get<TrackBar>("trackBar" + name); }

        void Slide(string name, int value)
        {
            Ui.Drag(Bar(name), value);
        }

        void Click(string button)
        {
            // PerformClick runs the click handler at once on this thread, and does nothing if the
            // button cannot be selected, as when hidden or disabled.
            Get<Button>(button).PerformClick();
        }

        [Fact]
        public void OpensAndShowsTheEscSettings()
        {
            Open("FXF0029", Start);
            // Each value traces to Start as its comment gives it, for example 128 at index 7 to
            // drag brake 50 and 153 to current limit 60.
            Assert.Equal(new[] { 50, 20, 60, 40, 60, 2, 2, 5 },
                new[] { "DragBrake", "BrakeStrength", "PushControl", "NeutralWidth", "CurrentLimit", "VoltageCutoff", "BrakeProfile", "ThrottleProfile" }
                .Select(n => Bar(n).Value));
            Assert.Equal("2S", Get<Label>("labelVoltageCutoffLED").Text);
            // The version box shows the last three characters of the id FXF0029.
            Assert.Equal("029", Get<TextBox>("textBoxCurrentVersion").Text);
            Assert.False(Bar("ReverseType").Visible);
            // Version 029 opens without any message box at all.
            Assert.Empty(Ui.Seen);
        }

        [Fact]
        public void CurrentSettingsReadsTheEscAgain()
        {
            Open("FXF0029", Start);
            Slide("DragBrake", 90);
            Assert.Equal("90", Get<Label>("labelDragBrakeLED").Text);
            // The slider moved only the screen; the click reads the ESC again, which still holds
            // 128, so drag brake goes back to 50.
            Click("buttonCurrentValues");
            Assert.Equal(50, Bar("DragBrake").Value);
            Assert.Equal("50", Get<Label>("labelDragBrakeLED").Text);
        }

        [Fact]
        public void ApplyWritesTheShownSettingsAndKeepsTheOtherBytes()
        {
            Open("FXF0029", Start);
            Slide("DragBrake", 40);
            // Every box raised inside the block is answered OK: the confirmation and the saved
            // notice.
            using (Ui.AutoAnswer())
            {
                Click("buttonUpdateUserSettings");
                // Waiting for the saved notice makes sure the write has finished before the blocks
                // are read.
                Ui.WaitFor(() => Ui.Seen.Any(s => s.Contains("Settings Saved")));
            }
            Assert.Contains(Ui.Seen, s => s.Contains("Apply the selected settings"));
            byte[] expected = (byte[])Start.Clone();
            // Drag brake 40 is written as 102, 40 % of 255; every other byte of blocks 0 to 3 must
            // come back as it was.
            expected[7] = 102;
            for (int n = 0; n < 4; n++)
                Assert.Equal(expected.Skip(n * 8).Take(8), _server.Block(n));
        }

        [Fact]
        public void ShowDefaultsShowsTheDatabaseDefaults()
        {
            Open("FXF0029", Start);
            Click("buttonDisplayDefaults");
            // These values come from the database, not from Start; current limit 100 shows as Off,
            // as the next assert checks.
            Assert.Equal(new[] { 0, 67, 100, 1, 3, 3 },
                new[] { "DragBrake", "NeutralWidth", "CurrentLimit", "VoltageCutoff", "BrakeProfile", "ThrottleProfile" }
                .Select(n => Bar(n).Value));
            Assert.Equal("Off", Get<Label>("labelCurrentLimitLED").Text);
            // Only shown: the ESC keeps its settings until Apply.
            Assert.Equal(Start.Take(8), _server.Block(0));
        }

        [Fact]
        public void AnOldEscTakesTheOfferedUpdateAndEndsOnTheNewVersion()
        {
            using (Ui.AutoAnswer())
            {
                // The update offer and its notices come up while the screen loads, so Open runs
                // inside AutoAnswer and each one is answered OK.
                Open("FXF0027", Start);
            }
            Assert.Contains(Ui.Seen, s => s.Contains("older"));
            Assert.Contains(Ui.Seen, s => s.Contains("Update Complete"));
            // The server's id now carries 030, the version the update installed.
            Assert.Equal("FXF0030", _server.EscId);
            Assert.Equal("030", Get<TextBox>("textBoxCurrentVersion").Text);
            // The database defaults for FXF0 were written: NW 67 at index 18, CL 0xFF at index 8.
            Assert.Equal(67, _server.Block(2)[2]);
            Assert.Equal(255, _server.Block(1)[0]);
            Assert.Equal(67, Bar("NeutralWidth").Value);
        }

        [Fact]
        public void CancelOnTheWarningAboutNewerSoftwareClosesTheScreen()
        {
            // Opening FXF0031 raises the newer-software warning, and it is answered Cancel.
            using (Ui.AutoAnswer(false))
            {
                Open("FXF0031", Start);
            }
            Ui.Pump(1500);   // the screen's clock would tick on a device it has let go
            Assert.Contains(Ui.Seen, s => s.Contains("may not be compatible"));
            Assert.True(_fx.IsDisposed);
        }

        [Fact]
        public void FxrShowsItsReverseControlsInPlaceOfPushControl()
        {
            byte[] fxr = (byte[])Start.Clone();
            // With the FXR id and this altered copy, the screen shows the two reverse sliders in
            // place of push control.
            fxr[1] = 2;
            fxr[3] = 255;
            Open("FXR0029", fxr);
            Assert.True(Bar("ReverseStrength").Visible);
            Assert.True(Bar("ReverseType").Visible);
            Assert.False(Bar("PushControl").Visible);
            Assert.Equal(100, Bar("ReverseStrength").Value);
            Assert.Equal(2, Bar("ReverseType").Value);
            Assert.Equal("F/R", Get<Label>("labelReverseTypeLED").Text);
        }

        [Fact]
        public void UnpluggedEscHandsBackToFormHW()
        {
            Open("FXF0029", Start);
            // A null id makes the server report no ESC while the adapter stays connected.
            _server.EscId = null;
            // The test's FormHW is shown here for the first time, so its Load asks whether to check
            // for updates (a Windows message box); the user says No.
            using (Ui.AutoAnswer())
                Ui.Press("Check For Updates", "No", 30);
            Assert.Contains(Ui.Seen, t => t.Contains("ESC Disconnected"));
            // Waits until the screen has disposed itself and the FormHW is showing again.
            Ui.WaitFor(() => _fx.IsDisposed && _hw.Visible);
        }
    }
}
