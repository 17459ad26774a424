// Stand-in for CustomUIControls.TaskbarNotifier, the outside pop-up ("taskbar notifier") control: a borderless
// window near the taskbar that shows, stays and hides on timers; a click in its content area raises ContentClick.
// Only the members the program calls.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CustomUIControls
{
    public class TaskbarNotifier : Form
    {
        private enum State { Hidden, Appearing, Visible, Disappearing }

        private Timer timer = new Timer();
        private State state = State.Hidden;
        private string titleText = "";
        private string contentText = "";
        private int stayMs;
        private int hideMs;

        public Rectangle TitleRectangle { get; set; }
        public Rectangle ContentRectangle { get; set; }
        public bool ContentClickable { get; set; } = true;
        public event EventHandler ContentClick;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(150, 100);
            timer.Tick += new EventHandler(timer_Tick);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void SetBackgroundBitmap(string path, Color transparentColor)
        {
            using (Stream s = File.OpenRead(path))
                BackgroundImage = new Bitmap(s);
            TransparencyKey = transparentColor;
            Size = BackgroundImage.Size;
        }

        public void Show(string title, string content, int showMs, int stayMs, int hideMs)
        {
            titleText = title;
            contentText = content;
            this.stayMs = stayMs;
            this.hideMs = hideMs;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            state = State.Appearing;
            base.Show();
            Invalidate();
            StartPhase(showMs);
        }

        private void StartPhase(int ms)
        {
            timer.Stop();
            timer.Interval = Math.Max(1, ms);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (state == State.Appearing)
            {
                state = State.Visible;
                StartPhase(stayMs);
            }
            else if (state == State.Visible)
            {
                state = State.Disappearing;
                StartPhase(hideMs);
            }
            else
            {
                timer.Stop();
                state = State.Hidden;
                Hide();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, titleText, Font, TitleRectangle, Color.Black, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(e.Graphics, contentText, Font, ContentRectangle,
                ContentClickable ? Color.Blue : Color.Black, TextFormatFlags.WordBreak);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ContentClickable && ContentRectangle.Contains(e.Location) && ContentClick != null)
                ContentClick(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
