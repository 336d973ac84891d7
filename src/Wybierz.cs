/*
 * Shows file and folder picker dialogs and keeps each choice in a shared static field that callers
 * read after the call returns.
 */
namespace monitoruj
{
    using System.Windows.Forms;

    static class Wybierz
    {
        public static string folderDocelowy = null;
        public static string ostatnioDodany = null;

        public static void wybierzPlik()
        {
            OpenFileDialog okno = new OpenFileDialog();
            // Cleared before the dialog opens, so a cancelled pick leaves null instead of the
            // previous file.
            ostatnioDodany = null;
            if (okno.ShowDialog() == DialogResult.OK)
            {
                ostatnioDodany = okno.FileName;
            }
        }
        public static void wybierzFolderDocelowy()
        {
            FolderBrowserDialog wybierzFolder = new FolderBrowserDialog();
            // On cancel, folderDocelowy keeps its earlier value, which may still be null.
            if (wybierzFolder.ShowDialog() == DialogResult.OK)
            {
                folderDocelowy = wybierzFolder.SelectedPath;
            }
        }
    }
}
