namespace monitoruj
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    // odpowiada na okna, które otwiera obsługa zdarzenia, i zwraca ich treść (komunikat albo rodzaj okna dialogowego);
    // odpowiedź: tekst przycisku komunikatu, ścieżka pliku lub folderu; null zamyka okno jak Cancel
    static class Dialogi
    {
        const BindingFlags prywatne = BindingFlags.Instance | BindingFlags.NonPublic;

        public static List<string> odpowiadaj(Action akcja, params string[] odpowiedzi)
        {
            List<string> komunikaty = new List<string>();
            Queue<string> kolejka = new Queue<string>(odpowiedzi);
            Timer zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (okno == null)
                    return;
                string odpowiedz = kolejka.Count > 0 ? kolejka.Dequeue() : null;
                FieldInfo tekst = okno.GetType().GetField("msgbox_text", prywatne);
                object dialog = okno.GetType().GetField("owner", prywatne)?.GetValue(okno);
                komunikaty.Add(tekst != null ? (string)tekst.GetValue(okno) : dialog.GetType().Name);
                if (odpowiedz == null)
                    okno.DialogResult = DialogResult.Cancel;
                else if (tekst != null)
                    okno.Controls.OfType<Button>().First(b => b.Text == odpowiedz).PerformClick();
                else if (dialog is FileDialog)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", prywatne).GetValue(dialog)).Text = odpowiedz;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", prywatne).GetValue(dialog)).PerformClick();
                }
                else
                {
                    typeof(FolderBrowserDialog).GetField("selectedPath", prywatne).SetValue(dialog, odpowiedz);
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", prywatne).GetValue(dialog)).PerformClick();
                }
            };
            zegar.Start();
            try
            {
                akcja();
            }
            finally
            {
                zegar.Dispose();
            }
            return komunikaty;
        }
    }
}
