namespace monitoruj
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class GlowneOknoTesty : IDisposable
    {
        const BindingFlags prywatne = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly string katalog = Path.Combine(Path.GetTempPath(), "trackfiles-" + Guid.NewGuid().ToString("N"));
        readonly string folder;
        GlowneOkno forma;

        public GlowneOknoTesty()
        {
            folder = Directory.CreateDirectory(Path.Combine(katalog, "kopie")).FullName;
            forma = nowyStart();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.Delete(katalog, true);
        }

        // jak nowy start programu: pola statyczne od nowa, ustawienia wczytane z pliku, nowe główne okno
        static GlowneOkno nowyStart()
        {
            foreach (Type t in new[] { typeof(Plik), typeof(GlowneOkno) })
                t.TypeInitializer.Invoke(null, null);
            Wybierz.folderDocelowy = null;
            TrybDevelopera.developerActivted = false;
            Properties.Settings.Default.Reload();
            GlowneOkno f = new GlowneOkno();
            f.Show();
            return f;
        }

        T daj<T>(string nazwa, Control w = null) where T : Control
        {
            return (T)(w ?? forma).Controls.Find(nazwa, true)[0];
        }

        ListBox lista
        {
            get { return daj<ListBox>("listaPlikow"); }
        }

        Timer zegar
        {
            get { return (Timer)typeof(GlowneOkno).GetField("timer1", prywatne).GetValue(forma); }
        }

        // zdarzenie tak, jak je zgłasza Windows Forms (kliknięcie, upuszczenie, kółko myszy, tyknięcie zegara)
        static void wywolaj(object obiekt, string metoda, EventArgs e)
        {
            obiekt.GetType().GetMethod(metoda, prywatne).Invoke(obiekt, new object[] { e });
        }

        void tyknij()
        {
            wywolaj(zegar, "OnTick", EventArgs.Empty);
        }

        string zrodlo(string nazwa, string tresc)
        {
            string sciezka = Path.Combine(katalog, nazwa);
            File.WriteAllText(sciezka, tresc);
            return sciezka;
        }

        List<string> kliknij(string przycisk, params string[] odpowiedzi)
        {
            return Dialogi.odpowiadaj(() => daj<Button>(przycisk).PerformClick(), odpowiedzi);
        }

        List<string> kliknijMenu(string menu, string pozycja)
        {
            ToolStripMenuItem m = forma.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == menu);
            return Dialogi.odpowiadaj(() => m.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == pozycja).PerformClick());
        }

        List<string> upusc(params string[] pliki)
        {
            DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, pliki), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            return Dialogi.odpowiadaj(() => wywolaj(lista, "OnDragDrop", e));
        }

        string[] kopie()
        {
            return Directory.GetFiles(folder).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void StartOtwieraGlowneOkno()
        {
            Form okno = null;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                okno = Application.OpenForms.OfType<GlowneOkno>().FirstOrDefault(f => f != forma);
                if (okno != null)
                    okno.Close();
            };
            t.Start();
            typeof(GlowneOkno).Assembly.EntryPoint.Invoke(null, null);
            t.Dispose();
            Assert.Equal("Track files", okno.Text);
            Assert.NotNull(okno.Icon);
        }

        [Fact]
        public void ZmienKatalogWybieraFolderDocelowy()
        {
            Assert.Equal(new[] { "FolderBrowserDialog" }, kliknij("zmien_btn", folder));
            Assert.Equal(folder, Wybierz.folderDocelowy);
        }

        [Fact]
        public void DodajPlikKopiujeGoDoFolderuDocelowego()
        {
            string plik = zrodlo("notatka.txt", "abc");
            Assert.Equal(new[] { "Choose a folder where the copy of files will be saved: ", "FolderBrowserDialog" }, kliknij("dodaj_btn", "OK", null));
            Assert.Empty(lista.Items);

            kliknij("dodaj_btn", "OK", folder, "OK", plik);
            Assert.Equal(new object[] { "notatka" }, lista.Items.Cast<object>());
            Assert.Matches(@"^\d{14}-[0-9a-f]{32}-notatka\.txt$", Path.GetFileName(kopie().Single()));
            Assert.Equal("abc", File.ReadAllText(kopie().Single()));
            Assert.True(daj<Button>("zapiszUst_btn").Enabled);

            // anulowanie wyboru pliku nie dodaje poprzedniego jeszcze raz
            Assert.Equal(new[] { "Choose a file to track: ", "OpenFileDialog" }, kliknij("dodaj_btn", "OK", null));
            Assert.Single(lista.Items);
        }

        [Fact]
        public void UpuszczonePlikiSaDodawane()
        {
            string[] pliki = { zrodlo("a.txt", "1"), zrodlo("b.txt", "2") };
            Assert.Equal(new[] { "Choose destiny folder." }, upusc(pliki));
            Assert.Empty(lista.Items);

            Wybierz.folderDocelowy = folder;
            Assert.Empty(upusc(pliki));
            Assert.Equal(new object[] { "a", "b" }, lista.Items.Cast<object>());
            Assert.Equal(2, kopie().Length);
            Assert.True(daj<Button>("zapiszUst_btn").Enabled);
        }

        [Fact]
        public void SuwakUstawiaInterwal()
        {
            daj<HScrollBar>("hScrollBar1").Value = 15;
            Assert.Equal("Tracking every 15 minuts", daj<Label>("czas_lbl").Text);
            Assert.True(daj<Button>("monitoruj_btn").Enabled);
        }

        [Fact]
        public void SledzenieZapisujeNoweKopie()
        {
            daj<HScrollBar>("hScrollBar1").Value = 2;
            Assert.Equal(new[] { "If you would like to track files, please choose a file..", "Choose a folder where the copy of files will be saved: ", "FolderBrowserDialog" },
                kliknij("monitoruj_btn", "OK", "OK", null));

            Wybierz.folderDocelowy = folder;
            string plik = zrodlo("notatka.txt", "a");
            upusc(plik);
            kliknij("monitoruj_btn");
            Assert.True(zegar.Enabled);
            Assert.Equal(120000, zegar.Interval);

            System.Threading.Thread.Sleep(1100);
            File.WriteAllText(plik, "b");
            tyknij();
            Assert.Equal(new[] { "a", "b" }, kopie().Select(File.ReadAllText));

            // brak ostatniej kopii: porównanie z najnowszą z folderu, bez nowej kopii gdy są takie same
            File.WriteAllText(plik, "a");
            File.Delete(kopie()[1]);
            tyknij();
            Assert.Equal(new[] { "a" }, kopie().Select(File.ReadAllText));

            File.Delete(kopie()[0]);
            Assert.Equal(new[] { "Missing any copy of file notatka" }, Dialogi.odpowiadaj(tyknij));
            Assert.Empty(lista.Items);
            Assert.False(zegar.Enabled);

            zegar.Start();
            Directory.Delete(folder);
            Assert.Equal(new[] { "Missing destiny folder!" }, Dialogi.odpowiadaj(tyknij));
            Assert.False(zegar.Enabled);

            // pliki od 2 GB: różnica w kawałku za granicą 2 GB
            string duzy1 = Path.Combine(katalog, "duzy1.txt"), duzy2 = Path.Combine(katalog, "duzy2.txt");
            foreach (string d in new[] { duzy1, duzy2 })
                using (FileStream fs = File.Create(d))
                {
                    fs.Position = 1L << 31;
                    fs.WriteByte(d == duzy1 ? (byte)0 : (byte)1);
                }
            Assert.False(OperacjeNaPlikach.porownajCzyTakieSame(duzy1, duzy2));
        }

        [Fact]
        public void StopZatrzymujeSledzenie()
        {
            Wybierz.folderDocelowy = folder;
            upusc(zrodlo("notatka.txt", "a"));
            daj<HScrollBar>("hScrollBar1").Value = 1;
            kliknij("monitoruj_btn");
            kliknij("Stop_btn");
            Assert.False(zegar.Enabled);
            Assert.False(daj<Button>("Stop_btn").Visible);
        }

        [Fact]
        public void PrzestanSledzicUsuwaPlikIKopie()
        {
            Assert.Empty(kliknij("przestan_btn"));
            Wybierz.folderDocelowy = folder;
            upusc(zrodlo("a.txt", "1"), zrodlo("b.txt", "2"));
            Assert.Empty(kliknij("przestan_btn"));
            Assert.Equal(2, lista.Items.Count);

            lista.SelectedIndex = 0;
            Assert.Equal(2, kliknij("przestan_btn", "Yes", "Yes").Count);
            Assert.Equal(new object[] { "b" }, lista.Items.Cast<object>());
            Assert.EndsWith("-b.txt", kopie().Single());
        }

        [Fact]
        public void CzytajPlikPokazujeKopieWedlugDat()
        {
            Assert.Equal(new[] { "Choose file from the list, which you would like to read." }, kliknij("button1"));

            Wybierz.folderDocelowy = folder;
            string plik = zrodlo("notatka.txt", string.Join("\n", Enumerable.Range(1, 100)));
            upusc(plik);
            string id = Plik.daj(0).dajId();
            File.WriteAllText(Path.Combine(folder, "20200102030405-" + id + "-notatka.txt"), "druga");
            File.WriteAllText(Path.Combine(folder, "20190102030405-" + id + "-notatka.txt"), "pierwsza");
            lista.SelectedIndex = 0;
            kliknij("button1");

            PokazZawartosc okno = Application.OpenForms.OfType<PokazZawartosc>().Single();
            var zrodloR = daj<ScintillaNET.Scintilla>("zrodloR", okno);
            var kopiaR = daj<ScintillaNET.Scintilla>("kopiaR", okno);
            Assert.Equal("Content of file named: \"notatka\"", okno.Text);
            Assert.Equal(File.ReadAllText(plik), zrodloR.Text);
            Assert.Equal(File.ReadAllText(plik), kopiaR.Text);
            Assert.Equal("02.01.2019 03:04:05", daj<Label>("minL", okno).Text);
            Assert.Equal("1/3", daj<Label>("iloscL", okno).Text);

            TrackBar suwak = daj<TrackBar>("trackBar1", okno);
            suwak.Value = 1;
            Assert.Equal("2/3", daj<Label>("iloscL", okno).Text);
            Assert.Equal("Kopia z 02-01-2020 03:04:05", daj<Label>("kopiaL", okno).Text);
            Assert.Equal("druga", kopiaR.Text);
            suwak.Value = 0;
            Assert.Equal("pierwsza", kopiaR.Text);

            wywolaj(daj<CheckBox>("linie_ch", okno), "OnClick", EventArgs.Empty);
            Assert.Equal(16, zrodloR.Margins.Margin0.Width);
            Assert.Equal(16, kopiaR.Margins.Margin0.Width);

            // przewijanie synchroniczne: kółko po lewej przesuwa obie strony o linię, pasek po prawej przesuwa też lewą
            kopiaR.Text = zrodloR.Text;
            wywolaj(daj<CheckBox>("przewijanie_ch", okno), "OnClick", EventArgs.Empty);
            wywolaj(zrodloR, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120));
            Assert.Equal(1, ((ScrollBar)zrodloR.Controls[0]).Value);
            Assert.Equal(1, ((ScrollBar)kopiaR.Controls[0]).Value);
            wywolaj(kopiaR.Controls[0], "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 3));
            Assert.Equal(3, ((ScrollBar)zrodloR.Controls[0]).Value);
        }

        [Fact]
        public void UstawieniaZapisaneWczytujeNowaForma()
        {
            Wybierz.folderDocelowy = folder;
            string plik = zrodlo("notatka.txt", "a");
            upusc(plik);
            string kopia = Plik.daj(0).dajKopie();
            kliknij("zapiszUst_btn");

            forma = nowyStart();
            Assert.Empty(kliknij("wczytajUst_btn"));
            Assert.Equal(new object[] { "notatka" }, lista.Items.Cast<object>());
            Assert.Equal(folder, Wybierz.folderDocelowy);
            Assert.Equal(kopia, Plik.daj(0).dajKopie());
            Assert.Equal(plik, Plik.daj(0).dajZrodlo());
        }

        [Fact]
        public void WczytanieOdrzuconeGdyBrakZrodlaLubFolderu()
        {
            Properties.Settings.Default.zrodla = null; // nic jeszcze nie zapisano
            Assert.Equal(new[] { "Can not load settings which can be laoded. Loading settings cancelled." }, kliknij("wczytajUst_btn"));

            Wybierz.folderDocelowy = folder;
            string plik = zrodlo("notatka.txt", "a");
            upusc(plik);
            kliknij("zapiszUst_btn");
            forma = nowyStart();

            File.Delete(plik);
            Assert.Equal(new[] { "Source file disappeared!", "Destiny of any file has been removed. Loading settings cancelled." }, kliknij("wczytajUst_btn"));
            File.WriteAllText(plik, "a");
            Directory.Delete(folder, true);
            Assert.Equal(new[] { "Destiny folder disappeared. Loading settings canceled." }, kliknij("wczytajUst_btn"));
            Assert.Empty(lista.Items);
        }

        [Fact]
        public void TrybDeweloperaPokazujeSzczegolyILog()
        {
            kliknijMenu("Developer Mode", "Show");
            Assert.True(forma.Width >= 620);
            Wybierz.folderDocelowy = folder;
            string plik = zrodlo("notatka.txt", "a");
            upusc(plik);
            RichTextBox log = TrybDevelopera.dajLog();
            Assert.Contains("File \"notatka\" file has been added to tracked.", log.Text);

            lista.SelectedIndex = 0;
            Plik p = Plik.daj(0);
            Assert.Equal(new[] { "notatka", ".txt", p.dajId(), plik, p.dajKopie(), p.dajDate().ToString() }, TrybDevelopera.dajListe().Select(l => l.Text));

            Dialogi.odpowiadaj(() => log.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Clear log").PerformClick());
            Assert.Equal("", log.Text);
            kliknij("przestan_btn", "Yes", "No");
            Assert.Contains("notatka.txt has been removed.", log.Text);

            kliknijMenu("Developer Mode", "Hide");
            Assert.Equal(forma.poczatkowaSzerokosc, forma.Width);
        }

        [Fact]
        public void InformacjePokazujaKomunikaty()
        {
            Assert.Equal(new[] { "Alex Sample- computer science student." }, kliknijMenu("Info", "About author"));
            Assert.Contains("It compares the source file with the latest copy", kliknijMenu("Info", "About program").Single());
        }
    }
}
