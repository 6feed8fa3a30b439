/*
 * Starts the Windows Forms application as a single instance. It installs handlers that show any
 * unhandled exception and then exit, takes a mutex named after the assembly title, and runs
 * FormBootManager only when that mutex was newly created.
 */
using System;
using System.Reflection;
using System.Runtime.Versioning;
using System.Threading;
using System.Windows.Forms;

namespace Valnemex.MtoApplication;

internal static class Program
{
    private static Mutex? mutex = null;

    /// <summary>
    /// アプリケーションのメイン エントリ ポイントです。
    /// </summary>
    [STAThread]
    [SupportedOSPlatform("windows")]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        Application.ThreadException += (sender, e) => {
            ShowUnhandledExceptionMessage(e.Exception);
            Application.Exit();
        };

        AppDomain.CurrentDomain.UnhandledException += (sender, e) => {
            ShowUnhandledExceptionMessage((Exception)e.ExceptionObject);
            Application.Exit();
        };

        var attribute = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))
            as AssemblyTitleAttribute;

        // result is true only when this call created the named mutex and owns it. A second launch
        // with the same title gets false and shows the already-running message.
        mutex = new Mutex(true, attribute!.Title, out var result);

        try
        {
            if (!result)
            {
                MessageBox.Show(attribute.Title + " is already running.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.Run(new FormBootManager());
        }
        finally
        {
            // Released only when owned, because releasing a mutex that this thread does not hold
            // throws.
            if (result) mutex.ReleaseMutex();
        }

    }

    private static void ShowUnhandledExceptionMessage(Exception ex)
    {
        MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Unhandled Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}
