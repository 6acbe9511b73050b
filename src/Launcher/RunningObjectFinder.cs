/*
 * Turns COM ProgIDs into class GUIDs, then walks the system Running Object Table and returns the
 * live objects whose moniker display names contain one of those GUIDs. The two ole32 imports work
 * together here: GetRunningObjectTable opens the table, and CreateBindCtx gives each moniker the
 * bind context it needs to report its display name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Launcher
{
    class RunningObjectFinder
    {
        [DllImport("ole32.dll")]
        private static extern int CreateBindCtx(uint reserved, out IBindCtx ppbc);
        [DllImport("ole32.dll")]
        public static extern void GetRunningObjectTable(int reserved, out IRunningObjectTable prot);

        /// <summary>
        /// Returns null when the table or its enumerator can't be obtained, and an empty list when
        /// nothing matches. Names with no registered ProgID are dropped, so an array of unknown
        /// names also gives an empty list.
        /// </summary>
        public static List<object> FindRunningObjects(string[] names)
        {
            var ids = new List<string>();

            // 获取所需的特定 COM 对象的 GUID
            foreach (var name in names)
            {
                Type t = Type.GetTypeFromProgID(name);
                if (t != null)
                {
                    // Guid.ToString gives lowercase hex, so this GUID and the display name below
                    // are both uppercased to compare without regard to case.
                    var id = t.GUID.ToString().ToUpper();
                    ids.Add(id);
                }
            }

            IRunningObjectTable rot = null;
            GetRunningObjectTable(0, out rot);   // 打开 “运行中对象”表格 方便接下来操作
            if (rot == null) return null;

            IEnumMoniker monikerEnumerator = null;
            rot.EnumRunning(out monikerEnumerator);
            if (monikerEnumerator == null) return null;

            monikerEnumerator.Reset();

            var results = new List<object>();
            IntPtr fetched = default(IntPtr);
            IMoniker[] monikers = new IMoniker[1];

            // Next fetches one moniker per call and returns 0 (S_OK) while it fetched one, so the
            // loop ends with the table.
            while (monikerEnumerator.Next(1, monikers, fetched) == 0)
            {
                IBindCtx bindCtx = null;
                CreateBindCtx(0, out bindCtx);
                if (bindCtx == null) continue;

                monikers[0].GetDisplayName(bindCtx, null, out string dn);
                foreach (string id in ids)
                {
                    if (dn.ToUpper().IndexOf(id) > 0)
                    {
                        object result;
                        rot.GetObject(monikers[0], out result);
                        if (result != null)
                        {
                            results.Add(result);
                            // Stop at the first matching GUID so each running object is added at
                            // most once.
                            break;
                        }
                    }
                }
            }

            return results;
        }
    }
}
