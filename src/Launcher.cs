/*
 * Starts the main executable from the launcher's own folder with the "--gui" argument, and shows
 * an error box instead if that file is missing or cannot be started.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// Лаунчер: "JalviNia GUI.exe" рядом с "JalviNia.exe".
/// Двойной клик по себе даёт открыть софт с активным GUI.
/// </summary>
internal static class Launcher
{
    private const string MainExe = "JalviNia.exe";

    [STAThread]
    private static void Main()
    {
        // The lookup uses the launcher's own folder rather than the current directory, so it does
        // not depend on where it was started from.
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string exe = Path.Combine(dir, MainExe);

        if (!File.Exists(exe))
        {
            MessageBox.Show(
                "Рядом нет файла " + MainExe + ".\n\n" +
                "JalviNia GUI.exe должен лежать в папке с софтом.",
                "JalviNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        try
        {
            ProcessStartInfo psi = new ProcessStartInfo(exe, "--gui");
            // Relative paths in the started program resolve against this folder.
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = true;
            // The launcher does not wait for the process and ends right after starting it.
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Не удалось запустить " + MainExe + ":\n" + ex.Message,
                "JalviNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
