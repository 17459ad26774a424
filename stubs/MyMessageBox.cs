// Stand-in for CustomMessageBox.MyMessageBox, the outside message-box library the program calls
// (ShowBox with OK/Cancel, and its countdown variant). Only the members the program calls.
// The box runs its own modal loop on the calling thread, worker threads included.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CustomMessageBox
{
    public class MyMessageBox : Form
    {
        private Label labelText;
        private Button buttonOK;
        private Button buttonCancel;
        private int countdownSeconds;
        private string result = "2";

        private MyMessageBox(int seconds, string text, int r, int g, int b)
        {
            labelText = new Label();
            labelText.Name = "labelText";
            labelText.Text = text;
            labelText.ForeColor = Color.FromArgb(r, g, b);
            labelText.Location = new Point(12, 12);
            labelText.Size = new Size(396, 110);

            buttonOK = new Button();
            buttonOK.Name = "buttonOK";
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(250, 130);
            buttonOK.BackColor = SystemColors.Control;
            buttonOK.Click += new EventHandler(buttonOK_Click);

            buttonCancel = new Button();
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(333, 130);
            buttonCancel.BackColor = SystemColors.Control;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);

            Controls.Add(labelText);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            BackColor = Color.Black;
            ClientSize = new Size(420, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Text = "HotWire";
            AcceptButton = buttonOK;

            countdownSeconds = seconds;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            result = "1";
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            result = "2";
            Close();
        }

        // Modal box with OK and Cancel: "1" for OK, "2" for Cancel or the close box.
        public static string ShowBox(string text, int r, int g, int b)
        {
            return ShowBox(0, text, r, g, b);
        }

        // The same box, closing itself after that many seconds with "1".
        public static string ShowBox(int seconds, string text, int r, int g, int b)
        {
            using (MyMessageBox box = new MyMessageBox(seconds, text, r, g, b))
            {
                // Modal on the calling thread only, as on Windows: that thread's other windows are disabled while
                // the box runs its own loop here. (Mono's ShowDialog would disable the windows of every thread
                // and, while it is the active form, make every other window ignore Close.)
                List<Form> disabled = new List<Form>();
                foreach (Form f in OpenForms())
                    if (f != box && !f.InvokeRequired && f.Enabled)
                        disabled.Add(f);
                foreach (Form f in disabled)
                    f.Enabled = false;
                box.Show();
                Stopwatch shown = Stopwatch.StartNew();
                while (!box.IsDisposed && box.Visible)
                {
                    // the countdown variant closes itself and answers OK
                    if (box.countdownSeconds > 0 && shown.Elapsed.TotalSeconds >= box.countdownSeconds)
                        box.buttonOK_Click(box, EventArgs.Empty);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                foreach (Form f in disabled)
                    if (!f.IsDisposed)
                        f.Enabled = true;
                return box.result;
            }
        }

        private static Form[] OpenForms()
        {
            // other threads open and close forms meanwhile
            while (true)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
    }
}
