/*
 * Starts the executable of the same file name found in a subfolder named after it, or shows an
 * error box if it is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;

class Program
{
    [STAThread]
    static void Main()
    {
        string appPath = System.Reflection.Assembly.GetExecutingAssembly().Location;

        string appFileName = Path.GetFileName(appPath);
        string appFolderName = Path.GetFileNameWithoutExtension(appPath);

        // Built from the working directory, not the executable's folder: App.exe run from C:\Work
        // looks for C:\Work\App\App.exe.
        string targetFilePath = Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), appFolderName), appFileName);

        if (File.Exists(targetFilePath))
        {
            System.Diagnostics.Process.Start(targetFilePath);
        }
        else
        {
            MessageBox.Show($"Die Datei {targetFilePath} wurde nicht gefunden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
