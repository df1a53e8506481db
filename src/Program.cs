/*
 * Launches an uninstaller expected under the current user's local application data folder, without
 * waiting for it to finish. A German error dialog reports a failed launch, and a warning dialog
 * with manual removal steps appears when the file is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

class Program
{
    /// <summary>
    /// Windows Forms message boxes expect a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        string uninstallerPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "DTPKalender",
            "unins000.exe"
        );

        if (File.Exists(uninstallerPath))
        {
            try
            {
                // Main returns right after starting the process.
                System.Diagnostics.Process.Start(uninstallerPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Fehler beim Starten der Deinstallation:\n\n" + ex.Message,
                    "DTPKalender Deinstallation",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }
        else
        {
            MessageBox.Show(
                "Deinstallationsprogramm wurde nicht gefunden.\n\n" +
                "Bitte deinstallieren Sie DTPKalender über:\n" +
                "Windows Einstellungen → Apps → Apps & Features",
                "DTPKalender Deinstallation",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
            );
        }
    }
}
