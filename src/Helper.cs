using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Helper
{
    // Words table and icon shipped in the library
    public static class Helper
    {
        // the words table: one "key=word" a line
        private static readonly Dictionary<string, string> words =
            new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("words.txt")).ReadToEnd()
            .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);

        // the word stored under key, or the key itself where the table has none
        public static string getWords(string key)
        {
            return words.TryGetValue(key, out string word) ? word : key;
        }

        // write the program's icon to dir + "icon.ico"; the library holds that one icon only,
        // so name and index choose nothing
        public static void ExtractIcon(string name, string dir, int index)
        {
            using (Stream icon = Assembly.GetExecutingAssembly().GetManifestResourceStream("icon.ico"))
            using (FileStream file = File.Create(dir + "icon.ico"))
            {
                icon.CopyTo(file);
            }
        }
    }
}
