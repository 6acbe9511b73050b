using System;
using System.Windows.Forms;
namespace Launcher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSharedAssemblies.LoadSharedDlls.Patch(AppDomain.CurrentDomain, System.Reflection.Assembly.GetExecutingAssembly());
            Program2.Main(args);
        }
    }
}
