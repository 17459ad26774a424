/*
 * Runs the whole program through its assembly entry point on an STA background thread and steps
 * through it as a user would. The adapter and ESC come from a HotWireDevice Server, the update
 * check from a WebSite Server, and the program reads the installed database. Tests plug a device
 * and may write the website's version files before Start. They then drive windows on the program's
 * thread through BeginInvoke and Ui, and read the message-box texts collected in Ui.Seen. Dispose
 * ends the program by cancelling boxes and closing windows, and fails the test if the program
 * still runs or any of its event handlers threw.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelnoMex.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it (on its own thread, which ends when the program ends), against
    /// the device stand-in, the website stand-in and the built database.
    /// </summary>
    public class FormHWTests : IDisposable
    {
        HotWireDevice.Server device;
        WebSite.Server web;
        string site;
        Thread program;
        /// <summary>
        /// Failed adds to this list on the program's thread and Dispose reads it on the test
        /// thread, so both take the lock.
        /// </summary>
        readonly List<Exception> errors = new List<Exception>();

        /// <summary>
        /// Each test gets a new instance, so the files and Ui.Seen start fresh and Failed is hooked
        /// for this test alone.
        /// </summary>
        public FormHWTests()
        {
            AppFiles.Install();
            Ui.Seen.Clear();
            // an exception escaping one of the program's event handlers fails the test
            Application.ThreadException += Failed;
        }

        void Failed(object sender, ThreadExceptionEventArgs e)
        {
            lock (errors) errors.Add(e.Exception);
        }

        /// <summary>
        /// Runs up to 30 rounds of one second each. Windows are closed only when no message box or
        /// modal form is open; while one is open, AutoAnswer(false) cancels it and the round just
        /// waits. Close is posted through BeginInvoke because each form belongs to the program's
        /// thread.
        /// </summary>
        public void Dispose()
        {
            // ends the program as a user would: boxes answered Cancel, then the top window closed, until it ends
            if (program != null)
                using (Ui.AutoAnswer(false))
                    for (int i = 0; i < 30 && program.IsAlive; i++)
                    {
                        List<Form> open = Ui.OpenForms();
                        if (!open.Any(f => f is CustomMessageBox.MyMessageBox || f.Modal))
                            foreach (Form f in open)
                                f.BeginInvoke(new MethodInvoker(f.Close));
                        program.Join(1000);
                    }
            // Clean-up comes before the asserts, so a test that fails here still releases the
            // servers and deletes the temporary site.
            Application.ThreadException -= Failed;
            if (device != null) device.Dispose();
            if (web != null) web.Dispose();
            if (site != null) Directory.Delete(site, true);
            Assert.False(program != null && program.IsAlive, "the program did not end");
            lock (errors) Assert.Empty(errors);
        }

        void Plug(string escId, int usbVersion = 7)
        {
            // HotWireAddresses holds entries split by semicolons, each ending in a colon and a
            // port; for "h:47100;h:47101" the device listens on 47100.
            string address = ConfigurationManager.AppSettings["HotWireAddresses"].Split(';')[0];
            // A null escId gives an adapter with no ESC attached; usbVersion 6 makes the program
            // offer its adapter update.
            device = new HotWireDevice.Server(int.Parse(address.Split(':')[1]), escId, usbVersion, null);
            device.Start();
        }

        void Website(int latest, int major)
        {
            // The folder and the web server are made once per test; later calls only rewrite the
            // two version files.
            if (site == null)
            {
                site = Path.Combine(Path.GetTempPath(), "website-" + Guid.NewGuid());
                Directory.CreateDirectory(Path.Combine(site, "hotwire"));
                File.WriteAllText(Path.Combine(site, "index.html"), "<html></html>");
                // The web server listens on the port the default proxy returns for the update
                // site's address.
                web = new WebSite.Server(WebRequest.DefaultWebProxy.GetProxy(new Uri("http://www.escvendor.example")).Port, site);
                web.Start();
            }
            // Each number is written followed by CRLF. With the database at minor version 3,
            // latest 4 brings an update offer and 3 brings none.
            File.WriteAllText(Path.Combine(site, "hotwire", "latestversion4.txt"), latest + "\r\n");
            File.WriteAllText(Path.Combine(site, "hotwire", "majorversion4.txt"), major + "\r\n");
        }

        // Starts the program through its entry point and answers the start-up question "check for updates?".
        FormHW Start(string checkForUpdates = "No")
        {
            // Invoking the entry point runs Main itself. Windows Forms needs the STA apartment,
            // and IsBackground keeps this thread from holding the test process open if the program
            // never ends.
            program = new Thread(() => typeof(FormHW).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();
            // Null skips the start-up question, for runs where it is not expected to appear.
            if (checkForUpdates != null)
                Ui.Press("Check For Updates", checkForUpdates);
            return Shown<FormHW>();
        }

        static T Shown<T>(int seconds = 20) where T : Form
        {
            T form = null;
            // The lambda stores the form it finds, so the caller gets the first open T once one
            // appears within the time allowed.
            Ui.WaitFor(() => (form = Ui.OpenForms().OfType<T>().FirstOrDefault()) != null, seconds);
            return form;
        }

        static void Click(Form form, string button)
        {
            // The string indexer looks only at the form's direct child controls.
            Button b = (Button)form.Controls[button];
            // The click is posted to the form's own thread and returns at once; the caller waits
            // for its effects through Ui.
            form.BeginInvoke(new MethodInvoker(b.PerformClick));
        }

        // the screen has loaded: the boxes it shows on the way are answered, and none has been open for a second
        static void Settle()
        {
            using (Ui.AutoAnswer())
            {
                DateTime quiet = DateTime.Now;
                Ui.WaitFor(() =>
                {
                    // The quiet clock restarts whenever a message box is open, so the wait ends
                    // only after a full second with none.
                    if (Ui.OpenForms().Any(f => f is CustomMessageBox.MyMessageBox)) quiet = DateTime.Now;
                    return (DateTime.Now - quiet).TotalSeconds > 1;
                });
            }
        }

        // what the program writes to the console while run runs
        static string ConsoleOutput(Action run)
        {
            // Console.SetOut applies to the whole process, so text the program thread writes while
            // run runs is captured too; finally restores the old writer even if run throws.
            TextWriter console = Console.Out;
            StringWriter written = new StringWriter();
            Console.SetOut(written);
            try
            {
                run();
            }
            finally
            {
                Console.SetOut(console);
            }
            return written.ToString();
        }

        void Ends()
        {
            Ui.WaitFor(() => !program.IsAlive);
        }

        [Theory]
        [InlineData("8STM212", typeof(FormR1))]
        [InlineData("FXF0030", typeof(FormFX))]
        [InlineData("B1F0030", typeof(Form2))]
        [InlineData("25S2212", typeof(FormMR))]
        public void TheScreenOfThePluggedEscOpens(string escId, Type screen)
        {
            // The id's prefix picks the screen: 8STM gives FormR1, FXF0 gives FormFX, B1F0 gives
            // Form2 and 25S2 gives FormMR. FormHW is hidden once the screen is up.
            Plug(escId);
            FormHW hw = Start();
            Ui.WaitFor(() => Ui.OpenForms().Any(f => f.GetType() == screen));
            Assert.False(hw.Visible);
        }

        [Fact]
        public void WithoutTheAdapterTheProgramSaysSoAndEnds()
        {
            // Without Plug no device answers, so the program reports it and ends once the box is
            // answered.
            Start();
            Ui.Answer("Unable to find the HotWire!");
            Ends();
        }

        [Fact]
        public void OlderAdapterFirmwareIsUpdatedFromTheDatabase()
        {
            // An adapter at version 6 with no ESC. AutoAnswer accepts every box of the update, and
            // the 60-second wait covers the update itself.
            Plug(null, 6);
            using (Ui.AutoAnswer())
            {
                Start();
                Ui.WaitFor(() => Ui.Seen.Any(t => t.StartsWith("Congratulations")), 60);
                Ends();
            }
            // The server now reports version 7, written by the update.
            Assert.Equal(7, device.UsbVersion);
            Assert.Contains(Ui.Seen, t => t.StartsWith("Performing HotWire Update"));
        }

        [Fact]
        public void AFailedAdapterUpdateEndsTheProgramThere()
        {
            Plug(null, 6);
            string written = ConsoleOutput(() =>
            {
                Start();
                Ui.WaitFor(() => Ui.OpenForms().Any(f => f is CustomMessageBox.MyMessageBox));
                device.Dispose();   // the adapter is unplugged while the update is announced
                using (Ui.AutoAnswer())
                {
                    Ends();
                }
            });
            Assert.Contains(Ui.Seen, t => t.StartsWith("Shutting down, unplug the HotWire"));
            Assert.DoesNotContain(Ui.Seen, t => t.StartsWith("Congratulations"));
            // the closed window is not used on: nothing reaches the timer's own error handling
            Assert.DoesNotContain("No device connected", written);
        }

        [Fact]
        public void UpdateCheckReportsWhatTheWebsiteHolds()
        {
            Plug(null);
            Website(4, 5);
            FormHW hw = Start();
            // the website has minor version 4, the database 3
            Click(hw, "buttonLookForUpdates");
            // The three boxes come in turn: the check notice, the offer, then the download notice.
            Ui.Answer("Checking Website For Updates.");
            Ui.Answer("A new version of software is");
            Ui.Answer("Downloading Updates");
            Ui.WaitFor(() => hw.Visible);

            // Latest now equals the database's minor version 3, so the check finds nothing new and
            // names the version it has.
            Website(3, 5);
            Click(hw, "buttonLookForUpdates");
            Ui.Answer("Checking Website For Updates.");
            Assert.Contains("(V 5.3.1)", Ui.Answer("No new version", false));

            // With the web server gone, the check says it cannot connect and the main window comes
            // back.
            web.Dispose();
            Click(hw, "buttonLookForUpdates");
            Ui.Answer("Checking Website For Updates.");
            Ui.Answer("Unable to connect to website");
            Ui.WaitFor(() => hw.Visible);
        }

        [Fact]
        public void HelpShowsTheVersionFromTheDatabase()
        {
            Plug(null);
            FormHW hw = Start();
            Click(hw, "buttonHelp");
            // Answer returns the help box's text, which names the version read from the database.
            Assert.Contains("Lanravan HotWire Version 5.3.1", Ui.Answer("For Product Support"));
        }

        [Fact]
        public void NoToTheStartUpQuestionIsNotAskedAgain()
        {
            Plug(null);
            // The first run answers No and quits; the second run, on a new thread, must neither
            // ask again nor hide the update button.
            FormHW hw = Start("No");
            Click(hw, "buttonQuit");
            Ends();
            hw = Start(null);
            // Two seconds gives a question that would come time to appear before the check.
            Ui.Pump(2000);
            Assert.DoesNotContain(Ui.OpenForms(), f => f.Text == "Check For Updates");
            Assert.True(hw.Controls["buttonLookForUpdates"].Visible);
        }

        [Fact]
        public void ABrokenDatabaseShowsItCannotUpdateAndTheProgramWatchesOn()
        {
            // An empty file written over the database in the start-up folder makes its queries
            // fail.
            File.WriteAllText(Path.Combine(Application.StartupPath, "lanravan2.esc"), "");
            string written = ConsoleOutput(() =>
            {
                // No start-up question is answered here: the run goes from the cannot-update box
                // to the missing-adapter box and then ends.
                Start(null);
                Ui.Answer("will NOT support updating");
                Ui.Answer("Unable to find the HotWire!");
                Ends();
            });
            // the failing SELECT raised OleDbException, which CheckDBForHotWireVersion reports
            Assert.Contains("OleDbException", written);
        }

        [Fact]
        public void ClosingTheScreenAfterAnUnplugWatchesAgain()
        {
            Plug("8STM212");
            FormHW hw = Start();
            Form r1 = Shown<FormR1>();
            // The boxes FormR1 shows while loading are answered before the ESC is removed.
            Settle();
            // The ESC goes while the adapter stays, which raises ESC Disconnected.
            device.EscId = null;
            Ui.Answer("ESC Disconnected!");
            Ui.WaitFor(() => r1.IsDisposed && hw.Visible);
            // A different ESC on the same adapter must open FormFX, which shows FormHW is watching
            // again after the R1 screen closed.
            device.EscId = "FXF0030";
            Shown<FormFX>();
        }
    }
}
