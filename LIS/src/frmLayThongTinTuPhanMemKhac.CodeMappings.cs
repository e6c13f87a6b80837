/*
 * Translates codes from another software package into the codes this form uses, through four
 * private lookups on the form class. Each method works only from its argument: none reads or
 * writes form state, so they can be called in any order. Most unrecognised input falls back to a
 * fixed default value rather than raising an error.
 */
using System.Windows.Forms;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "1" or " 01" falls to the default branch, and
        /// null also reaches the default branch.
        /// </summary>
        private string ConvertCodeToLabel(string id_kieu_put)
        {
            // This starting value equals both the default case and case "05", so a caller cannot
            // tell code "05" apart from an unrecognised code.
            string type = "CN-KTT";
            switch (id_kieu_put)
            {
                case "01":
                    type = "DG-KTT";
                    break;
                case "02":
                    type = "DG-CTT";
                    break;
                case "03":
                    type = "DT-TML";
                    break;
                case "04":
                    type = "DT-THN";
                    break;
                case "05":
                    type = "CN-KTT";
                    break;
                case "06":
                    type = "CN-CTT";
                    break;
                case "07":
                    type = "CN-TML";
                    break;
                case "08":
                    type = "CN-THN";
                    break;
                case "09":
                    type = "NCD";
                    break;
                case "10":
                    type = "NCN";
                    break;
                case "11":
                    type = "NTK";
                    break;
                case "12":
                    type = "NTC";
                    break;
                case "13":
                    type = "NGV";
                    break;
                case "14":
                    type = "NSC";
                    break;
                case "15":
                    type = "NTA";
                    break;
                case "16":
                    type = "NCA";
                    break;
                case "17":
                    type = "NHT";
                    break;
                case "18":
                    type = "NQT";
                    break;
                case "19":
                    type = "NQK";
                    break;
                case "20":
                    type = "NQC";
                    break;
                case "21":
                    type = "NTL";
                    break;
                case "22":
                    type = "NTB";
                    break;
                case "23":
                    type = "NDG";
                    break;
                case "24":
                    type = "DT-KCN";
                    break;
                case "25":
                    type = "SH-NCC";
                    break;

                // Four-digit codes starting with "06" join the "06" label with the label of their
                // last two digits, so "0620" gives "CN-CTT" + "*" + "NQC", the label of "20". Only
                // the suffixes 10 to 18 and 20 to 25 are listed, so "0619" or "0609" falls through
                // to "CN-KTT".
                case "0620":
                    type = "CN-CTT*NQC";
                    break;
                case "0610":
                    type = "CN-CTT*NCN";
                    break;
                case "0621":
                    type = "CN-CTT*NTL";
                    break;
                case "0622":
                    type = "CN-CTT*NTB";
                    break;
                case "0623":
                    type = "CN-CTT*NDG";
                    break;

                case "0624":
                    type = "CN-CTT*DT-KCN";
                    break;
                case "0625":
                    type = "CN-CTT*SH-NCC";
                    break;

                case "0611":
                    type = "CN-CTT*NTK";
                    break;
                case "0612":
                    type = "CN-CTT*NTC";
                    break;
                case "0613":
                    type = "CN-CTT*NGV";
                    break;
                case "0614":
                    type = "CN-CTT*NSC";
                    break;
                case "0615":
                    type = "CN-CTT*NTA";
                    break;
                case "0616":
                    type = "CN-CTT*NCA";
                    break;
                case "0617":
                    type = "CN-CTT*NHT";
                    break;
                case "0618":
                    type = "CN-CTT*NQT";
                    break;
                default: type = "CN-KTT"; break;
            }
            return type;
        }

        /// <summary>
        /// Only the four listed subject codes yield "13". Any other value, including null, yields
        /// "3", the same default that MapGradeCode returns.
        /// </summary>
        private string MapSubjectToCode(string id_kieu_put)
        {
            string type = "3";
            switch (id_kieu_put)
            {
                case "DTL":
                    type = "13";
                    break;

                case "SON":
                    type = "13";
                    break;
                case "BCS":
                    type = "13";
                    break;
                case "DGT":
                    type = "13";
                    break;
            }
            return type;
        }
        /// <summary>
        /// Maps the management type (LOAIQL) of the source software to a user-type code (Ma_DTSD).
        /// The codes are taken as they are; zero or less gives the default "3".
        /// </summary>
        private string MapGradeCode(int loaiQL)
        {
            // No zero-padding is added, so 7 gives "7", while 0 and -2 both give "3".
            return loaiQL > 0 ? loaiQL.ToString() : "3";
        }

        /// <summary>
        /// Swaps the first two parts of a combined use code and marks each with "*", so "ONT+CLN"
        /// becomes "CLN*ONT*". A code without "+" stays as it is.
        /// </summary>
        private string FormatPairOrdered(string code)
        {
            string result = code;
            // Only the first two parts are used, so "A+B+C" becomes "B*A*" and the third part is
            // dropped. "A+" gives "*A*" because the second part is empty.
            if (code.IndexOf('+') >= 0)
            {
                string[] parts = code.Split('+');
                result = parts[1] + "*" + parts[0] + "*";
            }
            return result;
        }
    }
}
