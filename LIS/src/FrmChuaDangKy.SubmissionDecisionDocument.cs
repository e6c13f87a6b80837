/*
 * Builds a Word document for one land parcel from a template, fills its merge fields from the
 * parcel's owner and parcel record, saves it under a per-commune folder and opens it. The two
 * click handlers differ only in the flag they pass to GenerateDocument, which picks both the
 * template and the output file suffix. GenerateDocument reads one joined row through the shared
 * connection, derives display strings (name forms, addresses, use purpose, use period, origin,
 * certificate number), partly through BuildUsePeriodText and BuildLandOriginText, then types text
 * over each recognised MERGEFIELD. It relies on class state: the command, reader, Word application
 * and document fields, mapNumber, parcelNumber and the place-name fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using Microsoft.Office.Interop.Word;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Passing false selects the QuyetDinh.dot template and the "-QuyetDinh.doc" output name.
        /// </summary>
        private void DecisionClick(object sender, EventArgs e)
        {
            GenerateDocument(false);
        }

        /// <summary>
        /// Passing true selects a ToTrinh template and the "-ToTrinh.doc" output name.
        /// </summary>
        private void SubmissionClick(object sender, EventArgs e)
        {
            GenerateDocument(true);
        }

        /// <summary>
        /// Produces a document only when the query finds a row; with no match nothing is created,
        /// and the finally block still closes the command, reader and connection.
        /// </summary>
        private void GenerateDocument(bool blnToTrinh)
        {
            // Assigned before the try so the finally block always has a command to dispose, even
            // if a step before the real command throws.
            command = new OleDbCommand();
            // Opened outside the try, so if Open itself fails the finally block does not run and
            // there is nothing to close.
            processData.oConnect.Open();
            try
            {
            // The ? markers are positional in OleDb, so the three parameters below must be added
            // in this order: strMaXa, then mapNumber, then parcelNumber.
            query = "select  * from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD " +
                        " and a.Ma_Xa = ?";
            query = query + " and SH_BD = ? and Ma_Thua = ?";
            command = new OleDbCommand(query, processData.oConnect);
            // OleDb ignores these parameter names for ? markers; only the order of the
            // AddWithValue calls matters.
            command.Parameters.AddWithValue("@MaXa", Components.GlobalDefining.strMaXa);
            command.Parameters.AddWithValue("@SHBD", mapNumber);
            command.Parameters.AddWithValue("@MaThua", parcelNumber);
            reader = command.ExecuteReader();
            // Only the first matching row is used; any further rows are never read.
            if (reader.Read())
            {
                string strHoTen = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                // Empty when the record has no spouse name, which later selects the single-person
                // name forms and the blank gaps in the spouse fields.
                string strVChong = textFormatter.ConvertToUnicode(reader["HO_TEN(V/C)"].ToString().Trim());

                // Each branch below sets all four name-form strings, and the two ID-type labels
                // are always rebuilt from LoaiGiayTo1 and LoaiGiayTo2, so these starting values
                // never reach the document.
                string strHoOngBa = "hộ ông", strLoaiGiayTO = "Số CMND", strLoaiGiayTO2 = "Số CMND",
                strHoOngBa2 = "Hộ ông", strOngBa = "Ông", strOngBa2 = "Ông",
                strHanSuDung = "", strNguonGoc = "";

                double dblDienTich = 0, dblDienTich2 = 0, dblDienTich3 = 0, dblDTConLai = 0,
                       dblDienTichTho = 0, dblDienTich2Tho = 0, dblDienTichPhapLy = 0;

                // TryParse leaves 0 when a column is empty or not a number in the current culture,
                // so a missing area reads as zero instead of throwing.
                double.TryParse(reader["Dien_Tich"].ToString(), out dblDienTich);
                double.TryParse(reader["DienTichTho"].ToString(), out dblDienTichTho);
                double.TryParse(reader["DienTich2"].ToString(), out dblDienTich2Tho);
                double.TryParse(reader["DienTichPhapLy"].ToString(), out dblDienTichPhapLy);

                string strDienTich = "";
                Data.NumberToWords cs = new Data.NumberToWords();
                // The area in words is built from the parsed total, so an empty Dien_Tich is read
                // out as the words for 0.
                strDienTich = cs.ReadNumber(dblDienTich.ToString()).Trim();


                // A Ma_MDSD longer than four characters is treated as a compound code and its
                // period and origin are composed by the helpers; shorter codes use the record's
                // HanSuDung and NguonGocTat directly.
                if (reader["Ma_MDSD"].ToString().Trim().Length > 4)
                {
                    strHanSuDung = BuildUsePeriodText(reader["Ma_MDSD"].ToString().Trim(),
                                         reader["HanSuDung"].ToString().Trim(),
                                         reader["HanSuDung2"].ToString().Trim(), reader["HanSuDungDatO"].ToString().Trim(),
                                         dblDienTich, dblDienTichTho, dblDienTich2Tho);

                    strNguonGoc = BuildLandOriginText(reader["Ma_MDSD"].ToString().Trim(),
                                         reader["NguonGocDatO"].ToString().Trim(),
                                         reader["NguonGocTat"].ToString().Trim(), reader["NguonGocTat2"].ToString().Trim(),
                                         dblDienTich, dblDienTichTho, dblDienTich2Tho);
                }
                else
                {
                    strHanSuDung = reader["HanSuDung"].ToString().Trim();
                    // The origin comes from NguonGocTat alone on this path; NguonGocDatO and
                    // NguonGocTat2 are only used for compound codes.
                    strNguonGoc = GetOriginNameOrEmpty(reader["NguonGocTat"].ToString().Trim());
                }

                strLoaiGiayTO = "Số " + reader["LoaiGiayTo1"].ToString().Trim();
                strLoaiGiayTO2 = "Số " + reader["LoaiGiayTo2"].ToString().Trim();
                // CHUHO and Gioi_Tinh must hold text Convert.ToBoolean accepts, such as "True" or
                // "False"; other text throws FormatException, which leaves through the finally
                // block after the connection is closed.
                if (Convert.ToBoolean(reader["CHUHO"].ToString()))
                {
                    // When CHUHO is true the name form follows the record's Gioi_Tinh; otherwise
                    // it follows the form's maleCheck box.
                    if (Convert.ToBoolean(reader["Gioi_Tinh"].ToString()))
                    {
                        strHoOngBa = "hộ ông";
                        strHoOngBa2 = "Hộ ông";
                        strOngBa = "ông";
                        strOngBa2 = "Ông";
                    }
                    else
                    {
                        strHoOngBa = "hộ bà";
                        strHoOngBa2 = "Hộ bà";
                        strOngBa = "bà";
                        strOngBa2 = "Bà";
                    }
                }
                else
                {
                    // With a spouse name the paired forms are used, ordered by maleCheck, for
                    // example "ông (bà)" when checked; without one the single form for that choice
                    // is used.
                    if (strVChong != "")
                    {
                        if (maleCheck.Checked == true)
                        {
                            strHoOngBa = "ông (bà)";
                            strHoOngBa2 = "Ông (bà)";
                            strOngBa = "ông";
                            strOngBa2 = "Ông";
                        }
                        else
                        {
                            strHoOngBa = "bà (ông)";
                            strHoOngBa2 = "Bà (ông)";
                            strOngBa = "bà";
                            strOngBa2 = "Bà";
                        }
                    }
                    else
                    {
                        if (maleCheck.Checked == true)
                        {
                            strHoOngBa = "ông";
                            strHoOngBa2 = "Ông";
                            strOngBa = "ông";
                            strOngBa2 = "Ông";
                        }
                        else
                        {
                            strHoOngBa = "bà";
                            strHoOngBa2 = "Bà";
                            strOngBa = "bà";
                            strOngBa2 = "Bà";
                        }
                    }
                }

                // The name is composed first and then converted, so both parts and the joining
                // space pass through ConvertToUnicode together.
                strHoTen = textFormatter.ConvertToUnicode(strHoTen);
                string strDiaChiChu = reader["Dia_DanhO"].ToString().Trim();
                // Compares the raw stored value against three spellings of the same literal before
                // any conversion; on a match Dia_Chi is used as is, with no SoNha prefix and no
                // provinceName.
                if (strDiaChiChu == "X©m canh" || strDiaChiChu == "X©m Canh" || strDiaChiChu == "x©m canh")
                {
                    strDiaChiChu = reader["Dia_Chi"].ToString();
                }
                else
                {
                    // SoNha is prefixed only when present, and provinceName is appended after a
                    // comma, giving for example "SoNha Dia_DanhO, provinceName".
                    if (reader["SoNha"].ToString() != "")
                        strDiaChiChu = reader["SoNha"].ToString() + " " + strDiaChiChu;
                    strDiaChiChu = strDiaChiChu + ", " + provinceName;
                }
                // Conversion runs after the address is assembled, so provinceName is also passed
                // through ConvertToUnicode.
                strDiaChiChu = textFormatter.ConvertToUnicode(strDiaChiChu);
                string strDiaChiDat = textFormatter.ConvertToUnicode(reader["Dia_Danh"].ToString().Trim() + ", " + provinceName);

                string strMaMDSD = reader["Ma_MDSD"].ToString().Trim();
                string strTenMDSD = reader["Ma_MDSD"].ToString().Trim();
                string strDienTich1 = reader["Dien_Tich"].ToString().Trim();
                // Empty code gives a dotted placeholder, fewer than four characters gives a name
                // lookup, and four or more goes to BuildAreaDescription; a code of exactly four
                // characters therefore takes the simple path at the earlier length check but this
                // compound path here.
                if (strMaMDSD != "")
                {
                    if(strMaMDSD.Length<4)
                        strMaMDSD = textFormatter.ConvertToUnicode(GetLandTypeName(reader["Ma_MDSD"].ToString().Trim()).Trim());
                    else{
                        strMaMDSD = BuildAreaDescription(strMaMDSD, dblDienTich, dblDienTichTho, dblDienTich2Tho);                 
                    }
                                    
                }
                else
                {
                    strMaMDSD = " . . . . . . . . . . . . ";
                }
                // An empty raw area becomes a dotted placeholder; the DienTich field later
                // replaces its dots with commas, so it prints as " , , , ".
                if (strDienTich1 == "")
                    strDienTich1 = " . . . ";
                // Pads the parsed number to five digits after the NoiCapGCN prefix: "42" gives
                // prefix + "00042", "12345" gives prefix + "12345", and a non-numeric SoGCN parses
                // to 0 and gives prefix + "00000".
                string strSoGCN = reader["SoGCN"].ToString().Trim();
                string strNoiCapGCN = reader["NoiCapGCN"].ToString().Trim();
                int intSoCV = 0;
                int.TryParse(strSoGCN, out intSoCV);
                if (intSoCV < 10)
                    strSoGCN = strNoiCapGCN + "0000" + intSoCV.ToString();
                else
                {
                    if (intSoCV < 100)
                        strSoGCN = strNoiCapGCN + "000" + intSoCV.ToString();
                    else
                    {
                        if (intSoCV < 1000)
                            strSoGCN = strNoiCapGCN + "00" + intSoCV.ToString();
                        else
                        {
                            if (intSoCV < 10000)
                                strSoGCN = strNoiCapGCN + "0" + intSoCV.ToString();
                            else
                                strSoGCN = strNoiCapGCN + intSoCV.ToString();
                        }
                    }
                }
                // Spaces instead of an empty string leave a visible gap where the template expects
                // text; the Trim checks below still treat this as no spouse.
                if (strVChong.Trim() == "")
                    strVChong = "       ";
                if (strHanSuDung == "")
                    strHanSuDung = "         ";

                string strFileName = "", strTempPath = "";
                // A separate Word instance is started for each document; both the success path and
                // the catch block quit it and release the COM object.
                wordApp = new Microsoft.Office.Interop.Word.Application();
                try
                {
                wordApp.Visible = false;
                wordDocument = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                // Later assignments override earlier ones: the default template, then the
                // strMaTinh "70" variant, then QuyetDinh.dot whenever blnToTrinh is false, so the
                // decision template wins regardless of strMaTinh.
                object filename = System.Windows.Forms.Application.StartupPath + @"\Template\ToTrinh.dot";
                if (Components.GlobalDefining.strMaTinh == "70")
                    filename = System.Windows.Forms.Application.StartupPath + @"\Template\ToTrinh5.dot";
                if (!blnToTrinh)
                    filename = System.Windows.Forms.Application.StartupPath + @"\Template\QuyetDinh.dot";
                // Passing a .dot path to Documents.Add creates a new unsaved document based on
                // that template.
                wordDocument = wordApp.Documents.Add(ref filename, ref missing, ref missing, ref missing);
                int fieldCount = 0;

                foreach (Field myField in wordDocument.Fields)
                {
                    fieldCount++;
                    Range rngFieldCode = myField.Code;
                    String fieldText = rngFieldCode.Text;
                    // Each MERGEFIELD in the template must carry a backslash switch; without one
                    // IndexOf returns -1 and the Substring call throws.
                    if (fieldText.StartsWith(" MERGEFIELD"))
                    {
                        Int32 endMerge = fieldText.IndexOf("\\");
                        // Skips the 11 characters of " MERGEFIELD" and stops at the first
                        // backslash; for " MERGEFIELD HoTen \* MERGEFORMAT" the backslash is at
                        // 18, Substring(11, 7) is " HoTen " and Trim leaves "HoTen".
                        String fieldName = fieldText.Substring(11, endMerge - 11);
                        fieldName = fieldName.Trim();
                        
                        // Selecting a field and typing over it replaces the field with plain text;
                        // names are matched case-sensitively, and a MERGEFIELD whose name matches
                        // no branch stays in the document as a field.
                        if (fieldName == "Ngay")
                        {

                            myField.Select();
                            // Day, month and year come from the local clock when the document is
                            // generated, not from the record.
                            wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                        }
                        if (fieldName == "Thang")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                        }
                        if (fieldName == "Nam")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                        }

                        if (fieldName == "HoTen")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strHoTen);
                        }
                        // HoTen and HoVaTen both receive the same converted owner name.
                        if (fieldName == "HoVaTen")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strHoTen);
                        }
                        // The two names are joined with " - " only when a spouse name exists; the
                        // padded spaces set earlier are trimmed away by this check.
                        if (fieldName == "HoTen2Nguoi")
                        {

                            myField.Select();
                            if (strVChong.Trim() != "")
                            {
                                wordApp.Selection.TypeText(strHoTen + " - " + strVChong);
                            }
                            else
                            {
                                wordApp.Selection.TypeText(strHoTen);
                            }
                        }
                        // Receives the padded spaces when there is no spouse, so the template
                        // keeps a blank gap.
                        if (fieldName == "HoVaTen2")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strVChong);
                        }
                        if (fieldName == "HoOngBa")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strHoOngBa);
                        }
                        if (fieldName == "HoOngBa2")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strHoOngBa2);
                        }
                        if (fieldName == "SinhNam")
                        {
                            myField.Select();
                            // Nam_Sinh is typed as stored, without ConvertToUnicode; four spaces
                            // fill the field when it is empty.
                            if (reader["Nam_Sinh"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["Nam_Sinh"].ToString().Trim());
                            }
                            else
                            {

                                wordApp.Selection.TypeText("    ");
                            }
                        }
                        if (fieldName == "DiaChiChu")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strDiaChiChu);
                        }
                        if (fieldName == "CMND")
                        {
                            myField.Select();
                            if (reader["So_CMND"].ToString().Trim() != "")
                            {
                                // Prints the label built from LoaiGiayTo1 followed by the number,
                                // for example "Số " + LoaiGiayTo1 + " " + So_CMND.
                                wordApp.Selection.TypeText(strLoaiGiayTO + " " + reader["So_CMND"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . . . . ");
                            }
                        }
                        if (fieldName == "CMND2")
                        {

                            myField.Select();
                            if (reader["CMNDVC"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(strLoaiGiayTO2 + " " + reader["CMNDVC"].ToString().Trim()); ;
                            }
                            else
                            {
                                wordApp.Selection.TypeText("      ");
                            }
                        }
                        if (fieldName == "SinhNam2")
                        {

                            myField.Select();
                            if (reader["NamSinhVC"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText("Sinh năm " + reader["NamSinhVC"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText("        ");
                            }
                        }

                        if (fieldName == "ThuaDat")
                        {

                            myField.Select();
                            if (reader["Ma_Thua"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["Ma_Thua"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . ");
                            }
                        }
                        if (fieldName == "ToBanDo")
                        {

                            myField.Select();
                            if (reader["SH_BD"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["SH_BD"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . ");
                            }
                        }
                        // Prints the raw area text with a decimal comma: "120.5" becomes "120,5".
                        if (fieldName == "DienTich")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strDienTich1.Replace(".", ","));
                        }
                        if (fieldName == "DienTichBangChu")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strDienTich);
                        }
                        // MDSD and MucDichSuDung both print the same purpose text composed
                        // earlier.
                        if (fieldName == "MDSD")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strMaMDSD);
                        }
                        if (fieldName == "MucDichSuDung")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strMaMDSD);
                        }
                        if (fieldName == "NguonGoc")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strNguonGoc);
                        }
                        if (fieldName == "ThoiHanSuDung")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strHanSuDung);
                        }
                        if (fieldName == "DiaChiDat")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strDiaChiDat);
                        }
                        // Place-name fields are converted at the point of typing; TenXa2 and
                        // TenHuyenDayDu2 are also uppercased after conversion.
                        if (fieldName == "TenXa")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeName));
                        }
                        if (fieldName == "TenXa2")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                        }
                        if (fieldName == "TenHuyen")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtName));
                        }
                        if (fieldName == "TenHuyenDayDu")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName));
                        }
                        if (fieldName == "TenHuyenDayDu2")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName).ToUpper());
                        }
                        if (fieldName == "SoGCN")
                        {

                            myField.Select();
                            wordApp.Selection.TypeText(strSoGCN);
                        }
                    }
                }

                // The output name is "SH_BD-Ma_Thua", for example "12-345", saved under
                // StartupPath\strMaXa\ToTrinhQuyetDinh.
                strFileName = reader["SH_BD"].ToString().Trim() + "-" + reader["Ma_Thua"].ToString().Trim();
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + Components.GlobalDefining.strMaXa + @"\ToTrinhQuyetDinh\"))
                {
                    // CreateDirectory also creates the strMaXa folder if it is missing.
                    DirectoryInfo sub1 = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + Components.GlobalDefining.strMaXa + @"\ToTrinhQuyetDinh\");
                }
                strTempPath = System.Windows.Forms.Application.StartupPath + "\\" + Components.GlobalDefining.strMaXa + @"\ToTrinhQuyetDinh\";
                // strTempPath already ends with a backslash, so the joined path contains a doubled
                // separator, which Windows path handling accepts.
                object FileName = strTempPath + @"\" + strFileName + "-ToTrinh.doc";
                if (!blnToTrinh)
                    FileName = strTempPath + @"\" + strFileName + "-QuyetDinh.doc";
                // The document is saved before it is closed; the close uses the class's saveOption
                // field.
                wordDocument.SaveAs(ref FileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                ((_Document)wordDocument).Close(ref saveOption, ref missing, ref missing);
                wordApp.Visible = false;
                }
                catch
                {
                    ((_Application)wordApp).Quit(ref saveOption, ref missing, ref missing);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
                    throw;
                }
                ((_Application)wordApp).Quit(ref missing, ref missing, ref missing);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);

                if (blnToTrinh)
                {
                    // Process.Start opens the saved file with its associated application; the path
                    // must match the one built for SaveAs.
                    Process.Start(strTempPath + @"\" + strFileName + "-ToTrinh.doc");
                }
                else
                {
                    Process.Start(strTempPath + @"\" + strFileName + "-QuyetDinh.doc");
                }

            }
            }
            finally
            {
            // The command, reader and connection are closed whether or not an exception was
            // thrown.
            command.Dispose();
            // Guarded because reader is a field and may not have been assigned by ExecuteReader.
            if (reader != null)
                reader.Close();
            processData.oConnect.Close();
            }
        }

        /// <summary>
        /// Splits a compound Ma_MDSD into up to three three-character codes and returns each named
        /// purpose paired with its use period. The layout is chars 0-2, skip 3, chars 4-6, skip 7,
        /// chars 8-10: "ABC+DEF+GHI" gives strMucDich2 "ABC", strMucDich21 "DEF" and strMucDich11
        /// "GHI", while "ABC+DEF+GH" gives no third code. The caller guarantees a length over four,
        /// so the first two Substring calls cannot fail.
        /// </summary>
        private string BuildUsePeriodText(string strMucDichSuDung, string strHanSuDung, string strHanSuDung2,
                                          string strHanSuDungDatO, double dblDienTich, double dblDienTichkhongphaiODinh,
                                          double dblDienTichODinh)
        {
            string strMDSD = "", strMucDich11 = "", strMucDich2 = "", strMucDich21 = "";
            // The remainder area is the total minus both sub-areas, rounded to one decimal: 300 -
            // 200 - 50 gives 50, printed later as "50".
            double dblDienTichMucDich1 = dblDienTich - dblDienTichkhongphaiODinh - dblDienTichODinh;
            dblDienTichMucDich1 = Math.Round(dblDienTichMucDich1, 1);
            string strDienTich = "";
            string strDienTich1 = "";
            string strDienTich2 = "";
            string strDienTich3 = "";
            // Areas are printed with a decimal comma, so 12.5 becomes "12,5".
            strDienTich = dblDienTich.ToString().Replace(".", ",");
            strDienTich1 = dblDienTichkhongphaiODinh.ToString().Replace(".", ",");
            strDienTich2 = dblDienTichODinh.ToString().Replace(".", ",");
            strDienTich3 = dblDienTichMucDich1.ToString().Replace(".", ",");

            // The second period falls back to the first before padding, so an empty HanSuDung2
            // copies the real first period, and only a still-empty value becomes fifteen spaces.
            if (strHanSuDung2 == "")
                strHanSuDung2 = strHanSuDung;
            if (strHanSuDung == "")
                strHanSuDung = "               ";
            if (strHanSuDung2 == "")
                strHanSuDung2 = "               ";
            strHanSuDungDatO = textFormatter.ConvertToUnicode(strHanSuDungDatO);
            // Checked after conversion, so a stored value that converts to empty also falls back
            // to the default "Lâu dài".
            if (strHanSuDungDatO == "")
                strHanSuDungDatO = "Lâu dài";
            strMucDich2 = strMucDichSuDung.Substring(0, 3);
            strMucDichSuDung = strMucDichSuDung.Substring(4);
            if (strMucDichSuDung.Length >= 3)
                strMucDich21 = strMucDichSuDung.Substring(0, 3);
            strMucDichSuDung = strMucDichSuDung.Length >= 3 ? strMucDichSuDung.Substring(3) : "";
            if (strMucDichSuDung.Length > 3)
                strMucDich11 = strMucDichSuDung.Substring(1, 3);
            //Truong hop doi voi MDSD
            if (strMucDich11 == "" && strMucDich21 == "")
            {
                // With only the first code, the result is "name: period" using the HanSuDungDatO
                // period.
                strMDSD = GetLandTypeNameByGcnCode(strMucDich2) + ": " + strHanSuDungDatO;
            }
            else
            {
                // When the second code differs from the first, each code's name is listed with its
                // period; when they are equal, the text is built from the two areas and separator
                // instead, and any third code is ignored.
                if (strMucDich21 != strMucDich2)
                {
                    string strMucDichSuatrinh = GetLandTypeNameByGcnCode(strMucDich21);
                    string strMucDichKhongThungTrinh = GetLandTypeNameByGcnCode(strMucDich11);
                    if (strMucDich21 != "" && strMucDich11 == "")
                    {
                        // Two codes give "first: HanSuDungDatO; second: HanSuDung."; with a third,
                        // the second takes HanSuDung2 and the third takes HanSuDung.
                        strMDSD = GetLandTypeNameByGcnCode(strMucDich2) + ": " + strHanSuDungDatO + "; " + strMucDichSuatrinh + ": " + strHanSuDung + ".";
                    }
                    else
                    {
                        strMDSD = GetLandTypeNameByGcnCode(strMucDich2) + ": " + strHanSuDungDatO + "; " + strMucDichSuatrinh + ": " + strHanSuDung2;
                        strMDSD = strMDSD + "; " + strMucDichKhongThungTrinh + ": " + strHanSuDung + "  ";
                    }

                }
                else
                {
                    strMDSD = strDienTich1 + separator + ": " + strHanSuDungDatO + "; " + strDienTich3 + separator + ": " + strHanSuDung;
                }
            }
            return strMDSD;
        }

        /// <summary>
        /// Uses the same three-code split as BuildUsePeriodText and returns an origin text that
        /// pairs origin names with areas and purpose names. Unlike that method, it never compares
        /// the second code with the first. The single-code case prints only the NguonGocTat-style
        /// origin passed as strNguonGoc3, while compound cases list one segment per code, each made
        /// of origin, area, separator and purpose name.
        /// </summary>
        private string BuildLandOriginText(string strMucDichSuDung, string strNguonGoccoLai,string strNguonGoc3,string strNguonGoc32,double dblDienTich, double dblDienTichkhongphaiODinh,
                                            double dblDienTichODinh)
        {
            string strMDSD = "";
            // The remainder area is computed the same way as in BuildUsePeriodText, for example
            // 300 - 200 - 50 = 50, and printed with a decimal comma.
            double dblDienTichMucDich1 = dblDienTich - dblDienTichkhongphaiODinh - dblDienTichODinh;
            dblDienTichMucDich1 = Math.Round(dblDienTichMucDich1, 1);
            string strDienTich = "";
            string strDienTich1 = "";
            string strDienTich2 = "";
            string strDienTich3 = "";
            strDienTich = dblDienTich.ToString().Replace(".", ",");
            strDienTich1 = dblDienTichkhongphaiODinh.ToString().Replace(".", ",");
            strDienTich2 = dblDienTichODinh.ToString().Replace(".", ",");
            strDienTich3 = dblDienTichMucDich1.ToString().Replace(".", ",");

            string strMucDich2 = strMucDichSuDung.Substring(0, 3);
            string strMucDich1 = strMucDichSuDung.Substring(4);
            string strMucDich21 = "", strMucDich11 = "";
            if (strMucDich1.Length >= 3)
                strMucDich21 = strMucDich1.Substring(0, 3);
            strMucDich1 = strMucDich1.Length >= 3 ? strMucDich1.Substring(3) : "";
            if (strMucDich1.Length > 3)
                strMucDich11 = strMucDich1.Substring(1, 3);
            //Truong hop doi voi MDSD
            if (strMucDich11 == "" && strMucDich21 == "")
            {
                strMDSD = " " + GetOriginNameOrEmpty(strNguonGoc3); 
            }
            else
            {
                string strTenMucDich1 = GetLandTypeNameByGcnCode(strMucDich21);
                string strTenMucDich2 = GetLandTypeNameByGcnCode(strMucDich11);
                if (strMucDich21 != "" && strMucDich11 == "")
                {
                    // Two codes give "origin(strNguonGoccoLai) area1 separator firstName;
                    // origin(strNguonGoc3) remainder separator secondName", each segment starting
                    // with a space.
                    strMDSD = " " + GetOriginNameOrEmpty(strNguonGoccoLai) + " " + strDienTich1 + separator + " " + GetLandTypeNameByGcnCode(strMucDich2);
                    strMDSD += "; ";
                    strMDSD = strMDSD + " " + GetOriginNameOrEmpty(strNguonGoc3) + " " + strDienTich3 + separator + " " + strTenMucDich1;
                }
                else
                {
                    strMDSD = " " + GetOriginNameOrEmpty(strNguonGoccoLai) + " " + strDienTich1 + separator + " " + GetLandTypeNameByGcnCode(strMucDich2);
                    if (strNguonGoc32 != "")
                    {
                        // A strNguonGoc32 whose looked-up name is blank falls back to the
                        // strNguonGoc3 origin for the third-code segment.
                        string strTempNguonGoc = GetOriginNameOrEmpty(strNguonGoc32);
                        if (strTempNguonGoc.Trim() == "")
                            strTempNguonGoc = GetOriginNameOrEmpty(strNguonGoc3);
                        strMDSD += "; ";
                        strMDSD = strMDSD + " " + strTempNguonGoc + " " + strDienTich2 + separator + " " + strTenMucDich2;
                    }
                    // The remainder segment for the second code is appended with only a space
                    // before it, after the optional third-code segment.
                    strMDSD = strMDSD + " " + GetOriginNameOrEmpty(strNguonGoc3) + " " + strDienTich3 + separator + " " + strTenMucDich1;
                                                                   
                }

            }
            return strMDSD;

        }
    }
}
