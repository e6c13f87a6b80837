/*
 * Fills two Word templates with registration data, saves them per commune, and binds a grid of
 * scanned papers for the current parcel. CreateApprovalDocument runs when the form loads and reads
 * the owner and parcel row from the database. CreateTransferNotice takes its values from the
 * form's controls instead. Both start a hidden Word instance held in the shared wordApp and
 * wordDocument fields, replace MERGEFIELDs by name, save under StartupPath\<strMaXa>, quit Word
 * and open the saved file. ColorizeRows reads grid cells by position, so it depends on the column
 * order BindDocumentGrid builds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Microsoft.Office;
using Word = Microsoft.Office.Interop.Word;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        #region Load Thuộc tính form
        /// <summary>
        /// Opening the form creates, saves and opens an approval record straight away, using
        /// mapSheetNumber and parcelCode as they stand at load time.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            CreateApprovalDocument();
        }
        #endregion
        #region Tạo và Lưu phiếu chuyển quyền: 23/10

        /// <summary>
        /// Builds the transfer notice only from the form's current inputs and shared commune
        /// fields, with no database read. The file is named from the two text boxes: map sheet 12
        /// and parcel 345 give 12-345-TBCQ.doc under StartupPath\&lt;strMaXa&gt;\ThongBao.
        /// </summary>
        private void CreateTransferNotice()
        {
            // The name parts are trimmed and joined with one space. sTenKhongDau copies this raw
            // text before the name is converted by textFormatter.ConvertToUnicode below.
            string sTenNguoiDangKy = familyNameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string sTenKhongDau = sTenNguoiDangKy;
            // District text, a comma and provinceName are joined first, then converted as one
            // string.
            string sDiaChi = textFormatter.ConvertToUnicode(districtCombo.Text.Trim() + "," + provinceName);
            string sLoaiGiayTo = cboLocation.Text;
            string sDienTich = areaBox.Text;
            string sHo = "hộ ông(bà)";
            sTenNguoiDangKy = textFormatter.ConvertToUnicode(sTenNguoiDangKy);
            // An empty cboLocation text falls back to "CN" before locDau and space removal are
            // applied.
            if (sLoaiGiayTo == "") sLoaiGiayTo = "CN";
            sTenKhongDau = locDau(sTenKhongDau).Replace(" ", "");
            sLoaiGiayTo = locDau(sLoaiGiayTo).Replace(" ", "");
            // Each branch assigns sHo, so the initial "hộ ông(bà)" never reaches the document.
            // Household head plus male gives "hộ ông", and household head otherwise gives "hộ bà".
            // Without the head box checked, the text is "ông" or "bà".
            if (chkIsHouseholdHead.Checked)
            {
                if (maleCheckBox.Checked)
                {
                    sHo = "hộ ông";
                }
                else
                {
                    sHo = "hộ bà";
                }
            }
            else
            {
                if (maleCheckBox.Checked)
                {
                    sHo = "ông";
                }
                else
                {
                    sHo = "bà";
                }
            }

            // A new hidden Word instance is started on every call. wordApp and wordDocument are
            // form fields shared with CreateApprovalDocument, so each call overwrites whatever the
            // other left there.
            wordApp = new Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            // A blank document is added first. The reference is then replaced by a document based
            // on the .dot template, so only the template-based document is filled and saved.
            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            object template = Application.StartupPath + "\\Template\\TBChuyenQuyen5a.dot";
            wordDocument = wordApp.Documents.Add(ref template, ref missingValue, ref missingValue, ref missingValue);
            int m_mergeFieldCount = 0;
            foreach (Word.Field myMergeField in wordDocument.Fields)
            {
                m_mergeFieldCount++;
                Word.Range rngFieldCode = myMergeField.Code;
                string fieldText = rngFieldCode.Text;
                // Only fields whose code text starts with " MERGEFIELD", including the leading
                // space, are filled. Every other field is left as it is.
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    int endMerge = fieldText.IndexOf("\\");
                    // The name lies between index 11, just past " MERGEFIELD", and the first
                    // backslash. For the code " MERGEFIELD HoTen \* MERGEFORMAT " the backslash is
                    // at index 18. That gives " HoTen ", and Trim leaves "HoTen".
                    string fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();                   
                    if (fieldName == "HoTen")
                    {
                        // Selecting the field and typing over the selection puts the value in
                        // place of the field, so the saved file holds plain text there.
                        myMergeField.Select();
                        wordApp.Selection.TypeText(sTenNguoiDangKy);
                    }
                    if (fieldName == "DiaChiDat")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(sDiaChi);
                    }
                    if (fieldName == "DienTich")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(sDienTich);
                    }
                    if (fieldName == "ChuHo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(sHo);
                    }
                    // administrativeUnit is typed as it stands, while the commune names below go
                    // through ConvertToUnicode first.
                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(administrativeUnit);
                    }
                   
                    // Xa and TenXa both receive communeName. TenXa2 receives communeFullName in
                    // upper case.
                    if (fieldName == "Xa")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeName));
                    }
                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeName));
                    }
                    if (fieldName == "TenXa2")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                   

                    // Ngay, Thang and Nam get the current day, month and year without zero
                    // padding, so 5 March gives "5" and "3".
                    if (fieldName == "Ngay")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }
                }
            }
            //**********Lưu đơn *************
            string temp = mapSheetNumberBox.Text + "-" + parcelNumberBox.Text;
            // The per-commune ThongBao folder is created when missing, together with any missing
            // parent folders.
            if (!Directory.Exists(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\ThongBao\"))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\ThongBao\");
            }
            string pathFile = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\ThongBao\";
            object nameFile = pathFile + @"\" + temp + @"-TBCQ.doc";
            wordDocument.SaveAs(ref nameFile, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            // The document was already written by SaveAs, and it is closed with the shared
            // saveChanges option.
            wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);
            wordApp.Visible = false;
            // After Word quits, both COM references are released through Marshal.ReleaseComObject.
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int i = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
            // The path is rebuilt exactly as nameFile was, so Process.Start opens the file that
            // was just saved.
            Process.Start(pathFile + @"\" + temp + "-TBCQ.doc");
        }

        #endregion
        #region Tạo và Lưu Biên bản xét duyêt : 22/10
        private void CreateApprovalDocument()
        {
            command = new OleDbCommand();
            // The connection stays open only while the owner and parcel row is read, and is closed
            // before Word starts.
            dataProcessor.oConnect.Open();
            // These dotted strings are defaults. They stay in the document when no row matches or
            // a column is empty, leaving blanks in the record.
            string HoTen = " . . . . . . . . . . . . ";
            string Bd = " . . . . . . . . . . . . . . . . . . ";
            string toban = "";
            string thua = "";
            double dt = 0;
            string mdsd = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";
            string NguonGoc = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";
            string QDSO = " . . . . . . . . . . . . . . . . . . . ";
            string CongVan = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";
            // Only province code "93" gets a fixed decision number and letter text. Other
            // provinces keep the dotted blanks for QDSO and CongVan.
            if (LIS.Components.GlobalDefining.strMaTinh == "93")
            {
                QDSO = "103/QĐ-UBND";
                CongVan = "209/LN CT-TNMT ngày 18 tháng 03 năm 2013 của Cục Thuế - Sở Tài nguyên và Môi trường tỉnh Hậu Giang";
            }
            //lay ho ten nha o
            sqlQuery2 = " Select b.*,  Ho_CSD, Ten_CSD, Gioi_Tinh, Nam_Sinh, SoNha, Dia_DanhO,  Dia_Chi  ";
            sqlQuery2 += " From ChuSD a, Thuadat b ";
            sqlQuery2 += "           Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = ? ";
            // Map sheet and parcel are spliced in through LaySoHopLe. If either is not an integer,
            // the condition becomes "= NULL", which matches no row in SQL, so every default above
            // is kept.
            sqlQuery2 += "  and SH_BD = " + LaySoHopLe(mapSheetNumber) + " and Ma_Thua = " + LaySoHopLe(parcelCode);
            command = new OleDbCommand(sqlQuery2, dataProcessor.oConnect);
            // OleDb binds "?" by position. A null strMaXa is sent as an empty string.
            command.Parameters.AddWithValue("?", LIS.Components.GlobalDefining.strMaXa ?? string.Empty);
            reader = command.ExecuteReader();            
            // Only the first matching row is read, even when the join returns more than one.
            if (reader.Read())
            {
                if (reader["SH_BD"].ToString() != "")
                {
                    toban = reader["SH_BD"].ToString();
                }
                if (reader["Ma_Thua"].ToString() != "")
                {
                    thua = reader["Ma_Thua"].ToString();
                }
                HoTen = textFormatter.ConvertToUnicode(reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString());
                Bd = reader["Dia_DanhO"].ToString();
                // Only these three exact spellings switch the address to Dia_Chi. Any other casing
                // takes the else branch.
                if (Bd == "Xâm Canh" || Bd=="Xâm canh" || Bd=="xâm canh")
                {
                    Bd = reader["Dia_Chi"].ToString();
                }
                else
                {
                    // House number and place are joined, then the province is appended. SoNha
                    // "12", Dia_DanhO "A" and provinceName "B" give "12 A,B". An empty SoNha gives
                    // "A,B".
                    if (reader["SoNha"].ToString() != "") Bd = reader["SoNha"].ToString() + " " + Bd;                    
                    Bd = Bd + "," + provinceName;
                }
                if (reader["Dien_Tich"].ToString() != "")
                {
                    // TryParse uses the current culture and sets dt to 0 when parsing fails. An
                    // empty Dien_Tich also leaves dt at 0.
                    Boolean b = double.TryParse(reader["Dien_Tich"].ToString(), out dt);
                }
                if (reader["Ma_MDSD"].ToString() != "")
                {
                    mdsd = reader["Ma_MDSD"].ToString();
                }
                if (reader["NguonGoc"].ToString() != "")
                {
                    NguonGoc = reader["NguonGoc"].ToString();
                }
            }
            command.Dispose();  
            reader.Close();
            dataProcessor.oConnect.Close();
            // luu file word
            wordApp = new Word.Application();
            wordDocument = null;
            wordApp.Visible = false;
            wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            object template =  Application.StartupPath + "\\Template\\BienbanXetDuyet.dot";
            wordDocument = wordApp.Documents.Add(ref template, ref missingValue, ref missingValue, ref missingValue);
            int m_mergeFieldCount = 0;
            foreach (Word.Field myMergeField in wordDocument.Fields)
            {
                m_mergeFieldCount++;
                Word.Range rngFieldCode = myMergeField.Code;
                string fieldText = rngFieldCode.Text;
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    int endMerge = fieldText.IndexOf("\\");
                    string fieldName = fieldText.Substring(11, endMerge - 11);
                    fieldName = fieldName.Trim();
                    if (fieldName == "HoTen")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(HoTen);
                    }
                    if (fieldName == "QDTLHoiDong")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(QDSO);
                    }                    
                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(administrativeUnit);
                    }
                    if (fieldName == "CongVan")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(CongVan);
                    }
                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        // Here TenXa is prefixed with administrativeUnit, unlike the transfer
                        // notice, which types only the converted commune name.
                        wordApp.Selection.TypeText(administrativeUnit + textFormatter.ConvertToUnicode(communeName));
                    }
                    if (fieldName == "TenXaDayDu")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }
                    if (fieldName == "ToBanDo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(toban);
                    }
                    if (fieldName == "ThuaDat")
                    {
                        myMergeField.Select();
                        // ThuaDat takes the parcelCode field, not the Ma_Thua value read into
                        // thua. thua is used only in the file name.
                        wordApp.Selection.TypeText(parcelCode);
                    }
                    if (fieldName == "DienTich")
                    {
                        myMergeField.Select();
                        // dt is printed with current-culture formatting and shows 0 when no area
                        // was read or parsed.
                        wordApp.Selection.TypeText(dt.ToString());
                    }
                    if (fieldName == "MDSD")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(mdsd);
                    }
                    if (fieldName == "NguonGoc")
                    {
                        myMergeField.Select();
                        // NguonGoc is converted only here, at insertion, whereas HoTen was already
                        // converted when it was read. The dotted default also passes through the
                        // conversion.
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(NguonGoc));
                    }
                    if (fieldName == "Ngay")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                    }
                    if (fieldName == "Thang")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                    }
                    if (fieldName == "Nam")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                    }
                }
            }
            //**********Lưu đơn *************
            string temp = toban + "-" + thua;
            if (!Directory.Exists(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\BienBanXetDuyet"))
            {
                DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\BienBanXetDuyet");
            }
            string pathFile = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\BienBanXetDuyet";
            // SH_BD 5 and Ma_Thua 67 give 5-67-BBXetDuyet.doc. With no matching row both parts are
            // empty, so the name is --BBXetDuyet.doc on every such run.
            object nameFile =pathFile + "\\" + temp + "-BBXetDuyet.doc";
            wordDocument.SaveAs(ref nameFile, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);
            wordApp.Visible = false;
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int i = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
            Process.Start(pathFile + "\\" + temp + "-BBXetDuyet.doc");
        }

        /// <summary>
        /// Turns text into an integer SQL literal or the word NULL. Only a parsed long is ever
        /// placed into the query text.
        /// </summary>
        private static string LaySoHopLe(string giaTri)
        {
            long so;
            // " 42 " gives "42" and "-3" gives "-3". Null, empty or "4a" give "NULL". The
            // invariant culture fixes the form of the minus sign.
            if (giaTri != null && long.TryParse(giaTri.Trim(), out so)) return so.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }
        #endregion
        #region Xử lý cac giấy tờ đính kèm 19/10
        //giay to scan
        private  void BindDocumentGrid()
        {
            // The DataSource is cleared first because Rows.Clear is not allowed on a bound grid.
            // Clearing the columns then lets the rebuild below start at index 0.
            documentGrid.DataSource = null;
            documentGrid.Rows.Clear();
            documentGrid.Columns.Clear();

            sqlQuery = "  Select a.MSHoSoQuet, Num, FileName,FilePath, GhiChu,LoaiGiayTo,  LichSu, MSPaper   ";
            sqlQuery += " from Paper a, HoSoQuet b  ";
            // Papers are matched on map sheet and parcel from the text boxes via LaySoHopLe, and
            // sorted by Num, then LichSu.
            sqlQuery += " Where a.MSHoSoQuet = b.MSHoSoQuet and SoHieuToBanDo = " + LaySoHopLe(mapSheetNumberBox.Text) + " and SoThuTuThua = " + LaySoHopLe(parcelNumberBox.Text) ;
            sqlQuery +=  "  order by Num, LichSu ";
            dataProcessor.ConnectDB(sqlQuery);
            // The result is expected as the first table of dataProcessor.oDataSet. It is renamed
            // and then looked up by that name.
            dataProcessor.oDataSet.Tables[0].TableName = "GiayTo";
            DataTable table = dataProcessor.oDataSet.Tables["GiayTo"];
            // With auto-generation off, only the columns added below appear, so the selected
            // GhiChu column is not shown.
            documentGrid.AutoGenerateColumns = false;
            documentGrid.DataSource = table;
            // Column positions are fixed by the order of the Add calls. 0 is MSHoSoQuet (hidden)
            // and 1 is Num. 2 and 3 hold the read-only file name and path. 4 is LoaiGiayTo and 5
            // is the LichSu checkbox. 6 to 8 are the T, M and X buttons, and 9 is MSPaper
            // (hidden).
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.HeaderText = "Mã số hồ sơ";
            col0.Width = 80;
            col0.DataPropertyName = "MSHoSoQuet";
            documentGrid.Columns.Add(col0);
            documentGrid.Columns[0].Visible = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.HeaderText = "STT";
            col1.Width = 39;
            col1.DataPropertyName = "Num";
            int add = documentGrid.Columns.Add(col1);
            documentGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.HeaderText = "Tên file";
            col2.Width = 268;
            col2.DataPropertyName = "FileName";
            add = documentGrid.Columns.Add(col2);
            documentGrid.Columns[2].ReadOnly = true;
                      

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.HeaderText = "Đường dẫn";
            col3.Width = 438;
            col3.DataPropertyName = "FilePath";
            add = documentGrid.Columns.Add(col3);
            documentGrid.Columns[3].ReadOnly = true;

            

            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            col4.HeaderText = "Loại giấy";
            col4.Width = 108;
            col4.DataPropertyName = "LoaiGiayTo";
            add = documentGrid.Columns.Add(col4);

            DataGridViewCheckBoxColumn col5 = new DataGridViewCheckBoxColumn();
            col5.HeaderText = "LS";
            col5.Width = 39;
            col5.DataPropertyName = "LichSu";
            add = documentGrid.Columns.Add(col5);
            documentGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The three button columns are unbound and show their fixed Text. All three share the
            // Name "btn", so they can only be told apart by index, not by name.
            DataGridViewButtonColumn col6 = new DataGridViewButtonColumn();
            col6.HeaderText = "T";
            col6.Width = 38;
            col6.Text = "T";
            col6.Name = "btn";
            col6.DataPropertyName = "";
            col6.CellTemplate.Style.BackColor = Color.Green;
            col6.UseColumnTextForButtonValue = true;
            add = documentGrid.Columns.Add(col6);
            documentGrid.Columns[6].Visible = true;

            DataGridViewButtonColumn col7 = new DataGridViewButtonColumn();
            col7.HeaderText = "M";
            col7.Width = 38;
            col7.Text = "M";
            col7.Name = "btn";
            col7.DataPropertyName = "";
            col7.CellTemplate.Style.BackColor = Color.Blue;
            col7.UseColumnTextForButtonValue = true;
            add = documentGrid.Columns.Add(col7);
            documentGrid.Columns[7].Visible = true;

            DataGridViewButtonColumn col8 = new DataGridViewButtonColumn();
            col8.HeaderText = "X";
            col8.Width = 39;
            col8.DataPropertyName = "";
            col8.Text = "X";
            col8.Name = "btn";
            col8.CellTemplate.Style.BackColor = Color.Red;
            col8.UseColumnTextForButtonValue = true;
            add = documentGrid.Columns.Add(col8);

            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            col9.HeaderText = "Mã số";
            col9.Width = 80;
            col9.DataPropertyName = "MSPaper";
            add = documentGrid.Columns.Add(col9);
            documentGrid.Columns[9].Visible = false;

            // The per-commune HoSoQuet folder is created if missing each time the grid is bound.
            string path_HSQ = Application.StartupPath + "\\HoSoQuet\\" + LIS.Components.GlobalDefining.strMaXa;
            if (!Directory.Exists(path_HSQ))
            {
                DirectoryInfo di = Directory.CreateDirectory(path_HSQ);
            }  
         }

        /// <summary>
        /// Colors grid rows by reading cells at fixed positions, so it is only meaningful after
        /// BindDocumentGrid has built the columns. Index 7 is the M button column and index 0 the
        /// hidden MSHoSoQuet column.
        /// </summary>
        private void ColorizeRows()
        {
            foreach (DataGridViewRow row in documentGrid.Rows)
            {
                // Rows whose cell 7 holds null keep their current color.
                if (row.Cells[7].Value != null)
                {
                    switch (row.Cells[7].Value.ToString())
                    {
                        // A cell 7 value of "1" turns the row red. Any other non-null value goes
                        // to the default branch.
                        case "1":
                            row.DefaultCellStyle.ForeColor = Color.Red;
                            break;
                        default:
                             // A DBNull in cell 0 prints as an empty string, so such rows count as
                             // empty and are drawn in SteelBlue.
                             if (row.Cells[0].Value.ToString().Trim() == "")
                             {
                                 row.DefaultCellStyle.ForeColor = Color.SteelBlue;
                             }                            
                            break;
                    }
                }
            }
        }
        #endregion        
    }
}
