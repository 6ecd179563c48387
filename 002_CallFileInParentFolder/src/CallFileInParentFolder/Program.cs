/*
 * Launches a file with this program's own file name from the parent of the working directory, or
 * shows an error box if none is there.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

class Program
{
    [STAThread]
    static void Main()
    {
        string currentAssemblyFileName = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
        // The parent is taken from the working directory, not the assembly's folder, so the target
        // depends on where the program was started from.
        string parentDirectory = Directory.GetParent(Directory.GetCurrentDirectory()).FullName;
        string targetFilePath = Path.Combine(parentDirectory, currentAssemblyFileName);
        if (File.Exists(targetFilePath))
        {
            Process.Start(targetFilePath);
        }
        else
        {
            MessageBox.Show("Die Datei " + targetFilePath + " wurde nicht gefunden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
