/*
 * Loads the commune's ChiTietTaiLieuDoDac rows into oDataSet and binds its table to the grid,
 * where rows can be added, edited and deleted. The MSTaiLieuDoDac column is shown as a drop-down
 * that displays the TaiLieuDoDac name but stores the code. btnUpdate writes the changes back
 * through ProcessData.UpdateDB. Each reload rebuilds the grid columns and discards unsaved edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// The survey documents (ChiTietTaiLieuDoDac) of the chosen commune: rows are added, edited
    /// and deleted in the grid and saved with btnUpdate. The document type is picked from the
    /// TaiLieuDoDac catalog.
    /// </summary>
    public partial class frmChiTietTaiLieuDoDac : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        /// <summary>
        /// Every column is loaded and the same text goes to UpdateDB, so loading and saving see the
        /// same columns.
        /// </summary>
        private const string sSQLCapNhat = "Select * from ChiTietTaiLieuDoDac ";

        public frmChiTietTaiLieuDoDac()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            oDataSet = ParameterQuery.Fill(sSQLCapNhat + " Where MSXa = ? order by MSChiTietTaiLieuDoDac ", GlobalDefining.strMaXa);
            oDataSet.Tables[0].TableName = "MDSD";
            // A new row belongs to the chosen commune.
            oDataSet.Tables[0].Columns["MSXa"].DefaultValue = GlobalDefining.strMaXa;
            // Without clearing, the drop-down column built on the previous load would stay beside
            // the newly generated columns.
            dgvThuaDat.Columns.Clear();
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.Name = "MSTaiLieuDoDac";
            col.DataPropertyName = "MSTaiLieuDoDac";
            col.DataSource = ParameterQuery.Fill("Select MSTaiLieuDoDac, TaiLieuDoDac from TaiLieuDoDac order by MSTaiLieuDoDac").Tables[0];
            col.ValueMember = "MSTaiLieuDoDac";
            col.DisplayMember = "TaiLieuDoDac";
            // The drop-down takes the generated column's place at the same index and binds to the
            // same field through DataPropertyName. A load without a MSTaiLieuDoDac column would
            // fail here.
            int iViTri = dgvThuaDat.Columns["MSTaiLieuDoDac"].Index;
            dgvThuaDat.Columns.RemoveAt(iViTri);
            dgvThuaDat.Columns.Insert(iViTri, col);
            ParameterQuery.SetColumns(dgvThuaDat, "MSChiTietTaiLieuDoDac|MS|0", "MSXa|Mã xã|0", "MSTaiLieuDoDac|Loại tài liệu|160",
                "SoBanVe|Số bản vẽ|70", "TyLe|Tỷ lệ|60", "DonViDoDac|Đơn vị đo đạc|120", "PhuongPhapDo|Phương pháp đo|100",
                "DoChinhXac|Độ chính xác|80", "ThoiDiemHoanThanhDo|Hoàn thành đo|90", "ThoiDiemNghiemThu|Nghiệm thu|80", "DonViNghiemThu|Đơn vị nghiệm thu|120");
            lbSoChu.Text = "Có " + oDataSet.Tables[0].Rows.Count + " tài liệu đo đạc";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Pushes a value still being edited into the bound row, so HasChanges sees it.
            dgvThuaDat.EndEdit();
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong chi tiết tài liệu đo đạc !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CapNhatDanhSach();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }
    }
}
