/*
 * Lists rows of the CHUSD table whose identity-card data fails one of four checks, chosen by the
 * radio buttons, and lets the user correct them in the grid and save. ThucHien builds the SQL for
 * the chosen check into strKet, loads it through DatabaseHelper into oDataSet, renames the first
 * table MDSD, binds the grid and writes the count into label1. btnUpdate_Click saves oDataSet
 * using that same strKet, then calls ThucHien again. The constructor, Cancel and every radio
 * handler also call ThucHien, so the grid is rebuilt after each of these actions.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LIS
{
    public partial class frmSaiCCCD : Form
    {
        /// <summary>
        /// The last query built by ThucHien. UpdateDB receives it together with the table name, so
        /// it has to be the query that filled the MDSD table being saved.
        /// </summary>
        private string strKet;
        private LinkLabel linkLabel1;
        private RadioButton optSaiDSCMND2;
        private RadioButton optSaiDSCMND1;
        private Label label1;
        private RadioButton optSaiNgayCap;
        private LIS.Components.MyXPButton btnCancel;
        private LIS.Components.MyXPButton btnUpdate;
        private GroupBox groupBox2;
        private DataGridView dgvThuaDat;
        private Label label2;
        private RadioButton optSaiCMND;
        /// <summary>
        /// Owns oDataSet, which both the load in ThucHien and the save in btnUpdate_Click use.
        /// </summary>
        private LIS.Components.ProcessData DatabaseHelper;

        public frmSaiCCCD()
        {
            this.InitializeComponent();
            DatabaseHelper = new LIS.Components.ProcessData();
            // Copies the value of column [HO_TEN(V/C)] into HoTenVoChong on every ChuSD row, since
            // the statement has no WHERE clause. It runs before the grid is filled, so the grid
            // holds the copied names that a save compares against.
            bool bOK = DatabaseHelper.DoSQL("Update ChuSD set HoTenVoChong = [HO_TEN(V/C)]");
            this.ThucHien();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With no pending edits the click does nothing at all: no save, no message and no
            // reload.
            if (DatabaseHelper.oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(DatabaseHelper.oDataSet, "MDSD", strKet);
                DialogResult d = MessageBox.Show("Đã cập nhật xong những chủ sử dụng sai CMND hoặc ngày cấp CMND !", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading runs the filter again, so rows whose edits now pass the check drop out
                // of the list.
                this.ThucHien();
            }
        }

        private void ThucHien()
        {
            // The first two checks test the format of CHUSD fields alone. The prefix checks join
            // CHUSD to Tinh.
            if (optSaiDSCMND1.Checked == false && optSaiDSCMND2.Checked == false)
            {
                strKet = "  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD from CHUSD ";
                strKet = strKet + " Where  ";

                if (optSaiCMND.Checked)
                {
                    // The owner and spouse tests are joined by OR, so a row is listed if either
                    // one fails. For example, a 10-character So_CMND with LoaiGiayTo1 'CCCD'
                    // matches because its length is not 12. Null numbers never match.
                    strKet = strKet + " ( LoaiGiayTo1 = 'CCCD' and So_CMND is not null and ( len(So_CMND) <> 12  or not isnumeric(SO_CMND)) )  ";
                    strKet = strKet + "  or  (LoaiGiayTo2 = 'CCCD' and CMNDVC is not null and ( len(CMNDVC) <> 12  or not isnumeric(CMNDVC)))  ";
                }
                else
                {
                    // Unlike the CCCD check, this test ignores the document type and flags any
                    // non-null issue date that isdate rejects.
                    strKet = strKet + " (Ngay_Cap is not null and not isdate(NGAY_CAP))  or (NgayCapVC is not null and not isdate(NgayCapVC))";
                }

            }
            else
            {
                if (optSaiDSCMND1.Checked == true)
                {
                    strKet = "  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD ";
                    // The comma join acts as an inner join: an owner whose Cap_Tai text matches no
                    // TEN_TINH in Tinh is never listed. Only the first two characters are
                    // compared, so So_CMND '12…' against a DauSoCCCD of '34' is listed.
                    strKet = strKet + " from CHUSD a, Tinh b Where a.Cap_Tai = b.TEN_TINH   and LoaiGiayTo1 = 'CCCD' ";
                    strKet = strKet + " and left(So_CMND,2)  <> DauSoCCCD ";
                }
                else
                {
                    strKet = "  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD ";
                    // Same test as the owner branch, applied to the spouse's place of issue and
                    // number.
                    strKet = strKet + " from CHUSD a, Tinh b Where a.CapTaiVC = b.TEN_TINH   and LoaiGiayTo2 = 'CCCD' ";
                    strKet = strKet + "  and  left(CMNDVC,2)  <> DauSoCCCD  ";   
                }
            }
            // Appended in every branch, so all four checks list rows in the same order.
            strKet = strKet + " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD ";


            DatabaseHelper.ConnectDB(strKet);

            // When the query yields no table, the grid binding and label1 stay as they were.
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                // The rename lets the grid binding and the "MDSD" argument passed to UpdateDB
                // refer to the same table.
                DatabaseHelper.oDataSet.Tables[0].TableName = "MDSD";
                dgvThuaDat.DataSource = DatabaseHelper.oDataSet.Tables["MDSD"];
                // Each column name here must be in the SELECT list of every branch. If one is
                // missing, the indexer returns null and setting HeaderText throws.
                dgvThuaDat.Columns["HO_CSD"].HeaderText = "Họ";
                dgvThuaDat.Columns["HO_CSD"].Width = 95;

                dgvThuaDat.Columns["Ten_CSD"].HeaderText = "Tên";
                dgvThuaDat.Columns["Ten_CSD"].Width = 58;

                dgvThuaDat.Columns["So_CMND"].HeaderText = "Số CCCD";
                dgvThuaDat.Columns["So_CMND"].Width = 80;

                dgvThuaDat.Columns["Ngay_Cap"].HeaderText = "Ngày cấp";
                dgvThuaDat.Columns["Ngay_Cap"].Width = 80;

                dgvThuaDat.Columns["Cap_Tai"].HeaderText = "Nơi cấp";
                dgvThuaDat.Columns["Cap_Tai"].Width = 106;  

                dgvThuaDat.Columns["HoTenVoChong"].HeaderText = "Họ tên VC";
                dgvThuaDat.Columns["HoTenVoChong"].Width = 118;

                dgvThuaDat.Columns["CMNDVC"].HeaderText = "SốGT VC";
                dgvThuaDat.Columns["CMNDVC"].Width = 80;

                dgvThuaDat.Columns["NgayCapVC"].HeaderText = "Ngày cấp VC";
                dgvThuaDat.Columns["NgayCapVC"].Width = 80;

                dgvThuaDat.Columns["CapTaiVC"].HeaderText = "Nơi cấp VC";
                dgvThuaDat.Columns["CapTaiVC"].Width = 99;
              
                dgvThuaDat.Columns["Ma_Xa"].HeaderText = "Mã xã";
                dgvThuaDat.Columns["Ma_Xa"].Width = 5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws

                dgvThuaDat.Columns["Ma_CSD"].HeaderText = "Mã CSD";
                // The key columns stay in the bound table but are shrunk so they take almost no
                // space.
                dgvThuaDat.Columns["Ma_CSD"].Width = 5;

                DataTable dtbLockChuSD = DatabaseHelper.oDataSet.Tables[0];
                // The text is built in two parts, a count phrase and then a suffix naming the
                // check. For example, 3 rows under the CCCD check give "Có 3 chủ sử dụng (hoặc vợ
                // hoặc chồng) cần kiểm tra CMND ".
                if (optSaiDSCMND1.Checked == false && optSaiDSCMND2.Checked == false)
                {
                    // A row where both owner and spouse fail is still one row, so it counts once.
                    if (dtbLockChuSD.Rows.Count > 0)
                    {
                        label1.Text = "Có " + dtbLockChuSD.Rows.Count + " chủ sử dụng (hoặc vợ hoặc chồng) cần kiểm tra";
                    }
                    else
                    {
                        label1.Text = "Không có chủ sử dụng nào cần kiểm tra";
                    }

                    if (optSaiCMND.Checked)
                    {
                        label1.Text = label1.Text + " CMND ";
                    }
                    else
                    {
                        label1.Text = label1.Text + " ngày cấp CMND";
                    }
                }
                else
                {
                    if (dtbLockChuSD.Rows.Count > 0)
                    {
                        label1.Text = "Có " + dtbLockChuSD.Rows.Count;
                    }
                    else
                    {
                        label1.Text = "Không có ";
                    }

                    if (optSaiDSCMND1.Checked)
                    {
                        label1.Text = label1.Text + " chủ sử dụng cần kiểm tra đầu số CMND";
                    }
                    else
                    {
                        label1.Text = label1.Text + " vợ hoặc chồng của chủ sử dụng cần kiểm tra đầu số CMND";
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel has no separate undo. It reruns ThucHien, which queries the database again
            // and rebinds the grid to the new result.
            this.ThucHien();
        }

        /// <summary>
        /// CheckedChanged fires when a button is unchecked as well as when it is checked, so
        /// switching options can run ThucHien twice. Both runs read the same Checked states, so
        /// they build the same query.
        /// </summary>
        private void optSaiCMND_CheckedChanged(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI SỐ CMND";
            this.ThucHien();
        }

        private void optSaiNgayCap_CheckedChanged(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA NGÀY CẤP CMND";
            this.ThucHien();
        }

        private void optSaiDSCMND1_CheckedChanged(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI ĐẦU SỐ CMND";
            this.ThucHien();
        }

        private void optSaiDSCMND2_CheckedChanged(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH VỢ HOẶC CHỒNG CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI ĐẦU SỐ CMND";
            this.ThucHien();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
             // Show is not modal and returns at once, so each click opens another window.
             frmTinhThanh f = new frmTinhThanh();
             f.Show();
        }

    }
}
