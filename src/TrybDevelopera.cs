/*
 * TrybDevelopera is a static helper for the main window's developer mode. It widens and narrows
 * the window, and places labels and a log box to the right of a given control. Flags ensure the
 * labels and the log are each created only once. tworzLogiWzgledem must run before any logging or
 * clearing, because log is null until then. Writing to the log also depends on poszerz having set
 * developerActivted, which zwez does not clear. While the mouse hovers over the log, new lines are
 * added without scrolling to the bottom.
 */
namespace monitoruj
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using System.Drawing;

    static class TrybDevelopera
    {
        /// <summary>
        /// Tracks whether the window is widened; poszerz and zwez each act only from the opposite
        /// state.
        /// </summary>
        static bool wysuniety = false;
        public static bool developerActivted = false;
        static List<Label> etykiety = new List<Label>();
        static bool stworzonoEtykiety = false;
        static bool stworzonoLog = false;
        static bool autoPrzewijanie = true;

        static RichTextBox log;
        static ContextMenu cm;

        /// <summary>
        /// Grows the width in steps of 5 until it reaches at least 620; for example, a width of 400
        /// takes 44 steps. A window already 620 or wider still grows once, because the check comes
        /// after the step.
        /// </summary>
        public static void poszerz(GlowneOkno forma)
        {
            if (wysuniety == false)
            {
                do
                {
                    Task.Delay(1000);
                    forma.Width += 5;
                } while ((forma.Width < 620));
                wysuniety = true;
                developerActivted = true;
            }
        }
        /// <summary>
        /// Shrinks in steps of 5 until the width is at most the window's poczatkowaSzerokosc.
        /// </summary>
        public static void zwez(GlowneOkno forma)
        {
            if (wysuniety == true)
            {
                do
                {
                    Task.Delay(1000);
                    forma.Width -= 5;
                } while ((forma.Width > forma.poczatkowaSzerokosc));
                wysuniety = false;
            }
        }
        /// <summary>
        /// Builds six caption labels 30 pixels to the right of the control and six empty value
        /// labels 130 pixels to the right, in rows 25 pixels apart starting at the control's top.
        /// The value labels go into etykiety in the same order as the captions, which matches the
        /// first six entries of Plik.dajWszystkoNaTematPliku.
        /// </summary>
        public static void tworzEtykietyWzgledem(GlowneOkno forma, Control kontrolka)
        {
            if (stworzonoEtykiety == false)
            {
                string[] wyglad = { "File name:", "exntension:", "File's id:", "source of file:", "source of copy:", "last moddified:" };
                int pLewy = kontrolka.Left;
                int pSzerokosc = kontrolka.Width;
                int pGora = kontrolka.Top;
                int pTMP = pGora;
                for (int i = 0; i < wyglad.Length; i++)
                {
                    System.Windows.Forms.Label e = new System.Windows.Forms.Label();
                    e.Left = pLewy + pSzerokosc + 30;
                    e.Top = pGora;
                    e.AutoSize = true;
                    e.Text = wyglad[i];
                    forma.Controls.Add(e);
                    pGora += 25;
                }
                // Resets to the first row so each value label sits beside its caption.
                pGora = pTMP;
                for (int i = 0; i < wyglad.Length; i++)
                {
                    Label lbl = new Label { Left = pLewy + pSzerokosc + 130, Top = pGora, AutoSize = true };
                    // The name is the label's ToString text followed by its index.
                    lbl.Name = "" + lbl + i;
                    lbl.Text = "";
                    forma.Controls.Add(lbl);
                    pGora += 25;
                    etykiety.Add(lbl);
                }
                stworzonoEtykiety = true;
            }
        }
        //--------------------------LOGI----------------------------------------
        public static void tworzLogiWzgledem(GlowneOkno forma, Control kontrolka)
        {
            if (stworzonoLog == false)
            {
                int pLewy = kontrolka.Left;
                int pGora = kontrolka.Top;
                int pSzerokosc = kontrolka.Width;
                int margines = 30;
                int Left = pLewy + pSzerokosc + margines;
                // A 280 by 160 box placed 30 pixels to the right of the control and level with its
                // top.
                RichTextBox rt = new RichTextBox { Left = Left, Top = pGora, Height = 160, Width = 280 };
                forma.Controls.Add(rt);
                log = rt;
                stworzonoLog = true;
                
                // Hovering pauses the automatic scrolling and leaving turns it back on, so text
                // under the mouse stays in place.
                rt.MouseHover += new System.EventHandler(Mouse_Hover);
                rt.MouseLeave += new System.EventHandler(Mouse_Leave);

                //clear log contect menu
                cm = new ContextMenu();
                MenuItem m = new MenuItem();
                m.Text = "Clear log";
                m.Click += czysc_click;
                cm.MenuItems.Add(m);
                rt.ContextMenu = cm;
            }
        }
        private static void czysc_click(object sender, System.EventArgs e)
        {
            czyscLog();
        }
        private static void Mouse_Leave(object sender, System.EventArgs e)
        {
            autoPrzewijanie = true;
        }
        private static void Mouse_Hover(object sender, System.EventArgs e)
        {
            autoPrzewijanie = false;
        }
        public static List<Label> dajListe()
        {
            return etykiety;
        }
        public static RichTextBox dajLog()
        {
            return log;
        }
        /// <summary>
        /// Each line is the time as HH:mm:ss, a space, the message and a newline; nothing is
        /// written unless developer mode was turned on.
        /// </summary>
        public static void dopiszDologu(string komunikat)
        {
            string czas = System.DateTime.Now.ToString("HH:mm:ss");
            if (developerActivted == true)
            {
                log.AppendText(czas);
                log.AppendText(" " + komunikat);
                log.AppendText("\n");
                if (autoPrzewijanie == true)
                {
                    // Puts the caret at the end so ScrollToCaret shows the newest line.
                    log.SelectionStart = log.Text.Length; //ustawienie kursora na samym dole tekstu
                    log.ScrollToCaret();
                }
            }
        }
        public static void czyscLog()
        {
            log.Text = "";
        }
        public static void dopiszDologu(string komunikat, Color kolor)
        {
            string czas = System.DateTime.Now.ToString("HH:mm:ss");
            if (developerActivted == true)
            {
                log.AppendText(czas);
                // The colour is set before the message and reset to black after it, so only the
                // message text is coloured, not the time or later lines.
                log.SelectionColor = kolor;
                log.AppendText(" " + komunikat);
                log.SelectionColor = Color.Black;
                log.AppendText("\n");
                if (autoPrzewijanie == true)
                {
                    log.SelectionStart = log.Text.Length; //ustawienie kursora na samym dole tekstu
                    log.ScrollToCaret();
                }
            }
        }
        //-----------------------------------------------------------------------
    }
}
