/*
 * Fills Word merge-field templates for two land documents and shows the scanned legal papers of
 * the current parcel. The transfer notice is built from the form's text boxes and check boxes. The
 * approval minutes are built from one owner-and-parcel row read over OleDb. Both are saved as .doc
 * files in a per-commune folder under the startup path and then opened with the associated
 * program. The Word objects, command, reader and query text used here are form-level fields shared
 * with the rest of the class. LoadPaperGrid rebuilds the paper grid with a fixed column order, and
 * ColorPaperRows reads cells by those same indexes, so it must run after the grid has been loaded.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        #region sự kiện nút In
        /// <summary>
        /// The print button only produces the approval minutes; PrintTransferNotice is not reached
        /// from this handler.
        /// </summary>
        private void PrintMinutesButtonClick(object sender, EventArgs e)
        {
            PrintApprovalMinutes();
        }
        #endregion
        #region Thủ tục in Thông báo chuyển quyền
        /// <summary>
        /// Builds the transfer notice from the values on the form, with no database access: it
        /// fills the merge fields of TBChuyenQuyen5a.dot, saves the result as "&lt;map
        /// sheet&gt;-&lt;parcel code&gt;-TBCQ.doc" and opens it.
        /// </summary>
        private void PrintTransferNotice()
        {
            // The full name is surname and given name joined by one space; the same raw text also
            // seeds strTenChuHo before either is converted.
            string strThuaSo = surnameBox.Text.Trim() + " " + givenNameBox.Text.Trim();
            string strTenChuHo = strThuaSo;
            string strXungho = "hộ ông(bà)";
            // The parcel address is the place name followed by a comma and the province name,
            // passed through ConvertToUnicode as one string.
            string strDiaChi = textFormatter.ConvertToUnicode(parcelPlaceNameComboBox.Text.Trim() + "," + provinceName);
            String strSearch = placeNameComboBox.Text;
            string strDienTich = areaBox.Text;

            // An empty place-name combo box is replaced by "CN" before diacritics and spaces are
            // stripped.
            if (strSearch == "") strSearch = "CN";

            strThuaSo = textFormatter.ConvertToUnicode(strThuaSo);
            strSearch = locDau(strSearch).Replace(" ", "");
            strTenChuHo = locDau(strTenChuHo).Replace(" ", "");

            // Picks the salutation from two check boxes: household plus male gives "hộ ông",
            // household plus female gives "hộ bà", otherwise "ông" or "bà"; the initial "hộ
            // ông(bà)" is always overwritten.
            if (householdCheck.Checked)
            {
                if (maleCheck.Checked)
                {
                    strXungho = "hộ ông";
                }
                else
                {
                    strXungho = "hộ bà";
                }
            }
            else
            {
                if (maleCheck.Checked)
                {
                    strXungho = "ông";
                }
                else
                {
                    strXungho = "bà";
                }
            }

            // A hidden Word instance is started per call and is quit and released at the end of
            // this method.
            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;

            wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);

            // Templates are read from the Template folder next to the executable; Documents.Add
            // with a .dot path creates a new document based on that template.
            object Temp = Application.StartupPath + "\\Template\\TBChuyenQuyen5a.dot";
            wordDocument = wordApp.Documents.Add(ref Temp, ref missing, ref missing, ref missing);
            int count = 0;
            // Each field whose code starts with " MERGEFIELD" has its field name compared against
            // the known names, and the field is replaced by typing the value over its selection.
            foreach (Microsoft.Office.Interop.Word.Field myMergeField in wordDocument.Fields)
            {
                count++;
                Microsoft.Office.Interop.Word.Range rngFieldCode = myMergeField.Code;
                String fieldText = rngFieldCode.Text;

                // ONLY GETTING THE MAILMERGE FIELDS
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    // The name lies between the 11-character " MERGEFIELD" prefix and the first
                    // backslash: for " MERGEFIELD HoTen \* MERGEFORMAT " the backslash is at 18,
                    // Substring(11, 7) gives " HoTen ", and Trim leaves "HoTen".
                    Int32 endMerge = fieldText.IndexOf("\\");
                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    // GIVES THE FIELDNAME AS IT APPEARS IN THE TEMPLATE
                    fieldName = fieldName.Trim();
                    // THE PROGRAMMER KNOWS WHICH FIELDS ARE AVAILABLE ON THE WORD TEMPLATE                    
                    if (fieldName == "HoTen")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strThuaSo);
                    }

                    if (fieldName == "DiaChiDat")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strDiaChi);
                    }

                    if (fieldName == "DienTich")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strDienTich);
                    }

                    if (fieldName == "ChuHo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strXungho);
                    }

                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(adminUnit);
                    }

                    if (fieldName == "Xa")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(commune));
                    }
                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(commune));
                    }
                    if (fieldName == "TenXa2")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }

                    // Day, month and year are typed separately from the current local date,
                    // without leading zeros.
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
            } // end foreach
            // The output name uses the raw map sheet and parcel code text, so the same parcel
            // overwrites its earlier notice.
            string fileName = mapSheetBox.Text + "-" + parcelCodeTextBox.Text;

            // The per-commune ThongBao folder is created on demand so SaveAs has an existing
            // target directory.
            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa
                                    + "\\ThongBao\\"))
            { Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa
                                                                                       + "\\ThongBao\\"); }

            string strMaXa = Application.StartupPath + "\\" + GlobalDefining.strMaXa
                                                                       + "\\ThongBao\\";
            object fileSaveAs = strMaXa + "\\" + fileName + "-TBCQ.doc";
            wordDocument.SaveAs(ref fileSaveAs, ref missing, ref missing, ref missing, ref missing,
                          ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                          ref missing, ref missing, ref missing, ref missing, ref missing);

            // The document is closed before Word quits, and both COM objects are released so the
            // hidden Word process can exit.
            wordDocument.Close(ref saveOption, ref missing, ref missing);
            wordApp.Visible = false;
            wordApp.Quit(ref missing, ref missing, ref missing);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int nReleaseWordDoc = System.Runtime.InteropServices.Marshal
                                                         .ReleaseComObject(wordDocument);
            // open the document
            System.Diagnostics.Process result = System.Diagnostics.Process
                                                        .Start(strMaXa + "\\" + fileName + "-TBCQ.doc");
        }
        #endregion

        #region Thử tục in Biên bản XD Đơn ĐK Người xếp vào trường hợp chưa ĐKi
        #region Thủ tục in Biên bản hội đồng
        /// <summary>
        /// Reads one owner and parcel row for the current commune, mapNumber and parcelNumber. It
        /// fills BienbanXetDuyet.dot with those values and the commune constants, then saves it as
        /// "&lt;map sheet&gt;-&lt;parcel&gt;-BBXetDuyet.doc" and opens it.
        /// </summary>
        private void PrintApprovalMinutes()
        {
            command = new OleDbCommand();
            processData.oConnect.Open();

            // The dotted strings are blank lines to write on by hand; they remain in the document
            // whenever no row is found or the matching column is empty.
            string strTenCSD = " . . . . . . . . . . . . ";
            string strDiaChi = " . . . . . . . . . . . . . . . . . . ";
            string strShbd = "";
            string strMaThua = "";
            double iDienTich = 0;
            string strMaMDSD = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";
            string strNguonGoc = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";
            string strQDThanhLapHoiDong = " . . . . . . . . . . . . . . . . . . . ";
            string strCongVan = " . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . . ";
            // For this one province code, the council decision number and the dispatch text are
            // fixed values instead of blank lines.
            if (GlobalDefining.strMaTinh == "93")
            {
                strQDThanhLapHoiDong = "103/QĐ-UBND";
                strCongVan = "209/LN CT-TNMT ngày 18 tháng 03 năm 2013 của Cục Thuế - Sở Tài nguyên và Môi trường tỉnh MideLia";
            }
            // Joins ChuSD and Thuadat on Ma_CSD and filters by commune, map sheet and parcel
            // number.
            query = " Select b.*, " ;
            query += " Ho_CSD, Ten_CSD, Gioi_Tinh, Nam_Sinh, SoNha, Dia_DanhO,  Dia_Chi  ";
            query += " From ChuSD a, Thuadat b ";
            query += " Where a.Ma_CSD = b.Ma_CSD  and a.Ma_Xa = ? " ;
            query += "  and SH_BD = ? and Ma_Thua = ?";
            command = new OleDbCommand(query, processData.oConnect);
            // OleDb binds "?" placeholders by position, not by name, so these three values must be
            // added in the order the placeholders appear.
            command.Parameters.AddWithValue("@Ma_Xa", GlobalDefining.strMaXa ?? "");
            command.Parameters.AddWithValue("@SH_BD", mapNumber);
            command.Parameters.AddWithValue("@Ma_Thua", parcelNumber);
            reader = command.ExecuteReader();
            // Only the first matching row is used; any further rows are ignored.
            if (reader.Read())
            {
                if (reader["SH_BD"].ToString() != "")
                {
                    strShbd = reader["SH_BD"].ToString();
                }
                if (reader["Ma_Thua"].ToString() != "")
                {
                    strMaThua = reader["Ma_Thua"].ToString();
                }

                strTenCSD = textFormatter.ConvertToUnicode(reader["Ho_CSD"].ToString()
                                                             + " " + reader["Ten_CSD"].ToString());


                strDiaChi = reader["Dia_DanhO"].ToString();


                // When the owner's place is "Xâm Canh" in one of the three listed casings, the
                // stored Dia_Chi is used as is. Otherwise the house number is put in front and the
                // province is appended, e.g. SoNha "12" and Dia_DanhO "Thôn A" give "12 Thôn A,"
                // plus provinceName.
                if (strDiaChi == "Xâm Canh" || strDiaChi == "Xâm canh" || strDiaChi == "xâm canh")
                {
                    strDiaChi = reader["Dia_Chi"].ToString();
                }
                else
                {
                    if (reader["SoNha"].ToString() != "")
                        strDiaChi = reader["SoNha"].ToString() + " " + strDiaChi;

                    strDiaChi = strDiaChi + "," + provinceName;
                }

                // Dien_Tich is parsed with the current culture; an empty or unparsable value
                // leaves iDienTich at 0, and TryParse also writes 0 on failure.
                if (reader["Dien_Tich"].ToString() != "")
                {
                    bool isNumber = Double.TryParse(reader["Dien_Tich"].ToString(),
                                                                           out iDienTich);


                }
                if (reader["Ma_MDSD"].ToString() != "")
                {
                    strMaMDSD = reader["Ma_MDSD"].ToString();
                }
                if (reader["NguonGoc"].ToString() != "")
                {

                    strNguonGoc = reader["NguonGoc"].ToString();
                }
            }

            // The connection is closed before Word is started, so the database is not held open
            // during document generation.
            command.Dispose();
            reader.Close();

            processData.oConnect.Close();

            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordDocument = null;
            wordApp.Visible = false;

            wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);

            object Temp = Application.StartupPath + "\\Template\\BienbanXetDuyet.dot";
            wordDocument = wordApp.Documents.Add(ref Temp, ref missing, ref missing, ref missing);
            int count = 0;
            // Same merge-field matching as in the transfer notice, with the field names of the
            // approval template.
            foreach (Microsoft.Office.Interop.Word.Field myMergeField in wordDocument.Fields)
            {
                count++;
                Microsoft.Office.Interop.Word.Range rngFieldCode = myMergeField.Code;
                String fieldText = rngFieldCode.Text;

                // ONLY GETTING THE MAILMERGE FIELDS
                if (fieldText.StartsWith(" MERGEFIELD"))
                {
                    Int32 endMerge = fieldText.IndexOf("\\");
                    String fieldName = fieldText.Substring(11, endMerge - 11);
                    // GIVES THE FIELDNAME AS IT APPEARS IN THE TEMPLATE
                    fieldName = fieldName.Trim();
                    // THE PROGRAMMER KNOWS WHICH FIELDS ARE AVAILABLE ON THE WORD TEMPLATE
                    if (fieldName == "HoTen")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strTenCSD);
                    }
                    if (fieldName == "QDTLHoiDong")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strQDThanhLapHoiDong);
                    }
                    if (fieldName == "DonViHanhChinh")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(adminUnit);
                    }

                    if (fieldName == "CongVan")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strCongVan);
                    }

                    if (fieldName == "TenXa")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(adminUnit + textFormatter.ConvertToUnicode(commune));
                    }

                    if (fieldName == "TenXaDayDu")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                    }

                    if (fieldName == "ToBanDo")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strShbd);
                    }

                    // ThuaDat is filled from parcelNumber, the query parameter, not from the
                    // Ma_Thua value read back.
                    if (fieldName == "ThuaDat")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(parcelNumber);
                    }

                    // The area is printed with the default double formatting of the current
                    // culture, e.g. 0 when no area was found.
                    if (fieldName == "DienTich")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(iDienTich.ToString());
                    }

                    if (fieldName == "MDSD")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(strMaMDSD);
                    }

                    if (fieldName == "NguonGoc")
                    {
                        myMergeField.Select();
                        wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(strNguonGoc));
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
            } // end foreach
            // If no row was found, strShbd and strMaThua are both empty and the file is named
            // "--BBXetDuyet.doc".
            string fileName = strShbd + "-" + strMaThua;

            if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa
                                    + "\\BienBanXetDuyet"))
            { Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa
                                                                      + "\\BienBanXetDuyet"); }

            string strMaXa = Application.StartupPath + "\\" + GlobalDefining.strMaXa
                                                                      + "\\BienBanXetDuyet";
            object fileSaveAs = strMaXa + "\\" + fileName + "-BBXetDuyet.doc";
            wordDocument.SaveAs(ref fileSaveAs, ref missing, ref missing, ref missing, ref missing,
                          ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                          ref missing, ref missing, ref missing, ref missing, ref missing);

            wordDocument.Close(ref saveOption, ref missing, ref missing);
            wordApp.Visible = false;
            wordApp.Quit(ref missing, ref missing, ref missing);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
            int nReleaseWordDoc = System.Runtime.InteropServices.Marshal
                                                         .ReleaseComObject(wordDocument);
            // open the document
            System.Diagnostics.Process result = System.Diagnostics.Process
                                .Start(strMaXa + "\\" + fileName + "-BBXetDuyet.doc");
        }
        #endregion

        #region thủ tục hiển thị thông tin giấy tờ pháp lý
        private void LoadPaperGrid()
        {
            // clear dữ liệu trên DataGridView
            paperGrid.DataSource = null;
            // Columns are removed and added again on each call, so the column indexes used below
            // and in ColorPaperRows stay fixed at 0 to 9.
            paperGrid.Rows.Clear();
            paperGrid.Columns.Clear();

            sqlText = "  Select a.MSHoSoQuet, Num, FileName,FilePath, GhiChu,LoaiGiayTo,  LichSu, MSPaper   ";
            sqlText += " from Paper a, HoSoQuet b  ";
            // Map sheet and parcel number are put into the SQL text as numbers formatted by
            // ToRoundTripNumericLiteral; non-numeric text in either box throws before the query
            // runs.
            sqlText += " Where a.MSHoSoQuet = b.MSHoSoQuet and SoHieuToBanDo = " + ToRoundTripNumericLiteral(mapSheetBox.Text) + " and SoThuTuThua = " + ToRoundTripNumericLiteral(parcelCodeTextBox.Text);
            sqlText += "  order by Num, LichSu ";

            processData.ConnectDB(sqlText);

            // The first table filled by ConnectDB is renamed to GiayTo and then fetched again
            // under that name.
            processData.oDataSet.Tables[0].TableName = "GiayTo";
            DataTable dt = processData.oDataSet.Tables["GiayTo"];

            // With automatic columns off, only the columns added below appear, each bound through
            // its DataPropertyName.
            paperGrid.AutoGenerateColumns = false;
            paperGrid.DataSource = dt;

            DataGridViewTextBoxColumn MSHoSoQuet = new DataGridViewTextBoxColumn();
            MSHoSoQuet.HeaderText = "Mã số hồ sơ";
            MSHoSoQuet.Width = 80;
            MSHoSoQuet.DataPropertyName = "MSHoSoQuet";

            paperGrid.Columns.Add(MSHoSoQuet);
            // Column 0 holds MSHoSoQuet hidden; ColorPaperRows reads it to spot papers with no
            // scanned-file record.
            paperGrid.Columns[0].Visible = false;

            DataGridViewTextBoxColumn Num = new DataGridViewTextBoxColumn();
            Num.HeaderText = "STT";
            Num.Width = 39;
            Num.DataPropertyName = "Num";
            paperGrid.Columns.Add(Num);

            paperGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn FileName = new DataGridViewTextBoxColumn();
            FileName.HeaderText = "Tên file";
            FileName.Width = 268;
            FileName.DataPropertyName = "FileName";
            paperGrid.Columns.Add(FileName);
            paperGrid.Columns[2].ReadOnly = true;

            DataGridViewTextBoxColumn FilePath = new DataGridViewTextBoxColumn();
            FilePath.HeaderText = "Đường dẫn";
            FilePath.Width = 438;
            FilePath.DataPropertyName = "FilePath";
            paperGrid.Columns.Add(FilePath);

            paperGrid.Columns[3].ReadOnly = true;

            DataGridViewTextBoxColumn LoaiGG = new DataGridViewTextBoxColumn();
            LoaiGG.HeaderText = "Loại giấy";
            LoaiGG.Width = 108;
            LoaiGG.DataPropertyName = "LoaiGiayTo";
            paperGrid.Columns.Add(LoaiGG);

            // Column 5 is the history flag shown as a check box; ColorPaperRows reads this index
            // to choose the row color.
            DataGridViewCheckBoxColumn LichSu = new DataGridViewCheckBoxColumn();
            LichSu.HeaderText = "LS";
            LichSu.Width = 39;
            LichSu.DataPropertyName = "LichSu";
            int LS = paperGrid.Columns.Add(LichSu);
            paperGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Columns 6, 7 and 8 are unbound button columns showing fixed "T", "M" and "X"
            // captions; all three share the Name "btn", so they are told apart by index rather
            // than by name.
            DataGridViewButtonColumn T = new DataGridViewButtonColumn();
            T.HeaderText = "T";
            T.Width = 38;
            T.Text = "T";
            T.Name = "btn";
            T.DataPropertyName = "";
            T.CellTemplate.Style.BackColor = Color.Green;
            T.UseColumnTextForButtonValue = true;
            paperGrid.Columns.Add(T);
            paperGrid.Columns[6].Visible = true;

            DataGridViewButtonColumn M = new DataGridViewButtonColumn();
            M.HeaderText = "M";
            M.Width = 38;
            M.Text = "M";
            M.Name = "btn";
            M.DataPropertyName = "";
            M.CellTemplate.Style.BackColor = Color.Blue;
            M.UseColumnTextForButtonValue = true;
            paperGrid.Columns.Add(M);
            paperGrid.Columns[7].Visible = true;

            DataGridViewButtonColumn btn2 = new DataGridViewButtonColumn();
            btn2.HeaderText = "X";
            btn2.Width = 39;
            btn2.DataPropertyName = "";
            btn2.Text = "X";
            btn2.Name = "btn";
            btn2.CellTemplate.Style.BackColor = Color.Red;
            btn2.UseColumnTextForButtonValue = true;
            paperGrid.Columns.Add(btn2);

            DataGridViewTextBoxColumn MSPaper = new DataGridViewTextBoxColumn();
            MSPaper.HeaderText = "Mã số";
            MSPaper.Width = 80;
            MSPaper.DataPropertyName = "MSPaper";

            paperGrid.Columns.Add(MSPaper);
            // Column 9 keeps MSPaper hidden as the row's key.
            paperGrid.Columns[9].Visible = false;

            // Ensures the commune's HoSoQuet folder under the startup path exists.
            string strFile = Application.StartupPath + "\\HoSoQuet\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(strFile))
            {
                DirectoryInfo di1 = Directory.CreateDirectory(strFile);
            }
        }

        /// <summary>
        /// Parses the text as an invariant-culture float and writes it back in round-trip form. For
        /// example, " 12 " becomes "12" and "3.50" becomes "3.5". A comma, an empty string or
        /// letters make Double.Parse throw. Only a formatted number therefore reaches the SQL
        /// string.
        /// </summary>
        private static string ToRoundTripNumericLiteral(string text)
        {
            double value = Double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
        #endregion
        #region Thủ tục tạo dòng màu khác trên những dòng giấy tờ có lịch sử
        /// <summary>
        /// Colors the grid rows by cell index. A LichSu value of "1" turns the row red. Otherwise
        /// an empty MSHoSoQuet turns it steel blue. Rows whose LichSu cell is null keep their
        /// default color.
        /// </summary>
        private void ColorPaperRows()
        {
            foreach (DataGridViewRow r in paperGrid.Rows)
            {
                if (r.Cells[5].Value != null)
                    if (r.Cells[5].Value.ToString() == "1")
                    {
                        r.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        // This branch is reached only when LichSu is present and not "1".
                        if (r.Cells[0].Value.ToString().Trim() == "")
                        {
                            r.DefaultCellStyle.ForeColor = Color.SteelBlue;
                        }
                    }
            }
        }
        #endregion

        #endregion
    }
}
