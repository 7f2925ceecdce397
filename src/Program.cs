using System;
using System.Windows.Forms;
using System.Threading;

namespace Zenbemex
{
    static class Program
    {
        static string ApplicationName = "Zenbemex Sözlük";
        
        static Mutex instance;

        [STAThread]
        static int Main()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            bool createdNew;

            instance = new Mutex(true, ApplicationName, out createdNew);
            if (!createdNew)
            {
                MessageBox.Show(ApplicationName + " zaten çalışıyor...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 0;
            }

            AppController.Current.Load();
            using (AppIcon appIcon = new AppIcon())
            {
                Application.EnableVisualStyles();
                Application.Run();
            }
            GC.KeepAlive(instance);
            return 0;
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            HandleCrash((Exception)e.ExceptionObject);
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleCrash(e.Exception);
        }

        static void HandleCrash(Exception exception)
        {
            try
            {
                Logging.CrashReportForm.ShowReport(exception, Logging.ALogger.Severity.Critical);
            }
            catch
            {
                MessageBox.Show("Hata raporu oluşturulurken hata oluştu :(");
            }
        }
    }
}
