using System;
using System.Collections.Generic;
using System.IO;

namespace CommonUserControl
{
    /// <summary>
    /// Texts, colours and display names shared by every screen.
    /// </summary>
    public static partial class ControlCommonCscont
    {
        /// <summary>
        /// One display text of the language file.
        /// </summary>
        public class LanguageItem
        {
            public string CurrentDisplay { get; set; } = "";
        }

        #region 语言
        /// <summary>
        /// The display texts by number, read from Language\Eng.txt beside the program; a number
        /// that the file does not hold gives "".
        /// </summary>
        public static List<LanguageItem> myLanguageList = LoadLanguageFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "Eng.txt"));

        /// <summary>
        /// Reads one "N&lt;TAB&gt;text" line for each text number.
        /// </summary>
        public static List<LanguageItem> LoadLanguageFile(string strFile)
        {
            Dictionary<int, string> texts = new Dictionary<int, string>();
            if (File.Exists(strFile))
            {
                foreach (string line in File.ReadAllLines(strFile))
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0 && int.TryParse(line.Substring(0, tab), out int index) && index >= 0)
                        texts[index] = line.Substring(tab + 1);
                }
            }
            // Room for every number the code reads, even where the file is missing.
            int count = 3000;
            foreach (int index in texts.Keys)
                count = Math.Max(count, index + 1);
            List<LanguageItem> list = new List<LanguageItem>(count);
            for (int i = 0; i < count; i++)
                list.Add(new LanguageItem { CurrentDisplay = texts.TryGetValue(i, out string text) ? text : "" });
            return list;
        }
        #endregion
    }
}
