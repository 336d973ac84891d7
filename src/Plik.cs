/*
 * Plik records one monitored file: its name, extension, a 32-hex-digit id from a new Guid, its
 * source path, the path of its copy and a timestamp. Each constructor appends these values to the
 * parallel static collections and to pliki, so the same index refers to one record in all of them,
 * and usun removes that index from all of them together. Copy names follow the pattern
 * timestamp-id-name+extension inside a destination folder. dajSciezke and dajPelnaLokalizacje
 * rebuild such a name from the current fields. The static helpers turn a record into a list of
 * strings and put them into labels.
 */
namespace monitoruj
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;

    class Plik
    {
        private string nazwa;
        private string rozszerzenie;
        private string id;
        private string kopia;
        private DateTime data;
        /// <summary>
        /// Counts the records added by either constructor, less those taken out through usun;
        /// dajStworzonoych returns it.
        /// </summary>
        private static int stworzonych = 0;
        // lista, która przechowuje wszystkie mutacje plików
        public static StringCollection nazwy = new StringCollection();
        /// <summary>
        /// Each of these collections is kept in step with nazwy by index, so writing to one of them
        /// directly, without the others, would pair values from different records.
        /// </summary>
        public static StringCollection ids = new StringCollection();
        public static StringCollection rozszerzenia = new StringCollection();
        public static List<DateTime> daty = new List<DateTime>();
        public static StringCollection zrodla = new StringCollection();
        public static StringCollection kopie = new StringCollection();
        /// <summary>
        /// The Plik objects themselves, kept at the same indices as the collections above; daj and
        /// dajListe read from it.
        /// </summary>
        public static List<Plik> pliki = new List<Plik>();
        

        public string zrodlo;

        public Plik() { }

        // tworzy plik i wpisuje do listy
        public Plik(string nazwa, string rozszerzenie, string lokalizacjaZrodla, string folderDocelowy)
        {
            this.nazwa = nazwa;
            this.rozszerzenie = rozszerzenie;
            // The "N" format gives 32 hex digits with no dashes, so the id contains no extra "-"
            // next to the dashes that separate the parts of the copy name.
            id = Guid.NewGuid().ToString("N");
            data = DateTime.Now;
            zrodlo = lokalizacjaZrodla;
            // For example, the time 2015-08-23 12:23:12 with nazwa "notes" and rozszerzenie ".txt"
            // gives "20150823122312-" + id + "-notes.txt" in folderDocelowy. The timestamp always
            // takes the first 14 characters, which PokazZawartosc relies on when it reads dates
            // back from file names.
            kopia = Path.Combine(folderDocelowy, data.ToString("yyyyMMddHHmmss") + "-" + id + "-" +nazwa+rozszerzenie);
            nazwy.Add(nazwa);
            ids.Add(id);
            rozszerzenia.Add(rozszerzenie);
            daty.Add(data);
            zrodla.Add(zrodlo);
            kopie.Add(kopia);
            stworzonych++;
            pliki.Add(this);
        }

        //specjalne wypadki, np. zmiana nazwy i ew. lokalizacji przkierowania (nie zawsze
        //gdy w sciezce żródła będzie więcej foldrów
        public Plik(string nazwa, string rozszerzenie, string id, string zrodlo, string kopia, DateTime data)
        {
            // Unlike the first constructor, this one keeps the given id, paths and date instead of
            // generating them, but it still registers the record in all the static collections.
            this.nazwa = nazwa;
            this.rozszerzenie = rozszerzenie;
            this.id = id;
            this.zrodlo = zrodlo;
            this.kopia = kopia;
            this.data = data;

            nazwy.Add(nazwa);
            ids.Add(id);
            rozszerzenia.Add(rozszerzenie);
            daty.Add(data);
            zrodla.Add(zrodlo);
            kopie.Add(kopia);
            stworzonych++;
            pliki.Add(this);
        }
        // usuwa wszystkie wartosci o danym indeksie z listy
        public static void usun(int a)
        {
            // The index must be valid in every collection; each RemoveAt shifts the later entries
            // down by one, so the indices stay aligned.
            nazwy.RemoveAt(a);
            ids.RemoveAt(a);
            rozszerzenia.RemoveAt(a);
            daty.RemoveAt(a);
            zrodla.RemoveAt(a);
            kopie.RemoveAt(a);
            stworzonych--;
            pliki.RemoveAt(a);
        }
        //usuwa wszystkie kopie
        public static void usunKopie(int a, string folderDocelowy)
        {
            // Only files matching "*.txt" are looked at, and the record itself stays in the
            // collections; use usun to remove it.
            Plik plik = Plik.daj(a);
            string id = plik.dajId();
            // konstruowanie nazw
            string nazwaUsunieciaStart = folderDocelowy + Path.DirectorySeparatorChar;
            // petla po wszystkich plikach z folderu docelowego
            // w petli, jesli nazwa pliku zawiera id -> usuwa ten plik
            foreach (string nazwaPliku in Directory.GetFiles(folderDocelowy, "*.txt").Select(Path.GetFileName))
            {
                // Matches the id anywhere in the name, so every timestamped copy of this record is
                // deleted.
                if (nazwaPliku.Contains(id))
                {
                    File.Delete(nazwaUsunieciaStart + nazwaPliku);
                }
            }
        }
        //dostanie pliku z pliki
        public static Plik daj(int x)
        {
            return pliki[x];
        }
        public static void wyswietl()
        {
            foreach(Plik plik in pliki)
            {
                string name = plik.dajNazwe();
                MessageBox.Show(name);
            }
            
        }
        //zmiana daty na aktulaną
        public void uaktualnijDate()
        {
            data = DateTime.Now;
        }
        public static List<Plik> dajListe()
        {
            return pliki;
        }
        //zamiana ścieżki kopii na x, uaktualenie kopii
        public void uaktualnijKopie(string x)
        {
            kopia = x;
        }
        public string dajSciezke()
        {
            // Built from the current data, so calling uaktualnijDate first gives a new name while
            // kopia still holds the older path until uaktualnijKopie is called.
            return data.ToString("yyyyMMddHHmmss") + "-" + id + "-" + nazwa + rozszerzenie;
        }
        public string dajPelnaLokalizacje(string folderDocelowy)
        {
            return Path.Combine(folderDocelowy, dajSciezke());
        }
        //przeciążenie, otrzymać pełną ścieżkę na podstawie czasu jaki przyjmuje parametr metody

        public string dajSciezke(string czas) // możliwe formaty: http://msdn.microsoft.com/en-us/library/8kb3ddd4%28v=vs.110%29.aspx
        {
            // czas is used as a DateTime format. A string made only of digits, such as a 14-digit
            // timestamp, is copied as literal text, so that timestamp ends up in the name in place
            // of this record's date.
            return data.ToString(czas)+ "-" + id + "-" + nazwa + rozszerzenie;
        }
        public string dajPelnaLokalizacje(string folderDocelowy, string czas)
        {
            return Path.Combine(folderDocelowy, dajSciezke(czas));
        }
        public string dajNazwe()
        {
            return nazwa;
        }
        public string dajRozszerzenie()
        {
            return rozszerzenie;
        }
        public string dajId()
        {
            return id;
        }
        public string dajZrodlo()
        {
            return zrodlo;
        }
        public string dajKopie()
        {
            return kopia;
        }
        public DateTime dajDate()
        {
            return data;
        }
        public static int dajStworzonoych()
        {
            return stworzonych;
        }
        //uzupelnienie labeli danymi wszystkimi
        public static void uzupelnijDanymi(List<Label> etykiety, List<String> wszystkieInfoPliku)
        {
            // Runs over the labels, so wszystkieInfoPliku needs at least as many entries as there
            // are labels.
            for (int i = 0; i < etykiety.Count; i++)
            {
                etykiety[i].Text = wszystkieInfoPliku[i];
            }
        }
        //dostarczenie wszystkiego na temat pliku w Liście stringów
        public static List<string> dajWszystkoNaTematPliku(Plik pliczek)
        {
            List<String> jakksiazka = new List<String>();
            jakksiazka.Add(pliczek.dajNazwe());
            jakksiazka.Add(pliczek.dajRozszerzenie());
            jakksiazka.Add(pliczek.dajId());
            jakksiazka.Add(pliczek.dajZrodlo());
            jakksiazka.Add(pliczek.dajKopie());
            jakksiazka.Add(pliczek.dajDate().ToString());
            // The seventh entry is the global record count, not a property of this file.
            jakksiazka.Add(dajStworzonoych().ToString());
            return jakksiazka;
        }
    }
}
