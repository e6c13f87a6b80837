/*
 * Lists CHUSD owner records whose ID card number, issue date or number prefix fails a check, lets
 * the user correct them in the grid and writes the changes back. Four radio buttons choose the
 * check. Each one's handler sets the title and calls CapNhatDanhSach, which builds the query into
 * sSQLmoi, fills the shared DatabaseHelper.oDataSet through ConnectDB, binds the grid and writes a
 * count into lbSoChu. A save passes that same dataset, table name "MDSD" and query to UpdateDB,
 * then reloads the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LIS
{
    public partial class frmSaiCMND : Form
    {
        /// <summary>
        /// Holds the dataset that the grid edits and that btnUpdate_Click saves, so both must go
        /// through this one instance.
        /// </summary>
        LIS.Components.ProcessData DatabaseHelper;

        /// <summary>
        /// The last query built by CapNhatDanhSach. A save reuses it, so it always matches the rows
        /// now shown in the grid.
        /// </summary>
        private string sSQLmoi;
        public frmSaiCMND()
        {
            // Must run before CapNhatDanhSach, which reads the radio buttons. The designer checks
            // optSaiCMND before its handler is attached, so the first list uses the ID-number
            // check and is loaded only once, from the constructor.
            InitializeComponent();
            DatabaseHelper = new LIS.Components.ProcessData();
            // Copies the spouse name into HoTenVoChong for every ChuSD row. It runs before the
            // first list load, so the grid holds the copied names that a save compares against.
            bool cap  = DatabaseHelper.DoSQL("Update ChuSD set HoTenVoChong = [HO_TEN(V/C)]");
            CapNhatDanhSach();
        }
        
        /// <summary>
        /// With no pending edits nothing happens and no message is shown.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (DatabaseHelper.oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(DatabaseHelper.oDataSet, "MDSD", sSQLmoi);
                DialogResult dgcapnhat = MessageBox.Show("Đã cập nhật xong những chủ sử dụng sai CMND hoặc ngày cấp CMND !", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading re-runs the filter, so rows the user corrected so they pass the check
                // no longer appear.
                CapNhatDanhSach();
            }
        }

        /// <summary>
        /// Either prefix option takes precedence. Only when both are clear does optSaiCMND choose
        /// between the number check and the date check.
        /// </summary>
        private void CapNhatDanhSach()
        {
            if ( (optDSSaiDauSoCMND1.Checked == false) && (optDSSaiDauSoCMND2.Checked == false))
            {
                 sSQLmoi = "  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD from CHUSD ";
                sSQLmoi += " Where  ";
                if (optSaiCMND.Checked)
                {
                    // A listed number is non-null and either not 9 characters long or not numeric.
                    // For example, "12345678" (8 characters) and "12345678A" (9 but not numeric)
                    // are both listed, and a null number is not.
                    sSQLmoi += " ( LoaiGiayTo1 = 'CMND' and So_CMND is not null and ( len(So_CMND) <> 9  or not isnumeric(SO_CMND)) )  ";
                    sSQLmoi += "  or  (LoaiGiayTo2 = 'CMND' and CMNDVC is not null and ( len(CMNDVC) <> 9  or not isnumeric(CMNDVC)))  ";
                }
                else
                {
                    // Nulls are excluded, so only dates that are filled in but not readable as
                    // dates are listed.
                    sSQLmoi += " (Ngay_Cap is not null and not isdate(NGAY_CAP))  or (NgayCapVC is not null and not isdate(NgayCapVC))";
                }
            }
            else
            {
                if (optDSSaiDauSoCMND1.Checked)
                {
                    sSQLmoi = "  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD ";
                    // The inner join with Tinh means an owner whose issuing place matches no
                    // TEN_TINH is never listed. For example, So_CMND "271234567" is listed only
                    // when that province's DauSoCMND is not "27".
                    sSQLmoi += " from CHUSD a, Tinh b Where a.Cap_Tai = b.TEN_TINH   and LoaiGiayTo1 = 'CMND' ";
                    sSQLmoi += " and left(So_CMND,2)  <> DauSoCMND ";
                }
                else
                {
                    sSQLmoi = "  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD ";
                    sSQLmoi += " from CHUSD a, Tinh b Where a.CapTaiVC = b.TEN_TINH  and LoaiGiayTo2 = 'CMND' ";
                    sSQLmoi += "  and  left(CMNDVC,2)  <> DauSoCMND  ";
                }
            }
            // The same ordering is appended to every query form.
            sSQLmoi += " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD ";
            DatabaseHelper.ConnectDB(sSQLmoi);
            // If the query returns no table, the grid and label keep their previous contents.
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                // Renamed so the grid binding and UpdateDB refer to the same table name.
                DatabaseHelper.oDataSet.Tables[0].TableName = "MDSD";
                dgvThuaDat.DataSource = DatabaseHelper.oDataSet.Tables["MDSD"];
                // DataGridView looks up columns by name without regard to case, so "HO_CSD" finds
                // the Ho_CSD column.
                dgvThuaDat.Columns["HO_CSD"].HeaderText = "Họ";
                dgvThuaDat.Columns["HO_CSD"].Width = 95;
                dgvThuaDat.Columns["Ten_CSD"].HeaderText = "Tên";
                dgvThuaDat.Columns["Ten_CSD"].Width = 58;
                dgvThuaDat.Columns["So_CMND"].HeaderText = "Số CMND";
                dgvThuaDat.Columns["So_CMND"].Width = 80;
                dgvThuaDat.Columns["Ngay_Cap"].HeaderText = "Ngày cấp";
                dgvThuaDat.Columns["Ngay_Cap"].Width = 80;
                dgvThuaDat.Columns["Cap_Tai"].HeaderText = "Nơi cấp";
                dgvThuaDat.Columns["Cap_Tai"].Width = 106;
                
                dgvThuaDat.Columns["HoTenVoChong"].HeaderText = "Họ tên VC";
                dgvThuaDat.Columns["HoTenVoChong"].Width = 118;
                dgvThuaDat.Columns["CMNDVC"].HeaderText = "CMND VC";
                dgvThuaDat.Columns["CMNDVC"].Width = 80;
                dgvThuaDat.Columns["NgayCapVC"].HeaderText = "Ngày cấp VC";
                dgvThuaDat.Columns["NgayCapVC"].Width = 80;
                dgvThuaDat.Columns["CapTaiVC"].HeaderText = "Nơi cấp VC";
                dgvThuaDat.Columns["CapTaiVC"].Width = 99;
                
                dgvThuaDat.Columns["Ma_Xa"].HeaderText = "Mã xã";
                dgvThuaDat.Columns["Ma_Xa"].Width = 5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws
                dgvThuaDat.Columns["Ma_CSD"].HeaderText = "Mã CSD";
                dgvThuaDat.Columns["Ma_CSD"].Width = 5;
                DataTable tablesaiCMND = DatabaseHelper.oDataSet.Tables[0];
                // Example: with 3 rows under the number check, the label reads "Có 3 chủ sử dụng
                // (hoặc vợ hoặc chồng) cần kiểm tra CMND ".
                if (!optDSSaiDauSoCMND1.Checked && !optDSSaiDauSoCMND2.Checked)
                {
                    // Cập nhật số lượng chủ SD 
                    if (tablesaiCMND.Rows.Count > 0)
                    {
                        lbSoChu.Text = "Có " + tablesaiCMND.Rows.Count + " chủ sử dụng (hoặc vợ hoặc chồng) cần kiểm tra";

                    }
                    else
                    {
                        lbSoChu.Text = "Không có chủ sử dụng nào cần kiểm tra";
                    }
                    if (optSaiCMND.Checked)
                    {
                        lbSoChu.Text += " CMND ";
                    }
                    else
                    {
                        lbSoChu.Text += " ngày cấp CMND";

                    }
                }
                else
                {
                    // Cập nhật số lượng chủ SD 
                    if (tablesaiCMND.Rows.Count > 0)
                    {
                        lbSoChu.Text = "Có " + tablesaiCMND.Rows.Count;
                    }
                    else
                    {
                        lbSoChu.Text = "Không có ";
                    }
                    if (optDSSaiDauSoCMND1.Checked)
                    {
                        lbSoChu.Text += " chủ sử dụng cần kiểm tra đầu số CMND";
                    }
                    else
                    {
                        lbSoChu.Text += " vợ hoặc chồng của chủ sử dụng cần kiểm tra đầu số CMND";
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the list without calling UpdateDB.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }

        /// <summary>
        /// CheckedChanged also fires when a button becomes unchecked. Switching options therefore
        /// runs more than one of these handlers, each of which writes the title and reloads the
        /// list.
        /// </summary>
        private void optSaiCMND_CheckedChanged(object sender, EventArgs e)
        {
            lblTieuDe.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI SỐ CMND";
            CapNhatDanhSach();
        }

        private void optSaiNgayCap_CheckedChanged(object sender, EventArgs e)
        {
            lblTieuDe.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA NGÀY CẤP CMND";
            CapNhatDanhSach();
        }

        private void optSaiDSCMND1_CheckedChanged(object sender, EventArgs e)
        {
            lblTieuDe.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI ĐẦU SỐ CMND";
            CapNhatDanhSach();
        }

        private void optSaiDSCMND2_CheckedChanged(object sender, EventArgs e)
        {
            lblTieuDe.Text = "DANH SÁCH VỢ HOẶC CHỒNG CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI ĐẦU SỐ CMND";
            CapNhatDanhSach();

        }

        /// <summary>
        /// Opens a new non-modal window on every click. This form stays usable while it is open.
        /// </summary>
        private void linkTinhThanh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmTinhThanh frm = new frmTinhThanh();
            frm.Show();
        }
    }

}
