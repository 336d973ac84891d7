/*
 * This form shows the content of the file chosen in the main window. The choice comes from
 * GlowneOkno.wybor, and the folder comes from Wybierz.folderDocelowy, so both must be set before
 * the form loads. On load it collects every .txt copy whose name contains the record's id and
 * sorts them by the 14-digit timestamp at the start of the name. The left editor shows the newest
 * copy and the right editor shows the copy path stored in the record. Moving the track bar loads
 * the copy at that position into the right editor. The check boxes switch line-number margins and
 * linked scrolling of the two editors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace monitoruj
{
    public partial class PokazZawartosc : Form
    {
        /// <summary>
        /// Equals noweSciezki.Count after load, and it sets the track bar range.
        /// </summary>
        int ilKopii;    // liczba wszystkich kopii dla danego pliku
        /// <summary>
        /// Set only by trackBar1_ValueChanged, so it is null until the bar has moved once.
        /// </summary>
        string czasPliku;   // czas pliku na podstawie trackBara
        /// <summary>
        /// Filled once by dajNoweSciezki; datyString holds the matching timestamps at the same
        /// indices.
        /// </summary>
        List<string> noweSciezki = new List<string>();  //lista przechowująca wszystkie sciezki posortowane wzgledem daty, dla wybranego pliku
        List<string> datyString = new List<string>();   //lista przechowywjąca wszystkie daty
        bool numerowanie = false;
        bool synchronicznePrzewijanie = false;

        public PokazZawartosc()
        {
            InitializeComponent();
        }

        // zamknij ten formularz
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PokazZawartosc_Load(object sender, EventArgs e)
        {
            kopiaL.Text = "Newest copy:";
            zrodloL.Text = "Destiny:";
            int pozycja = GlowneOkno.wybor;
            string folderDocelowy = Wybierz.folderDocelowy;
            Plik plik = Plik.daj(pozycja);
            this.Text = "Content of file named: \"" + plik.dajNazwe() + "\"";
            string zrodlo = plik.dajZrodlo();
            string kopiaZpliku = plik.dajKopie();
            string id = plik.dajId();
            dajNoweSciezki(folderDocelowy, id);
            ilKopii = noweSciezki.Count;
            // For example, with 3 copies the bar runs from 0 to 2, and at Value 0 the label reads
            // "1/3".
            trackBar1.Maximum = ilKopii - 1;
            iloscL.Text = (trackBar1.Value + 1).ToString() + "/" + ilKopii.ToString();

            // The result must be a yyyyMMddHHmmss string, because it is parsed exactly below. It
            // is passed to dajPelnaLokalizacje as the format; its digits come through as literal
            // text, which rebuilds the name of the newest copy.
            string najnowsza = OperacjeNaPlikach.dajNajnowszaDate(Wybierz.folderDocelowy, id);
            string sciezektmp = plik.dajPelnaLokalizacje(Wybierz.folderDocelowy, najnowsza);

            string najstarsza = OperacjeNaPlikach.dajNajstarszaDate(Wybierz.folderDocelowy, id);
            StreamReader czytajzr = new StreamReader(sciezektmp);
            zrodloR.Text = czytajzr.ReadToEnd();
            StreamReader czytajco = new StreamReader(kopiaZpliku);
            kopiaR.Text = czytajco.ReadToEnd();

            DateTime najstarszaD = DateTime.ParseExact(najstarsza, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            DateTime najnowszaD = DateTime.ParseExact(najnowsza, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            minL.Text = najstarszaD.ToString("dd.MM.yyyy HH:mm:ss");
            maxL.Text = najnowszaD.ToString("dd.MM.yyyy HH:mm:ss");

            // Both editors share one wheel handler, so linked scrolling moves them together.
            kopiaR.MouseWheel += new MouseEventHandler(Scintilla_MouseWheel);
            zrodloR.MouseWheel += new MouseEventHandler(Scintilla_MouseWheel);
        }

        void dajNoweSciezki(string folderDocelowy, string id)
        {
            string temp;
            int licznik = 0;
            List<string> sciezki = new List<string>();
            List<DateTime> daty = new List<DateTime>();
            // petla po wszystkich plikach z folderu docelowego
            // zbiera kazdy plik o danym ID i jego date
            foreach (string nazwaPliku in Directory.GetFiles(folderDocelowy, "*.txt").Select(Path.GetFileName))
            {
                if (nazwaPliku.Contains(id))
                {
                    sciezki.Add(nazwaPliku);//budowanie ścieżki->Lista SCIEZEK do folderu docelowego!
                    // Takes the first 14 characters as the timestamp. A matching file whose name
                    // is shorter, or does not start with that format, makes ParseExact throw.
                    temp = nazwaPliku.Substring(0, 14);
                    DateTime dt = DateTime.ParseExact(temp, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                    daty.Add(dt);
                }
            }
            // Sorting DateTime values puts the copies in chronological order; turning them back
            // into yyyyMMddHHmmss strings keeps that order.
            daty.Sort();// sortujemy listę DATY
            foreach (DateTime d in daty) // zamieniamy tę listę na String-
            {
                string tmp = d.ToString("yyyyMMddHHmmss");
                datyString.Add(tmp);
                licznik++;
            }
            // Puts the i-th sorted date in place of the stamp of the i-th name found; Replace
            // changes every occurrence of the old stamp. For example, if the found names were
            // 20150823…-id-a.txt and then 20150801…-id-a.txt, index 0 becomes 20150801…-id-a.txt.
            // When all names share the part after the stamp, the result is the same names in date
            // order.
            for (int i = 0; i < licznik; i++)
            {
                //musimy odnowić wszysttkieScieżki-już posortowane wzgledem sortowanej listy DATY
                string nowaData = datyString[i]; //nowa data
                string staradata = sciezki[i].Substring(0, 14 );//stara data
                string path = sciezki[i];   //dostęp do starej ścieżki
                path = path.Replace(staradata, nowaData);
                string nowasciezka = Path.Combine(folderDocelowy, path);
                noweSciezki.Add(nowasciezka);
            }   //ŚCIEŻKI POSORTOWANE WZGLĘDEM DATY
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            int ilosc = trackBar1.Value;
            iloscL.Text = (ilosc + 1).ToString() + "/" + ilKopii.ToString();
            // datyString and noweSciezki share indices, so the date shown always belongs to the
            // file loaded below.
            System.DateTime parsed = System.DateTime.ParseExact(datyString[ilosc], "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            czasPliku = parsed.ToString("dd-MM-yyyy HH:mm:ss");
            kopiaL.Text = "Kopia z " + czasPliku;
            StreamReader czytajco = new StreamReader(noweSciezki[ilosc]);
            kopiaR.Text = czytajco.ReadToEnd();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Shows the last time set by ValueChanged for one second at the mouse position,
            // converted to the panel's coordinates.
            Point pos = tableLayoutPanel1.PointToClient(Control.MousePosition);
            toolTip1.Show(czasPliku, this, pos.X, pos.Y, 1000);
        }

        //włącza tryb numerów
        private void linie_ch_CheckedChanged(object sender, EventArgs e)
        {
            // Switches its own flag rather than reading Checked; a width of 16 on margin 0 shows
            // the margin and 0 hides it, in both editors together.
            if (numerowanie == false)
            {
                zrodloR.Margins.Margin0.Width = 16;
                kopiaR.Margins.Margin0.Width = 16;
                numerowanie = true;
            }
            else
            {
                zrodloR.Margins.Margin0.Width = 0;
                kopiaR.Margins.Margin0.Width = 0;
                numerowanie = false;
            }
        }

       
       /// <summary>
       /// Passes on the change between the old and new scroll value, so the other editor moves by
       /// the same amount only while linked scrolling is on.
       /// </summary>
       private void zrodloR_Scroll(object sender, ScrollEventArgs e)
        {
            if (synchronicznePrzewijanie)
            {
                // move right text to match
                kopiaR.Scrolling.ScrollBy(e.NewValue - e.OldValue, 0);
            }
        }
        private void kopiaR_Scroll_1(object sender, ScrollEventArgs e)
        {
            if (synchronicznePrzewijanie)
            {
                // Move left text to match
                zrodloR.Scrolling.ScrollBy(e.NewValue - e.OldValue, 0);
            }
        }
        //checkbox
        private void przewijanie_ch_CheckStateChanged(object sender, EventArgs e)
        {
            // Flips the flag on every state change, so it stays in step with the box only if both
            // start off.
            kopiaR.Focus();
            if (synchronicznePrzewijanie)
                synchronicznePrzewijanie = false;
            else synchronicznePrzewijanie = true;
        }
        void Scintilla_MouseWheel(object sender, MouseEventArgs e)
        {
            if (synchronicznePrzewijanie)
            {
                // Marking the event as handled keeps the editor from scrolling itself, so both
                // editors move by the same step below.
                HandledMouseEventArgs h = (HandledMouseEventArgs)e;
                h.Handled = true; // avoid also received by window

                int delta = e.Delta;
                // Only the sign of Delta counts: each wheel event moves both editors by one in the
                // same direction, whatever its size.
                if (delta > 0)
                {
                    kopiaR.Scrolling.ScrollBy(-1, 0);
                    zrodloR.Scrolling.ScrollBy(-1, 0);
                }
                if (delta < 0)
                {
                    kopiaR.Scrolling.ScrollBy(1, 0);
                    zrodloR.Scrolling.ScrollBy(1, 0);
                }
            }
        }
       
    }
}
