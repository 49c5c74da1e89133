using System;
using System.Collections.Generic;
using System.Drawing;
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

        #region 语言编号
        /// <summary>
        /// The language of the texts: 0 English (Language\Eng.txt), 1 Chinese.
        /// </summary>
        public static int LanguageID = 0;

        /// <summary>
        /// True in the JALRITRO variant, whose server list shows region names instead of host names.
        /// </summary>
        public static bool isJALRITRO = false;

        /// <summary>
        /// Text numbers of the language file that the code names.
        /// </summary>
        public enum TextIndex
        {
            TextIndex_0141_Custom_8 = 141,
            TextIndex_0201_Group_4 = 201,
            TextIndex_0412_Manual_8 = 412,
            TextIndex_412_Filter = 418,
            TextIndex_0414_All_8 = 414,
            TextIndex_417_Block = 417,
            TextIndex_0421_Main_line_8 = 421,
            TextIndex_0422_Sub_line_8 = 422,
            TextIndex_0555_Group = 555,
            TextIndex_01012_Delete = 1012,
        }
        #endregion

        #region 颜色
        public static Color SelectedColorBlue = Color.FromArgb(50, 161, 250);

        public static Color BorderColor = Color.FromArgb(187, 187, 187);
        #endregion

        /// <summary>
        /// The pages of a page strip (CustomLabelToolStripMenuItemBase).
        /// </summary>
        public enum PanelPageDefine
        {
            PanelPageDefine_Main,
            PanelPageDefine_SubLine,
            PanelPageDefine_SGCustom,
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
