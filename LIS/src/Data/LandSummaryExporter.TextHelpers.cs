/*
 * Text helpers for the exporter: one maps several three-letter codes onto NCQ, and one finds the
 * last space within a text prefix.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;
namespace Data
{
    internal partial class LandSummaryExporter
    {
        private string NormalizeCode(string code)
        {
            string result = "CNQ-KTT";
            code = code.Replace("NCN", "NCQ").Replace("NTC", "NCQ").Replace("NTA", "NCQ");
            code = code.Replace("NCD", "NCQ").Replace("NTK", "NCQ").Replace("NGV", "NCQ");
            code = code.Replace("NTB", "NCQ").Replace("NTL", "NCQ").Replace("NCA", "NCQ");
            // An empty input stays empty after the replacements, so it gets the default.
            if (code != "") result = code;
            return result;
        }

        public int FindLastSpace(string text, int length)
        {
            // Holds the 1-based position of the last space among the first length characters, or 0
            // if there is none; for "ab cd" with length 5 the result is 3.
            int result = 0;
            for (int i = 1; i <= length; i = i + 1)
            {
                if (text.Substring(i - 1, 1) == " ")
                {
                    result = i;
                }
            }
            return result;
        }
    }
}
