// Stand-in for AlviRio, the maker's licence service, which cannot be had here.
// It holds only the members that Dwg Launcher calls, and it always refuses:
// no check ever answers the launcher's success code, whatever key, setting, file or date.
using System;

namespace AlviRio
{
    public class LicenseOptions
    {
        public string iCode { get; set; }
        public string ProductName { get; set; }
        public Version ProductVersion { get; set; }
        public int TrialLimit { get; set; }
        public License.TrialMode TrialMode { get; set; }
        public string AlternativeMessage1 { get; set; }
        public string AppPath { get; set; }
    }

    public class License
    {
        public enum TrialMode
        {
            TrialDays
        }

        const string Refused = "No licence: the licence service is not available.";

        public static License NewLicense(LicenseOptions options, string vendor)
        {
            return new License();
        }

        public string CheckLicenseOrTrial(bool showDialog, ref int expiresInDays, bool silent)
        {
            expiresInDays = 0;
            return Refused;
        }

        public string Licensed(bool showDialog, bool checkOnline, bool silent)
        {
            return Refused;
        }

        public string EnterActivationKey(string key, long ownerWindow)
        {
            return Refused;
        }
    }
}
