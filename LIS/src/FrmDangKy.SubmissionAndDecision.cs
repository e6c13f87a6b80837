/*
 * Fills a Word template with the owner and parcel data of one land parcel, then saves the result
 * and opens it. Two handlers call ExportDocument with a flag that picks the template: true picks
 * ToTrinh.dot, or ToTrinh5.dot for province code "70", and false picks QuyetDinh.dot.
 * ExportDocument reads one joined owner/parcel row through the shared dataProcessor connection and
 * the form's command and reader fields, and builds display strings with BuildUsePeriodText,
 * BuildOriginText and other helpers. It then walks the template's MERGEFIELD fields, types a value
 * into each recognised one, saves the file under the commune folder and opens it. A finally block
 * closes the reader and connection and quits any Word instance still running.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

using System.IO;
using System.Runtime.InteropServices;

using LIS.Components;
namespace LIS
{
    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Handler that produces the ToTrinh-template document by passing true to ExportDocument.
        /// </summary>
        private void OnToTrinhChecked(object sender, EventArgs e)
        {
            ExportDocument(true);
        }

        /// <summary>
        /// Handler that produces the QuyetDinh-template document by passing false to
        /// ExportDocument.
        /// </summary>
        private void OnQuyetDinhChecked(object sender, EventArgs e)
        {
            ExportDocument(false);
        }

        /// <summary>
        /// choice selects the template and output file name: true gives the "-ToTrinh.doc" output,
        /// false gives the "-QuyetDinh.doc" output. Parcel identity comes from mapSheetNumber,
        /// parcelCode and GlobalDefining.strMaXa, which must be set before the call.
        /// </summary>
        private void ExportDocument(bool choice)
        {
            command = new OleDbCommand();
            // Holds the Word instance only until it is quit and released normally, so the finally
            // block can tell whether an exception left Word running.
            Microsoft.Office.Interop.Word.Application startedApp = null;
            try
            {
            dataProcessor.oConnect.Open();
            // Joins owner rows to parcel rows on Ma_CSD and filters by commune code, map sheet
            // number and parcel code.
            sqlQuery2 = "select  * from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD  ";
            sqlQuery2 = sqlQuery2 + " and a.Ma_Xa = ?";
            sqlQuery2 = sqlQuery2 + " and SH_BD = ? and Ma_Thua = ?";

            command = new OleDbCommand(sqlQuery2, dataProcessor.oConnect);
            // OleDb binds ? placeholders by position, not by name, so these three AddWithValue
            // calls must stay in the same order as the placeholders in the query.
            command.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            command.Parameters.AddWithValue("@SHBD", mapSheetNumber);
            command.Parameters.AddWithValue("@MaThua", parcelCode);
            reader = command.ExecuteReader();
            // Only the first matching row is used, and the reader stays open while the field loop
            // below reads more columns from it.
            if (reader.Read())
            {
                string hotenChu = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                
                // The HO_TEN(V/C) value is trimmed here, so the != "" tests in the honorific logic
                // below treat an all-space value as empty.
                string hotenVo_Chong = textFormatter.ConvertToUnicode(reader["HO_TEN(V/C)"].ToString().Trim());
                string strHoOngBa = "hộ ông";
                string kyhieu_cmnd = "Số CMND";
                string kyhieu_cmnd2 = "Số CMND";
                string strHoOngBa2 = "Hộ ông";
                string strOngBa = "Ông";
                string strOngBa2 = "Ông";
                string hoSuDungDat = "";
                string nguonGocHoSD = "";
                double dDienTich, dDienTichTho, dDienTich2, dDienTichPhapLy;
                double dDatTho, dDat2, dLamNghiep;
                // A failed parse leaves the area at 0 and does not stop the export. For example,
                // an empty Dien_Tich makes DienTichBangChu the word form of "0".
                bool bDienTich = double.TryParse(reader["Dien_Tich"].ToString(), out dDienTich);
                bool bDienTichTho = double.TryParse(reader["DienTichTho"].ToString(), out dDienTichTho);
                bool bDienTich2 = double.TryParse(reader["DienTich2"].ToString(), out dDienTich2);
                bool bDienTichPhapLy = double.TryParse(reader["DienTichPhapLy"].ToString(), out dDienTichPhapLy);
                string DienTichBangChu = "";
                Data.NumberToWords docso = new Data.NumberToWords();
                // The spelled-out area is made from the parsed double, while the DienTich field
                // later uses the raw column text in strDT.
                DienTichBangChu = docso.ReadNumber(dDienTich.ToString()).Trim();

                // A Ma_MDSD longer than four characters is a compound code holding several
                // three-character land-type codes, so the use period and origin texts are built
                // per part. A shorter code uses HanSuDung as is and a single origin phrase
                // followed by the whole area.
                if (reader["Ma_MDSD"].ToString().Trim().Length > 4)
                {
                    hoSuDungDat = BuildUsePeriodText(reader["Ma_MDSD"].ToString().Trim(), reader["HanSuDung"].ToString().Trim(), reader["HanSuDung2"].ToString().Trim(), reader["HanSuDungDatO"].ToString().Trim(),
                                    dDienTich, dDienTichTho, dDienTich2);
                    nguonGocHoSD = BuildOriginText(reader["Ma_MDSD"].ToString().Trim(), reader["NguonGocDatO"].ToString().Trim(), reader["NguonGocTat"].ToString().Trim(), reader["NguonGocTat2"].ToString().Trim(),
                                    dDienTich, dDienTichTho, dDienTich2);

                }
                else
                {
                    hoSuDungDat = reader["HanSuDung"].ToString().Trim();
                    // Example: an origin name N and an area of 250.5 give "N 250,5" followed by
                    // areaUnit. The decimal point is swapped for a comma.
                    nguonGocHoSD = GetOriginNameInUnicode(reader["NguonGocTat"].ToString().Trim()) + " " + dDienTich.ToString().Replace(".", ",") + areaUnit;
                }
                // The document-type labels become "Số " plus the LoaiGiayTo1 or LoaiGiayTo2 value,
                // replacing the default "Số CMND".
                kyhieu_cmnd = "Số " + reader["LoaiGiayTo1"].ToString().Trim();
                kyhieu_cmnd2 = "Số " + reader["LoaiGiayTo2"].ToString().Trim();
                // Convert.ToBoolean on a string accepts only "True" or "False" text, in any case,
                // and throws on anything else. When CHUHO is true the wording uses the household
                // form, with gender taken from the Gioi_Tinh column.
                if (Convert.ToBoolean(reader["CHUHO"].ToString()))
                {
                    if (Convert.ToBoolean(reader["Gioi_Tinh"].ToString()))
                    {
                        // When there is a second name in HO_TEN(V/C), the other honorific is added
                        // in parentheses. For example, a male head of household gives "hộ ông
                        // (bà)".
                        if (hotenVo_Chong != "")
                        {
                            strHoOngBa = "hộ ông (bà)";
                            strHoOngBa2 = "Hộ ông (bà)";
                        }
                        else
                        {
                            strHoOngBa = "hộ ông";
                            strHoOngBa2 = "Hộ ông";
                        }

                        strOngBa = "ông";
                        strOngBa2 = "Ông";
                    }
                    else
                    {
                        if (hotenVo_Chong != "")
                        {
                            strHoOngBa = "hộ bà (ông)";
                            strHoOngBa2 = "Hộ bà (ông)";
                        }
                        else
                        {
                            strHoOngBa = "hộ bà";
                            strHoOngBa2 = "Hộ bà";
                        }

                        strOngBa = "bà";
                        strOngBa2 = "Bà";
                    }
                }
                else
                {
                    // For non-household owners the gender comes from maleCheckBox on the form
                    // rather than from the row, and the "hộ" prefix is left out.
                    if (hotenVo_Chong != "")
                    {
                        if (maleCheckBox.Checked)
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
                        if (maleCheckBox.Checked)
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

                // The owner name is joined from Ho_CSD and Ten_CSD first and converted only
                // afterwards, so the space between them takes part in the conversion.
                hotenChu = textFormatter.ConvertToUnicode(hotenChu);

                string diachichu = reader["Dia_DanhO"].ToString().Trim();
                // These comparisons run on the text before Unicode conversion. When Dia_DanhO
                // matches one of these three spellings, the raw Dia_Chi replaces it, without a
                // house number and without the province.
                if (diachichu == "X©m canh" || diachichu == "X©m Canh" || diachichu == "x©m canh")
                {
                    diachichu = reader["Dia_Chi"].ToString();
                }
                else
                {
                    // Otherwise the house number, when present, is put in front and provinceName
                    // is appended. For example, SoNha "12" and place P give "12 P, " followed by
                    // provinceName.
                    if (reader["SoNha"].ToString() != "")
                        diachichu = reader["SoNha"].ToString() + " " + diachichu;
                    diachichu = diachichu + ", " + provinceName;
                }
                
                diachichu = textFormatter.ConvertToUnicode(diachichu);

                // The parcel address is the Dia_Danh place name plus provinceName, converted after
                // joining.
                string diachiGCN = textFormatter.ConvertToUnicode(reader["Dia_Danh"].ToString().Trim() + ", " + provinceName);

                string mdsd = reader["Ma_MDSD"].ToString().Trim();
                string mdsd2 = reader["Ma_MDSD"].ToString().Trim();
                string strDT = reader["Dien_Tich"].ToString().Trim();
                
                // An empty code gives a dotted placeholder. A code shorter than four characters is
                // looked up as a single land-type name, and any longer code goes to BuildAreaText
                // with the three parsed areas.
                if (mdsd != "")
                {
                    if (mdsd.Length < 4)
                        mdsd = textFormatter.ConvertToUnicode(GetLandTypeName(reader["Ma_MDSD"].ToString().Trim()).Trim());
                    else
                        mdsd = BuildAreaText(mdsd, dDienTich, dDienTichTho, dDienTich2);
                }
                else
                    mdsd = " . . . . . . . . . . . . ";

                // The area field shows the raw column text, or a dotted placeholder when the
                // column is empty.
                if (strDT == "") strDT = " . . . ";

                string strSoGCN = reader["SoGCN"].ToString().Trim();
                string strNoiCap = reader["NoiCapGCN"].ToString().Trim();
                // A failed parse of SoGCN leaves iSo at 0, which gives strNoiCap followed by
                // "00000".
                int iSo = 0;
                bool bSoGCN = Int32.TryParse(strSoGCN, out iSo);
                // The certificate number is left-padded with zeros to five digits after the
                // issuing-place prefix. For example, 7 gives "00007", 123 gives "00123" and 12345
                // or more is used as it is.
                if (iSo < 10)
                {
                    strSoGCN = strNoiCap + "0000" + iSo;
                }
                else
                    if (iSo < 100)
                    {
                        strSoGCN = strNoiCap + "000" + iSo;
                    }
                    else
                        if (iSo < 1000)
                        {
                            strSoGCN = strNoiCap + "00" + iSo;
                        }
                        else
                            if (iSo < 10000)
                            {
                                strSoGCN = strNoiCap + "0" + iSo;
                            }
                            else
                                strSoGCN = strNoiCap + iSo;
                // Blank padding keeps these fields from typing an empty value. Because of this,
                // the HoTen2Nguoi branch compares the trimmed spouse text rather than testing for
                // "".
                if (hotenVo_Chong.Trim() == "") hotenVo_Chong = "       ";
                if (hoSuDungDat == "") hoSuDungDat = "         ";

                // Word is started hidden, and startedApp records it so the finally block can quit
                // it if anything below throws.
                wordApp = new Microsoft.Office.Interop.Word.Application();
                startedApp = wordApp;
                wordDocument = null;

                //create new document
                wordApp.Visible = false;
                wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);

                object filename;

                filename = System.Windows.Forms.Application.StartupPath + "\\Template\\ToTrinh.dot";

                // The province override is checked before choice, so for choice == false the
                // decision template is always used, whatever the province code.
                if (GlobalDefining.strMaTinh == "70")
                {
                    filename = System.Windows.Forms.Application.StartupPath + "\\Template\\ToTrinh5.dot";
                }
                if (choice == false)
                {
                    filename = System.Windows.Forms.Application.StartupPath + "\\Template\\QuyetDinh.dot";
                }
                wordDocument = wordApp.Documents.Add(ref filename, ref missingValue, ref missingValue, ref missingValue);
                //insert value in document
                int x1 = 0;
                // Each field's code text is examined. For a MERGEFIELD, the field name is the text
                // between the 11-character " MERGEFIELD" prefix and the first backslash switch.
                // For example, " MERGEFIELD HoTen \* MERGEFORMAT " gives "HoTen".
                foreach (Microsoft.Office.Interop.Word.Field field in wordDocument.Fields)
                {
                    x1++;
                    Microsoft.Office.Interop.Word.Range range = field.Code;
                    string src = range.Text;

                    if (src.StartsWith(" MERGEFIELD"))
                    {
                        int iend = src.IndexOf("\\");
                        string srcfield = src.Substring(11, iend - 11);
                        srcfield = srcfield.Trim();

                        if (srcfield == "Ngay")
                        {
                            // Every recognised field is handled the same way: it is selected and
                            // the value is typed at the selection. Unrecognised names are left
                            // untouched.
                            field.Select();
                            // Ngay, Thang and Nam take the day, month and year of the current
                            // local date at export time, with no zero padding.
                            wordApp.Selection.TypeText(DateTime.Now.Day.ToString());
                        }
                        if (srcfield == "Thang")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(DateTime.Now.Month.ToString());
                        }
                        if (srcfield == "Nam")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(DateTime.Now.Year.ToString());
                        }
                        if (srcfield == "HoTen")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(hotenChu);
                        }
                        if (srcfield == "HoVaTen")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(hotenChu);
                        }
                        if (srcfield == "HoTen2Nguoi")
                        {
                            field.Select();
                            // The field holds both names joined by " - " only when there is a real
                            // second name. The spaces-only padding counts as empty here.
                            if (hotenVo_Chong.Trim() != "")
                            {
                                wordApp.Selection.TypeText(hotenChu + " - " + hotenVo_Chong);
                            }
                            else
                                wordApp.Selection.TypeText(hotenChu);
                        }
                        if (srcfield == "HoVaTen2")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(hotenVo_Chong);
                        }
                        if (srcfield == "HoOngBa")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(strHoOngBa);
                        }
                        if (srcfield == "HoOngBa2")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(strHoOngBa2);
                        }
                        if (srcfield == "SinhNam")
                        {
                            field.Select();
                            // Missing birth years, ID numbers, map sheets and parcel codes are
                            // typed as blank or dotted placeholders so the printed form keeps a
                            // space for them.
                            if (reader["Nam_Sinh"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["Nam_Sinh"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText("    ");
                            }
                        }
                        if (srcfield == "DiaChiChu")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(diachichu);
                        }
                        if (srcfield == "CMND")
                        {
                            field.Select();
                            if (reader["So_CMND"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(kyhieu_cmnd + " " + reader["So_CMND"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . . . . ");
                            }
                        }
                        if (srcfield == "CMND2")
                        {
                            field.Select();
                            if (reader["CMNDVC"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(kyhieu_cmnd2 + " " + reader["CMNDVC"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText("      ");
                            }
                        }
                        if (srcfield == "SinhNam2")
                        {
                            field.Select();
                            if (reader["NamSinhVC"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText("Sinh năm " + reader["NamSinhVC"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText("        ");
                            }
                        }
                        if (srcfield == "ThuaDat")
                        {
                            field.Select();
                            if (reader["Ma_Thua"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["Ma_Thua"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . ");
                            }
                        }
                        if (srcfield == "ToBanDo")
                        {
                            field.Select();
                            if (reader["SH_BD"].ToString().Trim() != "")
                            {
                                wordApp.Selection.TypeText(reader["SH_BD"].ToString().Trim());
                            }
                            else
                            {
                                wordApp.Selection.TypeText(" . . . . . ");
                            }
                        }
                        if (srcfield == "DienTich")
                        {
                            field.Select();
                            // Swaps a decimal point in the raw area text for a comma, matching the
                            // other area strings in this file.
                            wordApp.Selection.TypeText(strDT.Replace(".", ","));
                        }
                        if (srcfield == "DienTichBangChu")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(DienTichBangChu);
                        }
                        if (srcfield == "MDSD")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(mdsd);
                        }
                        if (srcfield == "MucDichSuDung")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(mdsd);
                        }
                        if (srcfield == "NguonGoc")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(nguonGocHoSD);
                        }
                        if (srcfield == "ThoiHanSuDung")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(hoSuDungDat);
                        }
                        if (srcfield == "DiaChiDat")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(diachiGCN);
                        }
                        if (srcfield == "TenXa")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(wardName));
                        }
                        if (srcfield == "TenXa2")
                        {
                            field.Select();
                            // TenXa2 and TenHuyenDayDu2 are the upper-cased forms of the commune
                            // and district full names, converted before ToUpper.
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                        }
                        if (srcfield == "TenHuyen")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtName));
                        }
                        if (srcfield == "TenHuyenDayDu")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName));
                        }
                        if (srcfield == "TenHuyenDayDu2")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName).ToUpper());
                        }
                        if (srcfield == "SoGCN")
                        {
                            field.Select();
                            wordApp.Selection.TypeText(strSoGCN);
                        }
                    }

                }
                // The output file is named from the map sheet and parcel code. For example, sheet
                // 12 and parcel 345 give "12-345-ToTrinh.doc" or "12-345-QuyetDinh.doc".
                string strPath = reader["SH_BD"].ToString().Trim() + "-"
                                + reader["Ma_Thua"].ToString().Trim();

                // The per-commune output folder under the application's startup path is created on
                // first use.
                if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ToTrinhQuyetDinh\\"))
                {
                    System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ToTrinhQuyetDinh\\");

                }
                string mascripts = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\ToTrinhQuyetDinh\\";

                object oSaveAsFile = mascripts  + "\\" + strPath + "-ToTrinh.doc";
                if (choice == false)
                    oSaveAsFile = mascripts + "\\" + strPath + "-QuyetDinh.doc";
                // A file that already exists with the same name is overwritten, so re-exporting a
                // parcel replaces its earlier document.
                wordDocument.SaveAs(ref oSaveAsFile, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
                                ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
                                ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);

                // The document is closed and Word is quit before Process.Start, so the saved file
                // is not held open by the hidden instance when the shell opens it.
                wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);
                wordApp.Visible = false;
                wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);


                int result;
                result = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);

                result = System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDocument);
                // Clearing startedApp after a normal quit keeps the finally block from quitting
                // Word a second time.
                startedApp = null;
                if (choice == true)
                {
                    // Opens the saved file with whatever program the system associates with .doc
                    // files.
                    System.Diagnostics.Process.Start(mascripts + "\\" + strPath + "-ToTrinh.doc");
                }
                else
                {
                    System.Diagnostics.Process wordprog = System.Diagnostics.Process.Start(mascripts + "\\" + strPath + "-QuyetDinh.doc");
                }
            }
            }
            finally
            {
            // Cleanup runs on every exit, including when an exception is thrown above. When no
            // row matches, no document is produced and nothing is shown.
            command.Dispose();
            // reader is a form field, so it may still hold a reader from an earlier call. The null
            // check only covers the first use.
            if (reader != null) reader.Close();
            dataProcessor.oConnect.Close(); 
            // Reached with startedApp still set only when an exception happened after Word
            // started. Word is then quit without saving and its COM object is released.
            if (startedApp != null)
            {
                object doNotSave = false;
                startedApp.Quit(ref doNotSave, ref missingValue, ref missingValue);
                Marshal.ReleaseComObject(startedApp);
            }
            }
            
            
        }
        /// <summary>
        /// Builds the "land type: use period" text for a compound land-use code. The code is split
        /// into up to three three-character parts, HSD1, HSD2 and HSD3, with a one-character
        /// separator between them. For example, "AAA-BBB-CCC" gives AAA, BBB and CCC, and "AAA-BBB"
        /// gives AAA and BBB with an empty HSD3.
        /// </summary>
        private string BuildUsePeriodText(string strMaMDSD, string strHanSuDung, string strHanSuDung2, string strHanSuDung3, double dDienTich, double dDienTichTho, double dDienTich2)
        {
            string S = "";
            string HSD = "";
            string HSD1 = "";
            string HSD2 = "";
            string HSD3 = "";
            double dTemp;
            // The remaining area is the total minus the residential area (Tho) and the second
            // area, rounded to one decimal. For example, 500 − 200 − 0 gives 300.
            dTemp = dDienTich - dDienTichTho - dDienTich2;
            dTemp = Math.Round(dTemp, 1);
            string strDienTich = "";
            string strDienTichTho = "";
            string strDienTich2 = "";
            string strDienTichTemp = "";
            strDienTich = dDienTich.ToString().Replace(".", ",");
            strDienTichTho = dDienTichTho.ToString().Replace(".", ",");
            strDienTich2 = dDienTich2.ToString().Replace(".", ",");
            strDienTichTemp = dTemp.ToString().Replace(".", ",");
            
            // When HanSuDung2 is empty, the HanSuDung value takes its place. Blank values are then
            // padded with spaces so the document keeps a gap, and the HanSuDungDatO period
            // defaults to "Lâu dài".
            if (strHanSuDung2 == "") strHanSuDung2 = strHanSuDung;
            if (strHanSuDung == "") strHanSuDung = "               ";
            if (strHanSuDung2 == "") strHanSuDung2 = "               ";
            strHanSuDung3 = textFormatter.ConvertToUnicode(strHanSuDung3);
            if (strHanSuDung3 == "") strHanSuDung3 = "Lâu dài";

            // Substring(4) skips the first code and its separator. Substring(3) then drops the
            // second code, which leaves the separator and third code, so HSD3 is taken from index
            // 1.
            HSD1 = strMaMDSD.Substring(0, 3);
            strMaMDSD = strMaMDSD.Substring(4);
            if (strMaMDSD.Length >= 3) HSD2 = strMaMDSD.Substring(0, 3);
            strMaMDSD = strMaMDSD.Substring(3);
            if (strMaMDSD.Length > 3) HSD3 = strMaMDSD.Substring(1, 3);
            

            // With a single code, the text is that code's certificate land-type name followed by
            // the HanSuDungDatO period.
            if (HSD3 == "" && HSD2 == "")
            {
                HSD = GetGcnLandTypeName(HSD1) + ": " + strHanSuDung3;
            }
            else
                if (HSD2 != HSD1)
                {
                    string strHSD2 = GetGcnLandTypeName(HSD2);
                    string strHSD3 = GetGcnLandTypeName(HSD3);
                    if (HSD2 != "" && HSD3 == "")
                    {
                        HSD = GetGcnLandTypeName(HSD1) + ": " + strHanSuDung3 + "; " +
                        strHSD2 + ": " + strHanSuDung + ".";
                    }
                    else
                    {
                        // With three codes, the middle code (HSD2) gets HanSuDung2 and HSD3 gets
                        // HanSuDung, in the order first, second, third.
                        HSD = GetGcnLandTypeName(HSD1) + ": " + strHanSuDung3 + "; " +
                            strHSD2 + ": " + strHanSuDung2;
                        HSD = HSD + "; " + strHSD3 + ": " + strHanSuDung + "  ";
                    }
                    

                }
                else
                {
                    // When the first two codes are the same, the periods are split by area instead
                    // of by name. For example, Tho 200 and remainder 300 give "200" + areaUnit +
                    // ": " + HanSuDungDatO + "; 300" + areaUnit + ": " + HanSuDung.
                    HSD = strDienTichTho + areaUnit + ": " + strHanSuDung3 + "; " + strDienTichTemp + areaUnit + ": " + strHanSuDung;
                }

            S = HSD;
            return S;
        }

        /// <summary>
        /// Builds the origin text for a compound land-use code. The code is split the same way as
        /// in BuildUsePeriodText, and each origin name is paired with an area and a land-type name.
        /// Unlike BuildUsePeriodText, no branch here depends on whether the first two codes match.
        /// </summary>
        private string BuildOriginText(string strMaMDSD, string strNguonGocDatO, string strNguonGocTat, string strNguonGocTat2, double dDienTich, double dDienTichTho, double dDienTich2)
        {
            string S = "";
            string HSD = "";
            string NGUONGOC = "Nguồn gốc sử dụng";
            string HSD1 = "";
            string HSD2 = "";
            string HSD3 = "";
            double dTemp;
            dTemp = dDienTich - dDienTichTho - dDienTich2;
            dTemp = Math.Round(dTemp, 1);
            string strDienTich = "";
            string strDienTichTho = "";
            string strDienTich2 = "";
            string strDienTichTemp = "";
            strDienTich = dDienTich.ToString().Replace(".", ",");
            strDienTichTho = dDienTichTho.ToString().Replace(".", ",");
            strDienTich2 = dDienTich2.ToString().Replace(".", ",");
            strDienTichTemp = dTemp.ToString().Replace(".", ",");

            HSD1 = strMaMDSD.Substring(0, 3);
            strMaMDSD = strMaMDSD.Substring(4);
            if (strMaMDSD.Length >= 3) HSD2 = strMaMDSD.Substring(0, 3);
            strMaMDSD = strMaMDSD.Substring(3);
            if (strMaMDSD.Length > 3) HSD3 = strMaMDSD.Substring(1, 3);


            // With a single code, the text is just the NguonGocTat origin name with a leading
            // space, and no area is given.
            if (HSD3 == "" && HSD2 == "" )
            {
                HSD = " " + GetOriginNameInUnicode(strNguonGocTat);
            }
            else
            {
                string strHSD2 = GetGcnLandTypeName(HSD2);
                string strHSD3 = GetGcnLandTypeName(HSD3);
                if (HSD2 != "" && HSD3 == "")
                {
                    // With two codes, the NguonGocDatO origin gets the residential area and the
                    // first type. The NguonGocTat origin gets the remainder area (total − Tho −
                    // area2) and the second type.
                    HSD = " " + GetOriginNameInUnicode(strNguonGocDatO) + " " + strDienTichTho + areaUnit + " " + GetGcnLandTypeName(HSD1);
                    HSD += "; ";
                    HSD = HSD + " " + GetOriginNameInUnicode(strNguonGocTat) + " " + strDienTichTemp + areaUnit + " " + strHSD2;

                }
                else
                {
                    HSD = " " + GetOriginNameInUnicode(strNguonGocDatO) + " " + strDienTichTho + areaUnit + " " + GetGcnLandTypeName(HSD1);
                    // With three codes, a NguonGocTat2 segment carrying the second area and HSD3's
                    // type is added only when NguonGocTat2 is non-empty. When its origin name is
                    // blank, the NguonGocTat name is used instead.
                    if (strNguonGocTat2 != "")
                    {
                        string strSNguonGocTat2 = GetOriginNameInUnicode(strNguonGocTat2);
                        if(strSNguonGocTat2.Trim()=="")  strSNguonGocTat2 = GetOriginNameInUnicode(strNguonGocTat);   
                        HSD += "; ";
                        HSD = HSD + " " + strSNguonGocTat2 + " " + strDienTich2 + areaUnit + " " + strHSD3;
                    }
                    // Finally appends the NguonGocTat origin with the remainder area and HSD2's
                    // type, whether or not the NguonGocTat2 segment was added.
                    HSD = HSD + " " + GetOriginNameInUnicode(strNguonGocTat) + " " + strDienTichTemp + areaUnit + " " + strHSD2;
                        
                }   
                
            }

            S = HSD;
            return S;
        }
    }

}
