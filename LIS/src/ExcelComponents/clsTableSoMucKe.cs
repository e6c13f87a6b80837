/*
 * Filters a table loaded through clXu_ly_bang by the filled fields of a criteria row. It joins
 * each condition with " and " and passes the result to Loc_du_lieu.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;

namespace LIS.ExcelComponents
{
    public class clsTableSoMucKe : clXu_ly_bang
    {
        public clsTableSoMucKe()
            : base("SoMucKe", "select * from SoMucKe")
        {
        }
        /// <summary>
        /// This overload loads from THUA rather than SoMucKe, selecting rows by map sheet and
        /// parcel; 3 and 45 give "select * from THUA where Sotobd=3 and Sothua=45".
        /// </summary>
        public clsTableSoMucKe(int pSotobd, int pSothua)
            : base("THUA", "select * from THUA where Sotobd=" + pSotobd + " and Sothua=" + pSothua)
        {
        }
        public clsTableSoMucKe(string pChuoi_SQL)
            : base("SoMucKe", pChuoi_SQL)
        {
        }
        public void Tim(DataRow pDong_dieu_kien)
        {
            string chuoi = "";
            ArrayList dieu_kien = new ArrayList();
            dieu_kien.Add("Sotobd =" + pDong_dieu_kien["Sotobd"]);
            if (Convert.ToInt32(pDong_dieu_kien["Sothua"]) > 0) dieu_kien.Add("Sothua =" + pDong_dieu_kien["Sothua"]);
            // Dientich is read as a double and written with the invariant culture, so 12.5 becomes
            // "Dientich =12.5" with a dot even where the current culture uses a comma.
            if (Convert.ToDouble(pDong_dieu_kien["Dientich"]) > 0) dieu_kien.Add("Dientich =" + Convert.ToString(pDong_dieu_kien["Dientich"], CultureInfo.InvariantCulture));
            if (!pDong_dieu_kien.IsNull("Tenchu")) dieu_kien.Add("Tenchu like '%" + pDong_dieu_kien["Tenchu"].ToString().Replace("'", "''") + "%'");
            if (!pDong_dieu_kien.IsNull("Diachi")) dieu_kien.Add("Diachi like '%" + pDong_dieu_kien["Diachi"].ToString().Replace("'", "''") + "%'");
            if (Convert.ToInt32(pDong_dieu_kien["Dtsd"]) > 0) dieu_kien.Add("Dtsd =" + pDong_dieu_kien["Dtsd"]);
            if (dieu_kien.Count > 0)
            {
                for (int i = 0; i <= dieu_kien.Count - 1; i++)
                {
                    if (i == 0) chuoi = (string)dieu_kien[i];
                    else chuoi += " and " + dieu_kien[i];
                }
                Loc_du_lieu(chuoi);
            }
        }
    }
}
