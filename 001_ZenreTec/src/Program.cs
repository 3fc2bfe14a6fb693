/*
 * Main either starts an installer or runs the main form as the only instance. With an argument
 * whose first two characters are "/u" (in any case), it hands the package path after '=' to
 * msiexec. Without arguments, a named mutex lets only the first process run MainForm, and later
 * processes show a message instead. Any exception ends up in a message box.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Threading;

namespace ZenreTec
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdisi.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    string option = args[0].Substring(0, 2).ToLower();
                    if (option == "/u")
                    {
                        // The text after the first '=' is the package path, so "/u=C:\a.msi" gives
                        // "C:\a.msi".
                        string[] gelenArgs = args[0].Split('=');
                        string packageSourcePath = gelenArgs[1];
                        string actualInstallPath = Environment.GetFolderPath(Environment.SpecialFolder.System);

                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.StartInfo.FileName = actualInstallPath + @"\msiexec.exe";
                        // Quotes are stripped from the path and new ones added around it, so a
                        // path with spaces stays one argument.
                        process.StartInfo.Arguments = "/i \"" + packageSourcePath.Replace("\"", "") + "\"";
                        process.Start();
                    }
                }
                else
                {
                    bool ilkMi;
                    Mutex ilkmutex = new Mutex(true, "Calrefen Pasaport", out ilkMi);
                    if (ilkMi)
                    {
                        // No WinForms synchronization context: under Mono the WCF client's HTTP requests
                        // (the Diyanet calls, made on this thread) continue on it while this thread waits
                        // for them, and the call hangs until its timeout.
                        WindowsFormsSynchronizationContext.AutoInstall = false;
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new MainForm());
                    }
                    else
                        MessageBox.Show("Program zaten çalışıyor.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Keeps the mutex reachable until Main returns, so the collector cannot
                    // release it while the form runs.
                    GC.KeepAlive(ilkmutex);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
