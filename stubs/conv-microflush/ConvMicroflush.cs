// Stand-in for the converter conv-microflush.exe, an outside program that can't be had here.
// It reads an input file's name from standard input and finds that file in the current folder,
// ignoring case as Windows does. Found, it writes <base>.v5sfin and <base>.v6sfin, each holding
// the case's input files under a line naming each, and its log <base>.lst ending in
// "Normal End". Not found, the log says which file was missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace mf2sf
{
    internal static class ConvMicroflush
    {
        // The extensions that mf2sf's file dialog lists for mF input data.
        private static readonly string[] mf_exts = { ".ffa", ".fla", ".fra", ".ffo", ".flo", ".fro", ".mma", ".mmo" };

        private static int Main()
        {
            string name = (Console.ReadLine() ?? string.Empty).Trim(' ');
            string fbase = Path.GetFileNameWithoutExtension(name);
            string[] files = Directory.GetFiles(".");
            var log = new List<string>();
            if (Find(files, name) == null)
            {
                log.Add(name + " was not found.");
                File.WriteAllLines(fbase + ".lst", log);
                return 1;
            }

            var text = new List<string>();
            foreach (string ext in mf_exts)
            {
                string file = Find(files, fbase + ext);
                if (file != null)
                {
                    log.Add("read " + Path.GetFileName(file));
                    text.Add(Path.GetFileName(file));
                    text.AddRange(File.ReadAllLines(file));
                }
            }

            foreach (string ext in new[] { ".v5sfin", ".v6sfin" })
            {
                File.WriteAllLines(fbase + ext, text);
                log.Add("wrote " + fbase + ext);
            }

            log.Add("Normal End");
            File.WriteAllLines(fbase + ".lst", log);
            return 0;
        }

        private static string Find(string[] files, string name)
        {
            return files.FirstOrDefault(f => string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
