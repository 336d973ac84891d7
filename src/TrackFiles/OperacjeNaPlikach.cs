/*
 * Static file helpers: getting a file name, copying, comparing two files byte by byte, and finding
 * the newest or oldest dated copy of a tracked file. Copies are recognised by their file names,
 * which must start with a 14-digit yyyyMMddHHmmss timestamp and contain the file's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using ScintillaNET;
using System.Globalization;

namespace monitoruj
{
    class OperacjeNaPlikach
    {

        public static string dajNazwePliku(string lokalizacja_pliku)
        {
            return Path.GetFileName(lokalizacja_pliku);

        }


        /// <summary>
        /// Files of different length are reported different straight away. Equal-length files are
        /// split into 16 MiB chunks that are compared in parallel. FileInfo.Length throws if either
        /// path does not exist.
        /// </summary>
        public static bool porownajCzyTakieSame(string plik1, string plik2)
        {

            long fileLength;
            bool success = true;

            System.IO.FileInfo l1 = new System.IO.FileInfo(plik1);
            System.IO.FileInfo l2 = new System.IO.FileInfo(plik2);

           
                if (l1.Length != l2.Length)
                {

                    return false;
                }

            fileLength = l1.Length;

            // Chunk count rounds up: a 40 MiB file gives (40+15)/16 = 3 chunks, at offsets 0, 16
            // and 32 MiB. An empty file gives 0 chunks, and the method returns true.
            Parallel.For(0, (fileLength + (1024L * 1024L * 16L) - 1) / (1024L * 1024L * 16L), delegate (long x) {
                long offset = x * 16777216;
                if (offset >= fileLength) return;
                // Each chunk opens its own streams, so parallel iterations never share a stream
                // position.
                using (FileStream fs1 = File.OpenRead(plik1))
                using (FileStream fs2 = File.OpenRead(plik2))
                {
                    byte[] buffer1 = new byte[1024 * 1024 * 16];
                    byte[] buffer2 = new byte[1024 * 1024 * 16];
                    fs1.Position = offset;
                    fs2.Position = offset;
                    int bytesread = fs1.Read(buffer1, 0, 16777216);
                    fs2.Read(buffer2, 0, 16777216);
                    for (int i = 0; i < bytesread; i++)
                    {
                        if (buffer1[i] != buffer2[i])
                        {
                            // Any chunk that finds a mismatch clears the shared flag; the other
                            // chunks keep running, but none of them sets it back to true.
                            success = false;
                            return;
                        }
                    }
                }
            });
            return success;



        }

        /// <summary>
        /// Cuts the name at the first dot: "a.b.txt" becomes "a", and a name without a dot is left
        /// unchanged.
        /// </summary>
        public static void obetnijRozszerzenie(ref string a)
        {
            int i = a.IndexOf(".");
            if (i >= 0)
                a = a.Substring(0, i);
        }



        /// <summary>
        /// Copies without overwrite, so it throws IOException if the target already exists.
        /// </summary>
        public static void kopiujPlik(string wybranyPlik, string lokKopii)
        {
            File.Copy(wybranyPlik, lokKopii);
        }

        /// <summary>
        /// Returns the newest timestamp among "*.txt" names containing id, or the string "blad"
        /// when none match. The first 14 characters of each match are parsed, so a matching name
        /// that is shorter than 14 characters or does not start with that format throws.
        /// </summary>
        public static string dajNajnowszaDate(string folderDocelowy, string id)
        {
            string data;
            int i = 0;                                                                                           //lista wszystkich znalezionych dat
            List<DateTime> listaDat = new List<DateTime>();

            //wyciagasz tylko nazwy - bez katalogów
            var nazwyPlikow = from file in Directory.EnumerateFiles(folderDocelowy, "*.txt")
                              select Path.GetFileName(file);

            foreach (string plik in nazwyPlikow)
            {

                if (plik.Contains(id))                                          // jesli znany id kopii pliku zawiera sie w nazwie, sprawdza jego date 
                {
                    data = plik.Substring(0, 14);                                //wyciaga tylko liczby
                    DateTime a = DateTime.ParseExact(data, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);          //konwersja string'a na obiekt klasy DataTime
                    listaDat.Add(a);                                                   //dodaje do listy
                    i++;
                   
                }
            }
            // After an ascending sort the newest date is the last element, at index i-1.
            listaDat.Sort();    //sortuje
            if (i != 0)
            {
                DateTime najnowszaData = listaDat[i - 1];
                return najnowszaData.ToString("yyyyMMddHHmmss");                       //zwraca ostatni element wektora (najnowsza data)
            }
            else return "blad";
        }
    
    
        /// <summary>
        /// Same search as dajNajnowszaDate, but it returns the oldest timestamp, which is element 0
        /// after the ascending sort, or "blad" when nothing matches.
        /// </summary>
        public static string dajNajstarszaDate(string folderDocelowy, string id)
        {
            string data;
            int i = 0;                                                                                           //lista wszystkich znalezionych dat
            List<DateTime> listaDat = new List<DateTime>();

            //wyciagasz tylko nazwy - bez katalogów
            var nazwyPlikow = from file in Directory.EnumerateFiles(folderDocelowy, "*.txt")
                              select Path.GetFileName(file);

            foreach (string plik in nazwyPlikow)
            {

                if (plik.Contains(id))                                          // jesli znany id kopii pliku zawiera sie w nazwie, sprawdza jego date 
                {
                    data = plik.Substring(0, 14);                                //wyciaga tylko liczby
                    DateTime a = DateTime.ParseExact(data, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);          //konwersja string'a na obiekt klasy DataTime
                    listaDat.Add(a);                                                   //dodaje do listy
                    i++;

                }
            }
            listaDat.Sort();    //sortuje
            if (i != 0)
            {
                DateTime najstarszaData = listaDat[0];
                return najstarszaData.ToString("yyyyMMddHHmmss");                       //zwraca pierwszy element wektora (najstarsza data)
            }
            else return "blad";


        }

      
    }

    
}
