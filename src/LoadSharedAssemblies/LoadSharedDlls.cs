using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace LoadSharedAssemblies
{
    /// <summary>
    /// Loads the shared libraries that an assembly carries as embedded resources named "&lt;name&gt;.dll",
    /// so that the program runs as one file.
    /// </summary>
    internal static class LoadSharedDlls
    {
        static readonly Dictionary<string, Assembly> loaded = new Dictionary<string, Assembly>();

        public static void Patch(AppDomain domain, Assembly carrier)
        {
            domain.AssemblyResolve += (sender, e) =>
            {
                string name = new AssemblyName(e.Name).Name;
                lock (loaded)
                {
                    if (loaded.TryGetValue(name, out Assembly found))
                        return found;

                    using (Stream stream = carrier.GetManifestResourceStream(name + ".dll"))
                    {
                        if (stream == null)
                            return null;

                        var data = new MemoryStream();
                        stream.CopyTo(data);
                        return loaded[name] = Assembly.Load(data.ToArray());
                    }
                }
            };
        }
    }
}
