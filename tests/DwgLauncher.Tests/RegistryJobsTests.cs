using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Launcher;
using Xunit;

namespace DwgLauncher.Tests
{
    /// <summary>
    /// "DwgLauncher install" and "DwgLauncher uninstall", run as a user runs them: DwgLauncher.exe alone in a folder
    /// (the shared libraries travel inside it), with a registry and a HOME of its own, where .dwg was AutoCAD's.
    /// </summary>
    public class RegistryJobsTests
    {
        readonly string dir = Path.Combine(Stage.Root, Guid.NewGuid().ToString("N"));
        readonly string exe;
        readonly Dictionary<string, string> environment;

        public RegistryJobsTests()
        {
            Directory.CreateDirectory(dir);
            exe = Path.Combine(dir, "DwgLauncher.exe");
            File.Copy(typeof(LauncherMain).Assembly.Location, exe);
            environment = new Dictionary<string, string>
            {
                { "MONO_REGISTRY_PATH", Path.Combine(dir, "registry") },
                { "HOME", Path.Combine(dir, "home") },
            };
            Directory.CreateDirectory(Path.Combine(dir, "registry", "ClassesRoot", ".dwg"));
            File.WriteAllText(Path.Combine(dir, "registry", "ClassesRoot", ".dwg", "values.xml"),
                "<values>\n<value name=\"\"\ntype=\"string\">AutoCAD.Drawing.24</value>\n</values>\n");
        }

        void Launch(string argument)
        {
            Assert.Equal(0, Stage.Run("mono", Stage.Quote(exe) + " " + argument, environment));
        }

        /// <summary>The default value of a key of HKCR, as Mono keeps it; null where there is none.</summary>
        string ClassesRoot(string key)
        {
            string values = Path.Combine(dir, "registry", "ClassesRoot", key.ToLowerInvariant().Replace('\\', '/'), "values.xml");
            if (!File.Exists(values))
                return null;
            return XDocument.Load(values).Root.Elements("value").Where(v => (string)v.Attribute("name") == "").Select(v => v.Value).SingleOrDefault();
        }

        string Setting(string name)
        {
            string config = Directory.GetFiles(Path.Combine(dir, "home"), "user.config", SearchOption.AllDirectories).Single();
            return XDocument.Load(config).Descendants("setting").Single(s => (string)s.Attribute("name") == name).Element("value").Value;
        }

        [Fact]
        public void Install_MakesTheLauncherTheOpenerOfDrawings_AndKeepsTheOldValues()
        {
            Launch("install");

            Assert.Equal("Drawing", ClassesRoot(".dwg"));
            Assert.Equal("Dwg Launcher", ClassesRoot("Drawing"));
            Assert.Equal("\"" + exe + "\" \"%1\"", ClassesRoot(@"Drawing\Shell\Open\Command"));
            Assert.Equal("AutoCAD.Drawing.24", Setting("regoldvalue1"));
            Assert.Equal("", Setting("regoldvalue2"));

            // installed again: the launcher's own values are not kept as old ones
            Launch("install");
            Assert.Equal("AutoCAD.Drawing.24", Setting("regoldvalue1"));
            Assert.Equal("", Setting("regoldvalue2"));
            Assert.Equal("", Setting("regoldvalue3"));
        }

        [Fact]
        public void Uninstall_PutsTheOldValuesBack_AndDeletesThoseThatWereNone()
        {
            Launch("install");
            Launch("uninstall");

            Assert.Equal("AutoCAD.Drawing.24", ClassesRoot(".dwg"));
            Assert.Null(ClassesRoot("Drawing"));
            Assert.Null(ClassesRoot(@"Drawing\Shell\Open\Command"));
        }
    }
}
