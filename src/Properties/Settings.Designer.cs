namespace ZalviVex.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        [DebuggerNonUserCode]
        public bool PriorVerticalMatched
        {
            get
            {
                return (bool) this["PriorVerticalMatched"];
            }
            set
            {
                this["PriorVerticalMatched"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string SaveData
        {
            get
            {
                return (string) this["SaveData"];
            }
            set
            {
                this["SaveData"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        [DebuggerNonUserCode]
        public int Height
        {
            get
            {
                return (int) this["Height"];
            }
            set
            {
                this["Height"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        [DebuggerNonUserCode]
        public int Width
        {
            get
            {
                return (int) this["Width"];
            }
            set
            {
                this["Width"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string ColumnWidths
        {
            get
            {
                return (string) this["ColumnWidths"];
            }
            set
            {
                this["ColumnWidths"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string regoldvalue1
        {
            get
            {
                return (string) this["regoldvalue1"];
            }
            set
            {
                this["regoldvalue1"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string regoldvalue2
        {
            get
            {
                return (string) this["regoldvalue2"];
            }
            set
            {
                this["regoldvalue2"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string regoldvalue3
        {
            get
            {
                return (string) this["regoldvalue3"];
            }
            set
            {
                this["regoldvalue3"] = value;
            }
        }
    }
}
