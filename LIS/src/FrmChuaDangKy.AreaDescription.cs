/*
 * Builds a readable area description for a parcel from a code string holding up to three land-type
 * codes and the area figures for them. Each code is turned into a name by a database lookup. The
 * lookups share the form's sqlText and processData fields, so every call overwrites the query text
 * and the data set left by the previous one. Each name found is passed through
 * textFormatter.ConvertToUnicode before use.
 */
#region
using System;
using System.Data;
using LIS.Components;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
#endregion
namespace LIS
{
    /// <summary>
    /// Danh sách các hồ sơ chưa đăng ký Malis
    /// </summary>
    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {
        #region Khai bao bien 
        /// <summary>
        /// Ghép mô tả diện tích theo các loại đất
        /// </summary>
        private string BuildAreaDescription(string sTien1, double dTTien, double cTien, double sTien2)
        {
            string chuoi = "";
            string s1 = "";
            // Whatever area is left after subtracting the first and second parts goes to the last
            // code, rounded to one decimal; for example 100 − 60 − 25 gives 15.
            double dTien = dTTien - cTien - sTien2;
            dTien = Math.Round(dTien, 1);
            //
            string sSoTien = "", sDienTich = "", sHieuSoM2 = "", sCongThem = "";
            // Each figure is written with commas in place of dots, so 12.5 becomes "12,5".
            sSoTien = dTTien.ToString().Replace(".", ",");
            sDienTich = cTien.ToString().Replace(".", ",");
            sHieuSoM2 = sTien2.ToString().Replace(".", ",");
            sCongThem = dTien.ToString().Replace(".", ",");
            //
            sTien1 = sTien1.Trim();
            // A string of three characters or fewer is treated as one code, and only its name is
            // returned, with no area or separator.
            if (sTien1.Length < 4)
                chuoi = GetLandTypeNameByGcnCode(sTien1);
            else
            {
                string chuoi1 = "", chuoi2 = "", chuoi3 = "";
                // The codes are three characters long with one separator character between them.
                // For "AAA,BBB,CCC", chuoi1 is "AAA", chuoi2 is "BBB" and chuoi3 is "CCC",
                // skipping the comma before it.
                chuoi1 = sTien1.Substring(0, 3);
                sTien1 = sTien1.Substring(4);
                if (sTien1.Length >= 3) chuoi2 = sTien1.Substring(0, 3);
                if (sTien1.Length >= 3) sTien1 = sTien1.Substring(3);
                if (sTien1.Length > 3) chuoi3 = sTien1.Substring(1, 3);
                if (chuoi3 == "" && chuoi2 == "")
                {
                    s1 = GetLandTypeNameByGcnCode(chuoi1) + " " + sDienTich + separator;
                }
                else
                {
                    // With two codes, the second takes the remainder dTien. A third code is found
                    // only after a second one, so this else branch always has all three.
                    if (chuoi2 != "" && chuoi3 == "")
                    {
                        s1 = GetLandTypeNameByGcnCode(chuoi1) + " " + sDienTich + separator + "; " + GetLandTypeNameByGcnCode(chuoi2) + " " + sCongThem + separator + ".";
                    }
                    else
                    {
                        // Three codes take cTien, sTien2 and the remainder in that order; with
                        // 100, 60 and 25 they get 60, 25 and 15.
                        s1 = GetLandTypeNameByGcnCode(chuoi1) + " " + sDienTich + separator + "; " + GetLandTypeNameByGcnCode(chuoi2) + " " + sHieuSoM2 + separator + "; ";
                        s1 = s1 + GetLandTypeNameByGcnCode(chuoi3) + " " + sCongThem + separator + ".";
                    }
                }
                chuoi = s1;
            }
            return chuoi;
        }

        /// <summary>
        /// Lấy tên loại đất theo mã mục đích sử dụng
        /// </summary>
        private string GetLandTypeNameByGcnCode(string sTien)
        {
            string chuoi = "";
            // A null code becomes empty, and single quotes are doubled to keep the SQL literal
            // intact.
            sqlText = "Select Ten_LD   From LoaiDat  Where  MDSuDungGCN = '" + (sTien ?? "").Replace("'", "''") + "'";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable table = processData.oDataSet.Tables[0];
                if (table.Rows.Count > 0)
                {
                    DataRow r = table.Rows[0];
                    // Only the first matching row is read; if nothing matches, an empty name is
                    // converted and returned.
                    chuoi = r["Ten_LD"].ToString().Trim();
                }
            }

            chuoi = textFormatter.ConvertToUnicode(chuoi);
            return chuoi;
        }

        /// <summary>
        /// Lấy tên nguồn gốc sử dụng theo mã viết tắt
        /// </summary>
        private string GetOriginNameOrEmpty(string sTien)
        {
            string chuoi = "";
            // Unlike GetLandTypeNameByGcnCode above, this line calls Trim on sTien directly,
            // so sTien must not be null.
            sqlText = "Select NguonGoc  From NguonGoc  Where  NguonGocTat = '" + sTien.Trim().Replace("'", "''") + "'";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable table = processData.oDataSet.Tables[0];
                if (table.Rows.Count > 0)
                {
                    DataRow r = table.Rows[0];
                    // Only the first matching row's NguonGoc is used; with no match the result is
                    // an empty converted string.
                    chuoi = r["NguonGoc"].ToString().Trim();
                }
                table.Dispose();
            }
            chuoi = textFormatter.ConvertToUnicode(chuoi);
            return chuoi;
        }
        #endregion
    }
}
