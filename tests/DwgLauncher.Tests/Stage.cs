using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Launcher;
using Microsoft.Win32;
using ZalviVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DwgLauncher.Tests
{
    /// <summary>
    /// What the tests run on, made anew beside the test host's own HOME (which the project sets): a registry of this
    /// test run (MONO_REGISTRY_PATH; HKCU and the settings are under that HOME) holding the CAD stand-ins of stubs/cad, registered by
    /// stubs/cad/register.sh from a copy of that folder, an older AutoCAD (2013) there too, and an AutoCAD Map 3D 2020
    /// whose exe is missing.
    /// The shared libraries are hooked and the licence made as Program.Main and LauncherMain.Main do.
    /// </summary>
    static class Stage
    {
        static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static readonly string Root = Path.Combine(Path.GetDirectoryName(Home), "run");
        public static readonly string Repo = FindRepo();
        public static readonly string Cad = Path.Combine(Root, "cad");
        public static readonly string LaunchRecord = Path.Combine(Cad, "launched.txt");

        static Stage()
        {
            foreach (string earlier in new[] { Root, Path.Combine(Home, ".mono/registry"), Path.Combine(Home, ".local/share") })
                if (Directory.Exists(earlier))
                    Directory.Delete(earlier, true);

            string registry = Path.Combine(Root, "registry");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Directory.CreateDirectory(Root);
            Run("cp", "-a " + Quote(Path.Combine(Repo, "stubs", "cad")) + " " + Quote(Cad));
            Run("/bin/sh", Quote(Path.Combine(Repo, "stubs", "cad", "register.sh")) + " " + Quote(Cad),
                new Dictionary<string, string> { { "MONO_REGISTRY_PATH", registry }, { "HOME", Home } });
            AddProduct(@"R19.0\ACAD-B001:409", "AutoCAD 2013 - English", Cad);
            AddProduct(@"R23.1\ACAD-3002:409", "AutoCAD Map 3D 2020 - English", Path.Combine(Root, "not-installed"));

            LoadSharedAssemblies.LoadSharedDlls.Patch(AppDomain.CurrentDomain, typeof(LauncherMain).Assembly);
            LauncherMain.EnsureLicense();
        }

        static void AddProduct(string key, string name, string location)
        {
            using (RegistryKey product = Registry.LocalMachine.CreateSubKey(@"Software\Autodesk\AutoCAD\" + key))
            {
                product.SetValue("DisplayName", name);
                product.SetValue("AcadLocation", location);
            }
        }

        /// <summary>Puts the settings, the products and the record back as a first start finds them.</summary>
        public static void Reset()
        {
            ZalviVex.Properties.Settings.Default.Reset();
            AutoCADProduct.mProducts = null;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            File.Delete(LaunchRecord);
        }

        public static int Run(string file, string arguments, IDictionary<string, string> environment = null)
        {
            var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false };
            foreach (var variable in environment ?? new Dictionary<string, string>())
                start.EnvironmentVariables[variable.Key] = variable.Value;
            using (Process process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(60000), file + " " + arguments + " did not end");
                return process.ExitCode;
            }
        }

        public static string Quote(string path)
        {
            return "\"" + path + "\"";
        }

        /// <summary>A drawing as DWGInfo reads it: the 6-byte version, then UTF-16 text.</summary>
        public static string Drawing(string version, string text)
        {
            string path = Path.Combine(Root, Guid.NewGuid().ToString("N") + ".dwg");
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(version).Concat(Encoding.Unicode.GetBytes(text)).ToArray());
            return path;
        }

        /// <summary>A drawing that the AutoCAD product under the given (lower-case) registry key made.</summary>
        public static string AutoCADDrawing(string version, string productKey)
        {
            return Drawing(version, "  $ACADVER codepace @R" + productKey + "@ANSI_1252 ToDwg!  ");
        }

        /// <summary>What the last stand-in CAD started received: its name, then each argument.</summary>
        public static string[] Launched()
        {
            for (int i = 0; i < 100 && !File.Exists(LaunchRecord); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllLines(LaunchRecord);
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ListViewItem Select(frmSetup form, string productName)
        {
            var list = Find<ListView>(form, "lvProducts");
            list.Items.Cast<ListViewItem>().Single(item => item.Text.StartsWith(productName)).Selected = true;
            return list.SelectedItems.Cast<ListViewItem>().Single();
        }

        /// <summary>
        /// Does what opens a window, and hands the window that it opens to the handler while it is open;
        /// a window that the handler leaves open, or fails on, is closed.
        /// </summary>
        public static void WithWindow(Action opens, Func<Form, bool> wanted, Action<Form> handler)
        {
            Exception failure = null;
            bool handled = false;
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                Form window = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && wanted(f));
                if (window == null)
                    return;
                timer.Stop();
                handled = true;
                try
                {
                    handler(window);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (!window.IsDisposed && window.Visible)
                    window.Close();
            };
            timer.Start();
            opens();
            timer.Dispose();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(handled, "no window opened");
        }

        public static void WithModal(Action opens, Action<Form> handler)
        {
            WithWindow(opens, window => window.Modal, handler);
        }

        /// <summary>Does what shows a message box, closes it, and returns its text.</summary>
        public static string Message(Action shows)
        {
            string text = null;
            WithModal(shows, box =>
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            return text;
        }

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "cad", "register.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
