using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Register number (SoGCN) and barcode (MaVach) of the certificates of the chosen commune,
    /// one from the other. The 13-digit barcode is the commune code (5 digits), the last two
    /// digits of the year of issue (NgayCapGCN) and the register number on 6 digits. Only empty
    /// targets are filled.
    /// </summary>
    public partial class frmCapNhatMaVachSoVaoSo : Form
    {
        public frmCapNhatMaVachSoVaoSo()
        {
            InitializeComponent();
            CapNhatDanhSach();
        }

        private DataTable LayThuaDat()
        {
            string sSQLmoi = "Select SH_BD, Ma_Thua, SoPhatHanhGCN, SoGCN, NgayCapGCN, MaVach, Ma_Xa, ThuaDatID from ThuaDat ";
            sSQLmoi += " Where Ma_Xa = ? and ( ( SoGCN is not null and Trim(SoGCN) <> '' ) or ( MaVach is not null and Trim(MaVach) <> '' ) ) order by SH_BD, Ma_Thua ";
            return ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa).Tables[0];
        }

        private void CapNhatDanhSach()
        {
            DataTable tblThuaDat = LayThuaDat();
            dgvThuaDat.DataSource = tblThuaDat;
            ParameterQuery.SetColumns(dgvThuaDat, "SH_BD|Tờ|45", "Ma_Thua|Thửa|50", "SoPhatHanhGCN|Số phát hành|110", "SoGCN|Số vào sổ|90",
                "NgayCapGCN|Ngày cấp|90", "MaVach|Mã vạch|130", "Ma_Xa|Mã xã|0", "ThuaDatID|ID|0");
            lbSoChu.Text = "Có " + tblThuaDat.Rows.Count + " thửa đất có số vào sổ hoặc mã vạch";
        }

        /// <summary>
        /// The barcode of a register number, or "" when the number or the year of issue (the
        /// four digits that end the date, as in 15/04/2018) is missing.
        /// </summary>
        public static string MaVachTuSoVaoSo(string sMaXa, string sSoVaoSo, string sNgayCap)
        {
            long lSoVaoSo;
            Match mNam = Regex.Match(sNgayCap, @"(\d{4})\s*$");
            if (!long.TryParse(sSoVaoSo.Trim(), out lSoVaoSo) || !mNam.Success || sMaXa.Trim().Length != 5)
            {
                return "";
            }
            return sMaXa.Trim() + mNam.Groups[1].Value.Substring(2) + lSoVaoSo.ToString("000000");
        }

        /// <summary>
        /// The register number of a 13-digit barcode, or "" when it is not one.
        /// </summary>
        public static string SoVaoSoTuMaVach(string sMaVach)
        {
            long lMaVach;
            sMaVach = sMaVach.Trim();
            if (sMaVach.Length != 13 || !long.TryParse(sMaVach, out lMaVach))
            {
                return "";
            }
            return long.Parse(sMaVach.Substring(7)).ToString();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            int iSoThua = 0;
            foreach (DataRow dRow in LayThuaDat().Rows)
            {
                if (optMaVachTuSoVaoSo.Checked && dRow["MaVach"].ToString().Trim() == "")
                {
                    string sMaVach = MaVachTuSoVaoSo(dRow["Ma_Xa"].ToString(), dRow["SoGCN"].ToString(), dRow["NgayCapGCN"].ToString());
                    if (sMaVach != "")
                    {
                        iSoThua += ParameterQuery.Execute("Update ThuaDat set MaVach = ? Where ThuaDatID = ?", sMaVach, dRow["ThuaDatID"]);
                    }
                }
                else if (optSoVaoSoTuMaVach.Checked && dRow["SoGCN"].ToString().Trim() == "")
                {
                    string sSoVaoSo = SoVaoSoTuMaVach(dRow["MaVach"].ToString());
                    if (sSoVaoSo != "")
                    {
                        iSoThua += ParameterQuery.Execute("Update ThuaDat set SoGCN = ? Where ThuaDatID = ?", sSoVaoSo, dRow["ThuaDatID"]);
                    }
                }
            }
            MessageBox.Show("Đã cập nhật " + iSoThua + " thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            CapNhatDanhSach();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }
    }
}
