/*
 * Builds a text summary of land use from a code of up to three three-character parts, pairing each
 * part's name from the database with an area figure. BuildAreaText splits the code and calls
 * GetGcnLandTypeName for each part. Both lookup methods overwrite the shared sqlQuery field and
 * read dataProcessor.oDataSet right after ConnectDB, so each result must be read before the next
 * query runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        #region "So chu thanh nhap"
        private string BuildAreaText(string StrNum, double dBanDau, double iConLai, double dDaChuyenNhuon)
        {
            string Result = "";
            string strText = "";
            // Remainder after subtracting both amounts, rounded to one decimal, e.g. 500 - 200 -
            // 120.3 gives 179.7.
            double iConLaySau = Math.Round(dBanDau - iConLai - dDaChuyenNhuon, 1);

            string Num1 = "";
            string Num2 = "";
            string Num3 = "";
            string Num4 = "";
            // The numbers are formatted with the current culture, and any "." decimal point
            // becomes ",", so 179.7 is shown as "179,7".
            Num1 = dBanDau.ToString().Replace(".", ",");
            Num2 = iConLai.ToString().Replace(".", ",");
            Num3 = dDaChuyenNhuon.ToString().Replace(".", ",");
            Num4 = iConLaySau.ToString().Replace(".", ",");

            StrNum = StrNum.Trim();
            // A code shorter than four characters is looked up whole, and the result has no area
            // figure.
            if (StrNum.Length < 4)
            {
                Result = GetGcnLandTypeName(StrNum);
            }
            else
            {

                string strSo1 = "";
                string strSo2 = "";
                string strSo3 = "";
                //Lay 3 chu so dau
                strSo1 = StrNum.Substring(0, 3);
                //Lay chuoi bo 3 chu so dau
                StrNum = StrNum.Substring(4);
                //Lay 3 chu so
                if (StrNum.Length >= 3)
                    strSo2 = StrNum.Substring(0, 3);
                StrNum = StrNum.Length >= 3 ? StrNum.Substring(3) : "";
                // Lay 3 chu so cuoi
                if (StrNum.Length > 3)
                    strSo3 = StrNum.Substring(1, 3);

                if (strSo3 == "" && strSo2 == "")
                {
                    strText = GetGcnLandTypeName(strSo1) + " " + Num2 + areaUnit;
                }
                else
                {
                  
                  
                    // With two parts, the second gets the remainder Num4. With three, the second
                    // gets dDaChuyenNhuon and the third the remainder.
                    if (strSo2 != "" && strSo3 == "")
                    {
                        strText = GetGcnLandTypeName(strSo1) + " " + Num2 + areaUnit + "; " + GetGcnLandTypeName(strSo2) + " " + Num4 + areaUnit + ".";
                    }
                    else
                    {
                        strText = GetGcnLandTypeName(strSo1) + " " + Num2 + areaUnit + "; " + GetGcnLandTypeName(strSo2) + " " + Num3 + areaUnit + "; ";
                        strText = strText + GetGcnLandTypeName(strSo3) + " " + Num4 + areaUnit + ".";
                    }

                }
                Result = strText;
            }
            return Result;
        }

        private string GetGcnLandTypeName(string s)
        {
            string Result = "";
            // Single quotes are doubled so the code stays inside the SQL string literal.
            sqlQuery = "Select Ten_LD   From LoaiDat  Where  MDSuDungGCN = '" + s.Replace("'", "''") + "'";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt1 = dataProcessor.oDataSet.Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    DataRow dr = dt1.Rows[0];
                    Result = dr["Ten_LD"].ToString().Trim();
                }
            }

            // Unknown codes yield an empty string, which is still passed through ConvertToUnicode.
            Result = textFormatter.ConvertToUnicode(Result);
            return Result;
        }

        private string GetOriginNameInUnicode(string s)
        {
            string Result = "";
            
            // Unlike GetGcnLandTypeName, this method trims the abbreviation before the lookup.
            sqlQuery = "Select NguonGoc  From NguonGoc  Where  NguonGocTat = '" + s.Trim().Replace("'", "''") + "'";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt1 = dataProcessor.oDataSet.Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    DataRow dr = dt1.Rows[0];
                    Result = dr["NguonGoc"].ToString().Trim();
                }
                dt1.Dispose();
            }

            Result = textFormatter.ConvertToUnicode(Result);
            return Result;
        }
        #endregion
    }
}
