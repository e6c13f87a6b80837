using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Puts the scan file names of an Excel list into MELLAZA: the list that "Danh sách các file
    /// có trong thư mục lưu Hồ sơ quét" (or "Đặt tên file Hồ sơ quét") writes, saved as an Excel
    /// workbook. Column C holds the map sheet, column D the parcel, columns E to J up to six file
    /// names (the certificate first, then the other papers); rows without a sheet and parcel
    /// number (titles, headers) are passed over. Each parcel gets its HoSoQuet row and each file
    /// its Paper row, numbered and typed GCN, GT, GT2... as the registration screens store them.
    /// </summary>
    public partial class frmImportThongTinHoSoQuet : Form
    {
        private DataTable dt;

        public frmImportThongTinHoSoQuet()
        {
            InitializeComponent();
            // An empty setting and "0" both mean no subfolders, as in frmReadFileNameHoSoQuet.
            if (GlobalDefining.strSubFolder != "" && GlobalDefining.strSubFolder != "0")
            {
                optSubFolder.Checked = true;
            }
            else
            {
                optFolder.Checked = true;
            }
        }

        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel files | *.xls;*.xlsx";
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = dlg.FileName;
            }
        }

        /// <summary>
        /// A workbook named in the box has its sheets listed; the first is loaded at once.
        /// </summary>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            cboSheet.Items.Clear();
            dt = null;
            dgvExcel.DataSource = null;
            if (!File.Exists(txtFileName.Text.Trim()))
            {
                return;
            }
            try
            {
                foreach (string sheet in frmLocFileHoSoQuet.GetTableExcel(txtFileName.Text.Trim()))
                {
                    if (sheet != null) cboSheet.Items.Add(sheet);
                }
                if (cboSheet.Items.Count > 0) cboSheet.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GlobalDefining.messCaption);
            }
        }

        private void cboSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dt = frmLocFileHoSoQuet.GetDataTableExcel(txtFileName.Text.Trim(), cboSheet.Text);
                dgvExcel.DataSource = dt;
            }
            catch (Exception ex)
            {
                dt = null;
                MessageBox.Show(ex.Message, GlobalDefining.messCaption);
            }
        }

        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            if (dt == null)
            {
                MessageBox.Show("Vui lòng chọn file Excel danh sách tên file Hồ sơ quét !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int iThua = 0, iFile = 0;
            prbar.Visible = true;
            prbar.Maximum = Math.Max(dt.Rows.Count, 1);
            prbar.Value = 0;
            foreach (DataRow rw in dt.Rows)
            {
                prbar.Value++;
                int iTo, iSoThua;
                if (dt.Columns.Count < 5 || !int.TryParse(rw[2].ToString().Trim(), out iTo) || !int.TryParse(rw[3].ToString().Trim(), out iSoThua) || iTo <= 0 || iSoThua <= 0)
                {
                    continue;
                }
                long msHoSoQuet = MSHoSoQuet(iTo, iSoThua, rw[1].ToString().Trim());
                iThua++;
                int iNum = 0;
                for (int k = 4; k < Math.Min(10, dt.Columns.Count); k++)
                {
                    string strFileName = rw[k].ToString().Trim();
                    if (strFileName == "") continue;
                    iNum++;
                    string strLoai = iNum == 1 ? "GCN" : (iNum == 2 ? "GT" : "GT" + (iNum - 1));
                    string strFilePath = "/" + GlobalDefining.strMaXa + "/" + strFileName;
                    if (optSubFolder.Checked)
                    {
                        strFilePath = "/" + GlobalDefining.strMaXa + "/" + iTo + "-" + iSoThua + "/" + strFileName;
                    }
                    // A file already listed under the dossier is updated, so a list can be read
                    // again without doubling the files.
                    if (ParameterQuery.Execute("Update Paper set Num = ?, LoaiGiayTo = ?, FilePath = ? Where MSHoSoQuet = ? and FileName = ?",
                        iNum, strLoai, strFilePath, msHoSoQuet, strFileName) == 0)
                    {
                        ParameterQuery.Execute("Insert into Paper (MSXa, MSHoSoQuet, Num, LoaiGiayTo, FileName, FilePath, LichSu) values (?, ?, ?, ?, ?, ?, ?)",
                            GlobalDefining.strMaXa, msHoSoQuet, iNum, strLoai, strFileName, strFilePath, false);
                    }
                    iFile++;
                }
            }
            prbar.Visible = false;
            lbKetQua.Text = "Đã cập nhật " + iFile + " file Hồ sơ quét của " + iThua + " thửa đất";
            MessageBox.Show("Đã cập nhật " + iFile + " file Hồ sơ quét của " + iThua + " thửa đất vào MELLAZA !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// The dossier of the parcel in the commune; one is made when there is none yet.
        /// </summary>
        private long MSHoSoQuet(int iTo, int iSoThua, string strHoTen)
        {
            const string sql = "Select MSHoSoQuet from HoSoQuet Where MSXa = ? and SoHieuToBanDo = ? and SoThuTuThua = ?";
            DataTable t = ParameterQuery.Fill(sql, GlobalDefining.strMaXa, iTo, iSoThua).Tables[0];
            if (t.Rows.Count == 0)
            {
                ParameterQuery.Execute("Insert into HoSoQuet (MSXa, SoHieuToBanDo, SoThuTuThua, HoTen) values (?, ?, ?, ?)",
                    GlobalDefining.strMaXa, iTo, iSoThua, strHoTen == "" ? (object)DBNull.Value : strHoTen);
                t = ParameterQuery.Fill(sql, GlobalDefining.strMaXa, iTo, iSoThua).Tables[0];
            }
            return Convert.ToInt64(t.Rows[0][0]);
        }
    }
}
