using System;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// Checks of typed values shared by the screens.
    /// </summary>
    public static class ControlCommonFunction
    {
        /// <summary>
        /// Returns the text as a whole number within MinValue..MaxValue: a number out of range is
        /// set to the nearer limit, and text that is no whole number gives MinValue. Where a cell
        /// is given (and Bol_huo), the cell shows the result.
        /// </summary>
        /// <param name="isShowHint">True: a hint tells the range when the text had to be changed.</param>
        /// <param name="isCanEmpty">True: an empty text stays empty.</param>
        public static string IsNumStringMode(this string strValue, long MinValue, long MaxValue, DataGridViewCell cell = null, bool isShowHint = false, bool isCanEmpty = false, bool Bol_huo = true)
        {
            string text = (strValue ?? "").Trim();
            if (isCanEmpty && text == "")
                return "";
            long value;
            if (!long.TryParse(text, out value))
                value = MinValue;
            else if (value < MinValue)
                value = MinValue;
            else if (value > MaxValue)
                value = MaxValue;
            string result = value.ToString();
            if (isShowHint && result != text)
                new FrmHint(MinValue + " ~ " + MaxValue, DialogResult.OK).ShowDialog();
            if (cell != null && Bol_huo)
                cell.Value = result;
            return result;
        }

        /// <summary>
        /// True where the text is one or more hexadecimal digits.
        /// </summary>
        public static bool IsHexString(string strValue)
        {
            if (string.IsNullOrEmpty(strValue)) return false;
            foreach (char c in strValue)
            {
                if (!Uri.IsHexDigit(c)) return false;
            }
            return true;
        }

        /// <summary>
        /// True where the text is a whole number (digits, with an optional sign).
        /// </summary>
        public static bool IsNumeric(string strValue)
        {
            return long.TryParse((strValue ?? "").Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out _);
        }
    }
}
