using System;
using System.IO;
using System.Text;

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

        // The hand-made file with the sections' source start depth at the given depth; the
        // destination start depth stays 2.00 m.
        public static string CopyP1WithSourceStart(string depth)
        {
            string file = CopyP1();
            string info = Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(file).Substring(7)));
            File.WriteAllText(file, "c3QeWxw" + Convert.ToBase64String(Encoding.UTF8.GetBytes(info.Replace("<sourStartDepth>2<", "<sourStartDepth>" + depth + "<"))));
            return file;
        }
    }
}
