/*
 * Sends the transfer button to one of three import routines, chosen by which layout option is
 * checked. When a layout option is checked, it sets the Unicode checkbox and the column-count hint
 * in label5. The sample links open the matching template workbook from the Template folder beside
 * the executable. It also holds string helpers that title-case a name word by word, and a
 * converter from spreadsheet column letters to 1-based column numbers.
 */
using System;
using System.Linq;
using LIS.Components;
using System.Windows.Forms;
using System.IO;

namespace LIS
{
    public partial class frmLayThongTinTuExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the import routine from the selected layout: option 1 runs ImportSample1,
        /// option 2 runs ImportSample2, and anything else runs ImportSample3.
        /// </summary>
        private void OnTransferButtonClick(object sender, EventArgs e)
        {
            if (optMau1.Checked)
            {
                ImportSample1();
            }
            else
            {
                if (optMau2.Checked)
                {
                    ImportSample2();
                }
                else
                {
                    ImportSample3();
                }
            }
        }

        private string ToTitleCase(string strVal)
        {
            string strReturnValue = "";
            string[] strWord;
            // A value without spaces is handled as one word. Otherwise each piece from Split is
            // capitalized and joined with a leading space, and the final Trim drops the space
            // added before the first word. Consecutive spaces give empty pieces, so doubled spaces
            // stay inside the result. For example, "nGUYEN van a" becomes "Nguyen Van A".
            if (strVal.Contains(' '))
            {
                strWord = strVal.Split(' ');
                int I;
                for (I = 0; I <= (strWord.Length) - 1; I++)
                {
                    strReturnValue = strReturnValue + " " + CapitalizeWord(strWord[I]);
                }
            }
            else
            {
                strReturnValue = CapitalizeWord(strVal);
            }
            strReturnValue = strReturnValue.Trim();
            return strReturnValue;
        }

        private string CapitalizeWord(string strVal)
        {
            string strReturnValue = "";
            // The whole word is lowercased before its first letter is raised, so "hOA" becomes
            // "Hoa". The length check keeps Substring from running on an empty piece.
            strReturnValue = strVal.ToLower();
            if (strReturnValue.Length > 0)
            {
                strReturnValue = strReturnValue.Substring(0, 1).ToUpper() + strReturnValue.Substring(1);
            }
            return strReturnValue;
        }

        private string LowercaseFirstChar(string strVal)
        {
            string strReturnValue = "";
            strReturnValue = strVal;
            if (strReturnValue.Length > 0)
            {
                // Only the first character changes and the rest is kept as given, so "ABC" becomes
                // "aBC".
                strReturnValue = strReturnValue.Substring(0, 1).ToLower() + strReturnValue.Substring(1);
            }
            return strReturnValue;
        }

        /// <summary>
        /// The Unicode option (chkUnicode) is forced on and locked for template 2.
        /// </summary>
        private void OnSample2Checked(object sender, EventArgs e)
        {
            if (optMau2.Checked)
            {
                // Template 2 forces Unicode on and locks the box so the user cannot clear it.
                chkUnicode.Enabled = false;
                chkUnicode.Checked = true;
                label5.Text = "File Excel có ít nhất 93 cột (cột nào không có dữ liệu thì để trống)";
            }
        }

        private void OnSample1Checked(object sender, EventArgs e)
        {
            if (optMau1.Checked)
            {
                // Template 1 unlocks the box again but still resets it to checked.
                chkUnicode.Enabled = true;
                chkUnicode.Checked = true;
                label5.Text = "File Excel có ít nhất 80 cột (cột nào không có dữ liệu thì để trống)";
            }
        }

        private void OpenSample2Link(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The path is built from the application's startup folder. If the process cannot
                // be started for any reason, the exception is caught and an error box is shown.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\Template\ExcelMellaZa2.xls");
            }
            catch
            {
                DialogResult result = MessageBox.Show("Không tìm thấy mẫu file Excel đầu vào phần mềm MELLAZA!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenSample3Link(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + @"\Template\ExcelMellaZa3.xls");
            }
            catch
            {
                DialogResult result = MessageBox.Show("Không tìm thấy mẫu file Excel đầu vào phần mềm MELLAZA!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static int GetColumnNumber(string name)
        {
            int number = 0;
            int pow = 1;
            // Reads right to left: the rightmost letter has weight 1 and each step left multiplies
            // the weight by 26. It expects uppercase A–Z, and an empty name returns 0. For
            // example, "AB" gives 2*1 + 1*26 = 28.
            for (int i = name.Length - 1; i >= 0; i--)
            {
                number += (name[i] - 'A' + 1) * pow;
                pow *= 26;
            }
            return number;
        }

        private void OnSample3Checked(object sender, EventArgs e)
        {
            // Applies the same Unicode lock as template 2, with a 96-column hint.
            chkUnicode.Enabled = false;
            chkUnicode.Checked = true;
            label5.Text = "File Excel có ít nhất 96 cột (cột nào không có dữ liệu thì để trống)";
        }
    }
}
