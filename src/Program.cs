/*
 * Starts the Windows Forms application: turns on visual styles and GDI-based text rendering by
 * default, then runs the message loop for GlowneOkno until that window closes.
 */
using System;
using System.Windows.Forms;

namespace monitoruj
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlowneOkno forma = new GlowneOkno();
            Application.Run(forma);
        }
    }
}
