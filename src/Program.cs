/*
 * Starts the Windows Forms application: applies visual styles and text-rendering defaults before
 * any window exists, then runs Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace Pokemon_Wikipedia
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
