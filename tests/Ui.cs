using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBox;

namespace SelnoMex.Tests
{
    /// <summary>
    /// Answers the program's message boxes the way a user would: finds the open MyMessageBox (on any thread,
    /// through Application.OpenForms) and clicks its OK or Cancel button on the box's own thread.
    /// </summary>
    static class Ui
    {
        /// <summary>Texts of all boxes answered or seen since the last Seen.Clear().</summary>
        public static readonly List<string> Seen = new List<string>();

        static readonly HashSet<Form> clicked = new HashSet<Form>();

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (sw.ElapsedMilliseconds < ms);
        }

        public static void WaitFor(Func<bool> cond, int seconds = 20)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("Waited " + seconds + " s in vain; boxes seen: " + string.Join(" | ", Seen));
                Pump(50);
            }
        }

        /// <summary>
        /// Pumps until a box whose text contains textPart is open, clicks OK (or Cancel) and returns its text.
        /// The clicking is done from a helper thread, so a box opened on this very thread (in a nested modal
        /// loop under the pumping) is answered too.
        /// </summary>
        public static string Answer(string textPart, bool ok = true, int seconds = 20)
        {
            return ClickWhenOpen(() => OpenBoxes().FirstOrDefault(b => TextOf(b).Contains(textPart)),
                                 box => Click((MyMessageBox)box, ok), "a box with \"" + textPart + "\"", seconds);
        }

        /// <summary>What a drag does: the slider moves and raises Scroll.</summary>
        public static void Drag(TrackBar slider, int value)
        {
            slider.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(slider, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Pumps until a standard WinForms MessageBox or dialog with this caption is open and clicks the button,
        /// after filling it in (on its own thread) with fill, if given.
        /// </summary>
        public static void Press(string caption, string button, int seconds = 20, Action<Form> fill = null)
        {
            ClickWhenOpen(() => OpenForms().FirstOrDefault(f => !(f is MyMessageBox) && f.Text == caption),
                          box =>
                          {
                              Button b = box.Controls.OfType<Button>().First(x => x.Text.Replace("&", "") == button);
                              lock (Seen) Seen.Add(caption);
                              box.BeginInvoke(new MethodInvoker(() =>
                              {
                                  if (fill != null) fill(box);
                                  b.PerformClick();
                              }));
                              return caption;
                          }, "a MessageBox \"" + caption + "\"", seconds);
        }

        /// <summary>Answers a file dialog ("Open", "Save As") with this file.</summary>
        public static void ChooseFile(string caption, string button, string path)
        {
            Press(caption, button, 20, d => d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path);
        }

        static string ClickWhenOpen(Func<Form> find, Func<Form, string> click, string what, int seconds)
        {
            string answered = null;
            Thread clicker = new Thread(() =>
            {
                Stopwatch sw = Stopwatch.StartNew();
                while (answered == null && sw.Elapsed.TotalSeconds < seconds)
                {
                    Form box = find();
                    if (box != null) answered = click(box);
                    else Thread.Sleep(20);
                }
            });
            clicker.IsBackground = true;
            clicker.Start();
            WaitFor(() => !clicker.IsAlive, seconds + 5);
            if (answered == null)
                throw new TimeoutException("No " + what + "; boxes seen: " + string.Join(" | ", Seen));
            return answered;
        }

        /// <summary>Until disposed, clicks OK (or Cancel) on every box as soon as it opens.</summary>
        public static IDisposable AutoAnswer(bool ok = true)
        {
            return new AutoAnswerer(ok);
        }

        class AutoAnswerer : IDisposable
        {
            volatile bool stop;
            Thread thread;

            public AutoAnswerer(bool ok)
            {
                thread = new Thread(() =>
                {
                    while (!stop)
                    {
                        foreach (MyMessageBox box in OpenBoxes()) Click(box, ok);
                        Thread.Sleep(20);
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }

            public void Dispose()
            {
                stop = true;
                thread.Join();
            }
        }

        static List<MyMessageBox> OpenBoxes()
        {
            List<MyMessageBox> boxes = OpenForms().OfType<MyMessageBox>().ToList();
            lock (clicked)
            {
                clicked.RemoveWhere(b => b.IsDisposed);
                return boxes.Where(b => !clicked.Contains(b)).ToList();
            }
        }

        /// <summary>The forms open and shown on any thread.</summary>
        public static List<Form> OpenForms()
        {
            for (int tries = 0; ; tries++)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>()
                        .Where(f => f.Visible && f.IsHandleCreated && !f.IsDisposed).ToList();
                }
                catch (InvalidOperationException)
                {
                    // the collection changed while another thread opened or closed a form
                    if (tries > 50) throw;
                    Thread.Sleep(5);
                }
            }
        }

        static string TextOf(Form box)
        {
            return string.Join("\n", box.Controls.OfType<Label>().Select(l => l.Text));
        }

        static string Click(MyMessageBox box, bool ok)
        {
            // a box under another box on its thread can't be clicked until that one is answered
            if (!box.Enabled) return null;
            lock (clicked)
                if (!clicked.Add(box)) return null;
            string text = TextOf(box);
            lock (Seen) Seen.Add(text);
            Button button = (Button)box.Controls[ok ? "buttonOK" : "buttonCancel"];
            try
            {
                box.BeginInvoke(new MethodInvoker(button.PerformClick));
            }
            catch (Exception e) when (e is ObjectDisposedException || e is InvalidOperationException)
            {
                // it closed itself (a countdown box) before the click
            }
            return text;
        }
    }
}
