using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;

namespace LIS 
{
    /// <summary>
    /// Screen for editing the certificate issue number, barcode, certificate number, signer and
    /// owner name of parcels, grouped by the owner's place name (Dia_DanhO). The grid's column
    /// order comes from the SELECT lists below, and btnCapNhat_Click reads cells by that position.
    /// </summary>
    public class frmNhapSoPhatHanhTheoDiaDanh : Form
    {
        //declare controls 
       
        private ProcessData sqlCommand;         

        //daclare properties       
        private Data.LandRecordQueries CN;
        private string sTentruyCap;
        private string sTenHuyen;
        private string sTenTinh;
        private string sMaCapHC;
        private string sSQL_HienThi;
        private string sSQL;

        private DataTable dtbDiaDanh;
        private Data.FontConverter clsCommon;

        private GroupBox groupBox3;
        private DataGridView dgvThuaDat;
        private Panel panel1;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private GroupBox panel7;
        private GroupBox groupBox2;
        private Label lblTieuDe;
        private GroupBox groupBox4;
        private ListView lvwDiaDanh;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox5;
        private Label lbThongTinTongHop;
        private ProgressBar prbar;
        private Label lbThongTin;
        private Label lblDiaDanh;
        private Label label2;
        private TextBox txtTSoPhatHanhGCN;
        private Label label6;
        private TextBox txtTTen;
        private Label label4;
        private MyXPButton btnTimKiem;
        private TextBox txtTHo;
        private TextBox txtTToBD;
        private Label label3;
        private TextBox txtTThuaSo;
        private Label label1;
        private Label label5;

        //declare varivales        
        private string sMaCapNN = null; 
        private string sTenCapNN = null; 

        private IContainer components = null;
        
        public frmNhapSoPhatHanhTheoDiaDanh()
        {
            InitializeComponent();
            sqlCommand = new ProcessData();
            CN = new Data.LandRecordQueries();
            // sTenCapNN is still null here. Null is not equal to string.Empty, so this builds the
            // first-branch query. That text is replaced as soon as a place is selected.
            sSQL_HienThi = tao_sSQL();
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;           
            // The connection is opened only for these lookups and closed before ConnectDB runs the
            // next query. GlobalDefining.strMaHuyen and strMaTinh are shared with other screens,
            // so opening this form overwrites them.
            sqlCommand.OpenConnect();
            sTentruyCap = CN.GetCommuneName(sqlCommand.oConnect);
            sTenHuyen = CN.GetDistrictName(sqlCommand.oConnect);
            sTenTinh = CN.GetProvinceName(sqlCommand.oConnect);
            sMaCapHC = CN.GetAdminLevelId(sqlCommand.oConnect);
            GlobalDefining.strMaHuyen = CN.GetDistrictCode(sqlCommand.oConnect);
            GlobalDefining.strMaTinh = CN.GetProvinceCode(sqlCommand.oConnect);
            sqlCommand.oConnect.Close();
            
            lblTieuDe.Text = sTentruyCap;

            clsCommon = new Data.FontConverter();
            // Lists each distinct place name of owners with DN = 1 or -1, which is the same owner
            // filter the parcel queries use.
            sSQL = "Select DISTINCT Dia_DanhO "+ 
                          "from CHUSD " +
                          "Where ABS(DN) = 1 and Dia_DanhO <> " + "\" \"" +" and Dia_DanhO is not null " +
                          "order by Dia_DanhO   ";
            sqlCommand.ConnectDB(sSQL);
            lvwDiaDanh.Items.Clear();
            Data.ListViewLoader MyCtl = new Data.ListViewLoader();
            // Column 0 of each list item holds the row number and SubItems[1] holds the place
            // name. lvwDM_ItemClick and the line below read the name from SubItems[1].
            MyCtl.FillListViewWithRowNumbers(lvwDiaDanh, sqlCommand.oDataSet.Tables[0]);            
            if ((lvwDiaDanh.Items.Count > 0))
            {
                // InitializeComponent has already wired SelectedIndexChanged, so this selection
                // calls lvwDM_ItemClick. That handler loads the grid for the first place before
                // the constructor returns.
                lvwDiaDanh.Items[0].Selected = true;
                sTenCapNN = lvwDiaDanh.Items[0].SubItems[1].Text;
            }
        }
        
