using System;

namespace ZenroRia
{
    public static class Global
    {
        /// <summary>
        /// 版本比较. The dotted parts are compared as numbers, so 1.10.0 is newer than 1.9.0, and a
        /// missing part counts as 0, so 1.2 equals 1.2.0.0. A part that is not a number throws a
        /// FormatException.
        /// </summary>
        /// <param name="current">Version of the running program.</param>
        /// <param name="newest">Newest version from the update service.</param>
        /// <returns>true when current is not older than newest, i.e. no update is needed.</returns>
        public static bool VersionComparison(string current, string newest)
        {
            string[] cur = current.Split('.');
            string[] nst = newest.Split('.');
            int n = Math.Max(cur.Length, nst.Length);
            for (int i = 0; i < n; i++)
            {
                int c = i < cur.Length ? Int32.Parse(cur[i]) : 0;
                int v = i < nst.Length ? Int32.Parse(nst[i]) : 0;
                if (c != v)
                    return c > v;
            }
            return true;
        }
    }
}
