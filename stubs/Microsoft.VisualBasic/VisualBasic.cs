// Stand-in for the two members of .NET Framework's Microsoft.VisualBasic.dll that Dwg Launcher calls:
// Debian's Mono does not ship that assembly, and no registry serves it for net48.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Microsoft.VisualBasic
{
    public static class Conversion
    {
        /// <summary>The number that the string starts with ("22.2.05" gives 22.2); 0 where it starts with none.</summary>
        public static double Val(string InputStr)
        {
            var number = new StringBuilder();
            bool point = false;
            foreach (char c in InputStr ?? "")
            {
                if (char.IsWhiteSpace(c))
                    continue;
                if ((c == '-' || c == '+') && number.Length == 0)
                    number.Append(c);
                else if (c == '.' && !point)
                {
                    point = true;
                    number.Append(c);
                }
                else if (c >= '0' && c <= '9')
                    number.Append(c);
                else
                    break;
            }
            double.TryParse(number.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class AssemblyInfo
    {
        readonly Assembly assembly;

        public AssemblyInfo(Assembly currentAssembly)
        {
            assembly = currentAssembly;
        }

        public string ProductName
        {
            get { return assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? ""; }
        }

        public Version Version
        {
            get { return assembly.GetName().Version; }
        }
    }
}
