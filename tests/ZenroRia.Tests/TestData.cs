using System;
using System.IO;

namespace ZenroRia.Tests
{
    /// <summary>
    /// The hand-made data file (data/P1.HST: base64 info file, data/P1.HSD: waves; 2 sections x 6
    /// depths from 2.00 m up to 0.75 m, move 250 mm, 64 samples at 2 us, delay 40 us), copied to a
    /// fresh folder for each test so that saves do not touch the original.
    /// </summary>
    static class TestData
    {
        public static string CopyP1()
        {
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            string dir = Path.Combine(Path.GetTempPath(), "zenroria-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(src, "P1.*"))
            {
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            }
            return Path.Combine(dir, "P1.HST");
        }
    }
}
