// Stand-in for CustomMessageBox.MyMessageBox, the outside message-box library the program calls
// (ShowBox with OK/Cancel, and its countdown variant). Only the members the program calls.
// The box runs its own modal loop on the calling thread, worker threads included.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomMessageBox
{
    public class MyMessageBox : Form
    {
        private Label labelText;
        private Button buttonOK;
        private Button buttonCancel;
        private Timer timerCountdown;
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

            if (seconds > 0)
            {
                // the countdown variant closes itself and answers OK
                timerCountdown = new Timer();
                timerCountdown.Interval = seconds * 1000;
                timerCountdown.Tick += new EventHandler(buttonOK_Click);
                timerCountdown.Start();
            }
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

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (timerCountdown != null) timerCountdown.Stop();
            base.OnFormClosed(e);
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
                box.ShowDialog();
                return box.result;
            }
        }
    }
}
