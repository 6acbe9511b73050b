using ZalviVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Microsoft.VisualBasic.ApplicationServices;
using AlviRio;
using App.Resources;

namespace Launcher
{
    internal static class LauncherMain
    {
        static internal License LicenseInstance;

        static internal string LicenseSuccess = StringTable.GetString144();

        static AssemblyInfo GetAssemblyInfo()
        {
            return new AssemblyInfo(Assembly.GetExecutingAssembly());
        }

        static internal void EnsureLicense()
        {
            if (LicenseInstance is not null)
                return;

            var options = new LicenseOptions()
            {
                iCode = StringTable.GetString134(),
                ProductName = GetAssemblyInfo().ProductName,
                ProductVersion = GetAssemblyInfo().Version,
                TrialLimit = 15,
                TrialMode = AlviRio.License.TrialMode.TrialDays,
                AlternativeMessage1 = StringTable.GetString0(),
                AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
            };

            LicenseInstance = License.NewLicense(options, StringTable.GetString135());
        }

        static internal void Main(string[] _argv)
        {
            try
            {
                if (_argv.Length == 1 && _argv[0] == StringTable.GetString136())
                {
                    setRegistry();
                    return;
                }
                else if (_argv.Length == 1 && _argv[0] == StringTable.GetString137())
                {
                    resetRegistry();
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(StringTable.GetString138() + e.Message, GetAssemblyInfo().ProductName);
                return;
            }

            EnsureLicense();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            int exp = 0;
            bool isLicensed = LicenseInstance.CheckLicenseOrTrial(true, ref exp, false) == LicenseSuccess;

            if (_argv.Length == 0)
            {
                Application.Run(new frmSetup(null));
            }
            else
            {
                if (isLicensed)
                {
                    setTimer(5.0);
                    open_dwg(_argv[0]);
                }
                else
                {
                    Application.Run(new frmSetup(_argv[0]));
                }
            }
        }

        static internal bool IsLicensed()
        {
            bool bUnlocked = LicenseInstance.Licensed(false, false, true) == LicenseSuccess;
            return bUnlocked;
        }

        static internal bool ActivateKey(long _code)
        {
            return LicenseInstance.EnterActivationKey(StringTable.GetString0(), _code) == LicenseSuccess;
        }

        static void setTimer(double seconds)
        {
            // Create a timer that exits the application after some time
            var timer = new System.Timers.Timer();
            timer.Interval = (1000 * seconds);
            timer.Enabled = true;
            timer.Elapsed += (sender, e) =>
            {
                Application.Exit();
                Environment.Exit(0);
            };
            timer.Start();
        }

        static void open_dwg(string _dwgPath)
        {
            AutoCADProduct.InitAllProducts();

            if (AutoCADProduct.mProducts.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString139());
                return;
            }

            var classifier = new AutoCADProduct.ProductClassifier();

            classifier.Classify(_dwgPath);

            List<string> acceptablePaths = new();
            List<string> acceptableCaps = new();

            if (classifier.matchingProducts.Count > 0)
            { 
                foreach (AutoCADProduct p in classifier.matchingProducts)
                {
                    acceptableCaps.Add(p.VerticalCaption());
                    acceptablePaths.Add(p.acadexepath);
                }
                
                classifier.matchingProducts.First().OpenDwg_Acad(_dwgPath, acceptablePaths, acceptableCaps);
            }
            else if (classifier.olderSameVerticalProducts.Count > 0 && ZalviVex.Properties.Settings.Default.PriorVerticalMatched)
            {
                foreach (AutoCADProduct p in classifier.olderSameVerticalProducts)
                {
                    acceptableCaps.Add(p.VerticalCaption());
                    acceptablePaths.Add(p.acadexepath);
                }

                classifier.olderSameVerticalProducts[0].OpenDwg_Acad(_dwgPath, acceptablePaths, acceptableCaps);
            }
            else if (classifier.otherVerticalProducts.Count > 0)
            {
                foreach (AutoCADProduct p in classifier.otherVerticalProducts)
                {
                    acceptableCaps.Add(p.VerticalCaption());
                    acceptablePaths.Add(p.acadexepath);
                }
                classifier.otherVerticalProducts[0].OpenDwg_Acad(_dwgPath, acceptablePaths, acceptableCaps);
            }
            else
            {
                AutoCADProduct.mProducts.Last().OpenDwg_Acad(_dwgPath, null, null);
            }
        }

        static void resetRegistry()
        {
            regkey(StringTable.GetString140(), ZalviVex.Properties.Settings.Default.regoldvalue1, StringTable.GetString0());
            regkey(StringTable.GetString141(), ZalviVex.Properties.Settings.Default.regoldvalue2, StringTable.GetString0());
            regkey(StringTable.GetString142(), ZalviVex.Properties.Settings.Default.regoldvalue3, StringTable.GetString0());

        }

        static void setRegistry()
        {
            // The string for program name
            var programName = GetAssemblyInfo().ProductName;
            string value1 = StringTable.GetString0();
            string value2 = StringTable.GetString0();
            string value3 = StringTable.GetString0();

            // I command value
            regkey(StringTable.GetString140(), StringTable.GetString141(), out value1, StringTable.GetString0());

            // Application path
            regkey(StringTable.GetString141(), programName, out value2, StringTable.GetString0());

            // Set verb for the new command
            string loc = Assembly.GetExecutingAssembly().Location;
            string command = StringTable.GetString49() + loc + StringTable.GetString143();
            regkey(StringTable.GetString142(), command, out value3, StringTable.GetString0());

            // A value that is already this program's own (registered before) is no old value: keep the stored one
            if (value1 != StringTable.GetString141())
                ZalviVex.Properties.Settings.Default.regoldvalue1 = value1;
            if (value2 != programName)
                ZalviVex.Properties.Settings.Default.regoldvalue2 = value2;
            if (value3 != command)
                ZalviVex.Properties.Settings.Default.regoldvalue3 = value3;
            ZalviVex.Properties.Settings.Default.Save();
        }

        static void regkey(string subKey, string value, out string oldvalue, string valueName = "")
        {
            RegistryKey registry = Registry.ClassesRoot;
            RegistryKey key = null;
            oldvalue = StringTable.GetString0();
            try
            {
                key = registry.OpenSubKey(subKey, true);
                if (key is null)
                {
                    key = registry.CreateSubKey(subKey, true);
                }
            }
            catch (Exception)
            {
                key = registry.CreateSubKey(subKey, true);
            }
            if (key is null)
                return;
            try
            {
                oldvalue = key.GetValue(StringTable.GetString0()).ToString();
            }
            catch (Exception)
            {
            }

            key.SetValue(valueName, value);
            key.Close();
        }

        static void regkey(string subKey, string value, string valueName = "")
        {
            RegistryKey registry = Registry.ClassesRoot;
            RegistryKey key = registry.OpenSubKey(subKey, true);
            if(key is null)
                return;

            if (string.IsNullOrEmpty(value))
            {
                //delete key value
                try
                {
                    key.DeleteValue(valueName);
                }
                catch(Exception)
                {
                }
            }
            else
            {
                
                key.SetValue(valueName, value);
            }

            key.Close();
        }
    }
}
