/*
 * Lets the user choose a review round for the commune in GlobalDefining.strMaXa and tick, for each
 * parcel, whether it qualifies for a certificate. The constructor fills the round list and selects
 * the last entry. That selection raises SelectedIndexChanged, which loads the grid through
 * CapNhatDanhSach. btnUpdate writes the changed ticks back one row at a time by ThuaDatID and then
 * reloads. btnCancel reloads to drop unsaved ticks. oDataSet keeps the loaded rows between the
 * load and the save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// The detailed review list of the land advisory council for one review round (DotXetDuyet,
    /// set by frmXetDuyetDonDangKy) of the chosen commune: each owner's parcels with the council's
    /// finding, DuDieuKienCapGiay, which is ticked in the grid and saved with btnUpdate.
    /// </summary>
    public partial class frmDSXetDuyet : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        private const string sSQLCapNhat = "Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, DuDieuKienCapGiay, ThuaDatID from ThuaDat ";

        public frmDSXetDuyet()
        {
            // The combo's SelectedIndexChanged handler is attached here, so setting SelectedIndex
            // below already loads the grid.
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            foreach (DataRow dRow in ParameterQuery.Fill("Select distinct DotXetDuyet from ThuaDat Where Ma_Xa = ? and DotXetDuyet is not null order by DotXetDuyet", GlobalDefining.strMaXa).Tables[0].Rows)
            {
                cboDotXetDuyet.Items.Add(dRow["DotXetDuyet"].ToString());
            }
            if (cboDotXetDuyet.Items.Count > 0)
            {
                // With rounds 1, 2 and 3 listed, index 2 is chosen and round 3 opens first.
                cboDotXetDuyet.SelectedIndex = cboDotXetDuyet.Items.Count - 1;
            }
            else
            {
                lbSoChu.Text = "Chưa có đợt xét duyệt nào";
            }
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = "Select Ho_CSD & ' ' & Ten_CSD as ChuSuDung, DIA_CHI, a.SH_BD, a.Ma_Thua, a.Dien_Tich, a.Ma_MDSD, a.DuDieuKienCapGiay, a.ThuaDatID ";
            sSQLmoi += " from ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = ? and a.DotXetDuyet = ? ";
            sSQLmoi += " order by Ho_CSD, Ten_CSD, a.SH_BD, a.Ma_Thua ";
            // The round text goes through int.Parse, so every value in the combo must be a whole
            // number.
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa, int.Parse(cboDotXetDuyet.Text));
            oDataSet.Tables[0].TableName = "MDSD";
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            ParameterQuery.SetColumns(dgvThuaDat, "ChuSuDung|Chủ sử dụng|200", "DIA_CHI|Địa chỉ|220", "SH_BD|Tờ|45", "Ma_Thua|Thửa|50",
                "Dien_Tich|Diện tích|80", "Ma_MDSD|Mục đích|70", "DuDieuKienCapGiay|Đủ điều kiện cấp giấy|120", "ThuaDatID|ID|0");
            foreach (DataGridViewColumn col in dgvThuaDat.Columns)
            {
                // The designer leaves the grid editable, so this locks every column except the
                // tick column.
                col.ReadOnly = col.Name != "DuDieuKienCapGiay";
            }
            int iDuDieuKien = 0;
            foreach (DataRow dRow in oDataSet.Tables[0].Rows)
            {
                // A null finding counts as not eligible; for 5 rows with 2 true and 1 null, the
                // label reads 5 parcels and 2 eligible.
                if (dRow["DuDieuKienCapGiay"] != DBNull.Value && Convert.ToBoolean(dRow["DuDieuKienCapGiay"]))
                {
                    iDuDieuKien++;
                }
            }
            lbSoChu.Text = "Đợt " + cboDotXetDuyet.Text + ": " + oDataSet.Tables[0].Rows.Count + " thửa đất, " + iDuDieuKien + " thửa đủ điều kiện cấp giấy";
        }

        private void cboDotXetDuyet_SelectedIndexChanged(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit so its value is in the bound row before changes are
            // read.
            dgvThuaDat.EndEdit();
            // oDataSet stays null until a round has been loaded, and with no edits nothing is
            // written and no message shows.
            if (oDataSet != null && oDataSet.HasChanges())
            {
                foreach (DataRow dRow in oDataSet.Tables["MDSD"].GetChanges().Rows)
                {
                    // Only the tick column is written, and rows are matched by ThuaDatID, which is
                    // why that column stays in the query.
                    ParameterQuery.Execute("Update ThuaDat set DuDieuKienCapGiay = ? Where ThuaDatID = ?", dRow["DuDieuKienCapGiay"], dRow["ThuaDatID"]);
                }
                MessageBox.Show("Đã cập nhật xong kết quả xét duyệt !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading refreshes the counts and gives a fresh DataSet with no pending
                // changes.
                CapNhatDanhSach();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Without a selected round the combo text is empty and int.Parse would fail, so
            // nothing is reloaded.
            if (cboDotXetDuyet.SelectedIndex >= 0)
            {
                CapNhatDanhSach();
            }
        }
    }
}
