/*
 * Entry point: runs a FormHW window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace SelnoMex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormHW());
        }
    }
}
