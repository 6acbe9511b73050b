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
    internal static class Program2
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
                    string _activationKeyString = _argv[0];
                    setTimer(5.0);
                    open_dwg(_activationKeyString);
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

            var head = new AutoCADProduct.ProductClassifier();

            head.Classify(_dwgPath);

            List<string> directories = new();
            List<string> directories2 = new();

            if (head.matchingProducts.Count > 0)
            { 
                foreach (AutoCADProduct p in head.matchingProducts)
                {
                    directories2.Add(p.VerticalCaption());
                    directories.Add(p.acadexepath);
                }
                
                head.matchingProducts.First().OpenDwg_Acad(_dwgPath, directories, directories2);
            }
            else if (head.olderSameVerticalProducts.Count > 0 && ZalviVex.Properties.Settings.Default.PriorVerticalMatched)
            {
                foreach (AutoCADProduct p in head.olderSameVerticalProducts)
                {
                    directories2.Add(p.VerticalCaption());
                    directories.Add(p.acadexepath);
                }

                head.olderSameVerticalProducts[0].OpenDwg_Acad(_dwgPath, directories, directories2);
            }
            else if (head.otherVerticalProducts.Count > 0)
            {
                foreach (AutoCADProduct p in head.otherVerticalProducts)
                {
                    directories2.Add(p.VerticalCaption());
                    directories.Add(p.acadexepath);
                }
                head.otherVerticalProducts[0].OpenDwg_Acad(_dwgPath, directories, directories2);
            }
            else
            {
                AutoCADProduct.mProducts.Last().OpenDwg_Acad(_dwgPath, null, null);
            }
        }

        static void resetRegistry()
        {
            string value1 = string.Empty;
            string value2 = string.Empty;
            string value3 = string.Empty;

            value1 = ZalviVex.Properties.Settings.Default.regoldvalue1;
            value2 = ZalviVex.Properties.Settings.Default.regoldvalue2;
            value3 = ZalviVex.Properties.Settings.Default.regoldvalue3;

            regkey(StringTable.GetString140(), value1, StringTable.GetString0());
            regkey(StringTable.GetString141(), value2, StringTable.GetString0());
            regkey(StringTable.GetString142(), value3, StringTable.GetString0());

        }

        static void setRegistry()
        {
            // The string for program name
            var exe_name = GetAssemblyInfo().ProductName;
            string value1 = StringTable.GetString0();
            string value2 = StringTable.GetString0();
            string regkey1_value3 = StringTable.GetString0();

            // I command value
            regkey(StringTable.GetString140(), StringTable.GetString141(), out value1, StringTable.GetString0());

            // Application path
            regkey(StringTable.GetString141(), exe_name, out value2, StringTable.GetString0());

            // Set verb for the new command
            string loc = Assembly.GetExecutingAssembly().Location;
            string command = StringTable.GetString49() + loc + StringTable.GetString143();
            regkey(StringTable.GetString142(), command, out regkey1_value3, StringTable.GetString0());

            // A value that is already this program's own (registered before) is no old value: keep the stored one
            if (value1 != StringTable.GetString141())
                ZalviVex.Properties.Settings.Default.regoldvalue1 = value1;
            if (value2 != exe_name)
                ZalviVex.Properties.Settings.Default.regoldvalue2 = value2;
            if (regkey1_value3 != command)
                ZalviVex.Properties.Settings.Default.regoldvalue3 = regkey1_value3;
            ZalviVex.Properties.Settings.Default.Save();
        }

        static void regkey(string subKey, string value, out string oldvalue, string valueName = "")
        {
            RegistryKey registry = Registry.ClassesRoot;
            RegistryKey value2 = null;
            oldvalue = StringTable.GetString0();
            try
            {
                value2 = registry.OpenSubKey(subKey, true);
                if (value2 is null)
                {
                    value2 = registry.CreateSubKey(subKey, true);
                }
            }
            catch (Exception)
            {
                value2 = registry.CreateSubKey(subKey, true);
            }
            if (value2 is null)
                return;
            try
            {
                oldvalue = value2.GetValue(StringTable.GetString0()).ToString();
            }
            catch (Exception)
            {
            }

            value2.SetValue(valueName, value);
            value2.Close();
        }

        static void regkey(string subKey, string value, string valueName = "")
        {
            RegistryKey registry = Registry.ClassesRoot;
            RegistryKey value2 = null;
            try
            {
                value2 = registry.OpenSubKey(subKey, true);
            }
            catch (Exception)
            {
                throw;
            }
            if(value2 is null)
                return;

            if (string.IsNullOrEmpty(value))
            {
                //delete key value
                try
                {
                    value2.DeleteValue(valueName);
                }
                catch(Exception)
                {
                }
            }
            else
            {
                
                value2.SetValue(valueName, value);
            }

            value2.Close();
        }
    }
}
