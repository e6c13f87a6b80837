/*
 * Builds a filter from the fields of one criteria row and passes it to the inherited Loc_du_lieu,
 * over the table named and selected through the base constructor. Each condition is added only
 * when its field is filled, and the conditions are joined with " and ".
 */
using System;
using System.Collections;
using System.Data;
namespace LIS.ExcelComponents
{
    public class CLSXuLyBangTieuDeTongHopMucKe:clXu_ly_bang
    {
        public CLSXuLyBangTieuDeTongHopMucKe()
            : base("TieuDeTongHopMucKe", "select * from TieuDeTongHopMucKe")
        {
        }
        public CLSXuLyBangTieuDeTongHopMucKe(int pKHOA_CHINH)
            : base("TieuDeTongHopMucKe", "select * from TieuDeTongHopMucKe where KHOA_CHINH=" + pKHOA_CHINH)
        {
        }

        public CLSXuLyBangTieuDeTongHopMucKe(string pChuoi_SQL)
            : base("TieuDeTongHopMucKe", pChuoi_SQL)
        {
        }
        /// <summary>
        /// Sotobd always enters the filter. Sothua, Dientich and Dtsd enter only when above zero,
        /// and Tenchu and Diachi only when not null. Example: Sotobd 5, Sothua 12, rest empty gives
        /// "Sotobd =5 and Sothua =12".
        /// </summary>
        public void Tim(DataRow pDong_dieu_kien)
        {
            string chuoi = "";
            ArrayList dieu_kien = new ArrayList();
            dieu_kien.Add("Sotobd =" + pDong_dieu_kien["Sotobd"]);
            if (Convert.ToInt32(pDong_dieu_kien["Sothua"]) > 0) dieu_kien.Add("Sothua =" + pDong_dieu_kien["Sothua"]);
            if (Convert.ToInt32(pDong_dieu_kien["Dientich"]) > 0) dieu_kien.Add("Dientich =" + pDong_dieu_kien["Dientich"]);
            // The text may appear anywhere in the column; single quotes are doubled, so O'Ha
            // becomes 'O''Ha' inside the literal.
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
