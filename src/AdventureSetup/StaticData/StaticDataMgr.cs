/*
 * Keeps one shared instance that maps each file name in the relative Tables directory, minus its
 * extension, to that file's lines.
 */
using System.Collections.Generic;
using System.IO;

namespace StaticData
{
    public class StaticDataMgr
    {
        private static readonly StaticDataMgr instance = new StaticDataMgr();
        private readonly Dictionary<string, string[]> tables = new Dictionary<string, string[]>();

        public static StaticDataMgr GetInstance()
        {
            return instance;
        }

        public bool Init()
        {
            if (Directory.Exists("Tables"))
            {
                foreach (string file in Directory.GetFiles("Tables"))
                {
                    // Files differing only by extension share a key, so the one read last wins.
                    tables[Path.GetFileNameWithoutExtension(file)] = File.ReadAllLines(file);
                }
            }
            // False when Tables is missing or holds no files.
            return tables.Count > 0;
        }
    }
}
