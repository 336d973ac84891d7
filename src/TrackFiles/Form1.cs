/*
 * Lets the user pick a destination folder and source files, through dialogs or drag and drop, then
 * checks those files on a timer. Each added file gets a Plik record and an immediate copy in the
 * destination folder, and its name is appended to the list box, so list index i and Plik.daj(i)
 * refer to the same file. The scroll bar sets the interval in minutes and unlocks tracking. On
 * each timer tick every source is compared with its copy, and a new copy is written when they
 * differ. Saving and loading move Plik's static collections through Properties.Settings, and
 * progress messages go to the TrybDevelopera log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScintillaNET; 

namespace monitoruj
{
    public partial class GlowneOkno : Form
    {
        #region Zmienne i listy
        /// <summary>
        /// Most recently created Plik; the drag-drop log message reads it after the loop, so it
        /// names only the last dropped file.
        /// </summary>
        Plik nowy;
        /// <summary>
        /// Interval in minutes taken from the scroll bar (1 to 60). It stays 0 until the scroll bar
        /// first changes, but the track button is disabled until then.
        /// </summary>
        int interwal;
        /// <summary>
        /// Index of the selected list entry, or -1 when nothing is selected; it is public static so
        /// code outside this form can read it.
        /// </summary>
        public static int wybor = -1;
        /// <summary>
        /// Window width captured when the form loads.
        /// </summary>
        public int poczatkowaSzerokosc;
        #endregion
        #region Konstruktor
        public GlowneOkno()
        {
            InitializeComponent();
                      
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// The destination folder must be known before any copy can be made, so it is asked for
        /// first and the method stops if it is still null. After that the file picker runs, and a
        /// null result means the user picked nothing.
        /// </summary>
        private void dodaj_btn_Click(object sender, EventArgs e)
        {
       
            if (Wybierz.folderDocelowy == null)
            {
                MessageBox.Show("Choose a folder where the copy of files will be saved: ");
                Wybierz.wybierzFolderDocelowy();
                if (Wybierz.folderDocelowy == null)
                    return;
            }

            MessageBox.Show("Choose a file to track: ");
            Wybierz.wybierzPlik();
            string lokalizacja_pliku = Wybierz.ostatnioDodany;


            if (lokalizacja_pliku == null)
                return;

            string nazwaPliku = OperacjeNaPlikach.dajNazwePliku(lokalizacja_pliku);
            // Cuts at the first dot, so "report.v2.docx" becomes "report".
            OperacjeNaPlikach.obetnijRozszerzenie(ref nazwaPliku);
            // The extension is always ".txt", which matches the "*.txt" pattern used when
            // searching the folder for dated copies.
            nowy = new Plik(nazwaPliku, ".txt", lokalizacja_pliku, Wybierz.folderDocelowy);

            // The first copy is made at once so the first timer tick has something to compare
            // against; File.Copy throws if that copy path already exists.
            OperacjeNaPlikach.kopiujPlik(lokalizacja_pliku, nowy.dajKopie());
          
            // Added in the same order the Plik was created, which keeps list and Plik indices
            // aligned.
            listaPlikow.Items.Add(nowy.dajNazwe());

            if(TrybDevelopera.developerActivted)
            {
                TrybDevelopera.dopiszDologu("File \"" + nowy.dajNazwe() + "\" added to watch list.");
            }


            zapiszUst_btn.Enabled = true;

        }
        /// <summary>
        /// Writes each static Plik collection into settings, along with the created count, which
        /// tells loading how many entries to read back.
        /// </summary>
        private void zapiszUst_btn_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.folder_domyslny = Wybierz.folderDocelowy;
            Properties.Settings.Default.nazwy = Plik.nazwy;
            Properties.Settings.Default.rozszerzenia = Plik.rozszerzenia;
            Properties.Settings.Default.ids = Plik.ids;
            Properties.Settings.Default.daty = Plik.daty;
            Properties.Settings.Default.zrodla = Plik.zrodla;
            Properties.Settings.Default.kopie = Plik.kopie;
            Properties.Settings.Default.stworzonych = Plik.dajStworzonoych();
            
            Properties.Settings.Default.Save();
            // Load is disabled after saving so the saved entries are not added a second time to a
            // list that already holds them.
            wczytajUst_btn.Enabled = false;
            TrybDevelopera.dopiszDologu("Settings have been saved.");

        }

        /// <summary>
        /// Returns false at the first saved source path missing from disk, after one message box.
        /// The caller checks zrodla for null first, because a foreach over null would throw.
        /// </summary>
        private bool sprwadzCzyZrodlaWciazIstnieja()
        {
            foreach (string zrodlo in Properties.Settings.Default.zrodla)
            {
                if (!System.IO.File.Exists(zrodlo))
                {
                    MessageBox.Show("Source file disappeared!");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Loading runs three checks in order: saved sources exist, every source is still on disk,
        /// and the saved destination folder exists. Only then are records rebuilt, index by index
        /// up to the saved count, so each saved collection must hold at least that many entries.
        /// </summary>
        private void wczytajUst_btn_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.zrodla!=null)
            {
                if(sprwadzCzyZrodlaWciazIstnieja())
                {
                    if (System.IO.Directory.Exists(Properties.Settings.Default.folder_domyslny))
                    {

                        Wybierz.folderDocelowy = Properties.Settings.Default.folder_domyslny;
                       
                        int ile = Properties.Settings.Default.stworzonych;
                        for (int i = 0; i < ile; i++)
                        {
                            
                            string nazwa = Properties.Settings.Default.nazwy[i];
                            string rozszerz = Properties.Settings.Default.rozszerzenia[i];
                            string id = Properties.Settings.Default.ids[i];
                            DateTime data = Properties.Settings.Default.daty[i];
                            string zrodlo = Properties.Settings.Default.zrodla[i];
                            string kopia = Properties.Settings.Default.kopie[i];
                            Plik plik = new Plik(nazwa, rozszerz, id, zrodlo, kopia, data);
                            // List entries are added in the same order as the rebuilt records,
                            // keeping the indices aligned.
                            listaPlikow.Items.Add(nazwa);

                        }

                        wczytajUst_btn.Enabled = false;
                        zapiszUst_btn.Enabled = true;

                        if (TrybDevelopera.developerActivted)
                        {
                            TrybDevelopera.czyscLog();
                            TrybDevelopera.dopiszDologu("Settings have been loaded.");
                        }

                    }
                    else
                        MessageBox.Show("Destiny folder disappeared. Loading settings canceled.");
                }
                else
                    MessageBox.Show("Destiny of any file has been removed. Loading settings cancelled.");
            }
            else
                MessageBox.Show("Can not load settings which can be laoded. Loading settings cancelled.");
                
        }



        /// <summary>
        /// The Stop button is shown even when there is nothing to track. If no files exist yet, the
        /// add-file flow is started instead of the timer.
        /// </summary>
        private void monitoruj_btn_Click(object sender, EventArgs e)
        {
           
            Stop_btn.Visible=true;
            if (Plik.dajStworzonoych() != 0)
            {
                // Minutes to milliseconds: 5 gives 5*60*1000 = 300000. The maximum of 60 gives
                // 3600000, which fits in an int.
                int czas = interwal * 60 * 1000;                                          //tyle m/s ile ma byc czasu dzialania stopera
                timer1.Interval = czas;
                TrybDevelopera.dopiszDologu("Tracking files started");
                timer1.Start();
                Stop_btn.Enabled = true;
            }
            else
            {
                MessageBox.Show("If you would like to track files, please choose a file..");
                dodaj_btn.PerformClick();
            }
           
        }
        /// <summary>
        /// Runs once per interval, so the first comparison happens one full interval after tracking
        /// starts. It checks the destination folder before anything else and stops the timer if the
        /// folder is gone.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            int ile = Plik.dajStworzonoych();
            string zrodlo, kopia;
            string folderDocelowy = Wybierz.folderDocelowy;
            if (!System.IO.Directory.Exists(folderDocelowy))
            {
                timer1.Stop();
                MessageBox.Show("Missing destiny folder!");
                TrybDevelopera.dopiszDologu("Because of missing destiny folder,  stopping observations.", Color.Red);
                return;
            }       
            for (int i = 0; i < ile; i++)
            {
                Plik plik = Plik.daj(i);
                zrodlo = plik.dajZrodlo();
                kopia = plik.dajKopie();
                // When the recorded copy is missing, the newest dated copy for this id is searched
                // for in the folder. If none is found, the timer stops, the file is removed from
                // both Plik and the list at the same index, and the remaining files are not
                // checked on this tick.
                if (!System.IO.File.Exists(kopia))
                {
                    TrybDevelopera.dopiszDologu("Missing file " + plik.dajNazwe() + "!",Color.Red );
                    string data = OperacjeNaPlikach.dajNajnowszaDate(folderDocelowy, plik.dajId());
                    if (data == "blad")
                    {
                        timer1.Stop();
                        MessageBox.Show("Missing any copy of file " + plik.dajNazwe());
                        TrybDevelopera.dopiszDologu("File \"" + plik.dajNazwe() + "\"has been removed.");
                        Plik.usun(i);
                        listaPlikow.Items.RemoveAt(i);
                        return;
                    }
                    // This recovered path is used only for the comparison below; the stored copy
                    // path changes only if the contents differ.
                    kopia = plik.dajPelnaLokalizacje(folderDocelowy, data);                                                                    //pobranie najnowszej wersji kopii
                    TrybDevelopera.dopiszDologu("The newest version which was founded was  " + kopia);

                }
                if (!OperacjeNaPlikach.porownajCzyTakieSame(zrodlo, kopia))
                {
                    TrybDevelopera.dopiszDologu("File " + plik.dajNazwe() + " has changed, refreshing copy.", Color.Red);

                    //zrodlo sie zmienilo, nalezy uaktualnic datê
                    plik.uaktualnijDate();
                    //tworzenie kopii
                    string lokUaktualnionejKopii = plik.dajPelnaLokalizacje(folderDocelowy);
                   
                    OperacjeNaPlikach.kopiujPlik(plik.dajZrodlo(), lokUaktualnionejKopii);
                    plik.uaktualnijKopie(lokUaktualnionejKopii);
                        

                }
                else
                {
                    TrybDevelopera.dopiszDologu("File '" + plik.dajNazwe() + "' and its copy are the same.");

                }

            }
        }
        /// <summary>
        /// The scroll bar range of 1 to 60 and its step of 1 are set in the designer. A new value
        /// takes effect only when Track is clicked again, because the running timer's interval is
        /// not changed here.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            monitoruj_btn.Enabled = true;
            interwal = hScrollBar1.Value;
            czas_lbl.Text = "Tracking every " + interwal.ToString() + " minuts";

        }

        /// <summary>
        /// Stops the timer and hides the button; clicking Track makes it visible again.
        /// </summary>
        private void Stop_btn_Click(object sender, EventArgs e)
        {
            
            TrybDevelopera.dopiszDologu("Tracking process was cancelled by user.", Color.Red);
            timer1.Stop();
            Stop_btn.Visible = false;

        }

        /// <summary>
        /// Stores the selection for the other handlers. In developer mode it also fills the
        /// developer labels with the selected file's details.
        /// </summary>
        private void listaPlikow_SelectedIndexChanged(object sender, EventArgs e)
        {
            wybor = listaPlikow.SelectedIndex;
          
            if (wybor != -1)
            {
                if (TrybDevelopera.developerActivted)
                {
                    Plik plik = Plik.daj(wybor);

                    List<Label> listaEtykiet = TrybDevelopera.dajListe();
                    List<string> listaWartosci = Plik.dajWszystkoNaTematPliku(plik);
                    foreach (Label etykieta in listaEtykiet)
                    {
                        Plik.uzupelnijDanymi(listaEtykiet, listaWartosci);
                    }

                }
            }
        }

        /// <summary>
        /// Works on the index stored by the last selection change. The name and extension are read
        /// before the record is removed because the log message needs them. Plik.usun and RemoveAt
        /// use the same index, which keeps the list and records aligned.
        /// </summary>
        private void przestan_btn_Click(object sender, EventArgs e)
        {
           
            if (wybor != -1)
            {
                Plik plik = Plik.daj(wybor);
                string nazwa = plik.dajNazwe();
                DialogResult result_usun = System.Windows.Forms.MessageBox.Show("Are you sure you would like to stop track this file \"" + nazwa + "\"?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result_usun == System.Windows.Forms.DialogResult.Yes)
                {
                    DialogResult result_usun_kopie = System.Windows.Forms.MessageBox.Show("Do you want to delete all copies of this file?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result_usun_kopie == System.Windows.Forms.DialogResult.Yes)
                    {
                        //usun kopie przy liœcie

                        Plik.usunKopie(wybor, Wybierz.folderDocelowy);

                    }
                    TrybDevelopera.dopiszDologu(nazwa + plik.dajRozszerzenie() + " has been removed.", Color.Red);
                    Plik.usun(wybor);

                    listaPlikow.Items.RemoveAt(wybor);
                    if (result_usun_kopie == System.Windows.Forms.DialogResult.Yes)
                        TrybDevelopera.dopiszDologu("All copies of this file have been removed", Color.Red);


                }
            }
        }

        /// <summary>
        /// Re-reads the selection before opening the content window, so wybor is current even if no
        /// selection event has fired.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            wybor = listaPlikow.SelectedIndex;
           
            if (wybor != -1)
            {
                PokazZawartosc pz = new PokazZawartosc();
                pz.Show();
            }
            else
                MessageBox.Show("Choose file from the list, which you would like to read.");
        }
        /// <summary>
        /// Widens the form, then places the developer labels relative to the file list and the log
        /// relative to the load button.
        /// </summary>
        private void pokazToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TrybDevelopera.poszerz(this);
            TrybDevelopera.tworzEtykietyWzgledem(this, listaPlikow);
            TrybDevelopera.tworzLogiWzgledem(this, wczytajUst_btn);

        }

        private void ukryjToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TrybDevelopera.zwez(this);


        }

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The program compare files at a time. \nIt compares the source file with the latest copy -at a amount of time. \nIf the file was moddified the program saves last copy.");
        }

        /// <summary>
        /// Each timer tick reads Wybierz.folderDocelowy, so later missing-copy searches and new
        /// copies use the folder chosen here.
        /// </summary>
        private void zmien_btn_Click(object sender, EventArgs e)
        {
            Wybierz.wybierzFolderDocelowy();
        }

        private void GlowneOkno_Load(object sender, EventArgs e)
        {
            poczatkowaSzerokosc = this.Width;
            
        }

        #region Drag and Drop
        /// <summary>
        /// Accepts any drag over the list and shows the copy cursor.
        /// </summary>
        private void listaPlikow_DragEnter(object sender, DragEventArgs e)
        {
            //umozliwienie dra and drop'a
            e.Effect = DragDropEffects.Copy; //pokazuje kopiowanie
        }
        /// <summary>
        /// Unlike the add button, this does not prompt for a destination folder; dropping only
        /// works after one has been chosen. Each dropped path gets a record, an immediate copy and
        /// a list entry, in that order.
        /// </summary>
        private void listaPlikow_DragDrop(object sender, DragEventArgs e)
        {
            //wybór pliku
            if (Wybierz.folderDocelowy != null)
            {
                string[] plikiDoDodania = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string plik in plikiDoDodania)
                {
                    string nazwaPliku = OperacjeNaPlikach.dajNazwePliku(plik);
                    OperacjeNaPlikach.obetnijRozszerzenie(ref nazwaPliku);
                    nowy = new Plik(nazwaPliku, ".txt", plik, Wybierz.folderDocelowy);
                    OperacjeNaPlikach.kopiujPlik(plik, nowy.dajKopie());
                    listaPlikow.Items.Add(nazwaPliku);
                }
                if (TrybDevelopera.developerActivted)
                {
                    TrybDevelopera.dopiszDologu("File \"" + nowy.dajNazwe() + "\" file has been added to tracked.");
                }
                zapiszUst_btn.Enabled = true;
            }
            else
            {
                MessageBox.Show("Choose destiny folder.");
                
            }


        }
        #endregion

        private void oAutorzeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Alex Sample- computer science student.");
        }
        #endregion
    }
}
