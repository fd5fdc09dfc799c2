/*
 * Starts the WinForms application: turns on visual styles, then runs the main window Form1 until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace AlvoZa
{
    static class Program
    {
        /// <summary>
        ///     Einstiegspunkt der Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
