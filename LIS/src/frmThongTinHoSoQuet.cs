using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Manages the scanned dossiers of the chosen commune: HoSoQuet holds one dossier per parcel
    /// (map sheet SoHieuToBanDo, parcel SoThuTuThua), Paper its scanned files (FilePath is
    /// "/commune/..." under GlobalDefining.strPaperPath, as the registration screens store it).
    /// Dossiers and files are edited in the grids and saved with btnUpdate.
    /// </summary>
    public partial class frmThongTinHoSoQuet : Form
    {
        private DataTable tbHoSoQuet;
        private DataTable tbPaper;
        private string strMSHoSoQuet = "";

        public frmThongTinHoSoQuet()
        {
            InitializeComponent();
            LoadHoSoQuet();
        }

        /// <summary>
        /// Lists the commune's dossiers, narrowed to the map sheet and parcel typed (empty means
        /// all), and shows the files of the first one.
        /// </summary>
        private void LoadHoSoQuet()
        {
            string sql = "Select MSHoSoQuet, SoHieuToBanDo, SoThuTuThua, HoTen, SoGiayChungNhan, SoVaoSo, NgayCap from HoSoQuet Where MSXa = ? ";
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            values.Add(GlobalDefining.strMaXa);
            int iSo;
            if (int.TryParse(txtToBanDo.Text.Trim(), out iSo))
            {
                sql += " and SoHieuToBanDo = ? ";
                values.Add(iSo);
            }
            if (int.TryParse(txtThuaSo.Text.Trim(), out iSo))
            {
                sql += " and SoThuTuThua = ? ";
                values.Add(iSo);
            }
            sql += " order by SoHieuToBanDo, SoThuTuThua ";
            tbHoSoQuet = ParameterQuery.Fill(sql, values.ToArray()).Tables[0];
            dgvHoSoQuet.DataSource = tbHoSoQuet;
            dgvHoSoQuet_DataBindingComplete(dgvHoSoQuet, null);
            lbSoHoSo.Text = "Có " + tbHoSoQuet.Rows.Count + " hồ sơ quét";
            LoadPaper(tbHoSoQuet.Rows.Count > 0 ? tbHoSoQuet.Rows[0]["MSHoSoQuet"].ToString() : "");
        }

        private void LoadPaper(string msHoSoQuet)
        {
            strMSHoSoQuet = msHoSoQuet;
            tbPaper = ParameterQuery.Fill("Select MSPaper, Num, LoaiGiayTo, FileName, FilePath, GhiChu, LichSu from Paper Where MSHoSoQuet = ? order by Num, LichSu ",
                msHoSoQuet == "" ? (object)0 : long.Parse(msHoSoQuet)).Tables[0];
            dgvPaper.DataSource = tbPaper;
            dgvPaper_DataBindingComplete(dgvPaper, null);
        }

        /// <summary>
        /// Titles the columns each time the grid binds its table (Mono binds again when the form
        /// shows).
        /// </summary>
        private void dgvHoSoQuet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgvHoSoQuet.Columns["MSHoSoQuet"] == null) return;
            ParameterQuery.SetColumns(dgvHoSoQuet, "MSHoSoQuet|Mã số|60", "SoHieuToBanDo|Tờ|45", "SoThuTuThua|Thửa|50", "HoTen|Họ và tên|180",
                "SoGiayChungNhan|Số GCN|100", "SoVaoSo|Số vào sổ|80", "NgayCap|Ngày cấp|80");
            dgvHoSoQuet.Columns["MSHoSoQuet"].Visible = false;
        }

        private void dgvPaper_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dgvPaper.Columns["MSPaper"] == null) return;
            ParameterQuery.SetColumns(dgvPaper, "MSPaper|Mã số|60", "Num|STT|40", "LoaiGiayTo|Loại giấy tờ|80", "FileName|Tên file|200",
                "FilePath|Đường dẫn|250", "GhiChu|Ghi chú|120", "LichSu|Lịch sử|50");
            dgvPaper.Columns["MSPaper"].Visible = false;
        }

        private void btnTim_Click(object sender, EventArgs e)
        {
            LoadHoSoQuet();
        }

        private void dgvHoSoQuet_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < tbHoSoQuet.DefaultView.Count)
            {
                LoadPaper(tbHoSoQuet.DefaultView[e.RowIndex]["MSHoSoQuet"].ToString());
            }
        }

        /// <summary>
        /// Saves the dossiers and files changed in the grids; a file row added in the grid is
        /// stored under the dossier shown.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            dgvHoSoQuet.EndEdit();
            dgvPaper.EndEdit();
            int iSo = 0;
            foreach (DataRow r in tbHoSoQuet.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                iSo += ParameterQuery.Execute("Update HoSoQuet set SoHieuToBanDo = ?, SoThuTuThua = ?, HoTen = ?, SoGiayChungNhan = ?, SoVaoSo = ?, NgayCap = ? Where MSHoSoQuet = ?",
                    r["SoHieuToBanDo"], r["SoThuTuThua"], r["HoTen"], r["SoGiayChungNhan"], r["SoVaoSo"], r["NgayCap"], r["MSHoSoQuet"]);
            }
            foreach (DataRow r in tbPaper.Rows)
            {
                if (r.RowState == DataRowState.Modified)
                {
                    iSo += ParameterQuery.Execute("Update Paper set Num = ?, LoaiGiayTo = ?, FileName = ?, FilePath = ?, GhiChu = ?, LichSu = ? Where MSPaper = ?",
                        r["Num"], r["LoaiGiayTo"], r["FileName"], r["FilePath"], r["GhiChu"], r["LichSu"] == DBNull.Value ? false : r["LichSu"], r["MSPaper"]);
                }
                else if (r.RowState == DataRowState.Added && strMSHoSoQuet != "")
                {
                    iSo += ParameterQuery.Execute("Insert into Paper (MSXa, MSHoSoQuet, Num, LoaiGiayTo, FileName, FilePath, GhiChu, LichSu) values (?, ?, ?, ?, ?, ?, ?, ?)",
                        GlobalDefining.strMaXa, long.Parse(strMSHoSoQuet), r["Num"], r["LoaiGiayTo"], r["FileName"], r["FilePath"], r["GhiChu"], r["LichSu"] == DBNull.Value ? false : r["LichSu"]);
                }
            }
            MessageBox.Show("Đã cập nhật " + iSo + " thông tin hồ sơ quét !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            string msHoSoQuet = strMSHoSoQuet;
            LoadHoSoQuet();
            LoadPaper(msHoSoQuet);
        }

        private DataRow PaperDangChon()
        {
            if (dgvPaper.CurrentRow == null || dgvPaper.CurrentRow.Index >= tbPaper.DefaultView.Count)
            {
                return null;
            }
            return tbPaper.DefaultView[dgvPaper.CurrentRow.Index].Row;
        }

        /// <summary>
        /// Deletes the record of the file chosen in the file grid; the scanned file itself stays.
        /// </summary>
        private void btnXoaFile_Click(object sender, EventArgs e)
        {
            DataRow r = PaperDangChon();
            if (r == null || r.RowState == DataRowState.Added)
            {
                MessageBox.Show("Vui lòng chọn giấy tờ cần xoá !", GlobalDefining.messCaption);
                return;
            }
            if (MessageBox.Show("Bạn muốn xoá thông tin giấy tờ " + r["FileName"] + " này không?", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ParameterQuery.Execute("Delete from Paper Where MSPaper = ?", r["MSPaper"]);
                LoadPaper(strMSHoSoQuet);
            }
        }

        /// <summary>
        /// A stored path starts with "/" and lies under the paper folder; any other path is used
        /// as it is.
        /// </summary>
        private void btnMoFile_Click(object sender, EventArgs e)
        {
            DataRow r = PaperDangChon();
            string strFilePath = r == null ? "" : r["FilePath"].ToString().Trim();
            if (strFilePath == "")
            {
                MessageBox.Show("Không có file ảnh giấy tờ để mở !", GlobalDefining.messCaption);
                return;
            }
            if (strFilePath.StartsWith("/"))
            {
                strFilePath = GlobalDefining.strPaperPath + strFilePath;
            }
            if (File.Exists(strFilePath))
            {
                System.Diagnostics.Process.Start(strFilePath);
            }
            else
            {
                MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !", GlobalDefining.messCaption);
            }
        }
    }
}