        //methods 
        //------------------------------------------------------
        //tiến hành load ds nguoi su dung đat
        private void lvwDM_ItemClick(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the old item is deselected, with nothing
            // selected. This guard skips that call. HoverSelection is off, so resting the mouse
            // over an item does not select it; a click or an arrow key does, and reloads the grid.
            if (lvwDiaDanh.SelectedItems.Count > 0)
            {
                sMaCapNN = lvwDiaDanh.Items[lvwDiaDanh.SelectedIndices[0]].Text;
                sTenCapNN =lvwDiaDanh.Items[lvwDiaDanh.SelectedIndices[0]].SubItems[1].Text;
                
                XuatCSD();
            }
        }

        //Select string
        private string tao_sSQL()
        {
            if (sTenCapNN != string.Empty)
            {
                // For this one place-name literal, the place-name filter is dropped and rows are
                // filtered on Ma_DTSD <> '1' instead. This lists every such owner in the commune,
                // whatever their place name.
                if (sTenCapNN != "Tæ chøc")
                {
                    // Single quotes in the place name are doubled, so a name such as O'Lang
                    // becomes 'O''Lang' inside the SQL literal.
                    sSQL = "Select Ho_CSD, Ten_CSD, SH_BD, Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, SoGCN, LoaiDon,Ma_MDSD " +
                        " ,  DuDieuKienCapGiay, NguoiKyGCN, NguonGocTat, HanSuDung,  a.Ma_CSD " +
                        "From ChuSD a, ThuaDat b " +
                        "Where a.Ma_Xa =  '" + GlobalDefining.strMaXa + "'" +
                        " and a.Ma_CSD = b.Ma_CSD " +
                        " and abs(DN) = 1 " + //chỉ cấp GCN cho những chủ dang nhap 
                        " and Dia_DanhO = '" + (sTenCapNN ?? string.Empty).Replace("'", "''") + "' "+
                        " and abs(DuDieuKienCapGiay) = 1  " +//chon nhung thua dat du dieu kien
                        "ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, a.Ma_CSD, SH_BD, Ma_Thua  ";

                }
                else
                {
                    sSQL = "Select Ho_CSD, Ten_CSD, SH_BD, Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, SoGCN, LoaiDon,Ma_MDSD " +
                       " ,  DuDieuKienCapGiay, NguoiKyGCN, NguonGocTat, HanSuDung,  a.Ma_CSD " +
                       "From ChuSD a, ThuaDat b " +
                       "Where a.Ma_Xa =  '" + GlobalDefining.strMaXa + "'" +
                       " and a.Ma_CSD = b.Ma_CSD " +
                       " and abs(DN) = 1 " + //chỉ cấp GCN cho những chủ dang nhap 
                       " and Ma_DTSD <> '1' " +
                       " and abs(DuDieuKienCapGiay) = 1  " +//chon nhung thua dat du dieu kien
                       "ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, a.Ma_CSD, SH_BD, Ma_Thua  ";

                }
            }
            else 
            {
                sSQL = "Select Ho_CSD, Ten_CSD, SH_BD, Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, SoGCN, LoaiDon,Ma_MDSD " +
                       " ,  DuDieuKienCapGiay, NguoiKyGCN, NguonGocTat, HanSuDung,  a.Ma_CSD " +
                       "From ChuSD a, ThuaDat b " +
                       "Where a.Ma_Xa =  '" + GlobalDefining.strMaXa + "'" +
                       " and a.Ma_CSD = b.Ma_CSD " +
                       " and abs(DN) = 1 " + //chỉ cấp GCN cho những chủ dang nhap 
                       " and abs(DuDieuKienCapGiay) = 1  " +//chon nhung thua dat du dieu kien
                       "ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, a.Ma_CSD, SH_BD, Ma_Thua  ";
            }
            return sSQL;
            
        }
        /// <summary>
        /// Reloads the grid from the database for the selected place, which discards any unsaved
        /// grid edits. It does nothing while sTenCapNN is empty.
        /// </summary>
        private void XuatCSD()
        {
            dgvThuaDat.Refresh();
            if (sTenCapNN != string.Empty)//
            {
                sSQL_HienThi = tao_sSQL();
                sqlCommand.ConnectDB(sSQL_HienThi);
                lblDiaDanh.Text = clsCommon.ConvertToUnicode(sTenCapNN) + "  có " + sqlCommand.oDataSet.Tables[0].Rows.Count.ToString() + " thửa đủ điều kiện cấp giấy ";
                // The table is renamed "BD" and bound by that name. Each reload replaces the
                // DataSource, so the column settings below must be reapplied every time.
                sqlCommand.oDataSet.Tables[0].TableName = "BD";
                dgvThuaDat.DataSource = sqlCommand.oDataSet.Tables["BD"]; ;
                dgvThuaDat.Columns["HO_CSD"].HeaderText = "Họ, tên đệm";
                dgvThuaDat.Columns["HO_CSD"].Width  = 99;
                dgvThuaDat.Columns["Ten_CSD"].HeaderText = "Tên";
                dgvThuaDat.Columns["Ten_CSD"].Width = 60;
                dgvThuaDat.Columns["SH_BD"].HeaderText = "Tờ";
                dgvThuaDat.Columns["SH_BD"].Width = 45;
                // SH_BD and Ma_Thua are the WHERE keys of the ThuaDat and DangKy updates. They are
                // read-only so an edit cannot redirect a save to another parcel.
                dgvThuaDat.Columns["SH_BD"].ReadOnly = true;
                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa";
                dgvThuaDat.Columns["Ma_Thua"].Width = 45;
                dgvThuaDat.Columns["Ma_Thua"].ReadOnly = true;
                dgvThuaDat.Columns["Dien_Tich"].HeaderText = "Diện tích";
                dgvThuaDat.Columns["Dien_Tich"].Width = 55; 
                dgvThuaDat.Columns["LoaiDon"].HeaderText = "Loại đơn";
                dgvThuaDat.Columns["LoaiDon"].Width = 35;
                dgvThuaDat.Columns["SoPhatHanhGCN"].HeaderText = "Số phát hành";
                dgvThuaDat.Columns["SoPhatHanhGCN"].Width = 95;
                dgvThuaDat.Columns["MaVach"].HeaderText = "Mã Vạch";
                dgvThuaDat.Columns["MaVach"].Width = 109; 
                dgvThuaDat.Columns["SoGCN"].HeaderText = "Số GCN";
                dgvThuaDat.Columns["SoGCN"].Width = 60;
                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "MDSD";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 85;
                dgvThuaDat.Columns["DuDieuKienCapGiay"].HeaderText = "Đủ ĐKCG"; 
                dgvThuaDat.Columns["DuDieuKienCapGiay"].Width = 39; 
                dgvThuaDat.Columns["NguoiKyGCN"].HeaderText = "Người ký";
                dgvThuaDat.Columns["NguoiKyGCN"].Width =50;
                dgvThuaDat.Columns["NguonGocTat"].HeaderText = "Nguồn gốc";
                dgvThuaDat.Columns["NguonGocTat"].Width =65;
                dgvThuaDat.Columns["HanSuDung"].HeaderText = "Hạn sử dụng ";
                dgvThuaDat.Columns["HanSuDung"].Width = 70; 
                dgvThuaDat.Columns["Ma_CSD"].HeaderText = "";
                // Ma_CSD is hidden at width 0 but must stay in the query. It is cell 14, the key
                // of the ChuSD update.
                dgvThuaDat.Columns["Ma_CSD"].Width = 5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws
                dgvThuaDat.Columns["Ma_CSD"].ReadOnly = true; 
            }
        }
        /// <summary>
        /// Search variant of XuatCSD. sSQL_Loc must start with " and". Unlike tao_sSQL, it adds no
        /// DN or eligibility filter, so non-eligible parcels can appear. An empty filter leaves the
        /// grid unchanged.
        /// </summary>
        private void TimKiem(string sSQL_Loc)
        {
            dgvThuaDat.Refresh(); 
            sSQL = "Select Ho_CSD, Ten_CSD, SH_BD, Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, SoGCN, LoaiDon,Ma_MDSD " +
                   " ,  DuDieuKienCapGiay, NguoiKyGCN, NguonGocTat, HanSuDung,  a.Ma_CSD " +
                   "From ChuSD a, ThuaDat b " +
                   "Where a.Ma_Xa =  '" + GlobalDefining.strMaXa + "'" +
                   " and a.Ma_CSD = b.Ma_CSD " + sSQL_Loc +
                   "ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, a.Ma_CSD, SH_BD, Ma_Thua  ";
            if (sSQL_Loc != string.Empty)
            {
                sSQL_HienThi = sSQL;
                sqlCommand.ConnectDB(sSQL_HienThi);
                lblDiaDanh.Text = "  Có " + sqlCommand.oDataSet.Tables[0].Rows.Count.ToString() + " thửa ";
                sqlCommand.oDataSet.Tables[0].TableName = "BD";
                dgvThuaDat.DataSource = sqlCommand.oDataSet.Tables["BD"];
                dgvThuaDat.Columns["HO_CSD"].HeaderText = "Họ, tên đệm";
                dgvThuaDat.Columns["HO_CSD"].Width = 99;
                dgvThuaDat.Columns["Ten_CSD"].HeaderText = "Tên";
                dgvThuaDat.Columns["Ten_CSD"].Width = 60;
                dgvThuaDat.Columns["SH_BD"].HeaderText = "Tờ";
                dgvThuaDat.Columns["SH_BD"].Width = 45;
                dgvThuaDat.Columns["SH_BD"].ReadOnly = true;
                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa";
                dgvThuaDat.Columns["Ma_Thua"].Width = 45;
                dgvThuaDat.Columns["Ma_Thua"].ReadOnly = true;
                dgvThuaDat.Columns["Dien_Tich"].HeaderText = "Diện tích";
                dgvThuaDat.Columns["Dien_Tich"].Width = 55;
                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "MDSD";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 85;
                dgvThuaDat.Columns["LoaiDon"].HeaderText = "Loại đơn";
                dgvThuaDat.Columns["LoaiDon"].Width = 35;
                dgvThuaDat.Columns["SoPhatHanhGCN"].HeaderText = "Số phát hành";
                dgvThuaDat.Columns["SoPhatHanhGCN"].Width = 95;
                dgvThuaDat.Columns["MaVach"].HeaderText = "Mã Vạch";
                dgvThuaDat.Columns["MaVach"].Width = 109;
                dgvThuaDat.Columns["SoGCN"].HeaderText = "Số GCN";
                dgvThuaDat.Columns["SoGCN"].Width = 60;
                dgvThuaDat.Columns["DuDieuKienCapGiay"].HeaderText = "Đủ ĐKCG";
                dgvThuaDat.Columns["DuDieuKienCapGiay"].Width = 39;
                dgvThuaDat.Columns["NguoiKyGCN"].HeaderText = "Người ký";
                dgvThuaDat.Columns["NguoiKyGCN"].Width = 50;
                dgvThuaDat.Columns["NguonGocTat"].HeaderText = "Nguồn gốc";
                dgvThuaDat.Columns["NguonGocTat"].Width = 65;
                dgvThuaDat.Columns["HanSuDung"].HeaderText = "Hạn sử dụng ";
                dgvThuaDat.Columns["HanSuDung"].Width = 70;
                dgvThuaDat.Columns["Ma_CSD"].HeaderText = "";
                dgvThuaDat.Columns["Ma_CSD"].Width = 5;
                dgvThuaDat.Columns["Ma_CSD"].ReadOnly = true;
            }
        }
        //--------------------------------------------------------------------------
        private void btnCapNhat_Click(object sender, EventArgs e)
        {            
            dgvThuaDat.EndEdit();
            if (dgvThuaDat.DataSource != null) BindingContext[dgvThuaDat.DataSource].EndCurrentEdit();
            // HasChanges only decides whether to save. Once any cell has changed, every grid row
            // is written back, not just the edited ones.
            if (sqlCommand.oDataSet.HasChanges()) //nếu có sự thay đổi 
            {
                try
                {
                    // Cell indexes follow the SELECT order: 0 Ho_CSD, 1 Ten_CSD, 2 SH_BD, 3
                    // Ma_Thua, 4 Dien_Tich, 5 SoPhatHanhGCN, 6 MaVach, 7 SoGCN, 8 LoaiDon, 9
                    // Ma_MDSD, 10 DuDieuKienCapGiay, 11 NguoiKyGCN, 12 NguonGocTat, 13 HanSuDung,
                    // 14 Ma_CSD. Reordering the query columns breaks these writes.
                    for (int i = 0; i < dgvThuaDat.RowCount; i++)
                    {
                        #region "Chu su dung"
                        sSQL = "Update ChuSD set ";
                        // An empty surname or given name is stored as '.', never as null or an
                        // empty string.
                        if (dgvThuaDat.Rows[i].Cells[0].Value.ToString() != "")
                            sSQL = sSQL + " Ho_CSD = '" + dgvThuaDat.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + " Ho_CSD = '.' ";

                        if (dgvThuaDat.Rows[i].Cells[1].Value.ToString() != "")
                            sSQL = sSQL + ", Ten_CSD = '" + dgvThuaDat.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", Ten_CSD = '.' ";
                        sSQL = sSQL + " Where Ma_CSD = '" + Convert.ToString(dgvThuaDat.Rows[i].Cells[14].Value).Replace("'", "''") + "'";
                        sSQL = sSQL + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        bool bRet = sqlCommand.DoSQL(sSQL);
                        if (!bRet)
                            throw new InvalidOperationException();
                        #endregion
                        #region "Thua dat"
                        sSQL = "Update ThuaDat set ";
                        // Numeric cells are written as bare SQL literals through GiaTriSo. Text
                        // cells go in quoted, and empty text becomes null.
                        sSQL = sSQL + " Dien_Tich = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[4].Value);
                        sSQL = sSQL + ", LoaiDon = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[8].Value);
                        if (dgvThuaDat.Rows[i].Cells[5].Value.ToString() != "")
                            sSQL = sSQL + ", SoPhatHanhGCN = '" + dgvThuaDat.Rows[i].Cells[5].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", SoPhatHanhGCN = null ";
                        if (dgvThuaDat.Rows[i].Cells[6].Value.ToString() != "")
                            sSQL = sSQL + ", MaVach = '" + dgvThuaDat.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", MaVach = null ";
                        if (dgvThuaDat.Rows[i].Cells[7].Value.ToString() != "")
                            sSQL = sSQL + ", SoGCN = '" + dgvThuaDat.Rows[i].Cells[7].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", SoGCN = null ";
                            if (dgvThuaDat.Rows[i].Cells[9].Value.ToString() != "")
                            sSQL = sSQL + ", Ma_MDSD = '" + dgvThuaDat.Rows[i].Cells[9].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", Ma_MDSD = null ";
                        

                        sSQL = sSQL + ", DuDieuKienCapGiay = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[10].Value);
                        if (dgvThuaDat.Rows[i].Cells[11].Value.ToString() != "")
                            sSQL = sSQL + ", NguoiKyGCN = '" + dgvThuaDat.Rows[i].Cells[11].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", NguoiKyGCN = null ";
                        if (dgvThuaDat.Rows[i].Cells[12].Value.ToString() != "")
                            sSQL = sSQL + ", NguonGocTat = '" + dgvThuaDat.Rows[i].Cells[12].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", NguonGocTat = null ";
                        if (dgvThuaDat.Rows[i].Cells[13].Value.ToString() != "")
                            sSQL = sSQL + ", HanSuDung = '" + dgvThuaDat.Rows[i].Cells[13].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", HanSuDung = null ";
                        
                        sSQL = sSQL + " Where SH_BD = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[2].Value) + " ";
                        sSQL = sSQL + " and Ma_Thua = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[3].Value) + " ";
                        sSQL = sSQL + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        bool bRet1 = sqlCommand.DoSQL(sSQL);
                        if (!bRet1)
                            throw new InvalidOperationException();
                        #endregion
                        #region "Dang ky"
                        // DangKy holds its own copy of the issue number and barcode under
                        // different column names. It is keyed on the same map sheet, parcel and
                        // commune as ThuaDat, and the two copies are kept equal here.
                        sSQL = "Update DangKy set ";
                        if (dgvThuaDat.Rows[i].Cells[5].Value.ToString() != "")
                            sSQL = sSQL + " SoPhatHanh = '" + dgvThuaDat.Rows[i].Cells[5].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + " SoPhatHanh = null ";

                        if (dgvThuaDat.Rows[i].Cells[6].Value.ToString() != "")
                            sSQL = sSQL + ", MaVach = '" + dgvThuaDat.Rows[i].Cells[6].Value.ToString().Replace("'", "''") + "'";
                        else
                            sSQL = sSQL + ", MaVach = null ";

                        sSQL = sSQL + " Where SoHieuToBanDo = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[2].Value) + " ";
                        sSQL = sSQL + " and SoThuTuThua = " + GiaTriSo(dgvThuaDat.Rows[i].Cells[3].Value) + " ";
                        sSQL = sSQL + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                        if (!sqlCommand.DoSQL(sSQL))
                            throw new InvalidOperationException();

                        #endregion
                        // The bar wraps back to 0 after 100, so it shows activity rather than a
                        // share of the work. With 250 rows it fills twice and ends at 50 before
                        // being reset.
                        if (prbar.Value < 100)
                            prbar.Value = prbar.Value + 1;
                        else
                            prbar.Value = 0; 

                    }
                    prbar.Value = 0;
                    DialogResult Result1 = MessageBox.Show("Đã cập nhật thông tin", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    DialogResult kq = MessageBox.Show("Chưa cập nhật được thông tin, vui lòng làm lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            } 
        }
        

        /// <summary>
        /// Formats a cell value as an SQL literal. With the invariant culture, 1234.5 is always
        /// written as "1234.5" and never with a comma, even under a Vietnamese locale. A bool
        /// becomes "True" or "False".
        /// </summary>
        private static string GiaTriSo(object giaTri)
        {
            if (giaTri == null || giaTri is DBNull)
                return "null";
            if (giaTri is bool)
                return giaTri.ToString();
            return Convert.ToDecimal(giaTri).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Cancel reloads the selected place from the database. This drops unsaved edits and also
        /// replaces any search result on screen.
        /// </summary>
        private void btnHuy_Click(object sender, EventArgs e)
        {
            XuatCSD(); 
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            sSQL = "";
            string sSQL_Loc = "";
            
            // At least one search box must be filled in. Otherwise no query is run.
            if (txtTHo.Text.Trim() == string.Empty && 
                txtTTen.Text.Trim() == string.Empty && 
                txtTToBD.Text.Trim() == string.Empty && 
                txtTThuaSo.Text.Trim() == string.Empty  &&
                txtTSoPhatHanhGCN.Text.Trim() == string.Empty )
            {
                DialogResult KQ = MessageBox.Show("Vui lòng nhập thông tin tìm kiếm!", GlobalDefining.messCaption);
                return;
            }
            else
            {
                int iSo;
                if (txtTHo.Text.Trim() != string.Empty)
                    sSQL_Loc = sSQL_Loc + " and  trim(Ho_CSD) Like '" + txtTHo.Text.Trim().Replace("'", "''") + "%'  ";
                if (txtTTen.Text.Trim() != string.Empty)
                    sSQL_Loc = sSQL_Loc + " and  trim(Ten_CSD) Like '" + txtTTen.Text.Trim().Replace("'", "''") + "%'  ";
                if (txtTToBD.Text.Trim() != string.Empty)
                {
                    // Map sheet and parcel number must parse as int before they are put into the
                    // SQL unquoted. Both boxes share one error message.
                    if (!int.TryParse(txtTToBD.Text.Trim(), out iSo))
                    {
                        MessageBox.Show("Tờ bản đồ và thửa đất phải là số!", GlobalDefining.messCaption);
                        return;
                    }
                    sSQL_Loc = sSQL_Loc + " and  SH_BD = " + iSo + "  ";
                }
                if (txtTThuaSo.Text.Trim() != string.Empty)
                {
                    if (!int.TryParse(txtTThuaSo.Text.Trim(), out iSo))
                    {
                        MessageBox.Show("Tờ bản đồ và thửa đất phải là số!", GlobalDefining.messCaption);
                        return;
                    }
                    sSQL_Loc = sSQL_Loc + " and  Ma_Thua = " + iSo + "  ";
                }
                if (txtTSoPhatHanhGCN.Text.Trim() != string.Empty)
                    sSQL_Loc = sSQL_Loc + " and  SoPhatHanhGCN = '" + txtTSoPhatHanhGCN.Text.Trim().Replace("'", "''") + "'  ";
                TimKiem(sSQL_Loc);
                return;
             }
            
                
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.groupBox3 = new GroupBox();
            this.dgvThuaDat = new DataGridView();
            this.panel1 = new Panel();
            this.txtTSoPhatHanhGCN = new TextBox();
            this.label6 = new Label();
            this.txtTTen = new TextBox();
            this.label4 = new Label();
            this.btnTimKiem = new MyXPButton();
            this.txtTHo = new TextBox();
            this.txtTToBD = new TextBox();
            this.label3 = new Label();
            this.txtTThuaSo = new TextBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.lbThongTin = new Label();
            this.btnCancel = new MyXPButton();
            this.btnUpdate = new MyXPButton();
            this.panel7 = new GroupBox();
            this.lvwDiaDanh = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.groupBox2 = new GroupBox();
            this.lblTieuDe = new Label();
            this.groupBox4 = new GroupBox();
            this.lblDiaDanh = new Label();
            this.lbThongTinTongHop = new Label();
            this.groupBox5 = new GroupBox();
            this.prbar = new ProgressBar();
            this.label2 = new Label();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.SteelBlue;
            this.groupBox3.Controls.Add(this.dgvThuaDat);
            this.groupBox3.Location = new Point(175, 75);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(809, 423);
            this.groupBox3.TabIndex = 522;
            this.groupBox3.TabStop = false;
            // 
            // dgvThuaDat
            // 
            this.dgvThuaDat.AllowUserToAddRows = false;
            this.dgvThuaDat.AllowUserToDeleteRows = false;
            this.dgvThuaDat.BackgroundColor = SystemColors.HighlightText;
            this.dgvThuaDat.BorderStyle = BorderStyle.None;
            this.dgvThuaDat.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvThuaDat.Location = new Point(5, 11);
            this.dgvThuaDat.MultiSelect = false;
            this.dgvThuaDat.Name = "dgvThuaDat";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvThuaDat.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvThuaDat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvThuaDat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvThuaDat.Size = new Size(798, 404);
            this.dgvThuaDat.TabIndex = 48;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.SteelBlue;
            this.panel1.Controls.Add(this.txtTSoPhatHanhGCN);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtTTen);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btnTimKiem);
            this.panel1.Controls.Add(this.txtTHo);
            this.panel1.Controls.Add(this.txtTToBD);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtTThuaSo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbThongTin);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Location = new Point(-8, 498);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(992, 44);
            this.panel1.TabIndex = 521;
            // 
            // txtTSoPhatHanhGCN
            // 
            this.txtTSoPhatHanhGCN.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTSoPhatHanhGCN.ForeColor = SystemColors.ControlText;
            this.txtTSoPhatHanhGCN.Location = new Point(634, 12);
            this.txtTSoPhatHanhGCN.Name = "txtTSoPhatHanhGCN";
            this.txtTSoPhatHanhGCN.Size = new Size(73, 22);
            this.txtTSoPhatHanhGCN.TabIndex = 602;
            // 
            // label6
            // 
            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(563, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(76, 16);
            this.label6.TabIndex = 601;
            this.label6.Text = "Số PH GCN";
            // 
            // txtTTen
            // 
            this.txtTTen.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTTen.ForeColor = SystemColors.ControlText;
            this.txtTTen.Location = new Point(335, 12);
            this.txtTTen.Name = "txtTTen";
            this.txtTTen.Size = new Size(55, 22);
            this.txtTTen.TabIndex = 593;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(206, 15);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 16);
            this.label4.TabIndex = 600;
            this.label4.Text = "Họ ";
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.AdjustImageLocation = new Point(0, 0);
            this.btnTimKiem.BtnShape = emunType.BtnShape.Rectangle;
            this.btnTimKiem.BtnStyle = emunType.XPStyle.Default;
            this.btnTimKiem.Location = new Point(712, 10);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new Size(64, 26);
            this.btnTimKiem.TabIndex = 596;
            this.btnTimKiem.Text = "Tìm kiếm";
            this.btnTimKiem.UseVisualStyleBackColor = true;
            this.btnTimKiem.Click += new EventHandler(this.btnTimKiem_Click);
            // 
            // txtTHo
            // 
            this.txtTHo.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTHo.ForeColor = SystemColors.ControlText;
            this.txtTHo.Location = new Point(234, 12);
            this.txtTHo.Name = "txtTHo";
            this.txtTHo.Size = new Size(73, 22);
            this.txtTHo.TabIndex = 592;
            // 
            // txtTToBD
            // 
            this.txtTToBD.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTToBD.ForeColor = SystemColors.ControlText;
            this.txtTToBD.Location = new Point(434, 12);
            this.txtTToBD.Name = "txtTToBD";
            this.txtTToBD.Size = new Size(35, 22);
            this.txtTToBD.TabIndex = 594;
            this.txtTToBD.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(471, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 16);
            this.label3.TabIndex = 599;
            this.label3.Text = "Thửa đất";
            // 
            // txtTThuaSo
            // 
            this.txtTThuaSo.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTThuaSo.ForeColor = SystemColors.ControlText;
            this.txtTThuaSo.Location = new Point(529, 12);
            this.txtTThuaSo.Name = "txtTThuaSo";
            this.txtTThuaSo.Size = new Size(35, 22);
            this.txtTThuaSo.TabIndex = 595;
            this.txtTThuaSo.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(391, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 16);
            this.label1.TabIndex = 598;
            this.label1.Text = "Tờ BĐ";
            // 
            // label5
            // 
            this.label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(306, 15);
            this.label5.Name = "label5";
            this.label5.Size = new Size(34, 16);
            this.label5.TabIndex = 597;
            this.label5.Text = "Tên ";
            // 
            // lbThongTin
            // 
            this.lbThongTin.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbThongTin.ForeColor = Color.White;
            this.lbThongTin.Location = new Point(13, 0);
            this.lbThongTin.Name = "lbThongTin";
            this.lbThongTin.Size = new Size(173, 44);
            this.lbThongTin.TabIndex = 520;
            this.lbThongTin.Text = "Loại đơn 0: cấp mới, 1: cấp đổi, 2: cấp đổi, 3: cấp biến động";
            this.lbThongTin.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new Point(0, 0);
            this.btnCancel.BtnShape = emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = emunType.XPStyle.Default;
            this.btnCancel.Location = new Point(932, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(55, 26);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnHuy_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new Point(0, 0);
            this.btnUpdate.BtnShape = emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = emunType.XPStyle.Default;
            this.btnUpdate.Location = new Point(802, 10);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(128, 26);
            this.btnUpdate.TabIndex = 44;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnCapNhat_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lvwDiaDanh);
            this.panel7.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.panel7.ForeColor = SystemColors.HotTrack;
            this.panel7.Location = new Point(2, 76);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(167, 242);
            this.panel7.TabIndex = 520;
            this.panel7.TabStop = false;
            this.panel7.Tag = "";
            // 
            // lvwDiaDanh
            // 
            this.lvwDiaDanh.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwDiaDanh.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvwDiaDanh.FullRowSelect = true;
            this.lvwDiaDanh.GridLines = true;
            this.lvwDiaDanh.HeaderStyle = ColumnHeaderStyle.None;
            this.lvwDiaDanh.HideSelection = false;
            this.lvwDiaDanh.HoverSelection = false;
            this.lvwDiaDanh.Location = new Point(6, 14);
            this.lvwDiaDanh.MultiSelect = false;
            this.lvwDiaDanh.Name = "lvwDiaDanh";
            this.lvwDiaDanh.Size = new Size(155, 213);
            this.lvwDiaDanh.TabIndex = 480;
            this.lvwDiaDanh.UseCompatibleStateImageBehavior = false;
            this.lvwDiaDanh.View = View.Details;
            this.lvwDiaDanh.SelectedIndexChanged += new EventHandler(this.lvwDM_ItemClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 108;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTieuDe);
            this.groupBox2.Location = new Point(3, -4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(167, 82);
            this.groupBox2.TabIndex = 528;
            this.groupBox2.TabStop = false;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new Font(".VnTime", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = Color.SteelBlue;
            this.lblTieuDe.Location = new Point(6, 9);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(154, 64);
            this.lblTieuDe.TabIndex = 487;
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblDiaDanh);
            this.groupBox4.Controls.Add(this.lbThongTinTongHop);
            this.groupBox4.Location = new Point(176, -4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(808, 75);
            this.groupBox4.TabIndex = 529;
            this.groupBox4.TabStop = false;
            // 
            // lblDiaDanh
            // 
            this.lblDiaDanh.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDiaDanh.ForeColor = SystemColors.ControlText;
            this.lblDiaDanh.Location = new Point(6, 45);
            this.lblDiaDanh.Name = "lblDiaDanh";
            this.lblDiaDanh.Size = new Size(787, 22);
            this.lblDiaDanh.TabIndex = 519;
            this.lblDiaDanh.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbThongTinTongHop
            // 
            this.lbThongTinTongHop.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbThongTinTongHop.ForeColor = Color.SteelBlue;
            this.lbThongTinTongHop.Location = new Point(6, 14);
            this.lbThongTinTongHop.Name = "lbThongTinTongHop";
            this.lbThongTinTongHop.Size = new Size(787, 33);
            this.lbThongTinTongHop.TabIndex = 518;
            this.lbThongTinTongHop.Text = "CẬP NHẬT THÔNG TIN SỐ PHÁT HÀNH VÀ MÃ VẠCH GIẤY CHỨNG NHẬN  THEO ĐỊA DANH";
            this.lbThongTinTongHop.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.prbar);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new Point(3, 324);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(160, 174);
            this.groupBox5.TabIndex = 530;
            this.groupBox5.TabStop = false;
            // 
            // prbar
            // 
            this.prbar.Location = new Point(0, 159);
            this.prbar.Name = "prbar";
            this.prbar.Size = new Size(166, 15);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 525;
            // 
            // label2
            // 
            this.label2.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(9, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(157, 143);
            this.label2.TabIndex = 521;
            this.label2.Text = "Trên đây  chúng ta có thể cập nhật:\r\n- Họ, tên\r\n- Đủ hay không đủ diều kiện cấp giấy\r\n- Số phát hành\r\n- Mã vạch\r\n- Số vào sổ                               - Người ký GCN ";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmNhapSoPhatHanhTheoDiaDanh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(983, 542);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.MaximizeBox = false;
            this.Name = "frmNhapSoPhatHanhTheoDiaDanh";
            this.Text = "Cập nhật số phát hành, mã vạch theo địa danh";
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
