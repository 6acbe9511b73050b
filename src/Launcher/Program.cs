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
            Run(args);
        }

        // LauncherMain is compiled only in this method, after Patch has hooked the shared libraries that its fields use
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Run(string[] args) => LauncherMain.Main(args);
    }
}
