/*
 * Shows the records of the SoDiaChinh table for the commune code in GlobalDefining.strMaXa. A list
 * of map sheets sits beside a grid of records: picking a sheet or running a search reloads the
 * grid through LoadRecords, and clicking a row's button cell opens the file named in that record.
 * Delete and date-update actions work on a range of parcel numbers on one sheet, read from three
 * text boxes. Every query is built into the shared sqlQuery string (or a local one) and run
 * through the shared dataProcessor, whose oDataSet is read straight after ConnectDB. The
 * constructor must read the title and locality before it fills the sheet list and the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using LIS.Components;

namespace LIS
{
	/// <summary>
	/// Summary description for frmSoDiaChinhDienTu2.
	/// </summary>
	public partial class frmSoDiaChinhDienTu2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared by every method here. Direct queries open oConnect and close it again, while
        /// ConnectDB fills oDataSet, which callers read at once before the next query replaces it.
        /// </summary>
        LIS.Components.ProcessData dataProcessor = new LIS.Components.ProcessData();
       
        /// <summary>
        /// Scratch text for the SQL being built; each builder assigns it from scratch before
        /// appending, so no earlier query leaks into the next.
        /// </summary>
        string sqlQuery; // chuoi su ly                                     

        private TextBox registerDateTextBox;
        private TextBox searchCertLogTextBox;
        private TextBox searchCertIssueTextBox;
        private TextBox searchParcelTextBox;
        private TextBox searchMapSheetTextBox;
        private TextBox searchOwnerNameTextBox;
        private ListView sheetListView;
        private DataGridView recordsGridView;
        private CheckBox chkHoGDCN;
        private CheckBox chkToChuc;
        private TextBox parcelFromTextBox;
        private TextBox mapSheetTextBox;
        private TextBox parcelToTextBox;
        private RadioButton optVaVoChong;
        private RadioButton optHienThiVoChong;
        private RadioButton optHienThiBaOng;
        private CheckBox chkVoChongChung21;
        private CheckBox chkMau2;
        private CheckBox chkMau1;
        /// <summary>
        /// The sheet picked in sheetListView; showAllListItemView and DeleteRecords reset it to ""
        /// when the grid goes back to showing every sheet.
        /// </summary>
        private string selectedSheetName;
        private Microsoft.Office.Interop.Word.Application oWordApp;
        private Microsoft.Office.Interop.Word.Document oWordDoc;
        /// <summary>
        /// Missing.Value is what Word interop calls take for optional arguments that are left out.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Used by getStringtrangthaidat to turn the origin name read from the database into
        /// Unicode before it is returned.
        /// </summary>
        private Data.FontConverter formatter = new Data.FontConverter();
        // Written after each area in the register ("250,5 m²").
        private string areaUnit = " m²";
        private DataTable ownerTable;
        // The commune's address ("xã ..., huyện ..., tỉnh ..."), added to the places of the book.
        private string localityName = "";
        private object oSaveChanges = false;

        /// <summary>
        /// The connection is opened only for the two address queries and closed before
        /// creatListItemView and LoadRecords, which go through ConnectDB instead.
        /// </summary>
        public frmSoDiaChinhDienTu2()
        {
            InitializeComponent();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Step = 1;
            dataProcessor.OpenConnect();
            Data.LandRecordQueries queries = new Data.LandRecordQueries();
            lblTieuDe.Text = queries.GetFullAddressWithTitles(dataProcessor.oConnect);
            localityName = queries.GetFormattedAddress(dataProcessor.oConnect);
            dataProcessor.oConnect.Close();
            creatListItemView();
            LoadRecords("", "");
        }

        /// <summary>The map sheets that have records in the book, in sheetListView.</summary>
        private void creatListItemView()
        {
            // Group by leaves one row per distinct sheet number for this commune, sorted, so each
            // sheet appears once in the list.
            sqlQuery = "Select SoToBanDo From SoDiaChinh Where MSXa = '" + SqlText(LIS.Components.GlobalDefining.strMaXa) + "' Group by SoToBanDo Order by SoToBanDo";
            dataProcessor.ConnectDB(sqlQuery);
            sheetListView.Items.Clear();
            // If the query produced no dataset or table, the list is left empty rather than
            // filled.
            if (dataProcessor.oDataSet != null && dataProcessor.oDataSet.Tables.Count > 0)
                new Data.ListViewLoader().FillListView(sheetListView, dataProcessor.oDataSet.Tables[0]);
        }

        /// <summary>All records of the book, whatever sheet was chosen.</summary>
        private void showAllListItemView()
        {
            selectedSheetName = "";
            LoadRecords("", "");
        }

        /// <summary>After the book is written: the sheet list and the grid show the new records.</summary>
        private void READ_SYNC()
        {
            // The sheet list is rebuilt first so a sheet that gained or lost all its records shows
            // correctly, then the grid is reset to all sheets.
            creatListItemView();
            showAllListItemView();
        }

        /// <summary>The full name of a land-use origin code (NguonGoc table), in Unicode.</summary>
        private string getStringtrangthaidat(string code)
        {
            dataProcessor.OpenConnect();
            string name = new Data.LandRecordQueries().GetOriginName(dataProcessor.oConnect, code ?? "");
            dataProcessor.oConnect.Close();
            return formatter.ConvertToUnicode(name);
        }

        /// <summary>
        /// The two boxes are kept opposite, so exactly one is ticked after either changes, and the
        /// grid is reloaded with no sheet and no filter.
        /// </summary>
        private void chkHoGDCN_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkHoGDCN.Checked)
            {
                chkToChuc.Checked = false;
            }
            else
            {
                chkToChuc.Checked = true;
            }
            showAllListItemView();  
        }
   
        
        /// <summary>
        /// Mirror of chkHoGDCN_CheckedChanged. Setting the other box fires its handler too, which
        /// sets this box back consistently.
        /// </summary>
        private void chkToChuc_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkToChuc.Checked)
            {
                chkHoGDCN.Checked = false;
            }
            else
            {
                chkHoGDCN.Checked = true;
            }
            showAllListItemView();
           
        }
        /// <summary>
        /// Rebuilds the grid from scratch. sheetNo, if not empty, is added unquoted as a number
        /// (for example "12" gives " and SoToBanDo = 12"). filter is appended as is, so it must
        /// begin with " and ...", as SearchRecords builds it.
        /// </summary>
        private void LoadRecords(string sheetNo, string filter)
        {
            // DataSource is cleared first because Rows.Clear on a bound grid throws. Columns are
            // cleared because the same set is added again on every call and would otherwise pile
            // up.
            recordsGridView.DataSource = null;
            recordsGridView.Rows.Clear();
            recordsGridView.Columns.Clear();

            sqlQuery = " SELECT * ";
            sqlQuery = sqlQuery + " FROM  SoDiaChinh Where MSXa  = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            if (sheetNo!= "")
             sqlQuery = sqlQuery + " and SoToBanDo = " + sheetNo;

            if (filter != "") sqlQuery +=filter;

                sqlQuery += "  order by SoToBanDo, SoThua ";
                dataProcessor.ConnectDB(sqlQuery);
                // The first table is renamed so the next line can fetch it by name.
                dataProcessor.oDataSet.Tables[0].TableName = "GiayTo";

                DataTable dt = dataProcessor.oDataSet.Tables["GiayTo"];
                // With auto-generation off, only the columns added below are shown, each bound
                // through its DataPropertyName.
                recordsGridView.AutoGenerateColumns = false;
                recordsGridView.DataSource = dt;


                // Column order is relied on by OnRecordsCellClick: 0 MSSoDiaChinh (hidden), 1
                // SoToBanDo, 2 SoThua, 3 DienTich, 4 MDSuDung, 5 DiaChiThuaDat, 6 HoTen, 7 HoTen2,
                // 8 FileName, 9 DuDieuKienCapGiay, 10 the button.
                DataGridViewTextBoxColumn txtColumn0 = new DataGridViewTextBoxColumn();
                txtColumn0.HeaderText = "MS";
                txtColumn0.Width = 30;
                txtColumn0.DataPropertyName = "MSSoDiaChinh";
                recordsGridView.Columns.Add(txtColumn0);
                recordsGridView.Columns[0].Visible = false;

                DataGridViewTextBoxColumn txtColumn1 = new DataGridViewTextBoxColumn();
                txtColumn1.HeaderText = "Tờ";
                txtColumn1.Width = 38;
                txtColumn1.DataPropertyName = "SoToBanDo";
                recordsGridView.Columns.Add(txtColumn1);

                DataGridViewTextBoxColumn txtColumn2 = new DataGridViewTextBoxColumn();
                txtColumn2.HeaderText = "Thửa";
                txtColumn2.Width = 38;
                txtColumn2.DataPropertyName = "SoThua";
                recordsGridView.Columns.Add(txtColumn2);


                DataGridViewTextBoxColumn txtColumn3 = new DataGridViewTextBoxColumn();
                txtColumn3.HeaderText = "Diện tích";
                txtColumn3.Width = 68;
                txtColumn3.DataPropertyName = "DienTich";
                recordsGridView.Columns.Add(txtColumn3);
                recordsGridView.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                DataGridViewTextBoxColumn txtColumn4 = new DataGridViewTextBoxColumn();
                txtColumn4.HeaderText = "MDSD";
                txtColumn4.Width = 90;
                txtColumn4.DataPropertyName = "MDSuDung";
                recordsGridView.Columns.Add(txtColumn4);
                recordsGridView.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                DataGridViewTextBoxColumn txtColumn5 = new DataGridViewTextBoxColumn();
                txtColumn5.HeaderText = "ĐC đất";
                txtColumn5.Width = 80;
                txtColumn5.DataPropertyName = "DiaChiThuaDat";
                recordsGridView.Columns.Add(txtColumn5);

                DataGridViewTextBoxColumn txtColumn6 = new DataGridViewTextBoxColumn();
                txtColumn6.HeaderText = "Họ và tên";
                txtColumn6.Width = 99;
                txtColumn6.DataPropertyName = "HoTen";
                recordsGridView.Columns.Add(txtColumn6);

                DataGridViewTextBoxColumn txtColumn61 = new DataGridViewTextBoxColumn();
                txtColumn61.HeaderText = "Họ và tên VC";
                txtColumn61.Width = 99;
                txtColumn61.DataPropertyName = "HoTen2";
                recordsGridView.Columns.Add(txtColumn61);



                DataGridViewTextBoxColumn txtColumn7 = new DataGridViewTextBoxColumn();
                txtColumn7.HeaderText = "File sổ điện tử";
                txtColumn7.Width = 115;
                txtColumn7.DataPropertyName = "FileName";
                recordsGridView.Columns.Add(txtColumn7);
              

                DataGridViewCheckBoxColumn chkColumn8 = new DataGridViewCheckBoxColumn();
                chkColumn8.HeaderText = "Đủ ĐK";
                chkColumn8.Width = 70;
                chkColumn8.DataPropertyName = "DuDieuKienCapGiay";
                recordsGridView.Columns.Add(chkColumn8);

                // Unbound button column; UseColumnTextForButtonValue makes every row show the same
                // "M" caption.
                DataGridViewButtonColumn btnColumn = new DataGridViewButtonColumn();
                btnColumn.HeaderText = "";
                btnColumn.Width = 29;
                btnColumn.Text = "M";
                btnColumn.Name = "btn";
                btnColumn.DataPropertyName = "";
                btnColumn.CellTemplate.Style.BackColor = System.Drawing.Color.Blue;
                btnColumn.UseColumnTextForButtonValue = true;

                recordsGridView.Columns.Add(btnColumn);

            
        }

        private void OnRecordsCellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIdx = e.RowIndex;
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (rowIdx < 0) return;
            DataGridViewRow aRow;
            
            aRow = recordsGridView.Rows[rowIdx];
            
            // Index 10 is the "M" button column added last in LoadRecords.
            if(e.ColumnIndex==10)
            {
                // The path is StartupPath\X\XSDC\X-sheet\FileName with X the commune code; for
                // code 123, sheet 5 and file a.doc it gives ...\123\123SDC\123-5\a.doc. Cells[1]
                // supplies the sheet and Cells[8] the file name.
                string filename = System.Windows.Forms.Application.StartupPath +"\\"+LIS.Components.GlobalDefining.strMaXa+"\\"+LIS.Components.GlobalDefining.strMaXa+"SDC\\";
                filename = filename + LIS.Components.GlobalDefining.strMaXa+"-"+recordsGridView.Rows[rowIdx].Cells[1].Value.ToString()+"\\";
                filename += recordsGridView.Rows[rowIdx].Cells[8].Value.ToString();

                FileInfo fInfo = new FileInfo(filename);
                if(fInfo.Exists)
                {

                    // Starting a file path hands it to the shell, which opens it with whatever
                    // program is registered for its extension.
                    System.Diagnostics.Process.Start(filename);
                }
                else
                {
                       MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !",LIS.Components.GlobalDefining.messCaption);
                   
                }
               
            }
        }

        private void OnSheetSelectionChanged(object sender, System.EventArgs e)
        {
            // The selection-changed event also fires when the selection is cleared; the count
            // check skips that case.
            if (sheetListView.SelectedItems.Count > 0)
            {

                selectedSheetName = sheetListView.Items[sheetListView.SelectedIndices[0]].Text;
                LoadRecords(selectedSheetName, "");

            }
        }

        private void DeleteRecords(object sender, System.EventArgs e)
        {
            try
            {
                int iToBD = 0;
                int iSoThuaTu = 0;
                int iSoThuaDen = 0;
                bool bSuccessed;
                // A failed parse leaves 0, so a blank or non-numeric sheet or start parcel is
                // caught by the zero checks below.
                bSuccessed = int.TryParse(mapSheetTextBox.Text, out iToBD);
                bSuccessed = int.TryParse(parcelFromTextBox.Text, out iSoThuaTu);
                bSuccessed = int.TryParse(parcelToTextBox.Text, out iSoThuaDen);
                if (iToBD == 0)
                {
                    MessageBox.Show("Vui lòng nhập số hiệu tờ bản đồ !",LIS.Components.GlobalDefining.messCaption);
                    return;

                }
                if (iSoThuaTu == 0)
                {
                    MessageBox.Show("Vui lòng nhập số thứ tự thửa đất !",LIS.Components.GlobalDefining.messCaption);
                    return;

                }

                // An end before the start is rejected only when the end box has text. For example,
                // from 5 to 3 is refused, but from 5 with the end blank deletes only parcel 5 (see
                // the first line of the inner try).
                if (iSoThuaTu > iSoThuaDen && parcelToTextBox.Text.Trim() != "")
                {
                    MessageBox.Show("Vui lòng xem nhập lại thông tin Từ thửa số Đến thửa số !",LIS.Components.GlobalDefining.messCaption);
                    return;

                }
                bool allDeleted = true;
                try
                {
                    if (parcelToTextBox.Text.Trim() == "") iSoThuaDen = iSoThuaTu;
                    // One DELETE per parcel number, ends included: from 3 to 5 runs three
                    // statements on the same sheet and commune.
                    for (int i = iSoThuaTu; i <= iSoThuaDen; i++)
                    {
                        sqlQuery = "Delete from SoDiaChinh Where  soToBanDo = " + iToBD + " and soThua = " + i + " and MSXa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                        bool ok = dataProcessor.DoSQL(sqlQuery);
                        // One failed statement is enough to switch the final message to the
                        // partial-failure text.
                        if (!ok) allDeleted = false;

                    }
                }
                catch
                {
                    allDeleted = false;
                }
                // The sheet list and grid are refreshed whether or not every delete worked, since
                // a sheet may now have no records left.
                selectedSheetName = "";
                creatListItemView();
                LoadRecords("", "");

                if (allDeleted)
                   MessageBox.Show("Đã xóa thông tin sổ địa chính điện tử của những thửa đã chọn !",LIS.Components.GlobalDefining.messCaption);
                else
                   MessageBox.Show("Không xóa được thông tin sổ địa chính điện tử của một số thửa đã chọn, vui lòng kiểm tra lại !",LIS.Components.GlobalDefining.messCaption);
                  
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same sheet and parcel-range checks as DeleteRecords, but writes
        /// NgayVaoSoDiaChinh in the ThuaDat table, keyed by Ma_Xa. A filled date box stores its
        /// text; an empty one sets the column to null. The grid is not reloaded afterwards.
        /// </summary>
        private void UpdateRegisterDate(object sender, System.EventArgs e)
        {
            string strSQL = "";
            int iToBD = 0;
            int iSoThuaTu = 0;
            int iSoThuaDen = 0;
            bool bSuccessed;
            bSuccessed = int.TryParse(mapSheetTextBox.Text, out iToBD);
            bSuccessed = int.TryParse(parcelFromTextBox.Text, out iSoThuaTu);
            bSuccessed = int.TryParse(parcelToTextBox.Text, out iSoThuaDen);

            if (iToBD == 0)
            {
                MessageBox.Show("Vui lòng nhập số hiệu tờ bản đồ !", LIS.Components.GlobalDefining.messCaption);
                return;

            }
            if (iSoThuaTu == 0)
            {
                MessageBox.Show("Vui lòng nhập số thứ tự thửa đất !", LIS.Components.GlobalDefining.messCaption);
                return;

            }

            if (iSoThuaTu > iSoThuaDen && parcelToTextBox.Text.Trim() != "")
            {
                MessageBox.Show("Vui lòng xem nhập lại thông tin Từ thửa số Đến thửa số !", LIS.Components.GlobalDefining.messCaption);
                return;

            }
            try
            {
                // A blank end box narrows the range to the single start parcel.
                if (parcelToTextBox.Text.Trim() == "") iSoThuaDen = iSoThuaTu;
                if (registerDateTextBox.Text.Trim() != "")
                {
                    for (int i = iSoThuaTu; i <= iSoThuaDen; i++)
                    {
                        // Single quotes are doubled so the typed text stays one SQL string
                        // literal; O'x becomes 'O''x'.
                        strSQL = "Update ThuaDat set NgayVaoSoDiaChinh = '" + registerDateTextBox.Text.Trim().Replace("'", "''") + "' where Ma_Xa = '"+LIS.Components.GlobalDefining.strMaXa+"' ";
                        strSQL = strSQL + " and soToBanDo = " + iToBD + " and soThua = " + i;
                        dataProcessor.DoSQL(strSQL);

                    }
                    // The confirmation is shown whatever DoSQL returned for each parcel.
                    MessageBox.Show("Đã lưu ngày vào sổ địa chính cho các thửa đất đã chọn !", LIS.Components.GlobalDefining.messCaption);
                 
                }
                else
                {
                    for (int i = iSoThuaTu; i <= iSoThuaDen; i++)
                    {
                        strSQL = "Update ThuaDat set NgayVaoSoDiaChinh = null where Ma_Xa = '"+LIS.Components.GlobalDefining.strMaXa+"' ";
                        strSQL = strSQL + " and soToBanDo = " + iToBD + " and soThua = " + i;
                        dataProcessor.DoSQL(strSQL);

                    }
                    MessageBox.Show("Đã xóa ngày vào sổ địa chính cho các thửa đất đã chọn !",LIS.Components.GlobalDefining.messCaption);
                }
            }
            catch
            {
            }

        }

        private void SearchRecords(object sender, System.EventArgs e)
        {
            sqlQuery = "";


            string TepLike = "";

            // At least one of the five search boxes must have text; otherwise nothing is queried.
            if (searchOwnerNameTextBox.Text.Trim() == string.Empty && searchMapSheetTextBox.Text.Trim() == string.Empty && searchParcelTextBox.Text.Trim() == string.Empty && searchCertIssueTextBox.Text.Trim() == string.Empty && searchCertLogTextBox.Text.Trim()==string.Empty)
            {
                MessageBox.Show("Vui lòng nhập thông tin tìm kiếm!", LIS.Components.GlobalDefining.messCaption);
                return;
            }
            else
            {
               if (searchOwnerNameTextBox.Text.Trim() != string.Empty)
                    TepLike = TepLike + " and  trim(Ten_CSD) Like '" + searchOwnerNameTextBox.Text.Trim().Replace("'", "''") + "%'  ";

                if (searchMapSheetTextBox.Text.Trim() != string.Empty)
                {
                    int iSoTo;
                    // Non-numeric text parses to 0, so the condition becomes soToBanDo = 0.
                    int.TryParse(searchMapSheetTextBox.Text.Trim(), out iSoTo);
                    TepLike = TepLike + " and  soToBanDo = " + iSoTo + "  ";
                }

                if (searchParcelTextBox.Text.Trim() != string.Empty)
                {
                    int iSoThua;
                    int.TryParse(searchParcelTextBox.Text.Trim(), out iSoThua);
                    TepLike = TepLike + " and  soThua = " + iSoThua + "  ";
                }

                if (searchCertIssueTextBox.Text.Trim() != string.Empty)
                    TepLike = TepLike + " and  soPhatHanhGCN = '" + searchCertIssueTextBox.Text.Trim().Replace("'", "''") + "'  ";

                if (searchCertLogTextBox.Text.Trim() != string.Empty)
                    TepLike = TepLike + " and  SoVaoSoGCN = '" + searchCertLogTextBox.Text.Trim().Replace("'", "''") + "'  ";

                // Each condition starts with " and ", so the joined text can be appended after
                // LoadRecords' commune clause. No sheet is passed, so a search covers every sheet
                // unless a sheet number was typed.
                LoadRecords("", TepLike);
            }
        }

        /// <summary>
        /// chkMau1 and chkMau2 are mutually exclusive; clearing one does not set the other.
        /// </summary>
        private void chkMau1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkMau1.Checked)
            {
                chkMau2.Checked = false;
            }
        }

        private void chkMau2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkMau2.Checked)
            {
                chkMau1.Checked = false;
            }
        }

        /// <summary>
        /// Unticked, optHienThiBaOng is the only enabled choice; ticked, all three are.
        /// </summary>
        private void chkVoChongChung21_CheckedChanged(object sender, System.EventArgs e)
        {
            // optHienThiVoChong is unchecked in both branches; optVaVoChong keeps its checked
            // state even while disabled.
            if (!chkVoChongChung21.Checked)
            {
                optHienThiBaOng.Enabled = true;
                optHienThiVoChong.Enabled = false;
                optVaVoChong.Enabled = false;
                optHienThiVoChong.Checked = false;
                
            }
            else
            {
                optHienThiBaOng.Enabled = true;
                optHienThiVoChong.Enabled = true;
                optVaVoChong.Enabled = true;
                optHienThiVoChong.Checked = false;
            }
            
        }

        /// <summary>
        /// components holds the designer-created components and is disposed only on an explicit
        /// Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	}
}
