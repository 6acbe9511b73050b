/*
 * Finds installed CAD products in the local-machine registry and keeps them in the shared static
 * list mProducts, along with per-product launch options. It can then start a new instance, or
 * reuse a running one, to open a drawing. InitAllProducts must run first: it builds one object per
 * product registry key, applies default and saved options through LoadData, and sorts the list
 * newest first. OpenDwg_Acad tries running COM instances found by RunningObjectFinder before it
 * starts a new process with arguments built by GenerateInfoArgument. Setting Active keeps at most
 * one active product per vertical and version, SaveData writes the options back to application
 * settings, and ProductClassifier sorts products into groups against a drawing's DWGInfo.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.Win32;
using Microsoft.VisualBasic;
namespace ZalviVex
{
    /// <summary>
    /// One installed product, identified by its registry key path; instances come only from the
    /// private constructors, which InitAllProducts calls.
    /// </summary>
    public class AutoCADProduct
    {
        #region Nested Type: AcadLocale
        public enum AcadLocale
        {
            Unknown = 0,
            English = 1,
            German = 2,
            French = 3,
            Italian = 4,
            Spanish = 5,
            Polish = 6,
            Hungarian = 7,
            Czech = 8,
            Russian = 9,
            BrazilianPortuguese = 10,
            SimplifiedChinese = 11,
            TraditionalChinese = 12,
            Korean = 13,
            Japanese = 14,
        }
        #endregion

        #region Nested Type: AcadVertical
        /// <summary>
        /// Members after AutoCADArchitecture take implicit consecutive values, so AutoCADMechanical
        /// is 5 and BricsCAD is 13.
        /// </summary>
        public enum AcadVertical
        {
            Unknown = 0,
            Civil3D = 1,
            AutoCAD = 2,
            Map = 3,
            AutoCADArchitecture = 4,
            AutoCADMechanical,
            AutoCADMEP,
            AutoCADElectrical,
            AutoCADLT,
            AutoCADPID,
            AutoCADPlant3D,
            AutoCADecscad,
            AutoCADStructuralDetailing,
            BricsCAD
        }
        #endregion

        #region Nested Type: DwgVersion
        // https://www.autodesk.com/techpubs/autocad/acad2000/dxf/header_section_group_codes_dxf_01.htm
        public enum DwgVersion
        {
            /// <summary>
            /// Values equal the release year so ProductClassifier can compare them numerically with
            /// AutoCADVersion; Unknown is 0 and so is below every year.
            /// </summary>
            Unknown = 0,
            R2000 = 2000,
            R2004 = 2004,
            R2007 = 2007,
            R2010 = 2010,
            R2013 = 2013,
            R2018 = 2018
        }
        #endregion

        #region Nested type: ShowWindowCommand
        //  https://msdn.microsoft.com/en-us/library/windows/desktop/ms633548(v=vs.85).aspx
        public enum ShowWindowCommand
        {
            HIDE = 0,
            SHOWNORMAL = 1,
            SHOWMINIMIZED = 2,
            SHOWMAXIMIZED = 3,
            SHOWNOACTIVATE = 4,
            SHOW = 5,
            MINIMIZE = 6,
            SHOWMINNOACTIVE = 7,
            SHOWNA = 8,
            RESTORE = 9,
            SHOWDEFAULT = 10,
        }
        #endregion


        /// <summary>
        /// Shared list filled by InitAllProducts; the Active setter, ProductClassifier and
        /// DWGInfo.GetDWGProduct all read it, so it must be built before any of them is used.
        /// </summary>
        public static List<AutoCADProduct> mProducts;

        private readonly string myRegistryKeyPath;
        private readonly string myacadexepath;
        private readonly string myacadcoreexepath;
        private readonly string myProductName;
        
        /// <summary>
        /// Sent as the /language switch by GenerateInfoArgument (not for BricsCAD); read from the
        /// Language subkey or, for BricsCAD, from the last registry path segment.
        /// </summary>
        public string languageSwitch = "";
        /// <summary>
        /// Sent after /b and profile after /p; both are persisted by SaveData with commas escaped
        /// as %2C.
        /// </summary>
        public string loading = "";
        public string profile = "";
        /// <summary>
        /// Names of the profile subkeys found under the current user's registry; the constructors
        /// replace null with an empty array.
        /// </summary>
        public string[] profiles;
        private bool myActive = false;
        private readonly float myProductVersion;
        /// <summary>
        /// For BricsCAD this is 2000 plus the integer part of the BricsCAD version, so it can be
        /// compared with release years and DwgVersion values.
        /// </summary>
        private readonly int myAutoCADVersion;
        private readonly AcadVertical myVertical;

        public string RegistryKeyPath { get { return myRegistryKeyPath; } }
        /// <summary>
        /// Folder of the main executable, derived from acadexepath rather than stored.
        /// </summary>
        public string Location
        {
            get
            {
                return Path.GetDirectoryName(acadexepath);
            }
        }
        public string acadexepath { get { return myacadexepath; } }
        public string acadcoreexepath { get { return myacadcoreexepath; } }
        public string ProductName { get { return myProductName; } }
        /// <summary>
        /// Setting true clears Active on every other product of the same Vertical and
        /// ProductVersion; setting false touches no other product, so none becomes active in its
        /// place.
        /// </summary>
        public bool Active
        {
            get { return myActive; }
            set
            {
                myActive = value;
                
                // if true, stop this version from being active in other vertical...
                if(value)
                {
                    UnSetOtherProductsActive();
                }
            }
        }

        /// <summary>
        /// Iterates mProducts, so it needs InitAllProducts to have run; assigning false to the
        /// others goes back through the setter but does not recurse, because only true triggers
        /// this method.
        /// </summary>
        private void UnSetOtherProductsActive()
        {
            myActive = true;
            foreach (AutoCADProduct p in mProducts)
            {
                if (p != this && p.Vertical == this.Vertical && p.ProductVersion == ProductVersion)
                {
                    p.Active = false;
                }
            }
        }

        /// <summary>
        /// Checks the disk on every call, so a product removed after start-up drops out of
        /// ProductClassifier results.
        /// </summary>
        public bool Exists { get { return File.Exists(acadexepath); } }
        public float ProductVersion { get { return myProductVersion; } }
        public int AutoCADVersion { get { return myAutoCADVersion; } }
        public AcadVertical Vertical { get { return myVertical; } }

        /// <summary>
        /// Used only on the BricsCAD path of OpenDwg_ByComm, with the HWND property read through
        /// COM.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern long SetForegroundWindow(long hWnd);

        [DllImport("user32.dll")]
        // https://msdn.microsoft.com/en-us/library/windows/desktop/ms633548(v=vs.85).aspx
        public static extern bool ShowWindow(long hWnd, int cmd);


        #region constructor

        /// <summary>
        /// Builds a BricsCAD entry from a Software\Bricsys\BricsCAD\&lt;version&gt;\&lt;sub&gt;
        /// key. If INSTALL_LOCATION is missing, nothing is set, ProductName stays null and
        /// InitAllProducts drops the object.
        /// </summary>
        private AutoCADProduct(RegistryKey regKey, bool isBricsCAD)
        {
            myRegistryKeyPath = regKey.Name;
            object o;

            o = regKey.GetValue("INSTALL_LOCATION");
            if (o != null)
            {
                string installlocation = o.ToString();

                myProductName = "BricsCAD";
                // Without ApplicationVersion the name stays "BricsCAD", with version 0 and
                // vertical Unknown.
                o = regKey.GetValue("ApplicationVersion");
                if (o != null)
                {
                    myProductName = "BricsCAD " + o.ToString();
                    myProductVersion = GetVersion(myProductName);
                    // Vertical must be set before GetBricsCADProfiles runs, because
                    // RegistryKeyName branches on it.
                    myAutoCADVersion = GetAutoCADVersionEquivalentWithBricsCAD(this.ProductVersion);
                    myVertical = AcadVertical.BricsCAD;
                }
                myacadexepath = Path.Combine(installlocation, "bricscad.exe");
                // Empty path, so File.Exists fails and OpenDwg_Accore does nothing for BricsCAD.
                myacadcoreexepath = "";
                // Profiles
                GetBricsCADProfiles();
                if (this.profiles == null) this.profiles = new string[0];

                // The last path segment becomes languageSwitch; GenerateInfoArgument does not emit
                // it for BricsCAD, but SetTheDefaultLanguagesActive matches it against the culture
                // code.
                int locbricscad = RegistryKeyPath.LastIndexOf(@"\");
                this.languageSwitch = RegistryKeyPath.Substring(locbricscad + 1);

                return;
            }
        }
        /// <summary>
        /// Example: 21.2 gives 2000 + 21 = 2021; the fraction is truncated.
        /// </summary>
        public static int GetAutoCADVersionEquivalentWithBricsCAD(float bricsCADVer)
        {
            return 2000 + (int)bricsCADVer;
        }
        /// <summary>
        /// Builds an entry from a Software\Autodesk\AutoCAD\&lt;release&gt;\&lt;product&gt; key;
        /// without AcadLocation the name stays null, and without DisplayName it is empty. Either
        /// way InitAllProducts discards the object.
        /// </summary>
        private AutoCADProduct(RegistryKey regKey)
        {
            myRegistryKeyPath = regKey.Name;
            object o;

            o = regKey.GetValue("AcadLocation");
            if (o != null)
            {
                string acadlocation = o.ToString();

                myProductName = string.Empty;
                o = regKey.GetValue("DisplayName");
                if (o != null)
                {
                    myProductName = o.ToString();
                    myProductVersion = GetVersion(myProductName);
                    // The year found by GetVersion, e.g. 2018, or 0 if no year from 2000 to 2099
                    // appears in the name.
                    myAutoCADVersion = (int)myProductVersion;
                    myVertical = GetVertical(myProductName);
                }
                myacadexepath = Path.Combine(acadlocation, "acad.exe");
                myacadcoreexepath = Path.Combine(acadlocation, "accore.exe");
                // A missing Language subkey or default value throws inside the try and is
                // swallowed, leaving languageSwitch empty.
                try
                {
                    RegistryKey key = regKey.OpenSubKey("Language");
                    this.languageSwitch = key.GetValue("").ToString();
                    key.Close();
                }
                catch
                {
                }

                GetAutoCADProfiles();
                if (this.profiles == null) this.profiles = new string[0];
                return;
            }
        }
        /// <summary>
        /// Short key name used to find the matching per-user registry key. For the AutoCAD branch
        /// it is the last path segment. For BricsCAD it is the text starting one character after
        /// the last "BricsCAD 20" match, which GetBricsCADProfiles compares only with EndsWith. If
        /// neither search matches, -1 + 1 gives the whole path.
        /// </summary>
        public string RegistryKeyName
        {
            get
            {
                int locproduct = 0;
                if(this.Vertical == AcadVertical.BricsCAD)
                {
                    locproduct = RegistryKeyPath.LastIndexOf(@"BricsCAD 20");
                }
                else
                {
                    locproduct = RegistryKeyPath.LastIndexOf(@"\");
                }    
                
                return RegistryKeyPath.Substring(locproduct + 1);
            }
        }
        
        /// <summary>
        /// Searches HKCU Software\Autodesk\AutoCAD\&lt;any
        /// release&gt;\&lt;RegistryKeyName&gt;\Profiles and stops at the first release key that has
        /// a subkey with that exact name; profiles stays null if none is found.
        /// </summary>
        private void GetAutoCADProfiles()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Autodesk\AutoCAD");
            string thekeyname = this.RegistryKeyName;
            if (rk != null)
            {
                string[] subs1 = rk.GetSubKeyNames();
                foreach (string s1 in subs1)
                {
                    // Find this version of product
                    RegistryKey rk1 = rk.OpenSubKey(s1);
                    if (rk1 != null)
                    {
                        string[] subs2 = rk1.GetSubKeyNames();
                        foreach (string s2 in subs2)
                        {
                            // Exact, case-sensitive comparison of subkey names.
                            if (s2 == thekeyname)
                            {
                                RegistryKey rk2 = rk1.OpenSubKey(s2);
                                if (rk2 != null)
                                {
                                    try
                                    {
                                        // Find Profiles
                                        RegistryKey rk3 = rk2.OpenSubKey("Profiles");
                                        if (rk3 != null)
                                        {
                                            this.profiles = rk3.GetSubKeyNames();
                                        }
                                        rk3.Close();
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // All three parent keys are closed before the early return,
                                // because the normal closing calls below are skipped.
                                rk2.Close();
                                rk1.Close();
                                rk.Close();
                                return;
                            }
                        }
                        rk1.Close();
                    }
                }
                rk.Close();
            }
            return;
        }
        /// <summary>
        /// Like GetAutoCADProfiles, but under the Bricsys branch; a subkey matches when its full
        /// key name ends with RegistryKeyName.
        /// </summary>
        private void GetBricsCADProfiles()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Bricsys\BricsCAD");
            string thekeyname = this.RegistryKeyName;
            if (rk != null)
            {
                string[] subs1 = rk.GetSubKeyNames();
                foreach (string s1 in subs1)
                {
                    // Find this version of product
                    RegistryKey rk1 = rk.OpenSubKey(s1);
                    if (rk1 != null)
                    {
                        string[] subs2 = rk1.GetSubKeyNames();
                        foreach (string s2 in subs2)
                        {
                            RegistryKey rk2 = rk1.OpenSubKey(s2);
                            if (rk2 != null)
                            {                                
                                // RegistryKey.ToString returns the full key name, so this tests
                                // the whole path, not only the subkey name.
                                if (rk2.ToString().EndsWith(thekeyname))
                                {
                                    try
                                    {
                                        // Find Profiles
                                        RegistryKey rk3 = rk2.OpenSubKey("Profiles");
                                        if (rk3 != null)
                                        {
                                            this.profiles = rk3.GetSubKeyNames();
                                            rk3.Close();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    rk2.Close();
                                    rk1.Close();
                                    rk.Close();
                                    return;
                                }
                            }
                            if (rk2 != null)
                            {
                                rk2.Close();
                            }
                        }
                        rk1.Close();
                    }
                }
                rk.Close();
            }
            return;
        }
        #endregion

        #region Open Dwg

        /// <summary>
        /// Starts accore.exe only if it exists, with the same arguments as StartAcad; it never
        /// looks for running instances.
        /// </summary>
        public void OpenDwg_Accore(string dwgfilepath)
        {
            if (File.Exists(acadcoreexepath))
            {
                StartAccore(dwgfilepath, acadcoreexepath);
            }
        }
        /// <summary>
        /// Three steps: first, every running instance is checked for this drawing already open,
        /// ignoring the filters; then an instance that passes the filters is asked to open the
        /// drawing; and if both fail, a new process is started. An empty path skips straight to
        /// starting a process.
        /// </summary>
        public void OpenDwg_Acad(string dwgfilepath, List<string> acceptable_paths = null, List<string> acceptable_caps = null)
        {
            if(dwgfilepath != "")
            {
                // Probe pass over all class names; it succeeds only if the first reachable
                // instance already has a document of the same file name.
                if (OpenDwg_ByComm(dwgfilepath, null, null, true) == true) return;
                // Filtered pass: an instance of this product's kind that passes both filters opens
                // the drawing if it does not have it yet.
                if (OpenDwg_ByComm(dwgfilepath, acceptable_paths, acceptable_caps) == true) return;
            }
            StartAcad(dwgfilepath, acadexepath);
        }

        /// <summary>
        /// Returns true once a running instance has been brought forward and shows the drawing; any
        /// COM failure on one instance is swallowed and the next one is tried.
        /// </summary>
        private bool OpenDwg_ByComm(string dwgfilepath, List<string> acceptable_paths = null, List<string> acceptable_caps = null,
            bool activateIfOpen = false)
        {
            string[] progitems;

            // Get an array of class names to search for  
            if(activateIfOpen == true)
            {
                // The probe pass searches both the generic class name and every Bricscad15 to
                // Bricscad29 class name, whatever this product's vertical.
                List<string> proglist = new List<string>();
                proglist.Add("AutoCAD.Application");
                for (int i = 15; i < 30; i++)
                {
                    proglist.Add("Bricscad" + i.ToString() + ".AcadApplication");
                }
                progitems = proglist.ToArray();
            }
            else if(Vertical == AcadVertical.BricsCAD)
            {
                List<string> proglist = new List<string>();
                for (int i = 15; i < 30; i++)
                {
                    proglist.Add("Bricscad" + i.ToString() + ".AcadApplication");
                }
                progitems = proglist.ToArray();
            }    
            else
            {
                // Non-BricsCAD products look only at the single generic application class name.
                progitems = new string[1] { "AutoCAD.Application" };
            }
            
            // Go through each class and check it against each
            // running process.
            List<object> objects = Launcher.RunningObjectFinder.FindRunningObjects(progitems);
            if(objects.Count > 0)
            {
                // Instances are checked in the reverse of the order FindRunningObjects returns
                // them.
                objects.Reverse();

                foreach(object o in objects)
                {
                    try
                    {
                        Type vt = o.GetType();
                        string FileName = (string)o.GetType().InvokeMember("FullName", 
                            BindingFlags.GetProperty, null, o, null);
                        string exepath = (string)o.GetType().InvokeMember("Path",
                            System.Reflection.BindingFlags.GetProperty, null, o, null);
                        // When Path does not begin with FullName, this product's executable file
                        // name is appended, so the result can be compared with the full executable
                        // paths in acceptable_paths.
                        if(!exepath.StartsWith(FileName))
                        {
                            exepath = Path.Combine(exepath, Path.GetFileName(acadexepath));
                        }
                        string caption = (string)o.GetType().InvokeMember("Caption",
                            System.Reflection.BindingFlags.GetProperty, null, o, null);
                        // Null acceptable_caps accepts every instance; otherwise the caption must
                        // contain at least one entry as a substring.
                        bool accept = true;
                        if(acceptable_caps != null)
                        {
                            accept = false;
                            foreach(string cap in acceptable_caps)
                            {
                                if(caption.Contains(cap) == true) 
                                { 
                                    accept = true; 
                                    break; 
                                }
                            }
                        }
                        if(accept == true)
                        {
                            // acceptable_paths must contain the exact computed path; null accepts
                            // any path.
                            if(acceptable_paths == null || acceptable_paths.Contains(exepath) == true)
                            {
                                // Only BricsCAD instances are brought to the foreground through
                                // the Win32 window handle; all accepted instances get WindowState
                                // set to 3 below.
                                if(Vertical == AcadVertical.BricsCAD)
                                {
                                    SetForegroundWindow((long)o.GetType().InvokeMember("HWND",
                                        System.Reflection.BindingFlags.GetProperty, null, o, null));
                                }
                                // Runs before the document lookup, so in the probe pass an
                                // instance's window state changes even when it turns out not to
                                // hold the drawing.
                                o.GetType().InvokeMember("WindowState", 
                                    System.Reflection.BindingFlags.SetProperty, null, o, new object[1] { 3 });
                                // With no drawing, bringing the window forward counts as success.
                                if(string.IsNullOrEmpty(dwgfilepath) == true)
                                {
                                    return true;
                                }
                                object documents = vt.InvokeMember("Documents", System.Reflection.BindingFlags.GetProperty,
                                    null, o, new object[] { });

                                object doc = null;
                                vt = documents.GetType();
                                // Documents.Item is called with the file name only, so an open
                                // drawing with the same name from another folder is activated
                                // instead.
                                string testdwgfilename = Path.GetFileName(dwgfilepath);
                                try
                                {
                                    doc = documents.GetType().InvokeMember("Item",
                                        System.Reflection.BindingFlags.InvokeMethod, null, documents,
                                        new object[] { testdwgfilename });
                                    doc.GetType().InvokeMember("Activate",
                                        System.Reflection.BindingFlags.InvokeMethod, null, doc, null);    
                                }
                                catch(Exception)
                                {
                                    // In the probe pass a failed lookup ends the whole search with
                                    // false, so later instances are not checked; in the filtered
                                    // pass the drawing is opened by full path.
                                    if(activateIfOpen == false)
                                    {
                                        vt.InvokeMember("Open",
                                            System.Reflection.BindingFlags.InvokeMethod, null, documents, new object[] { dwgfilepath });
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                return true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }   
            // Also reached when no instance exists or none passes the filters.
            return false;
        }

        /// <summary>
        /// Starts the main executable with the file, profile, load, product and language switches;
        /// the process is not waited on.
        /// </summary>
        private void StartAcad(string dwgFilePath, string acadExePath)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = acadExePath,
                WindowStyle = ProcessWindowStyle.Normal,
                Arguments = GenerateInfoArgument(dwgFilePath, this.languageSwitch, profile, loading, Vertical),
            });
        }
        private void StartAccore(string dwgFilePath, string acadExePath)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = acadExePath,
                WindowStyle = ProcessWindowStyle.Normal,
                Arguments = GenerateInfoArgument(dwgFilePath, languageSwitch, profile, loading, Vertical),
            });
        }
        /// <summary>
        /// Example: path C:\a.dwg, loading x.scr, profile P, Civil3D, languageSwitch en-US gives
        /// "C:\a.dwg" /b "x.scr" /p "P"  /product ACD /language "en-US" , including the double
        /// space before /product and the trailing space; empty values drop their switch.
        /// </summary>
        public static string GenerateInfoArgument(string dwgfilepath, string languageSwitch, string profile, string loading, AcadVertical Vertical)
        {
            string args = "";
            string verticalcode = GetProductVerticalCode(Vertical);
            if(verticalcode != "")
            {
                verticalcode = " /product " + verticalcode;
            }
            if(string.IsNullOrEmpty(dwgfilepath) == false)
            {
                args = "\"" + dwgfilepath + "\" ";
            }
            if(loading != "")
            {
                args = args + "/b \"" + loading + "\" ";
            }
            if(profile != "")
            {
                args = args + "/p \"" + profile + "\" ";
            }
            if(verticalcode != "")
            {
                args += verticalcode;
            }
            // https://knowledge.autodesk.com/support/autocad/troubleshooting/caas/sfdcarticles/sfdcarticles/The-AutoCAD-command-line-switches.html
            if (languageSwitch != "" && Vertical != AcadVertical.BricsCAD)
            {
                // Skipped for BricsCAD, whose languageSwitch holds a registry key segment rather
                // than a switch value.
                args = args + " /language \"" + languageSwitch + "\" ";
            }
            // Removes the leading space left when no drawing path is given.
            args = args.TrimStart();
            return args;   
        }
        /// <summary>
        /// AutoCAD, AutoCADLT, AutoCADStructuralDetailing, BricsCAD and Unknown have no code, so no
        /// /product switch is emitted for them.
        /// </summary>
        public static string GetProductVerticalCode(AcadVertical vertical)
        {
            if (vertical == AcadVertical.BricsCAD) return "";
            else if(vertical == AcadVertical.Civil3D) return "ACD";
            else if(vertical == AcadVertical.Map) return "AMAP";
            else if(vertical == AcadVertical.AutoCADArchitecture) return "AARCH";
            else if(vertical == AcadVertical.AutoCADMechanical) return "AMECH";
            else if(vertical == AcadVertical.AutoCADMEP) return "AMEP";
            else if(vertical == AcadVertical.AutoCADElectrical) return "AELEC";
            else if(vertical == AcadVertical.AutoCADPID) return "APPID";
            else if(vertical == AcadVertical.AutoCADPlant3D) return "APLANT3D";
            else if(vertical == AcadVertical.AutoCADecscad) return "ESCAD";
            else return "";
        }
        /// <summary>
        /// The first matching substring wins, so order matters: a name containing both "P&amp;ID"
        /// and "Plant 3D" maps to AutoCADPID; names matching nothing map to AutoCAD.
        /// </summary>
        public static AcadVertical GetVertical(string ProductName)
        {
            if (ProductName.Contains("BricsCAD")) return AcadVertical.BricsCAD;
            else if (ProductName.Contains("Civil 3D")) return AcadVertical.Civil3D;
            else if (ProductName.Contains("Map 3D")) return AcadVertical.Map;
            else if (ProductName.Contains("Architecture")) return AcadVertical.AutoCADArchitecture;
            else if (ProductName.Contains("Mechanical")) return AcadVertical.AutoCADMechanical;
            else if (ProductName.Contains("AMEP")) return AcadVertical.AutoCADMEP;
            else if (ProductName.Contains("Electrical")) return AcadVertical.AutoCADElectrical;
            else if (ProductName.Contains("LT")) return AcadVertical.AutoCADLT;
            else if (ProductName.Contains("P&ID")) return AcadVertical.AutoCADPID;
            else if (ProductName.Contains("Plant 3D")) return AcadVertical.AutoCADPlant3D;
            else if (ProductName.Contains("ESCAD")) return AcadVertical.AutoCADecscad;
            else if (ProductName.Contains("Structural Detailing")) return AcadVertical.AutoCADStructuralDetailing;
            else return AcadVertical.AutoCAD;
        }

        #endregion

        /// <summary>
        /// Takes the product name up to where the version text first appears, e.g. "AutoCAD Civil
        /// 3D 2018" with version 2018 gives "AutoCAD Civil 3D".
        /// </summary>
        public string VerticalCaption()
        {
            int loc = ProductName.IndexOf(ProductVersion.ToString(CultureInfo.InvariantCulture));
            return ProductName.Substring(0, loc).Trim();
        }
        /// <summary>
        /// Gets a numeric version from a display name, using a decimal for BricsCAD names and a
        /// year for the rest.
        /// </summary>
        public static float GetVersion(string ProductName)
        {          
            if(ProductName.IndexOf("BricsCAD") >= 0)
            {
                ProductName = ProductName.Substring("BricsCAD".Length).Trim();

                // Conversion.Val reads the leading number and stops at the first character that
                // cannot continue it, so "21.2.07" gives 21.2 and a name without a number gives 0.
                return (float)Conversion.Val(ProductName);
            }

            // Years are tried in ascending order, and the first year contained anywhere in the
            // name is returned; "AutoCAD 2018 - English" gives 2018.
            for (int i = 0; i < 100; i++) // starting in 2000
            {
                string checkingversion = (2000 + i).ToString();
                if(ProductName.Contains(checkingversion))
                {
                    return 2000 + i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Rebuilds mProducts from scratch; settings changed since the last SaveData are replaced
        /// by the saved values LoadData reads.
        /// </summary>
        public static void InitAllProducts()
        {
            mProducts = new List<AutoCADProduct>();

            RegistryKey lm = Registry.LocalMachine;
            RegistryKey rk = lm.OpenSubKey(@"Software\Autodesk\AutoCAD");
            if (rk != null)
            {
                string[] subs1 = rk.GetSubKeyNames();
                foreach (string s1 in subs1)
                {
                    RegistryKey rk1 = rk.OpenSubKey(s1);
                    if (rk1 != null)
                    {
                        string[] subs2 = rk1.GetSubKeyNames();
                        foreach (string s2 in subs2)
                        {
                            RegistryKey rk2 = rk1.OpenSubKey(s2);
                            if (rk2 != null)
                            {
                                // Every product subkey gets an object; only those whose
                                // constructor set a non-empty ProductName are kept.
                                AutoCADProduct p = new AutoCADProduct(rk2);
                                if (string.IsNullOrEmpty(p.ProductName) == false)
                                {
                                    mProducts.Add(p);
                                }
                            }
                            rk2.Close();
                        }
                        rk1.Close();
                    }
                }
                rk.Close();
            }
            // BricsCAD keys are nested the same way, two levels below the Bricsys branch.
            rk = lm.OpenSubKey(@"Software\Bricsys\BricsCAD");
            if (rk != null)
            {
                string[] subs1 = rk.GetSubKeyNames();
                foreach (string s1 in subs1)
                {
                    RegistryKey rk1 = rk.OpenSubKey(s1);
                    if (rk1 != null)
                    {
                        string[] subs2 = rk1.GetSubKeyNames();
                        foreach (string s2 in subs2)
                        {
                            RegistryKey rk2 = rk1.OpenSubKey(s2);
                            if (rk2 != null)
                            {
                                AutoCADProduct p = new AutoCADProduct(rk2, true);
                                if (string.IsNullOrEmpty(p.ProductName) == false)
                                {
                                    mProducts.Add(p);
                                }
                            }
                            rk2.Close();
                        }
                        rk1.Close();
                    }
                }
                rk.Close();
            }

            // Must run before sorting, because the comparer reads Active.
            LoadData();

            // Ascending by AutoCADVersion; within one version and vertical, inactive before
            // active; within one version, plain AutoCAD after other verticals, with other pairs
            // counted equal.
            mProducts.Sort((x, y) =>
            {
                if(x.AutoCADVersion == y.AutoCADVersion)
                {
                    if(x.Vertical == y.Vertical)
                    {
                        if(x.Active == true && y.Active == false)
                        {
                            return 1;
                        }
                        else if(y.Active == true && x.Active == false)
                        {
                            return -1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if(x.Vertical == AcadVertical.AutoCAD) return 1;
                        else if(y.Vertical == AcadVertical.AutoCAD) return -1;
                        else return 0;
                    }
                }
                else
                {
                    return x.AutoCADVersion.CompareTo(y.AutoCADVersion);
                }
            });
            // Reversing makes the order newest first, with plain AutoCAD and then active entries
            // first within a version.
            mProducts.Reverse();
        }
        /// <summary>
        /// Example: the culture code "en" activates a product whose languageSwitch is "en-US". Each
        /// activation clears the others of the same vertical and version, so the last match in list
        /// order stays active.
        /// </summary>
        private static void SetTheDefaultLanguagesActive()
        {
            string tiso = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            foreach (AutoCADProduct p in mProducts)
            {
                if (p.languageSwitch.ToLower().StartsWith(tiso))
                {
                    p.Active = true;
                }
            }
        }
        
        #region Application Settings
        /// <summary>
        /// Applies culture defaults first, then overrides them from the saved settings text;
        /// products with no saved line keep the defaults.
        /// </summary>
        private static void LoadData()
        {
            SetTheDefaultLanguagesActive();
            string data = Properties.Settings.Default.SaveData;
            if(string.IsNullOrEmpty(data))
            {
                return;
            }
            // One line per product in the form registry path, loading, profile, Active flag, as
            // written by SaveData.
            string[] arr = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in arr)
            {
                string[] s2 = s.Trim().Split(',');
                try
                {
                    string srkey = s2[0];
                    // Reverses the %2C escaping SaveData applies to commas in these values.
                    string loading = s2[1].Replace("%2C", ",");
                    string profile = s2[2].Replace("%2C", ",");
                    bool activeFlag = bool.Parse(s2[3]);
                    foreach (AutoCADProduct p in mProducts)
                    {
                        // Saved lines with no installed product of that registry path are ignored;
                        // lines with fewer than four fields or an unparsable flag throw and are
                        // skipped by the catch.
                        if (srkey == p.RegistryKeyPath)
                        {
                            p.loading = loading;
                            p.profile = profile;
                            p.Active = activeFlag;
                            break;
                        }
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Writes every product, active or not, so a later LoadData restores all options; does
        /// nothing before InitAllProducts.
        /// </summary>
        public static void SaveData()
        {
            string data = "";
            if(mProducts == null)
            {
                return;
            }
            foreach (AutoCADProduct p in mProducts)
            {
                // Example line: a registry path, then x%2Cy for loading x,y, then an empty
                // profile, then True.
                string s = p.RegistryKeyPath + "," + p.loading.Replace(",", "%2C") + "," + p.profile.Replace(",", "%2C") + "," + p.Active.ToString();
                data = data + s + Environment.NewLine;
            }
            Properties.Settings.Default.SaveData = data;
            Properties.Settings.Default.Save();
        }
        #endregion

        #region Nested type: ProductClassifier
        /// <summary>
        /// Sorts existing products into three lists for one drawing. The lists are never cleared,
        /// so a second Classify call appends to the results of the first.
        /// </summary>
        internal class ProductClassifier
        {
            public List<AutoCADProduct> olderSameVerticalProducts = new List<AutoCADProduct>();
            public List<AutoCADProduct> matchingProducts = new List<AutoCADProduct>();
            public List<AutoCADProduct> otherVerticalProducts = new List<AutoCADProduct>();

            public void Classify(string dwgfilepath)
            {
                DWGInfo d = new DWGInfo(dwgfilepath);
                this.Classify(d);
            }
            public void Classify(DWGInfo d)
            {
                foreach (AutoCADProduct p in AutoCADProduct.mProducts)
                {
                    if (p.Exists)
                    {
                        // Compares against the DwgVersion year, e.g. R2013 is 2013; an Unknown
                        // version is 0, so every existing product counts as new enough. Example
                        // for an R2018 Civil3D drawing: Civil 3D 2020 is matching, AutoCAD 2020 is
                        // other vertical, Civil 3D 2017 is older, and AutoCAD 2017 is left out.
                        if (p.AutoCADVersion >= Convert.ToInt16(d.VersionNumber))
                        {
                            if (p.Vertical == d.Vertical)
                            {
                                matchingProducts.Add(p);
                            }
                            else
                            {
                                otherVerticalProducts.Add(p);
                            }
                        }
                        else
                        {
                            if (p.Vertical == d.Vertical)
                            {
                                olderSameVerticalProducts.Add(p);
                            }
                        }
                    }
                }
            }
        }
        #endregion

    }
}
