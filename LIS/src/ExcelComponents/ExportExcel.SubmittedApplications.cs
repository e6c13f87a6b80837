/*
 * Builds a land-registration submission list as an Excel 2003 XML (SpreadsheetML) workbook by
 * writing markup text to a file line by line. DSNopDonDK reads records through the
 * CLSXuLyBangQueryDSNopDon instance held in the bangQueryDSNopDon field. It narrows that
 * instance's DefaultView with Loc_du_lieu and restores it again to produce up to three data
 * sheets, followed by a closing sheet. Each static NopDon* helper emits one fixed fragment: the
 * workbook header, the style table, a sheet opening, a page header, column headings, data, blank,
 * address and page-total rows, or a sheet closing. Calls must follow the markup's nesting:
 * workbook header, then styles, then each sheet opened and closed in turn, and the closing sheet
 * last because it also ends the workbook. NopDonGhiNgatTrang and NopDonGhiDemTrangCuoi read the
 * shared view, so their output depends on whichever filter DSNopDonDK applied last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using LIS.Components;


namespace LIS.ExcelComponents
{
    partial class ExportExcel

    {
        /// <summary>
        /// Writes the whole workbook for one commune. strLoaiDon picks the title, and unless it is
        /// "3" it is inserted unquoted into the view filters as a LoaiDon value, so it must be a
        /// numeric literal. The progress bar steps once for each record written on any data sheet.
        /// </summary>
        public void DSNopDonDK(ProgressBar prbar, string strTenXa, string strTenHuyen, string strTenTinh,
            string strLoaiDon)
        {
            // Any exception from loading, filtering or writing ends the export and is shown to the
            // user as a message box. It is not rethrown, so the caller sees a normal return.
            try
            {
                //Đọc dữ liệu
                bangQueryDSNopDon = new CLSXuLyBangQueryDSNopDon();
                // When So_dong is zero nothing is written and no file is created.
                if (bangQueryDSNopDon.So_dong > 0)
                {
                    // The file goes into a folder named after GlobalDefining.strMaXa under the
                    // application's startup folder, and its file name starts with the same code.
                    // That folder must already exist, or the constructor throws into the catch
                    // below. StreamWriter replaces an existing file and writes UTF-8, which agrees
                    // with the XML declaration written next, since that declaration names no
                    // encoding.
                    StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSNopDonDK.xls");
                    // The workbook header and the style table must come before every worksheet,
                    // because each row refers to style IDs defined in that table.
                    NopDonGhiDauWorkbook(sw);
                    NopDonGhiStyles(sw);

                    // Only "0", "1" and "2" get their own titles; "3" and any other value keep the
                    // general title.
                    string strTieuDe = "DANH SÁCH NỘP ĐƠN ĐĂNG KÝ";
                    if (strLoaiDon == "0")
                        strTieuDe = "DANH SÁCH NỘP ĐƠN ĐĂNG KÝ CẤP MỚI";
                    else if (strLoaiDon == "1")
                        strTieuDe = "DANH SÁCH NỘP ĐƠN ĐĂNG KÝ CẤP ĐỔI, CẤP LẠI";
                    else if (strLoaiDon == "2")
                        strTieuDe = "DANH SÁCH NỘP ĐƠN ĐĂNG KÝ BIẾN ĐỘNG";

                    // Both strings are fragments of DataView filter syntax. The first is appended
                    // to drop rows whose Diadanh equals any of the listed 'Xâm canh' values. The
                    // second, wrapped in parentheses, selects only such rows for the separate
                    // XamCanh sheet.
                    string strKhongXamCanh = " And Diadanh <> 'Xâm canh' And Diadanh <> 'Xâm canh' And Diadanh <> 'Xâm canh' And Diadanh <> 'Xâm canh'";
                    string strLaXamCanh = "(Diadanh = 'Xâm canh' Or Diadanh = 'Xâm canh' Or Diadanh = 'Xâm canh' Or Diadanh = 'Xâm canh')";
                    string strLocGDC;
                    string strLocTrang;
                    // With "3" every LoaiDon is kept; otherwise only rows of the requested kind
                    // pass. strLocTrang is the fragment to which a page number is appended
                    // whenever one page's rows are counted.
                    if (strLoaiDon == "3")
                    {
                        strLocGDC = "DTSuDung = 'GDC'" + strKhongXamCanh;
                        strLocTrang = "   And Trang = ";
                    }
                    else
                    {
                        strLocGDC = "DTSuDung = 'GDC' and LoaiDon = " + strLoaiDon + " " + strKhongXamCanh;
                        strLocTrang = "  And Trang = ";
                    }
                    // This base filter defines the first sheet's rows. Each narrowing inside the
                    // loop is undone by applying it again, because the loop index i and its bound
                    // So_dong refer to this view.
                    bangQueryDSNopDon.Loc_du_lieu(strLocGDC);

                    // Read before the loop because the loop keeps changing the view's filter. With
                    // no row passing the filter above, the sheet holds only its headers.
                    int intTrangCuoi = bangQueryDSNopDon.So_dong > 0 ? Convert.ToInt32(bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1]["Trang"]) : 0;
                    string strDiaDanhCuoi = bangQueryDSNopDon.So_dong > 0 ? bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1]["Diadanh"].ToString().Trim() : "";

                    // Opens the first sheet with seven column widths and a declared table row
                    // bound of 50000.
                    NopDonGhiDauSheet(sw, "DSNopDon", "50000", new string[] { "27.75", "133.5", "45.75", "39.75", "66", "68.25", "107.25" });
                    NopDonGhiDauTrang(sw, strTenHuyen.ToUpper(), " " + strTenXa + " ", strTieuDe);
                    // The line under the page header names the Diadanh of the first row. It is
                    // left blank before the commune name when the filter matched nothing.
                    sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                    sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Tại " + (bangQueryDSNopDon.So_dong > 0 ? bangQueryDSNopDon.DefaultView[0]["Diadanh"].ToString() : "") + " " + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell>");
                    sw.WriteLine("   </Row>");
                    NopDonGhiDongCach(sw, "15.25");
                    NopDonGhiDongCach(sw, "15.25");
                    // The first page is always numbered 1. Later page numbers come from the Trang
                    // column of the row that starts each new page.
                    NopDonGhiSoTrang(sw, 1);
                    NopDonGhiTieuDeCot(sw, "m55514980", "s24", "s23");

                    // Each record takes two rows, its data row followed by a blank row. The
                    // padding and total formulas below count rows on that basis.
                    for (int i = 0; i < bangQueryDSNopDon.So_dong; i++)
                    {
                        // Every row except the last is compared with the next one to decide
                        // whether a page ends after it. The last row is handled separately because
                        // it has no successor.
                        if (i < bangQueryDSNopDon.So_dong - 1)
                        {
                            NopDonGhiDongDuLieu(sw, "14.0625", bangQueryDSNopDon.DefaultView[i], true);
                            NopDonGhiDongTrong(sw, "14.0625");
                            // A change of place name, compared trimmed and case-insensitively,
                            // closes the page and starts a full page header for the next place,
                            // even when the Trang number stays the same.
                            if (bangQueryDSNopDon.DefaultView[i]["Diadanh"].ToString().Trim().ToUpper() != bangQueryDSNopDon.DefaultView[i + 1]["Diadanh"].ToString().Trim().ToUpper())
                            {
                                int intTrang = Convert.ToInt32(bangQueryDSNopDon.DefaultView[i]["Trang"]);
                                string strDiaDanh = bangQueryDSNopDon.DefaultView[i]["Diadanh"].ToString().Trim();
                                // Temporarily narrows the view to the rows that share this row's
                                // page and place, so they can be counted. Single quotes in the
                                // place name are doubled so the filter's string literal stays
                                // intact.
                                bangQueryDSNopDon.Loc_du_lieu(strLocGDC + strLocTrang + intTrang + " And Diadanh = '" + strDiaDanh.Replace("'", "''") + "'");
                                int intSoDongTrang = bangQueryDSNopDon.So_dong;
                                // Pads the page with pairs of blank rows so that, together with
                                // the record rows, it fills the span the total formula sums: 40
                                // rows on page 1 and 50 rows on later pages. For example, 10
                                // records on page 3 take 20 rows; the loop then runs 26 - 10 - 1 =
                                // 15 times and adds 30 rows, 50 in all.
                                if (intTrang != 1)
                                {
                                    if (bangQueryDSNopDon.So_dong < 25)
                                    {
                                        // A later page that already holds 25 or more records gets
                                        // no padding.
                                        for (int j = 1; j <= 26 - bangQueryDSNopDon.So_dong - 1; j++)
                                        {
                                            NopDonGhiDongTrong(sw, "14.0625");
                                            NopDonGhiDongTrong(sw, "14.0625");
                                        }
                                    }
                                }
                                else if (bangQueryDSNopDon.So_dong < 20)
                                {
                                    // On page 1 the limit is 20 records. With 12 records, which
                                    // take 24 rows, the loop runs 21 - 12 - 1 = 8 times and adds
                                    // 16 rows, 40 in all.
                                    for (int j = 1; j <= 21 - bangQueryDSNopDon.So_dong - 1; j++)
                                    {
                                        NopDonGhiDongTrong(sw, "14.0625");
                                        NopDonGhiDongTrong(sw, "14.0625");
                                    }
                                }
                                // Restores the base filter before rows i and i + 1 are read again.
                                // Without this, the loop bound and indexes would point into the
                                // narrowed page view.
                                bangQueryDSNopDon.Loc_du_lieu(strLocGDC);

                                // Page 1 decides both the fixed counts and the 40-row sum span;
                                // later pages use 50.
                                bool blnTrangDau = Convert.ToInt32(bangQueryDSNopDon.DefaultView[i]["Trang"]) == 1;
                                // The count written in the total row is the number of records
                                // found on the page just closed for this place.
                                object objSoDong;
                                if (bangQueryDSNopDon.DefaultView[i]["Diadanh"].ToString().ToUpper() != bangQueryDSNopDon.DefaultView[i + 1]["Diadanh"].ToString().ToUpper())
                                    objSoDong = intSoDongTrang;
                                else if (blnTrangDau)
                                    objSoDong = "20";
                                else
                                    objSoDong = "25";
                                // Writes the total row for the closed page. Its SUM formula spans
                                // the 40 or 50 rows directly above it, which matches the padding
                                // just written.
                                NopDonGhiDongCong(sw, "m55515092", "m55515102", "String", objSoDong, blnTrangDau ? 40 : 50, "");
                                NopDonGhiDongCach(sw, "15.25");
                                // The new page repeats the full header, with the title chosen
                                // above.
                                NopDonGhiDauTrang(sw, strTenHuyen, " " + strTenXa + " ", strTieuDe);
                                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                                // The new page's place line names the Diadanh of the next row,
                                // which opens that page.
                                sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Tại " + bangQueryDSNopDon.DefaultView[i + 1]["Diadanh"] + "  " + strTenXa + ", " + strTenHuyen + ",  " + strTenTinh + "</Data></Cell>");
                                sw.WriteLine("   </Row>");
                                NopDonGhiDongCach(sw, "15.25");
                                NopDonGhiDongCach(sw, "15.25");
                                // The page number comes from the next row's Trang value as stored.
                                NopDonGhiSoTrang(sw, bangQueryDSNopDon.DefaultView[i + 1]["Trang"]);
                                NopDonGhiTieuDeCot(sw, "m55514980", "s24", "s23");
                            }
                            else if (int.Parse(bangQueryDSNopDon.DefaultView[i]["Trang"].ToString()) != int.Parse(bangQueryDSNopDon.DefaultView[i + 1]["Trang"].ToString())
                                && bangQueryDSNopDon.DefaultView[i]["Diadanh"].ToString().ToUpper() == bangQueryDSNopDon.DefaultView[i + 1]["Diadanh"].ToString().ToUpper())
                            {
                                // Here the place stays the same but the Trang number changes. The
                                // page gets a total row with a fixed record count of 20 on page 1
                                // or 25 on later pages, but no padding. Only a spacer, the page
                                // number and the column headings follow; the page header and place
                                // line are not repeated.
                                if (Convert.ToInt32(bangQueryDSNopDon.DefaultView[i]["Trang"]) == 1)
                                    NopDonGhiDongCong(sw, "m55515092", "m55515102", "String", "20", 40, "1233");
                                else
                                    NopDonGhiDongCong(sw, "m55515092", "m55515102", "String", "25", 50, "1233");
                                NopDonGhiDongCach(sw, "15.25");
                                NopDonGhiSoTrang(sw, bangQueryDSNopDon.DefaultView[i + 1]["Trang"]);
                                NopDonGhiTieuDeCot(sw, "m55514980", "s24", "s23");
                            }
                        }
                        else
                        {
                            // The last record is written from the final row of the view. The last
                            // page is then counted using the page and place read before the loop.
                            NopDonGhiDongDuLieu(sw, "14.0625", bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1], true);
                            NopDonGhiDongTrong(sw, "14.0625");
                            // After this narrower filter, the loop condition reads a So_dong no
                            // larger than before, so the loop ends after this pass.
                            bangQueryDSNopDon.Loc_du_lieu(strLocGDC + strLocTrang + intTrangCuoi + " And Diadanh = '" + strDiaDanhCuoi.Replace("'", "''") + "'");
                            // Padding on the last page follows a different count. On a later page
                            // with 10 records the loop runs 25 - 10 - 1 = 14 times and adds 28
                            // rows. One more blank row then precedes the total, whose record count
                            // is typed as a Number.
                            if (intTrangCuoi != 1)
                            {
                                // A last page that already holds 25 records, or 20 on page 1, gets
                                // neither padding nor a total row.
                                if (bangQueryDSNopDon.So_dong < 25)
                                {
                                    for (int j = 1; j <= 25 - bangQueryDSNopDon.So_dong - 1; j++)
                                    {
                                        NopDonGhiDongTrong(sw, "14.0625");
                                        NopDonGhiDongTrong(sw, "14.0625");
                                    }
                                    NopDonGhiDongTrong(sw, "14.0625");
                                    // The count shown is So_dong of the view narrowed to the last
                                    // page and place.
                                    NopDonGhiDongCong(sw, "m55515092", "m55515102", "Number", bangQueryDSNopDon.So_dong, 50, "1233");
                                    NopDonGhiDongCach(sw, "15.25");
                                }
                            }
                            else if (bangQueryDSNopDon.So_dong < 20)
                            {
                                // On a last page 1 with 12 records, the loop runs 20 - 12 - 1 = 7
                                // times and adds 14 rows, followed by one more blank row and a
                                // total that sums 40 rows.
                                for (int j = 1; j <= 20 - bangQueryDSNopDon.So_dong - 1; j++)
                                {
                                    NopDonGhiDongTrong(sw, "14.0625");
                                    NopDonGhiDongTrong(sw, "14.0625");
                                }
                                NopDonGhiDongTrong(sw, "14.0625");
                                NopDonGhiDongCong(sw, "m55515092", "m55515102", "Number", bangQueryDSNopDon.So_dong, 40, "1233");
                                NopDonGhiDongCach(sw, "15.25");
                            }
                        }
                        // The progress bar advances once per record, whichever branch wrote it.
                        NopDonTangTienTrinh(prbar);
                    }
                    // Closes the first sheet before the next worksheet starts, because worksheets
                    // cannot nest in the markup.
                    NopDonGhiKetThucSheet(sw);

                    // The second sheet uses the same LoaiDon choice but keeps only rows whose
                    // Diadanh is one of the 'Xâm canh' values. It is written only when such rows
                    // exist.
                    if (strLoaiDon == "3")
                        bangQueryDSNopDon.Loc_du_lieu("DTSuDung = 'GDC' And " + strLaXamCanh);
                    else
                        bangQueryDSNopDon.Loc_du_lieu("DTSuDung = 'GDC' and LoaiDon = " + strLoaiDon + " And " + strLaXamCanh);
                    if (bangQueryDSNopDon.So_dong > 0)
                    {
                        // The last page number is read before the loop, because the final
                        // iteration filters on it.
                        int intTrangCuoiXamCanh = Convert.ToInt32(bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1]["Trang"]);
                        // On this sheet each record takes three rows: its data row and the two
                        // address rows from NopDonGhiDiaChi. NopDonGhiNgatTrang and
                        // NopDonGhiDemTrangCuoi pad and sum on that basis.
                        NopDonGhiDauSheet(sw, "XamCanh", "10000", new string[] { "27.75", "156.75", "35.25", "39.75", "61.5", "65.25", "101.25" });
                        NopDonGhiDauTrang(sw, strTenHuyen, " " + strTenXa + " ", strTieuDe);
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Xâm canh Tại " + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        NopDonGhiDongCach(sw, "11.25");
                        NopDonGhiSoTrang(sw, 1);
                        NopDonGhiTieuDeCot(sw, "m55526790", "s24", "s26");
                        // Unlike the first sheet, the place name plays no part in page breaks
                        // here.
                        for (int i = 0; i < bangQueryDSNopDon.So_dong; i++)
                        {
                            if (i < bangQueryDSNopDon.So_dong - 1)
                            {
                                NopDonGhiDongDuLieu(sw, "14.5", bangQueryDSNopDon.DefaultView[i], true);
                                NopDonGhiDiaChi(sw, bangQueryDSNopDon.DefaultView[i]);
                                // A change of Trang between this row and the next ends the page.
                                // This must run while the view still holds the sheet's full
                                // filter, since the helper reads rows i and i + 1.
                                if (int.Parse(bangQueryDSNopDon.DefaultView[i]["Trang"].ToString()) != int.Parse(bangQueryDSNopDon.DefaultView[i + 1]["Trang"].ToString()))
                                    NopDonGhiNgatTrang(sw, i);
                            }
                            else
                            {
                                // The last record keeps < and > in its text (blnBoNgoac is false),
                                // and no address rows are written for it.
                                NopDonGhiDongDuLieu(sw, "14.5", bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1], false);
                                // Narrows the view to the last page so NopDonGhiDemTrangCuoi can
                                // read that page's number and record count. This also ends the
                                // loop, since So_dong can only shrink.
                                bangQueryDSNopDon.Loc_du_lieu((strLoaiDon == "3" ? "DTSuDung = 'GDC' And " + strLaXamCanh : "DTSuDung = 'GDC' and LoaiDon = " + strLoaiDon + " And " + strLaXamCanh) + " And Trang = " + intTrangCuoiXamCanh);
                                NopDonGhiDemTrangCuoi(sw);
                            }
                            NopDonTangTienTrinh(prbar);
                        }
                        NopDonGhiKetThucSheet(sw);
                    }

                    // The third sheet takes rows whose DTSuDung is not 'GDC', with no Diadanh
                    // condition.
                    if (strLoaiDon == "3")
                        bangQueryDSNopDon.Loc_du_lieu("DTSuDung <> 'GDC' ");
                    else
                        bangQueryDSNopDon.Loc_du_lieu("DTSuDung <> 'GDC'  and LoaiDon = " + strLoaiDon);
                    // Sorting by ThuTu fixes the order in which rows, and therefore Trang changes
                    // and page breaks, appear on this sheet.
                    bangQueryDSNopDon.DefaultView.Sort = "ThuTu";
                    if (bangQueryDSNopDon.So_dong > 0)
                    {
                        // Uses the same widths and row bound as the XamCanh sheet.
                        NopDonGhiDauSheet(sw, "ToChuc", "10000", new string[] { "27.75", "156.75", "35.25", "39.75", "61.5", "65.25", "101.25" });
                        NopDonGhiDauTrang(sw, strTenHuyen, strTenXa + " ", strTieuDe);
                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
                        sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s38'><Data ss:Type='String'>Các tổ chức tại " + strTenXa + ", " + strTenHuyen + ", " + strTenTinh + "</Data></Cell>");
                        sw.WriteLine("   </Row>");
                        NopDonGhiDongCach(sw, "11.25");
                        // As on the other sheets, the first page is numbered 1 regardless of the
                        // first row's Trang.
                        NopDonGhiSoTrang(sw, 1);
                        NopDonGhiTieuDeCot(sw, "m55526790", "s24", "s26");
                        for (int i = 0; i < bangQueryDSNopDon.So_dong; i++)
                        {
                            if (i < bangQueryDSNopDon.So_dong - 1)
                            {
                                // On this sheet every data row keeps < and > in the name and
                                // origin text.
                                NopDonGhiDongDuLieu(sw, "14.5", bangQueryDSNopDon.DefaultView[i], false);
                                NopDonGhiDiaChi(sw, bangQueryDSNopDon.DefaultView[i]);
                                if (int.Parse(bangQueryDSNopDon.DefaultView[i]["Trang"].ToString()) != int.Parse(bangQueryDSNopDon.DefaultView[i + 1]["Trang"].ToString()))
                                    NopDonGhiNgatTrang(sw, i);
                            }
                            else
                            {
                                NopDonGhiDongDuLieu(sw, "14.5", bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1], false);
                                // The page number of the last record is read before the view is
                                // narrowed to that page.
                                int intTrangCuoiToChuc = Convert.ToInt32(bangQueryDSNopDon.DefaultView[bangQueryDSNopDon.So_dong - 1]["Trang"]);
                                bangQueryDSNopDon.Loc_du_lieu((strLoaiDon == "3" ? "DTSuDung <> 'GDC' " : "DTSuDung <> 'GDC'  and LoaiDon = " + strLoaiDon) + " And Trang = " + intTrangCuoiToChuc);
                                // Puts the narrowed view in the same ThuTu order as the full list
                                // before NopDonGhiDemTrangCuoi reads its first row.
                                bangQueryDSNopDon.DefaultView.Sort = "ThuTu";
                                NopDonGhiDemTrangCuoi(sw);
                            }
                        }
                        NopDonGhiKetThucSheet(sw);
                    }

                    // The closing sheet also writes the end of the Workbook element, so it must be
                    // the last thing written. Close then flushes the writer and releases the file.
                    NopDonGhiTrangCuoi(sw);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Steps the bar by one and wraps from 100 back to 0, so long exports cycle the bar instead
        /// of stopping at the end. For example, 99 becomes 100, and the next call sets it to 0.
        /// </summary>
        private static void NopDonTangTienTrinh(ProgressBar prbar)
        {
            if (prbar.Value < 100)
                prbar.Value = prbar.Value + 1;
            else
                prbar.Value = 0;
        }

        private static void NopDonGhiDauWorkbook(StreamWriter sw)
        {
            // Writes the XML declaration, the processing instruction that marks the file as an
            // Excel spreadsheet, and the root Workbook element with its namespaces. Fixed document
            // and window properties follow. The Workbook element is left open here and is closed
            // by NopDonGhiTrangCuoi.
            sw.WriteLine("<?xml version='1.0'?>");
            sw.WriteLine("   <?mso-application progid='Excel.Sheet'?>");
            sw.WriteLine("   <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            sw.WriteLine("    xmlns:o='urn:schemas-microsoft-com:office:office'");
            sw.WriteLine("    xmlns:x='urn:schemas-microsoft-com:office:excel'");
            sw.WriteLine("    xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            sw.WriteLine("    xmlns:html='http://www.w3.org/TR/REC-html40'>");
            sw.WriteLine("   <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            sw.WriteLine("   <Author>Report User</Author>");
            sw.WriteLine("   <LastAuthor>Report User</LastAuthor>");
            sw.WriteLine("   <LastPrinted>2013-07-05T01:25:15Z</LastPrinted>");
            sw.WriteLine("   <Created>2013-09-16T00:32:45Z</Created>");
            sw.WriteLine("   <LastSaved>2010-10-10T01:28:22Z</LastSaved>");
            sw.WriteLine("   <Company>Example Company</Company>");
            sw.WriteLine("   <Version>11.5606</Version>");
            sw.WriteLine("   </DocumentProperties>");
            sw.WriteLine("   <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            sw.WriteLine("   <WindowHeight>8850</WindowHeight>");
            sw.WriteLine("   <WindowWidth>11355</WindowWidth>");
            sw.WriteLine("   <WindowTopX>480</WindowTopX>");
            sw.WriteLine("   <WindowTopY>60</WindowTopY>");
            sw.WriteLine("   <ProtectStructure>False</ProtectStructure>");
            sw.WriteLine("   <ProtectWindows>False</ProtectWindows>");
            sw.WriteLine("   </ExcelWorkbook>");
        }

        // Viền: B/L/R/T = Bottom/Left/Right/Top; chữ thường là nét chấm; "" là <Borders/>
        private static void NopDonGhiStyle(StreamWriter sw, string strId, string strNgang, string strDoc, string strVien, string strFont, string strDinhDang)
        {
            // A null argument leaves out its element entirely. A null strDoc drops the Alignment
            // element even when strNgang is given, because the horizontal setting is only written
            // together with the vertical one.
            sw.WriteLine("   <Style ss:ID='" + strId + "'>");
            if (strDoc != null)
            {
                if (strNgang != null)
                    sw.WriteLine("   <Alignment ss:Horizontal='" + strNgang + "' ss:Vertical='" + strDoc + "'/>");
                else
                    sw.WriteLine("   <Alignment ss:Vertical='" + strDoc + "'/>");
            }
            // A null strVien writes no Borders element, and an empty string writes an empty
            // <Borders/>. Otherwise one Border is written per character, in the order of the
            // string.
            if (strVien != null)
            {
                if (strVien.Length == 0)
                {
                    sw.WriteLine("   <Borders/>");
                }
                else
                {
                    sw.WriteLine("   <Borders>");
                    foreach (char c in strVien)
                    {
                        string strViTri;
                        // Any character other than B, L or R, in either case, becomes Top. For
                        // example, "bLR" gives a dotted bottom border and continuous left and
                        // right borders, all of weight 1.
                        switch (char.ToUpper(c))
                        {
                            case 'B': strViTri = "Bottom"; break;
                            case 'L': strViTri = "Left"; break;
                            case 'R': strViTri = "Right"; break;
                            default: strViTri = "Top"; break;
                        }
                        string strKieu = char.IsLower(c) ? "Dot" : "Continuous";
                        sw.WriteLine("   <Border ss:Position='" + strViTri + "' ss:LineStyle='" + strKieu + "' ss:Weight='1'/>");
                    }
                    sw.WriteLine("   </Borders>");
                }
            }
            // strFont must be a complete Font element; it is written exactly as given.
            if (strFont != null)
                sw.WriteLine("   " + strFont);
            // An empty string writes an empty NumberFormat. Any other text becomes the format
            // code, such as "0.0" for one decimal place or "@" for text.
            if (strDinhDang != null)
                sw.WriteLine(strDinhDang.Length == 0 ? "   <NumberFormat/>" : "   <NumberFormat ss:Format='" + strDinhDang + "'/>");
            sw.WriteLine("   </Style>");
        }

        /// <summary>
        /// Writes the single Styles block. Every StyleID that the row writers refer to must be
        /// defined here, including s21 to s93, s104 to s106, s111, s113, m55514980, m55515092,
        /// m55515102, m55526688, m55526698 and m55526790.
        /// </summary>
        private static void NopDonGhiStyles(StreamWriter sw)
        {
            // Each font fragment starts with the Times New Roman prefix and closes the element
            // with its own size and bold attributes. fCo11 sets only the size.
            string tnr = "<Font ss:FontName='Times New Roman' x:Family='Swiss'";
            string fB = tnr + " ss:Bold='1'/>";
            string f11 = tnr + " ss:Size='11'/>";
            string f11B = tnr + " ss:Size='11' ss:Bold='1'/>";
            string f11B0 = tnr + " ss:Size='11' ss:Bold='0'/>";
            string f12 = tnr + " ss:Size='12'/>";
            string f12B = tnr + " ss:Size='12' ss:Bold='1'/>";
            string f13B = tnr + " ss:Size='13' ss:Bold='1'/>";
            string f14 = tnr + " ss:Size='14'/>";
            string f14B = tnr + " ss:Size='14' ss:Bold='1'/>";
            string f16B = tnr + " ss:Size='16' ss:Bold='1'/>";
            string fCo11 = "<Font ss:Size='11'/>";

            sw.WriteLine("   <Styles>");
            // The style named Normal carries the Fixed number format.
            sw.WriteLine("   <Style ss:ID='Default' ss:Name='Normal'>");
            sw.WriteLine("   <NumberFormat ss:Format='Fixed'/>");
            sw.WriteLine("   </Style>");
            NopDonGhiStyle(sw, "m21841810", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21841820", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m21841830", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m21826694", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21826704", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m21826714", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m21843108", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21843118", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21843128", "Center", "Center", "BLRT", fB, "");
            NopDonGhiStyle(sw, "m21842946", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21842956", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m21842966", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m21845116", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21845126", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21845136", "Center", "Center", "BLRT", fB, "");
            NopDonGhiStyle(sw, "m21844926", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m21844936", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m21844946", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m21849020", "Left", "Bottom", "BLRT", f12, null);
            NopDonGhiStyle(sw, "m21863756", "Left", "Bottom", "BLRT", f11, null);
            NopDonGhiStyle(sw, "m21863766", "Left", "Bottom", "BLRT", f12, null);
            NopDonGhiStyle(sw, "m21863776", "Left", "Bottom", "BLRT", f12, null);
            NopDonGhiStyle(sw, "m21863786", "Left", "Bottom", "BLRT", f12, null);
            NopDonGhiStyle(sw, "m55515092", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m55515102", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m55515142", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m55515152", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m55514970", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55514980", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55526912", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55526922", "Center", "Center", "BLRT", fB, "");
            NopDonGhiStyle(sw, "m55526780", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55526790", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55526688", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m55526698", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m55533328", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "m55533338", "Center", "Center", "BLRT", f11B, null);
            NopDonGhiStyle(sw, "m55533196", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55533206", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55517424", "Center", "Center", "BLRT", fB, null);
            NopDonGhiStyle(sw, "m55517434", "Center", "Center", "BLRT", fB, "");
            NopDonGhiStyle(sw, "s21", null, null, null, "<Font/>", null);
            NopDonGhiStyle(sw, "s22", "Center", "Center", "LRT", fB, null);
            NopDonGhiStyle(sw, "s23", "Center", "Center", "BLR", fB, null);
            NopDonGhiStyle(sw, "s24", "Center", "Bottom", "LT", fB, null);
            NopDonGhiStyle(sw, "s25", null, "Center", "LRT", fB, null);
            NopDonGhiStyle(sw, "s26", "Center", "Center", "BL", fB, null);
            NopDonGhiStyle(sw, "s27", null, "Center", "BLR", fB, null);
            NopDonGhiStyle(sw, "s28", null, "Bottom", null, fB, null);
            NopDonGhiStyle(sw, "s29", "Center", "Bottom", "bLR", f11, "");
            NopDonGhiStyle(sw, "s30", "Right", "Bottom", "bLR", f11, "0.0");
            NopDonGhiStyle(sw, "s31", "Left", "Bottom", "bLR", f11, "");
            NopDonGhiStyle(sw, "s32", "Center", "Bottom", "LRt", f11, "");
            NopDonGhiStyle(sw, "s33", "Right", "Bottom", "LRt", f11, "0.0");
            NopDonGhiStyle(sw, "s34", "Left", "Bottom", "LRt", f11, "");
            NopDonGhiStyle(sw, "s35", null, null, "BLRt", fCo11, null);
            NopDonGhiStyle(sw, "s36", null, "Bottom", "", f14, null);
            NopDonGhiStyle(sw, "s37", null, "Bottom", null, f14B, null);
            NopDonGhiStyle(sw, "s38", "Center", "Bottom", null, f12B, null);
            NopDonGhiStyle(sw, "s39", "Center", "Bottom", "T", f11B0, null);
            NopDonGhiStyle(sw, "s40", "Left", "Bottom", "BLRt", fCo11, null);
            NopDonGhiStyle(sw, "s41", "Center", "Bottom", "bLR", f11, "0.0");
            NopDonGhiStyle(sw, "s42", "Center", "Bottom", "LRt", f11, "0.0");
            NopDonGhiStyle(sw, "s43", "Center", "Bottom", "BLRt", fCo11, null);
            NopDonGhiStyle(sw, "s44", "Center", "Bottom", "bLR", f11, "0");
            NopDonGhiStyle(sw, "s45", "Center", "Bottom", "LRt", f11, "0");
            NopDonGhiStyle(sw, "s46", "Center", "Bottom", "BLRt", fCo11, "0");
            NopDonGhiStyle(sw, "s47", "Right", "Bottom", "BLRt", fCo11, "0.0");
            NopDonGhiStyle(sw, "s48", "Center", "Bottom", "bLR", f11, null);
            NopDonGhiStyle(sw, "s49", "Center", "Bottom", "LRt", f11, null);
            NopDonGhiStyle(sw, "s50", "Center", "Center", "BLRT", fB, "");
            NopDonGhiStyle(sw, "s51", "Right", "Center", "BLRT", fB, "0.0");
            NopDonGhiStyle(sw, "s68", "Center", "Center", "", fB, null);
            NopDonGhiStyle(sw, "s69", "Center", "Center", "", fB, "");
            NopDonGhiStyle(sw, "s70", "Right", "Center", "", fB, "0.0");
            NopDonGhiStyle(sw, "s74", "Center", "Center", "BLRT", f11B, "");
            NopDonGhiStyle(sw, "s75", "Right", "Center", "BLRT", f11B, "0.0");
            NopDonGhiStyle(sw, "s78", "Center", "Bottom", null, f16B, null);
            NopDonGhiStyle(sw, "s80", "Center", "Center", "", f12, null);
            NopDonGhiStyle(sw, "s88", "Left", "Bottom", "", f11B0, null);
            // s90 is written out directly. Its font adds a single underline, and the page header
            // uses it for the motto line.
            sw.WriteLine("   <Style ss:ID='s90'>");
            sw.WriteLine("   <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            sw.WriteLine("   <Borders/>");
            sw.WriteLine("   <Font ss:FontName='Times New Roman' x:Family='Swiss' ss:Size='11' ss:Bold='1'");
            sw.WriteLine("    ss:Underline='Single'/>");
            sw.WriteLine("   </Style>");
            NopDonGhiStyle(sw, "s91", "Center", "Bottom", "", f12B, null);
            NopDonGhiStyle(sw, "s92", "Center", "Bottom", null, null, null);
            NopDonGhiStyle(sw, "s93", "Right", "Top", "B", f11, null);
            NopDonGhiStyle(sw, "s94", "Center", "Bottom", "T", null, null);
            NopDonGhiStyle(sw, "s104", "Center", "Bottom", "", f11, null);
            NopDonGhiStyle(sw, "s105", "Center", "Bottom", null, f11, null);
            NopDonGhiStyle(sw, "s106", null, null, null, f11, null);
            NopDonGhiStyle(sw, "s111", "Center", "Center", null, f12, null);
            NopDonGhiStyle(sw, "s113", "Center", "Center", null, f14B, null);
            NopDonGhiStyle(sw, "s114", null, "Bottom", null, f14, null);
            NopDonGhiStyle(sw, "s115", "Center", "Bottom", null, f12B, null);
            NopDonGhiStyle(sw, "s116", null, "Bottom", null, f14B, null);
            NopDonGhiStyle(sw, "s117", null, "Bottom", null, fB, null);
            NopDonGhiStyle(sw, "s118", null, null, null, "<Font/>", null);
            NopDonGhiStyle(sw, "s119", "Center", "Bottom", null, f11, null);
            NopDonGhiStyle(sw, "s120", "Center", "Center", null, f12, null);
            NopDonGhiStyle(sw, "s121", "Center", "Center", null, f14B, null);
            NopDonGhiStyle(sw, "s122", "Center", "Center", null, f11B, null);
            NopDonGhiStyle(sw, "s127", "Left", "Center", null, f11B, null);
            NopDonGhiStyle(sw, "s134", "Center", "Bottom", "BLT", f11B, null);
            NopDonGhiStyle(sw, "s136", "Center", "Bottom", "BT", f11B, null);
            NopDonGhiStyle(sw, "s137", "Center", "Bottom", "BRT", f11B, null);
            NopDonGhiStyle(sw, "s138", null, null, null, "<Font ss:Bold='1'/>", null);
            NopDonGhiStyle(sw, "s150", "Center", "Bottom", "BLRT", f11, null);
            NopDonGhiStyle(sw, "s157", "Center", "Bottom", "BLRT", f11, "0");
            NopDonGhiStyle(sw, "s159", "Right", "Bottom", "BLRT", f11, "0.0");
            NopDonGhiStyle(sw, "s183", "Center", "Bottom", "BLRT", f12, null);
            NopDonGhiStyle(sw, "s184", "Center", "Bottom", "BLRT", f12, "0");
            NopDonGhiStyle(sw, "s185", "Right", "Bottom", "BLRT", f12, "0.0");
            NopDonGhiStyle(sw, "s186", null, null, null, "<Font ss:Size='12'/>", null);
            NopDonGhiStyle(sw, "s187", "Left", "Bottom", null, f12, null);
            NopDonGhiStyle(sw, "s188", null, "Bottom", null, f12, null);
            NopDonGhiStyle(sw, "s189", null, null, null, f12, null);
            NopDonGhiStyle(sw, "s190", "Right", "Bottom", null, f12, null);
            NopDonGhiStyle(sw, "s192", "Center", "Bottom", null, f12, null);
            NopDonGhiStyle(sw, "s193", "Center", "Bottom", null, f13B, null);
            NopDonGhiStyle(sw, "s194", "Center", "Bottom", "", f11, null);
            NopDonGhiStyle(sw, "s195", null, "Bottom", null, f14, null);
            NopDonGhiStyle(sw, "s196", "Center", "Bottom", null, f12B, null);
            NopDonGhiStyle(sw, "s197", null, "Bottom", null, f14B, null);
            NopDonGhiStyle(sw, "s198", null, "Bottom", null, fB, null);
            NopDonGhiStyle(sw, "s199", "Center", "Bottom", null, f11, null);
            NopDonGhiStyle(sw, "s200", null, null, null, f11, null);
            NopDonGhiStyle(sw, "s201", "Center", "Bottom", null, f13B, null);
            NopDonGhiStyle(sw, "s202", null, null, null, "<Font ss:Bold='1'/>", null);
            NopDonGhiStyle(sw, "s203", "Center", "Bottom", "BLRT", f12, null);
            NopDonGhiStyle(sw, "s204", "Center", "Bottom", "BLRT", f12, "0");
            NopDonGhiStyle(sw, "s205", "Right", "Bottom", "BLRT", f12, "0.0");
            NopDonGhiStyle(sw, "s206", null, null, null, f12, null);
            NopDonGhiStyle(sw, "s207", "Center", "Bottom", null, f12, null);
            NopDonGhiStyle(sw, "s208", null, "Bottom", null, f11, null);
            NopDonGhiStyle(sw, "s209", null, null, null, f11B, null);
            NopDonGhiStyle(sw, "s210", "Right", "Bottom", null, f12B, null);
            NopDonGhiStyle(sw, "s211", "Center", "Center", "BLRT", f12B, "@");
            NopDonGhiStyle(sw, "s212", null, null, "BLRT", f12, null);
            NopDonGhiStyle(sw, "s213", "Left", "Bottom", "BLRT", f12, "@");
            NopDonGhiStyle(sw, "s214", "Center", "Bottom", "T", f12, null);
            NopDonGhiStyle(sw, "s215", "Center", "Bottom", "", f11, null);
            NopDonGhiStyle(sw, "s216", null, "Bottom", "", f11, null);
            NopDonGhiStyle(sw, "s217", "Center", "Bottom", "", f12B, null);
            sw.WriteLine("   </Styles>");
        }

        /// <summary>
        /// Opens a protected worksheet and its table. strSoDong becomes the table's declared row
        /// bound, and each entry in arrDoRong adds one column width, in order. The sheet is left
        /// open for NopDonGhiKetThucSheet to close.
        /// </summary>
        private static void NopDonGhiDauSheet(StreamWriter sw, string strTenSheet, string strSoDong, string[] arrDoRong)
        {
            sw.WriteLine(" <Worksheet ss:Name='" + strTenSheet + "' ss:Protected='1'>");
            // Ten columns match the widest header row. For example, the first header row spans 3
            // merged cells, then 4 merged cells, then 3 single cells, 10 in all.
            sw.WriteLine("  <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='" + strSoDong + "' x:FullColumns='1'");
            sw.WriteLine("   x:FullRows='1'>");
            foreach (string strDoRong in arrDoRong)
                sw.WriteLine("   <Column ss:AutoFitWidth='0' ss:Width='" + strDoRong + "'/>");
        }

        private static void NopDonGhiDauTrang(StreamWriter sw, string strHuyen, string strXa, string strTieuDe)
        {
            // Writes the five rows that open every page: the committee and national heading, the
            // commune and motto, the document-number line, an empty separator and the merged
            // title.
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='s88'><Data ss:Type='String'>ỦY BAN NHÂN DÂN " + strHuyen + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='s91'><Data ss:Type='String'>CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
            sw.WriteLine("    <Cell ss:StyleID='s36'/>");
            sw.WriteLine("   </Row>");
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25'>");
            // ss:Index moves the writer to absolute columns: the commune text goes in column 2,
            // and the motto is merged from column 4 across four columns.
            sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s38'><Data ss:Type='String'>" + strXa + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:Index='4' ss:MergeAcross='3' ss:StyleID='s90'><Data ss:Type='String'>Độc lập - Tự do - Hạnh phúc</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s37'/>");
            sw.WriteLine("    <Cell ss:StyleID='s37'/>");
            sw.WriteLine("    <Cell ss:StyleID='s37'/>");
            sw.WriteLine("   </Row>");
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.25'>");
            sw.WriteLine("    <Cell ss:Index='2' ss:StyleID='s39'><Data ss:Type='String'>Số:              /DSTB-</Data></Cell>");
            sw.WriteLine("    <Cell ss:MergeAcross='4' ss:StyleID='s92'/>");
            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
            sw.WriteLine("   </Row>");
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='11.25'>");
            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s92'/>");
            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
            sw.WriteLine("   </Row>");
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s78'><Data ss:Type='String'>" + strTieuDe + "</Data></Cell>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// Writes a separator row that spans the seven report columns, with its height supplied by
        /// the caller.
        /// </summary>
        private static void NopDonGhiDongCach(StreamWriter sw, string strCao)
        {
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='" + strCao + "' ss:StyleID='s21'>");
            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s80'/>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// objTrang is concatenated as text, so an int and a raw Trang column value print the same
        /// way.
        /// </summary>
        private static void NopDonGhiSoTrang(StreamWriter sw, object objTrang)
        {
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.25' ss:StyleID='s21'>");
            sw.WriteLine("    <Cell ss:MergeAcross='6' ss:StyleID='s93'><Data ss:Type='String'>Trang số: " + objTrang + "</Data></Cell>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// Writes a two-row heading. The name column is merged down over both rows, so the second
        /// row jumps to column 3 with ss:Index after its first cell. Callers supply the styles of
        /// the name cell and of the top and bottom halves of the purpose column.
        /// </summary>
        private static void NopDonGhiTieuDeCot(StreamWriter sw, string strStyleTen, string strStyleMucDich, string strStyleSuDung)
        {
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
            sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Số</Data></Cell>");
            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='" + strStyleTen + "'><Data ss:Type='String'>Tên người sử dụng đất</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Tờ bản</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Thửa đất</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Diện tích</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='" + strStyleMucDich + "'><Data ss:Type='String'>Mục đích</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s22'><Data ss:Type='String'>Nguồn gốc và thời điểm</Data></Cell>");
            sw.WriteLine("   </Row>");
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='17.0625'>");
            sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>TT</Data></Cell>");
            sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s26'><Data ss:Type='String'>đồ số</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s26'><Data ss:Type='String'>số</Data></Cell>");
            // The area heading uses HTML-formatted cell data so that the 2 in m² appears as a
            // superscript. That is why the html namespace is declared on this element.
            sw.WriteLine("    <Cell ss:StyleID='s23'><ss:Data ss:Type='String'");
            sw.WriteLine("      xmlns='http://www.w3.org/TR/REC-html40'><B>(m<Sup>2</Sup><Font>)</Font></B></ss:Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='" + strStyleSuDung + "'><Data ss:Type='String'>sử dụng</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s23'><Data ss:Type='String'>bắt đầu sử dụng đất</Data></Cell>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// Writes one seven-cell record row: ThuTu, HoTen, ToBanDo, ThuaSo, DienTich, MDSuDung and
        /// NguonGoc, in the column order of NopDonGhiTieuDeCot. Its cell styles match those of
        /// NopDonGhiDongTrong and NopDonGhiDongDiaChi.
        /// </summary>
        private static void NopDonGhiDongDuLieu(StreamWriter sw, string strCao, DataRowView row, bool blnBoNgoac)
        {
            string strHoTen = row["HoTen"].ToString();
            string strNguonGoc = row["NguonGoc"].ToString();
            // With blnBoNgoac, any < and > in the name and origin become spaces, so they cannot be
            // read as markup inside the Data element.
            if (blnBoNgoac)
            {
                strHoTen = strHoTen.Replace('<', ' ').Replace('>', ' ');
                strNguonGoc = strNguonGoc.Replace('<', ' ').Replace('>', ' ');
            }
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='" + strCao + "'>");
            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + row["ThuTu"] + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + strHoTen + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='Number'>" + row["ToBanDo"] + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s29'><Data ss:Type='Number'>" + row["ThuaSo"] + "</Data></Cell>");
            // The area is formatted with the invariant culture, so the decimal separator is always
            // a point. For example, it writes 152.5 rather than 152,5 under a Vietnamese locale,
            // as the Number type requires.
            sw.WriteLine("    <Cell ss:StyleID='s30'><Data ss:Type='Number'>" + Convert.ToString(row["DienTich"], System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>" + row["MDSuDung"] + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='String'>" + strNguonGoc + "</Data></Cell>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// Writes a blank row whose cells carry the same styles as a record row, so the column
        /// borders continue through the padding.
        /// </summary>
        private static void NopDonGhiDongTrong(StreamWriter sw, string strCao)
        {
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='" + strCao + "'>");
            foreach (string strStyle in new string[] { "s29", "s31", "s44", "s29", "s30", "s41", "s48" })
                sw.WriteLine("    <Cell ss:StyleID='" + strStyle + "'/>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// Writes an address row in which only the name column holds text; the other cells keep the
        /// record-row styles.
        /// </summary>
        private static void NopDonGhiDongDiaChi(StreamWriter sw, string strDiaChi)
        {
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='14.5'>");
            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
            sw.WriteLine("    <Cell ss:StyleID='s31'><Data ss:Type='String'>" + strDiaChi + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s44'/>");
            sw.WriteLine("    <Cell ss:StyleID='s29'/>");
            sw.WriteLine("    <Cell ss:StyleID='s30'/>");
            sw.WriteLine("    <Cell ss:StyleID='s41'/>");
            sw.WriteLine("    <Cell ss:StyleID='s48'/>");
            sw.WriteLine("   </Row>");
        }

        // Địa chỉ dài hơn 33 ký tự được tách thành hai dòng tại khoảng trắng cuối cùng trong 33 ký tự đầu
        private static void NopDonGhiDiaChi(StreamWriter sw, DataRowView row)
        {
            string strDong1;
            string strDong2;
            // A null address still produces two empty address rows, so every record on the sheets
            // that call this takes the same three rows.
            if (!row.Row.IsNull("Diachi"))
            {
                string strDiaChi = (string)row["Diachi"];
                int intViTri = 0;
                if (strDiaChi.Length > 33)
                {
                    for (int k = 1; k <= 33; k++)
                    {
                        if (strDiaChi.Substring(k - 1, 1) == " ")
                            intViTri = k;
                    }
                    strDong1 = strDiaChi.Substring(0, intViTri);
                    strDong2 = strDiaChi.Substring(intViTri);
                }
                else
                {
                    strDong1 = strDiaChi;
                    strDong2 = "";
                }
            }
            else
            {
                strDong1 = "";
                strDong2 = "";
            }
            NopDonGhiDongDiaChi(sw, strDong1.Trim());
            NopDonGhiDongDiaChi(sw, strDong2.Trim());
        }

        /// <summary>
        /// Writes a page-total row. A label is merged over the first three columns, and column 4
        /// holds the record count, typed by strKieu. Column 5 holds a SUM over the intSoDongTong
        /// rows directly above it in the same column, using R1C1 relative references. Columns 6 and
        /// 7 are merged and left empty.
        /// </summary>
        private static void NopDonGhiDongCong(StreamWriter sw, string strStyleDau, string strStyleCuoi, string strKieu, object objSoDong, int intSoDongTong, string strTong)
        {
            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='18'>");
            sw.WriteLine("    <Cell ss:MergeAcross='2' ss:StyleID='" + strStyleDau + "'><Data ss:Type='String'>Céng trang</Data></Cell>");
            sw.WriteLine("    <Cell ss:StyleID='s74'><Data ss:Type='" + strKieu + "'>" + objSoDong + "</Data></Cell>");
            // For intSoDongTong 40 the formula is =SUM(R[-40]C:R[-1]C). strTong is written as the
            // cell's data alongside that formula.
            sw.WriteLine("    <Cell ss:StyleID='s75' ss:Formula='=SUM(R[-" + intSoDongTong + "]C:R[-1]C)'><Data ss:Type='Number'>" + strTong + "</Data></Cell>");
            sw.WriteLine("    <Cell ss:MergeAcross='1' ss:StyleID='" + strStyleCuoi + "'/>");
            sw.WriteLine("   </Row>");
        }

        /// <summary>
        /// Closes a page on the XamCanh or ToChuc sheet after row i, when the next row starts a new
        /// Trang. It is an instance method because it reads rows i and i + 1 from the shared view,
        /// which must still hold the sheet's full filter.
        /// </summary>
        private void NopDonGhiNgatTrang(StreamWriter sw, int i)
        {
            NopDonGhiDongTrong(sw, "14.5");
            // Page 1 gets a fixed count of 13 and a 40-row sum; later pages get 16 and a 49-row
            // sum.
            bool blnTrangDau = Convert.ToInt32(bangQueryDSNopDon.DefaultView[i]["Trang"]) == 1;
            if (blnTrangDau)
                NopDonGhiDongCong(sw, "m55526698", "m55526688", "Number", "13", 40, "1235");
            else
                NopDonGhiDongCong(sw, "m55526698", "m55526688", "Number", "16", 49, "1235");
            // Only page 1 gets a separator row before the next page number.
            if (blnTrangDau)
                NopDonGhiDongCach(sw, "11.25");
            NopDonGhiSoTrang(sw, bangQueryDSNopDon.DefaultView[i + 1]["Trang"]);
            // Continuation pages use the s25 and s27 styles for the purpose heading, instead of
            // the s24 and s26 styles used on each sheet's first page.
            NopDonGhiTieuDeCot(sw, "m55526790", "s25", "s27");
        }

        /// <summary>
        /// Pads and totals the last page of the XamCanh or ToChuc sheet. It expects the view to be
        /// narrowed to that page already, so row 0 gives the page number and So_dong gives the
        /// record count. The caller's last record matches that filter, so the view is never empty
        /// here.
        /// </summary>
        private void NopDonGhiDemTrangCuoi(StreamWriter sw)
        {
            if (Convert.ToInt32(bangQueryDSNopDon.DefaultView[0]["Trang"]) == 1)
            {
                // Each missing record slot adds three blank rows, matching the three rows per
                // record, and three more blank rows precede the total. On page 1 with 5 records,
                // that is 8 slots and 24 rows, plus 3.
                if (bangQueryDSNopDon.So_dong < 13)
                {
                    // A page that already holds 13 records, or 16 on later pages, gets no padding
                    // and no total row.
                    for (int j = 1; j <= 13 - bangQueryDSNopDon.So_dong; j++)
                    {
                        NopDonGhiDongTrong(sw, "14.5");
                        NopDonGhiDongTrong(sw, "14.5");
                        NopDonGhiDongTrong(sw, "14.5");
                    }
                    NopDonGhiDongTrong(sw, "14.5");
                    NopDonGhiDongTrong(sw, "14.5");
                    NopDonGhiDongTrong(sw, "14.5");
                    NopDonGhiDongCong(sw, "m55526698", "m55526688", "Number", bangQueryDSNopDon.So_dong, 40, "1235");
                }
            }
            else if (bangQueryDSNopDon.So_dong < 16)
            {
                // On a later page with 10 records, there are 6 slots and 18 rows, plus 3 more,
                // followed by a total summing 49 rows.
                for (int j = 1; j <= 16 - bangQueryDSNopDon.So_dong; j++)
                {
                    NopDonGhiDongTrong(sw, "14.5");
                    NopDonGhiDongTrong(sw, "14.5");
                    NopDonGhiDongTrong(sw, "14.5");
                }
                NopDonGhiDongTrong(sw, "14.5");
                NopDonGhiDongTrong(sw, "14.5");
                NopDonGhiDongTrong(sw, "14.5");
                NopDonGhiDongCong(sw, "m55526698", "m55526688", "Number", bangQueryDSNopDon.So_dong, 49, "1235");
            }
        }

        /// <summary>
        /// Closes the table and worksheet opened by NopDonGhiDauSheet, adding fixed page margins,
        /// print settings, zoom and pane settings. Each data sheet is marked Selected.
        /// </summary>
        private static void NopDonGhiKetThucSheet(StreamWriter sw)
        {
            sw.WriteLine("  </Table>");
            sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            sw.WriteLine("   <PageSetup>");
            sw.WriteLine("    <Header x:Margin='0'/>");
            sw.WriteLine("    <Footer x:Margin='0'/>");
            sw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/>");
            sw.WriteLine("   </PageSetup>");
            sw.WriteLine("   <Print>");
            sw.WriteLine("    <ValidPrinterInfo/>");
            sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
            sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution>");
            sw.WriteLine("    <VerticalResolution>300</VerticalResolution>");
            sw.WriteLine("   </Print>");
            sw.WriteLine("   <Zoom>115</Zoom>");
            sw.WriteLine("   <Selected/>");
            sw.WriteLine("   <Panes>");
            sw.WriteLine("    <Pane>");
            sw.WriteLine("     <Number>3</Number>");
            sw.WriteLine("     <ActiveRow>10</ActiveRow>");
            sw.WriteLine("    </Pane>");
            sw.WriteLine("   </Panes>");
            sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            sw.WriteLine("   <AllowFormatCells/>");
            sw.WriteLine("   <AllowSizeCols/>");
            sw.WriteLine("   <AllowSizeRows/>");
            sw.WriteLine("   <AllowSort/>");
            sw.WriteLine("  </WorksheetOptions>");
            sw.WriteLine(" </Worksheet>");
        }

        /// <summary>
        /// Writes the closing sheet and then ends the Workbook element, so nothing may be written
        /// after this call. Unlike the data sheets, this sheet is not protected, and its column
        /// widths match the first sheet's.
        /// </summary>
        private static void NopDonGhiTrangCuoi(StreamWriter sw)
        {
            sw.WriteLine("   <Worksheet ss:Name='TrangCuoi'> ");
            sw.WriteLine("    <Table ss:ExpandedColumnCount='10' ss:ExpandedRowCount='105' x:FullColumns='1' ");
            sw.WriteLine("     x:FullRows='1'> ");
            foreach (string strDoRong in new string[] { "27.75", "133.5", "45.75", "39.75", "66", "68.25", "107.25" })
                sw.WriteLine("     <Column ss:AutoFitWidth='0' ss:Width='" + strDoRong + "'/> ");
            // The first four rows are blank merged rows, with extra styled cells in columns 8 to
            // 10.
            sw.WriteLine("     <Row ss:AutoFitHeight='0' ss:Height='17.0625'> ");
            sw.WriteLine("       <Cell ss:MergeAcross='6' ss:StyleID='s104'/> ");
            sw.WriteLine("        <Cell ss:StyleID='s36'/> ");
            sw.WriteLine("        <Cell ss:StyleID='s36'/> ");
            sw.WriteLine("  <Cell ss:StyleID='s36'/> ");
            sw.WriteLine(" </Row> ");
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='17.0625'> ");
            sw.WriteLine("  <Cell ss:MergeAcross='6' ss:StyleID='s105'/> ");
            sw.WriteLine("  <Cell ss:StyleID='s37'/> ");
            sw.WriteLine("  <Cell ss:StyleID='s37'/> ");
            sw.WriteLine("  <Cell ss:StyleID='s37'/> ");
            sw.WriteLine(" </Row> ");
            for (int k = 0; k < 2; k++)
            {
                sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='17.0625'> ");
                sw.WriteLine("  <Cell ss:MergeAcross='6' ss:StyleID='s105'/> ");
                sw.WriteLine("  <Cell ss:StyleID='s28'/> ");
                sw.WriteLine("  <Cell ss:StyleID='s28'/> ");
                sw.WriteLine("  <Cell ss:StyleID='s28'/> ");
                sw.WriteLine(" </Row> ");
            }
            // Three text rows follow, each merged across the seven columns, in the fixed styles
            // s111 and s113.
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='17.0625'> ");
            sw.WriteLine("  <Cell ss:MergeAcross='6' ss:StyleID='s111'><Data ss:Type='String'>DuyÖt ngµy……th¸ng……n¨m……</Data></Cell> ");
            sw.WriteLine(" </Row> ");
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            sw.WriteLine("  <Cell ss:MergeAcross='6' ss:StyleID='s113'><Data ss:Type='String'>tm ubnd (cÊp thÈm quyÒn)</Data></Cell> ");
            sw.WriteLine(" </Row> ");
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='18.75' ss:StyleID='s21'> ");
            sw.WriteLine("  <Cell ss:MergeAcross='6' ss:StyleID='s113'><Data ss:Type='String'>chñ tÞch</Data></Cell> ");
            sw.WriteLine(" </Row> ");
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:StyleID='s21'> ");
            sw.WriteLine("  <Cell ss:MergeAcross='6' ss:StyleID='s105'/> ");
            sw.WriteLine(" </Row> ");
            // Four rows of seven empty s106 cells follow.
            for (int k = 0; k < 4; k++)
            {
                sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='17.0625'> ");
                for (int c = 0; c < 7; c++)
                    sw.WriteLine("  <Cell ss:StyleID='s106'/> ");
                sw.WriteLine(" </Row> ");
            }
            // The remaining rows are declared with Span and Index: Span n repeats a row n more
            // times, and Index jumps to an absolute row. The 12 rows above end at row 12, so this
            // row covers rows 13 to 37 and the next covers 38 to 50. The rest are row 51, row 52,
            // rows 53 to 55, rows 56 to 104 and row 105, which ends exactly at the table's
            // ExpandedRowCount of 105.
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='17.0625' ss:Span='24'/> ");
            sw.WriteLine("  <Row ss:Index='38' ss:AutoFitHeight='0' ss:Height='15' ss:Span='12'/> ");
            sw.WriteLine("  <Row ss:Index='51' ss:AutoFitHeight='0' ss:Height='18'/> ");
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='14.25'/> ");
            sw.WriteLine("  <Row ss:AutoFitHeight='0' ss:Height='15' ss:Span='2'/> ");
            sw.WriteLine("  <Row ss:Index='56' ss:AutoFitHeight='0' ss:Height='14.0625' ss:Span='48'/> ");
            sw.WriteLine("  <Row ss:Index='105' ss:AutoFitHeight='0' ss:Height='18'/> ");
            sw.WriteLine(" </Table> ");
            // The page setup repeats the data sheets' margins and print settings.
            sw.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            sw.WriteLine("  <PageSetup> ");
            sw.WriteLine("   <Header x:Margin='0'/> ");
            sw.WriteLine("   <Footer x:Margin='0'/> ");
            sw.WriteLine("   <PageMargins x:Bottom='0.5' x:Left='0.7' x:Right='0.4' x:Top='0.5'/> ");
            sw.WriteLine("   </PageSetup> ");
            sw.WriteLine("   <Print> ");
            sw.WriteLine("    <ValidPrinterInfo/> ");
            sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex> ");
            sw.WriteLine("    <HorizontalResolution>300</HorizontalResolution> ");
            sw.WriteLine("    <VerticalResolution>300</VerticalResolution> ");
            sw.WriteLine("   </Print> ");
            sw.WriteLine("   <Zoom>115</Zoom> ");
            sw.WriteLine("    <Panes> ");
            sw.WriteLine("     <Pane> ");
            sw.WriteLine("      <Number>3</Number> ");
            sw.WriteLine("      <ActiveRow>7</ActiveRow> ");
            sw.WriteLine("      <RangeSelection>R8C1:R8C7</RangeSelection> ");
            sw.WriteLine("     </Pane> ");
            sw.WriteLine("    </Panes> ");
            sw.WriteLine("   </WorksheetOptions> ");
            sw.WriteLine("  </Worksheet> ");
            // Closes the Workbook element opened in NopDonGhiDauWorkbook.
            sw.WriteLine(" </Workbook> ");
        }
    }
}
