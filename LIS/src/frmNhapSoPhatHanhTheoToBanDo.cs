/*
 * Lets the user view and edit, one map sheet at a time, the parcels of the current commune that
 * are marked eligible for a certificate and whose owner has abs(DN) = 1, and assign or clear their
 * issue numbers. The constructor loads the commune name and the sheet list, and picking a sheet
 * sets strSelected, which ft_ShowView and SearchText read to build and bind the grid query.
 * ft_Update writes grid edits to DangKy and then back through the "BD" table. ft_SoPhatHanh
 * numbers a run of parcels on the sheet typed in txtToBanDo, and ft_XoaSoPhatHanh clears that
 * sheet's numbers. Every method shares the strSQL field as a scratch buffer, so it holds only the
 * last query built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Data;
using LIS.Components;

namespace LIS
{
    public partial class frmNhapSoPhatHanhTheoToBanDo : Form
    {
        /// <summary>
        /// Holds the connection and the DataSet that each ConnectDB call fills; the methods below
        /// read Tables[0] right after each query.
        /// </summary>
        private ProcessData oProcessData;
        private Data.LandRecordQueries oBusiness;
        private string strTen;
        private string strQueryView;
        private string strSQL;
        private Data.FontConverter oFontConverter;

        /// <summary>
        /// Sheet number (SH_BD) as text, taken from the list view; empty means no sheet is chosen
        /// yet, so SearchText drops the sheet filter and ft_ShowView does nothing.
        /// </summary>
        private string strSelected = string.Empty;

        public frmNhapSoPhatHanhTheoToBanDo()
        {
            InitializeComponent();
            oProcessData = new ProcessData();
            oBusiness = new Data.LandRecordQueries();
            oFontConverter = new Data.FontConverter();
            oProcessData.OpenConnect();
            // The connection is opened only for this lookup and closed again two lines later.
            lblTieuDe.Text = oBusiness.GetCommuneName(oProcessData.oConnect);                        
            strTen = lblTieuDe.Text;
            oProcessData.oConnect.Close();
            // strSelected is still empty here, so this first query covers every sheet of the
            // commune; ft_ShowView rebuilds it once a sheet is chosen.
            strQueryView = SearchText();
            LoadDefaultInfo();
            LoadDanhSachToBanDo();
        }
        /// <summary>
        /// Resets the numbering inputs; the start parcel defaults to 1, so numbering begins at the
        /// first parcel of the sheet.
        /// </summary>
        private void LoadDefaultInfo()
        {                      
            txtToBanDo.Text = "";
            txtThua.Text = "1";
            txtSoBatDau.Text = "";
            txtSoKetThuc.Text = "";
            txtKyHieu.Text = "";

        }
        private void LoadDanhSachToBanDo()
        {
            #region "Set Default Ref object"
            // Grouping on SH_BD yields one row per sheet number, which becomes one list-view item.
            strSQL = "Select SH_BD from ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "' Group by SH_BD";
            strSQL = strSQL + " order by SH_BD ";
            oProcessData.ConnectDB(strSQL);
            
            lvwToBanDo.Items.Clear();           
            Data.ListViewLoader oListViewLoader = new Data.ListViewLoader();
            oListViewLoader.FillListView(lvwToBanDo, oProcessData.oDataSet.Tables[0]);               
            
            if (lvwToBanDo.Items.Count > 0)
            {
                // On first load the first sheet is selected; on later reloads the earlier choice
                // in strSelected is kept and only the grid is refreshed.
                if (strSelected == string.Empty)
                {
                    lvwToBanDo.Items[0].Selected = true;
                    strSelected = lvwToBanDo.Items[0].Text;
                    lbToBanDo.Text = "Tờ bản đồ số " + strSelected;
                    
                }
                ft_ShowView();               
            }
            #endregion
        }
        /// <summary>
        /// Builds the grid query from strSelected; both branches return the same columns in the
        /// same order, and only the sheet filter differs, so the grid layout in ft_ShowView fits
        /// either.
        /// </summary>
        private string SearchText()
        {
            if (strSelected != "")
            {
                strSQL = "Select Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, Ma_MDSD, DuDieuKienCapGiay, NguoiKyGCN ";
                strSQL = strSQL + " , NguonGocTat, HanSuDung ,NgayCapGCN,  SoGCN,  LoaiDon, SH_BD, Ma_Xa ";
                strSQL = strSQL + " From ThuaDat Where Ma_Xa =  '" + GlobalDefining.strMaXa + "'";
                strSQL = strSQL + " and Ma_CSD in (Select Distinct Ma_CSD from ChuSD where abs(DN) = 1 ) "; // Lay cac thua dat cua nguoi dang chiem huu dat
                // strSelected is placed into the SQL unquoted, so it must be the numeric sheet
                // text taken from the list view.
                strSQL = strSQL + " and SH_BD = " + strSelected + " and abs(DuDieuKienCapGiay) = 1 order by Ma_Thua ";
            }
            else
            {
                strSQL = "Select Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, Ma_MDSD, DuDieuKienCapGiay, NguoiKyGCN ";
                strSQL = strSQL + " , NguonGocTat, HanSuDung ,NgayCapGCN,  SoGCN, LoaiDon, SH_BD, Ma_Xa ";
                strSQL = strSQL + " From ThuaDat Where Ma_Xa =  '" + GlobalDefining.strMaXa + "'";
                strSQL = strSQL + " and Ma_CSD in (Select Distinct Ma_CSD from ChuSD where abs(DN) = 1 ) "; // Lay cac thua dat cua nguoi dang chiem huu dat
                strSQL = strSQL + " and abs(DuDieuKienCapGiay) = 1  order by Ma_Thua ";
            }
            return strSQL;
        }
        private void ft_Update(object sender, EventArgs e)
        {
            // Commits the cell being edited and the current binding row into the DataTable;
            // without both calls the last edit would not count in HasChanges.
            dgvThuaDat.EndEdit();
            if (dgvThuaDat.DataSource != null) BindingContext[dgvThuaDat.DataSource].EndCurrentEdit();
            if (oProcessData.oDataSet.HasChanges())
            {
                {
                    try
                    {
                        // Every grid row is written, not only changed ones, keyed by sheet, parcel
                        // and commune in DangKy.
                        for (int i = 0; i < dgvThuaDat.RowCount; i++)
                        {
                            strSQL = "Update DangKy set ";
                            // A DBNull cell gives an empty string from ToString, so a blank or
                            // null cell is stored as SQL null.
                            if (dgvThuaDat.Rows[i].Cells["SoPhatHanhGCN"].Value.ToString() !="")
                            {
                                strSQL = strSQL + " SoPhatHanh = '" + dgvThuaDat.Rows[i].Cells["SoPhatHanhGCN"].Value.ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strSQL = strSQL + " SoPhatHanh = null ";
                            }
                            if (dgvThuaDat.Rows[i].Cells["MaVach"].Value.ToString()!="")
                            {
                                strSQL = strSQL + ", MaVach = '" + dgvThuaDat.Rows[i].Cells["MaVach"].Value.ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strSQL = strSQL + ", MaVach = null ";
                            }
                            strSQL = strSQL + " Where SoHieuToBanDo = " + dgvThuaDat.Rows[i].Cells["SH_BD"].Value + " ";
                            strSQL = strSQL + " and SoThuTuThua = " + dgvThuaDat.Rows[i].Cells["Ma_Thua"].Value + " ";
                            strSQL = strSQL + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                            bool bel_Ret_SubmitData = oProcessData.DoSQL(strSQL);
                            // A failed statement throws, which jumps to the catch and returns
                            // before UpdateDB, so the ThuaDat table is not saved when any DangKy
                            // row fails; rows already written stay written.
                            if (!bel_Ret_SubmitData)
                                throw new InvalidOperationException("Chưa cập nhật được thông tin, vui lòng làm lại");
                            
                            // The designer leaves Maximum at its default of 100, so the bar steps
                            // once per row and wraps to 0 after 100 rows.
                            if (prbar.Value < 100)
                            {
                                prbar.Value++;
                            }
                            else
                            {
                                prbar.Value = 0;
                            }
                        }

                        prbar.Value = 0;
                    }
                    catch (Exception ex)
                    { 
                        prbar.Value = 0;
                        MessageBox.Show(ex.Message, GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    // Pushes the DataTable changes back using the same query that filled it, so
                    // the table name "BD" and this query must match what ft_ShowView bound.
                    oProcessData.UpdateDB(oProcessData.oDataSet, "BD", SearchText());
                    MessageBox.Show("Cập nhật dữ liệu thành công", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    ft_ShowView();
                }
            }
        }
        /// <summary>
        /// Runs two queries for the chosen sheet: a distinct parcel count for the header label,
        /// then the grid rows, which are bound under the table name "BD".
        /// </summary>
        private void ft_ShowView()
        {
            dgvThuaDat.Refresh();
            
            if (strSelected != "")
            {
                // Counts distinct parcels, so a parcel shared by several matching owners counts
                // once; the grid query below can differ in rows.
                strSQL = "Select DISTINCT Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and b.Ma_Xa = '"+GlobalDefining.strMaXa+"' and SH_BD = " + strSelected;
                strSQL = strSQL + " and abs(DN) = 1 and abs(DuDieuKiencapGiay) = 1";
                oProcessData.ConnectDB(strSQL);
                lbToBanDo.Text = strSelected + "  có " + oProcessData.oDataSet.Tables[0].Rows.Count.ToString() + " thửa đủ điều kiện cấp giấy ";

                strQueryView = SearchText(); //Tao chuoi SQL de thong nhat viec update
                oProcessData.ConnectDB(strQueryView);
                // The name "BD" is the one ft_Update passes to UpdateDB.
                oProcessData.oDataSet.Tables[0].TableName = "BD";
                dgvThuaDat.DataSource = oProcessData.oDataSet.Tables["BD"];

                // Parcel number, sheet and commune are read-only because ft_Update uses them as
                // the key of its UPDATE statements.
                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa";
                dgvThuaDat.Columns["Ma_Thua"].Width = 45;
                dgvThuaDat.Columns["Ma_Thua"].ReadOnly = true;

                dgvThuaDat.Columns["Dien_Tich"].HeaderText = "Diện tích";
                dgvThuaDat.Columns["Dien_Tich"].Width = 55;

                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "MDSD";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 85;

                dgvThuaDat.Columns["NguonGocTat"].HeaderText = "Nguồn gốc";
                dgvThuaDat.Columns["NguonGocTat"].Width = 65;

                dgvThuaDat.Columns["LoaiDon"].HeaderText = "Loại đơn";
                dgvThuaDat.Columns["LoaiDon"].Width = 35;
                
                dgvThuaDat.Columns["SoPhatHanhGCN"].HeaderText = "Số phát hành";
                dgvThuaDat.Columns["SoPhatHanhGCN"].Width = 95;

                dgvThuaDat.Columns["MaVach"].HeaderText = "Mã Vạch";
                dgvThuaDat.Columns["MaVach"].Width = 109;

                dgvThuaDat.Columns["DuDieuKienCapGiay"].HeaderText = "Đủ ĐKCG";
                dgvThuaDat.Columns["DuDieuKienCapGiay"].Width = 39;

                dgvThuaDat.Columns["NguoiKyGCN"].HeaderText = "Người ký";
                dgvThuaDat.Columns["NguoiKyGCN"].Width = 60;

                dgvThuaDat.Columns["SoGCN"].HeaderText = "Số GCN";
                dgvThuaDat.Columns["SoGCN"].Width = 60;

                dgvThuaDat.Columns["NgayCapGCN"].HeaderText = "Ngày cấp";
                dgvThuaDat.Columns["NgayCapGCN"].Width = 50;

                dgvThuaDat.Columns["HanSuDung"].HeaderText = "Hạn sử dụng ";
                dgvThuaDat.Columns["HanSuDung"].Width = 70;

                dgvThuaDat.Columns["SH_BD"].HeaderText = "";
                dgvThuaDat.Columns["SH_BD"].Width = 5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws
                dgvThuaDat.Columns["SH_BD"].ReadOnly = true;

                dgvThuaDat.Columns["Ma_Xa"].HeaderText = "";
                dgvThuaDat.Columns["Ma_Xa"].Width = 5;
                dgvThuaDat.Columns["Ma_Xa"].ReadOnly = true;

            }
        }
        /// <summary>
        /// Selecting a sheet also copies its number into txtToBanDo, so the numbering and clearing
        /// buttons act on the sheet shown by default.
        /// </summary>
        private void ft_SelectedToBanDo(object sender, EventArgs e)
        {
            if (lvwToBanDo.SelectedItems.Count > 0)
            {
                strSelected = lvwToBanDo.Items[lvwToBanDo.SelectedIndices[0]].Text;
                lbToBanDo.Text = "Tờ bản đồ số " + strSelected;
                txtToBanDo.Text = strSelected;
                ft_ShowView();
            }
        }
        /// <summary>
        /// Reloads the grid from the database, dropping any unsaved cell edits.
        /// </summary>
        private void ft_Cancel(object sender, EventArgs e)
        {           
           ft_ShowView();
        }
        /// <summary>
        /// Accepts any text Convert.ToInt32 can parse, including a sign and surrounding spaces; an
        /// empty string, letters or an out-of-range value return false.
        /// </summary>
        private static bool IsNumeric(string inputs)
        {
            try
            {
                int g = Convert.ToInt32(inputs);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Validates the inputs, reads the eligible parcels of the typed sheet from the start
        /// parcel on, and gives each one in turn an issue number made of the uppercased symbol and
        /// a six-digit counter.
        /// </summary>
        private void ft_SoPhatHanh(object sender, EventArgs e)
        {
            if (txtToBanDo.Text == "")
            {
                DialogResult result = MessageBox.Show("Vui long nhap To Ban Do !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (!IsNumeric(txtToBanDo.Text.Trim()))
            {
                MessageBox.Show("Vui long nhap To Ban Do la so !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (txtThua.Text == "")
            {
                MessageBox.Show("Vui long nhap Thua Dat bat dau danh so !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (txtKyHieu.Text == "")
            {
                DialogResult result = MessageBox.Show("Vui long nhap Ky hieu Lo Giay chung nhan !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (txtSoBatDau.Text == "")
            {
                DialogResult result = MessageBox.Show("Vui long nhap So Bat dau de Danh so !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (!IsNumeric(txtSoBatDau.Text.Trim()))
            {
                MessageBox.Show("Vui long nhap So Bat dau la so !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            if (txtSoKetThuc.Text != "")
            {
                if (!IsNumeric(txtSoKetThuc.Text.Trim()))
                {
                    DialogResult result = MessageBox.Show("Vui long nhap So Ket thuc la so !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                // The end number must be strictly greater than the start; an empty end number
                // means no upper limit.
                if (int.Parse(txtSoKetThuc.Text.Trim()) <= int.Parse(txtSoBatDau.Text.Trim()))
                {
                    DialogResult result = MessageBox.Show("Vui long nhap So Ket thuc phải lon hon So Bat dau !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }
            

            int intMax = 0;
            int intDem = 0;
            int intDem1 = 0;
            int intSoBatDau = 0;
            int intSoKetThuc = 0;
            int intSoDongCapNhat = 0;
            int intSoDaCapNhat = 0;

            if (txtSoKetThuc.Text.Trim() != "")
            {                
                intSoKetThuc = int.Parse(txtSoKetThuc.Text.Trim());
            }

            int inti = 0;
            inti = 0;
            // If the start parcel text is not a number, TryParse leaves 0, so the filter takes
            // every parcel of the sheet.
            int.TryParse(txtThua.Text.Trim(), out inti);
            intSoBatDau = int.Parse(txtSoBatDau.Text.Trim());
            string strValue = "";
            strSQL = "Select Ma_Thua  ,MA_MDSD  ,DIEN_TICH , SoPhatHanhGCN ";
            strSQL = strSQL + " From ThuaDat a, ChuSD b  Where a.Ma_CSD = b.Ma_CSD and b.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            strSQL = strSQL + " and SH_BD = " + txtToBanDo.Text.Trim() + " and Ma_Thua >= " + inti;
            strSQL = strSQL + " and  a.Ma_CSD = b.Ma_CSD  and Ma_DTSD = '1'  and ABS(DN) = 1 and ABS(DuDieuKienCapGiay) = 1 ";
            // Grouping removes duplicate parcels that the owner join can return, so each parcel
            // gets only one number.
            strSQL = strSQL + " Group by Ma_Thua, MA_MDSD, DIEN_TICH,SoPhatHanhGCN ";
            strSQL = strSQL + " Order by Ma_Thua ";
            oProcessData.ConnectDB(strSQL);
            if (oProcessData.oDataSet.Tables.Count > 0 && oProcessData.oDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable oData = oProcessData.oDataSet.Tables[0];
                intMax = oData.Rows.Count;
                intDem = 0;
                strValue = intSoBatDau.ToString();

                // intSoKetThuc stays 0 when the end box is empty, which numbers every row
                // returned.
                if (intSoKetThuc == 0)
                {
                    intSoDongCapNhat = intMax;
                }
                else
                {
                    // Example: start 12, end 14, 5 rows: 14 - 12 = 2 < 5, so 3 rows get 12, 13 and
                    // 14; with end 20 the difference 8 is not below 5, so all 5 rows are numbered.
                    if ((intSoKetThuc - intSoBatDau) < intMax)
                        intSoDongCapNhat = intSoKetThuc - intSoBatDau + 1;
                    else
                        intSoDongCapNhat = intMax;
                }

                while (intDem < intSoDongCapNhat)
                {
                    DataRow odrRow = oData.Rows[intDem];
                    intSoDaCapNhat = intDem + intSoBatDau;
                    strValue = intSoDaCapNhat.ToString();
                    // Pads on the left to six digits, so 12 becomes 000012 and, with symbol ab,
                    // the value AB000012; numbers of seven or more digits are left as they are.
                    while (strValue.Length < 6)
                    {
                        strValue = "0" + strValue;
                    }
                    strValue = txtKyHieu.Text.ToUpper() + strValue;
                    strSQL = "Update ThuaDat set SoPhatHanhGCN = '" + strValue.Replace("'", "''") + "'";
                    // Targets the sheet typed in txtToBanDo, which can differ from the sheet shown
                    // in the grid if the text box was edited.
                    strSQL = strSQL + " Where SH_BD = " + txtToBanDo.Text.Trim() + " and Ma_Thua = " + odrRow["Ma_Thua"].ToString();
                    strSQL = strSQL + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                    bool bool_Ret_SubmitData = oProcessData.DoSQL(strSQL);
                    intDem = intDem + 1;
                }
                // Puts the next unused number in the start box, so in the example above it becomes
                // 15 and a following run continues the sequence.
                intSoDaCapNhat = intSoDaCapNhat + 1;
                txtSoBatDau.Text = intSoDaCapNhat.ToString();
                MessageBox.Show("Da danh So Phat hanh cho To Ban Do " + txtToBanDo.Text + "!", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Reloads the sheet in strSelected, which shows the new numbers only when it is
                // the same sheet as txtToBanDo.
                ft_ShowView();
            }
            else
            {
                MessageBox.Show("Khong co so lieu cua To Ban Do " + txtToBanDo.Text + "!", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        private void ft_XoaSoPhatHanh(object sender, EventArgs e)
        {            
            // Clears the issue numbers of every parcel on the typed sheet within the commune, and
            // only when the sheet text is numeric; the message and the reload follow in either
            // case.
            if (IsNumeric(txtToBanDo.Text.Trim()))
            {
                bool bool_Ret_SubmitData = oProcessData.DoSQL("Update ThuaDat set SoPhatHanhGCN = null Where SH_BD = " + txtToBanDo.Text.Trim() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'");
            }

            DialogResult result = MessageBox.Show("Da xoa So Phat anh cua To Ban Do " + txtToBanDo.Text + "!", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            ft_ShowView();
        }
    }
}
