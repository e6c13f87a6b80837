/*
 * Builds one address string, preferring the full address, then house number plus place name, and
 * returning empty when both are empty or the place name is exactly "Xâm canh".
 */
namespace LIS.ExcelComponents
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal partial class ExportExcel
    {
        private object getDiaDanhO(string strSoNha, string strDiaDanhO, string strDiaChi)
        {
            string result = "";
            // Checks use untrimmed values, so a whitespace-only address still wins and trims to
            // "".
            if (strDiaChi != "")
            {
                result = strDiaChi.Trim();
            }
            else if (strDiaDanhO != "")
            {
                // All three tests reduce to an exact match, so a padded " Xâm canh" falls through.
                if (((strDiaDanhO == "Xâm canh") && (strDiaDanhO.Trim() == "Xâm canh")) && (strDiaDanhO.Trim() == "Xâm canh".Trim()))
                {
                    result = "";
                }
                else if (strSoNha != "")
                {
                    // For example, "12 " and "Le Loi" give "12 Le Loi".
                    result = strSoNha.Trim() + " " + strDiaDanhO.Trim();
                }
                else
                {
                    result = strDiaDanhO.Trim();
                }
            }
            else
            {
                result = "";
            }
            return result;
        }
    }
}
