/*
 * Builds a SpreadsheetML workbook of land parcels with one protected worksheet per register book,
 * and writes it as SoMucKe.xls in a folder named after the commune code under the startup path. A
 * header template is first copied verbatim into the output. All filtering and sorting is done on
 * the shared ParcelSplitTable view, which each step re-filters in turn: by book, then by page,
 * then by parcels that carry a note. Each page gets a header block, its parcel rows and optional
 * spouse rows. Free-text notes are wrapped into two side columns of 33 slots, and blank rows pad
 * the page to a fixed height.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Data
{
    internal partial class LandSummaryExporter
    {
        /// <summary>
        /// Writes the whole workbook in one pass and closes the output at the end. Each page
        /// advances progressBar by one. showOwnerCode adds the MSCSDSH code after the object type
        /// in the third column.
        /// </summary>
        public void ExportRegisterBook(System.Windows.Forms.ProgressBar progressBar, bool showOwnerCode)
        {
            // A fresh table is built on every call. Rows are read from it at once, so it must hold
            // at least one row; otherwise indexing the row at So_dong - 1 uses -1 and fails.
            ParcelSplitTable = new LIS.ExcelComponents.clXu_ly_bangDSThuaDaTach();
            IndexSummaryHeaderTable = new LIS.ExcelComponents.CLSXuLyBangTieuDeTongHopMucKe();
            IndexSummaryTable = new LIS.ExcelComponents.CLSXuLyBangTongHopMucKe();

            // StreamWriter's default mode overwrites any existing file. The commune folder must
            // already exist or the constructor throws.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\SoMucKe.xls");
            StreamReader sr;
            // Somuckedau.txt must supply the workbook opening and the styles (s21, s46, the m2243…
            // merge styles and others) that the rows below refer to, because nothing else in this
            // method writes them.
            sr = new StreamReader(Application.StartupPath + "\\Template\\BangBieu\\SoMucKe\\Somuckedau.txt");
            StreamReader srFooter = new StreamReader(Application.StartupPath + "\\Template\\BangBieu\\SoMucKe\\Somuckecuoi.txt");
            string strHangdocSMC;
            // Copies the header template line by line until ReadLine returns null at end of file.
            // A failed write only shows a message box and the copy goes on with the next line.
            do
            {
                strHangdocSMC = sr.ReadLine();
                if (strHangdocSMC == null)
                    break;
                try
                {
                    sw.WriteLine(strHangdocSMC);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            } while (!(strHangdocSMC == null));

            sr.Close();
            ParcelSplitTable.DefaultView.Sort = "QuyenSoMucKe";
            int SoTrangMet = Convert.ToInt32(ParcelSplitTable.DefaultView[ParcelSplitTable.So_dong - 1]["QuyenSoMucKe"]);
            // With the view sorted by QuyenSoMucKe, the last row holds the highest book number,
            // which becomes the upper bound of the book loop.
            int tongtrangMT = Convert.ToInt32(ParcelSplitTable.DefaultView[ParcelSplitTable.So_dong - 1]["QuyenSoMucKe"]);
            // Books are numbered from 1. A gap in the numbering, for example books 1, 2 and 4,
            // yields no sheet for book 3 because its filter comes back empty.
            for (int k = 1; k <= tongtrangMT; k++)
            {

                // Printed page numbers restart at 1 for every book, regardless of the TrangMucKe
                // values stored in the data.
                int sotrang = 1;
                ParcelSplitTable.Loc_du_lieu("QuyenSoMucKe = " + k);
                if (ParcelSplitTable.So_dong == 0)
                    continue;
                // ss:Protected='1' locks the sheet. The WorksheetOptions written after the table
                // still allow formatting, resizing and sorting.
                sw.WriteLine(" <Worksheet ss:Name='SoMuckeQuyen" + k + "' ss:Protected='1'>");
                // Twelve column definitions follow. Columns 9 to 12 form two pairs of parcel
                // number and note text, which receive the wrapped notes.
                sw.WriteLine("  <Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='150000' x:FullColumns='1'");
                sw.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='10.5'>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='33.75'/>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='117.75'/>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='34.5'/>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='42.75'/>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='42'/>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='43.5'/>");
                sw.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='37.5'/>");
                sw.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='38.25'/>");
                sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='39'/>");
                sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='131.25'/>");
                sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='39'/>");
                sw.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='131.25'/>");
                // Within one book, rows are ordered by map sheet, parcel, split flag and land-use
                // code. The page range is then read from the first and last rows of this order, so
                // it assumes TrangMucKe does not fall along that order.
                ParcelSplitTable.DefaultView.Sort = "SH_BD, Ma_Thua,TachThua,MDSuDung";
                int TrangINMucKe = Convert.ToInt32(ParcelSplitTable.DefaultView[ParcelSplitTable.So_dong - 1]["TrangMucKe"]);

                // One loop pass produces one printed page. Every TrangMucKe between the first and
                // last value is visited, including values with no rows, and each of those still
                // yields a padded empty page.
                for (int j = int.Parse(ParcelSplitTable.DefaultView[0]["TrangMucKe"].ToString()); j <= TrangINMucKe; j++)
                {

                    // d counts the rows written on this page. The header block counts as one, and
                    // each parcel row and spouse row adds one. It also indexes the note slots read
                    // for each row.
                    int d = 0;
                    // The page filter drops parcel number 0 and the six listed land-use codes. The
                    // same filter is applied again before printing, so the note layout and the
                    // printed rows cover the same parcel set.
                    ParcelSplitTable.Loc_du_lieu("QuyenSoMucKe =" + k + " And  TrangMucKe = " + j + " And Ma_thua <> 0 And MDSuDung <> 'GT0' And MDSuDung <> 'GT1' And MDSuDung <> 'SON' And MDSuDung <> 'TL0' And MDSuDung <> 'TL1' ");
                    for (int l = 0; l <= ParcelSplitTable.So_dong - 1; l++)
                    {
                        // A null or empty GhiChu is replaced by the placeholder "Trang" in the
                        // table itself, and it stays there. The next filter can then drop parcels
                        // without a note with a single GhiChu <> 'Trang' test.
                        if (ParcelSplitTable.DefaultView[l].Row.IsNull("GhiChu"))
                            ParcelSplitTable.DefaultView[l]["GhiChu"] = "Trang";
                        else
                            if (ParcelSplitTable.DefaultView[l]["GhiChu"].ToString() == "")
                                ParcelSplitTable.DefaultView[l]["GhiChu"] = "Trang";
                    }


                    ParcelSplitTable.Loc_du_lieu("QuyenSoMucKe =" + k + " And  TrangMucKe = " + j + " And Ma_thua <> 0 And MDSuDung <> 'GT0' And MDSuDung <> 'GT1' And MDSuDung <> 'SON' And MDSuDung <> 'TL0' And MDSuDung <> 'TL1' And GhiChu <> 'Trang'");
                    // Note layout for one page. Slots 0 to 32 feed the left note pair (columns 9
                    // and 10), and slots from 33 on feed the right pair (columns 11 and 12).
                    // Output row d reads slot d on the left and slot d + 33 on the right.
                    int[] arrThua = new int[101];
                    int nextSlot = 0;
                    int blockStart = 0;
                    string[] arrGhiChu = new string[101];
                    for (int m = 0; m <= ParcelSplitTable.So_dong - 1; m++)
                    {

                        // The parcel number is stored only in the first slot of its note block.
                        // Continuation slots keep the int default 0.
                        arrThua[nextSlot] = Convert.ToInt32(ParcelSplitTable.DefaultView[m]["Ma_Thua"]);
                        string p = (string)ParcelSplitTable.DefaultView[m]["GhiChu"];
                        int s = 0;
                        // blockStart remembers the slot where this parcel's note block starts. It is
                        // used to undo the block if the block crosses the column boundary.
                        blockStart = nextSlot;
                        // Wraps the note into chunks of at most 37 characters. For example, with a
                        // 50-character note whose last space within the first 37 characters is at
                        // position 30, the first slot gets those 30 characters, space included.
                        // The remaining 20 characters fit and go into the next slot.
                        while (p.Length > 37)
                        {
                            // s ends as the 1-based position of the last space among the first 37
                            // characters. The chunk ends right after that space.
                            for (int n = 1; n <= 37; n++)
                            {
                                if (p.Substring(n - 1, 1) == " ")
                                    s = n;
                            }
                            // With no space in the first 37 characters, the note is cut hard at
                            // 37.
                            if (s == 0)
                                s = 37;
                            arrGhiChu[nextSlot] = p.Substring(0, s);
                            // Replace removes that text (every occurrence of it) from p, so the
                            // loop goes on with what is left.
                            p = p.Replace(arrGhiChu[nextSlot], "");
                            nextSlot = nextSlot + 1;
                        }
                        arrGhiChu[nextSlot] = p;
                        nextSlot = nextSlot + 1;
                        // A block may not straddle the boundary between the two note columns. For
                        // example, with blockStart 31 and a note needing four slots, nextSlot
                        // becomes 35. The slots are cleared, m is stepped back, and the same
                        // parcel is laid out again from slot 33. On that retry blockStart is 33,
                        // so the test cannot fire twice for one parcel.
                        if ((blockStart < 33) && (nextSlot > 33))
                        {
                            for (int h = blockStart; h <= nextSlot; h++)
                            {
                                arrGhiChu[h] = "";
                            }
                            m = m - 1;
                            nextSlot = 33;
                        }
                    }
                    // Back to every printable parcel of the page, with or without a note, in the
                    // same sort order. The rows written below are one per parcel, while note slots
                    // are read by row position d and not by parcel.
                    ParcelSplitTable.Loc_du_lieu("QuyenSoMucKe =" + k + " And  TrangMucKe = " + j + " And Ma_thua <> 0 And MDSuDung <> 'GT0' And MDSuDung <> 'GT1' And MDSuDung <> 'SON' And MDSuDung <> 'TL0' And MDSuDung <> 'TL1' ");

                    for (int o = 0; o <= ParcelSplitTable.So_dong - 1; o++)
                    {
                        // The header block is written once per page, before the first parcel row.
                        // It is five spreadsheet rows, but d is raised by only one.
                        if (d == 0)
                        {

                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            // The map sheet number in the header is taken from the first row of
                            // the page's view. The printed page number sotrang is placed in the
                            // last column.
                            sw.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Sè thø tù tê b¶n ®å: " + ParcelSplitTable.DefaultView[0]["SH_BD"] + "</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s24'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s25'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s26'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>                               Trang sè: " + sotrang + "</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>Sè</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'/>");
                            // MergeAcross='5' spans columns 3 to 8, and MergeAcross='3' spans the
                            // four note columns 9 to 12.
                            sw.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='m22430916'><Data ss:Type='String'>Môc ®Ých sö dông</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m22430926'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            sw.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>thø tù</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430936'><Data ss:Type='String'>Tªn ng\u00ADêi sö dông, qu¶n lý</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>Lo¹i ®èi</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>DiÖn tÝch</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430946'><Data ss:Type='String'>CÊp GCN</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430956'><Data ss:Type='String'>Quy ho¹ch</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430966'><Data ss:Type='String'>KiÓm kª</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430976'><Data ss:Type='String'>Chi tiÕt</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Sè thø tù</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430986'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Sè thø tù</Data></Cell>");
                            sw.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430996'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>thöa ®Êt</Data></Cell>");
                            // ss:Index jumps over columns covered by the MergeDown cells of the
                            // row above, so the remaining cells land in columns 3, 9 and 11.
                            sw.WriteLine("    <Cell ss:Index='3' ss:StyleID='s42'><Data ss:Type='String'>t\u00ADîng</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>(m2)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:Index='9' ss:StyleID='s43'><Data ss:Type='String'>thöa</Data></Cell>");
                            sw.WriteLine("    <Cell ss:Index='11' ss:StyleID='s43'><Data ss:Type='String'>thöa</Data></Cell>");
                            sw.WriteLine("   </Row>");
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            // The numbering row labels the twelve columns (1) to (12).
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(1)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'>(2)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(3)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'>(4)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(5)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(6)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(7)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(8)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(9)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(10)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(11)</Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(12)</Data></Cell>");
                            sw.WriteLine("   </Row>                ");
                            d++;
                        }

                        sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'>");
                        // Only unsplit rows (TachThua 0) show the parcel number. Split rows of the
                        // same parcel leave the first column blank, and later blank the object
                        // type column as well.
                        if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["TachThua"]) == 0)
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + ParcelSplitTable.DefaultView[o]["Ma_Thua"] + "</Data></Cell>");
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                        // The name cell stays empty when HO_CSD is null or DN is 0.
                        // SecurityElement.Escape replaces XML special characters such as & and <
                        // so the cell text does not break the markup.
                        if (!ParcelSplitTable.DefaultView[o].Row.IsNull("HO_CSD"))
                        {
                            if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["DN"]) != 0)
                            {
                                // For "GDC" owners, one of four prefixes is chosen from CHUHO and
                                // GIOI_TINH. The combinations checked are 0/0, 0/-1 and -1/0, and
                                // every other combination falls to the last branch.
                                if ((string)ParcelSplitTable.DefaultView[o]["LoaiDoiTuong"] == "GDC")
                                {
                                    if ((Convert.ToInt32(ParcelSplitTable.DefaultView[o]["CHUHO"]) == 0) && (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["GIOI_TINH"]) == 0))
                                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Bµ " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["HO_CSD"].ToString()) + " " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["TEN_CSD"].ToString()) + "</Data></Cell>");
                                    else if ((Convert.ToInt32(ParcelSplitTable.DefaultView[o]["CHUHO"]) == 0) && (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["GIOI_TINH"]) == -1))
                                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>¤ng " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["HO_CSD"].ToString()) + " " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["TEN_CSD"].ToString()) + "</Data></Cell>");
                                    else if ((Convert.ToInt32(ParcelSplitTable.DefaultView[o]["CHUHO"]) == -1) && (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["GIOI_TINH"]) == 0))
                                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Hé bµ " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["HO_CSD"].ToString()) + " " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["TEN_CSD"].ToString()) + "</Data></Cell>");
                                    else
                                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Hé «ng " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["HO_CSD"].ToString()) + " " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["TEN_CSD"].ToString()) + "</Data></Cell>");
                                }
                                else
                                {
                                    // For other object types, the TENTC name is used when present.
                                    // Otherwise the surname HO_CSD and given name TEN_CSD are
                                    // joined with a space.
                                    if (!ParcelSplitTable.DefaultView[o].Row.IsNull("TENTC"))
                                    {
                                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["TENTC"].ToString()) + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["HO_CSD"].ToString()) + " " + System.Security.SecurityElement.Escape(ParcelSplitTable.DefaultView[o]["TEN_CSD"].ToString()) + "</Data></Cell>");
                                    }
                                }
                            }
                            else
                                sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'></Data></Cell>");
                        }
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'></Data></Cell>");

                        if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["TachThua"]) == 0)
                        {
                            // Column 3 holds LoaiDoiTuong, or "LoaiDoiTuong-MSCSDSH" when the
                            // caller asks for the owner code.
                            if (!showOwnerCode)
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[o]["LoaiDoiTuong"] + "</Data></Cell>");
                            else
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[o]["LoaiDoiTuong"] + "-" + ParcelSplitTable.DefaultView[o]["MSCSDSH"] + "</Data></Cell>");
                        }
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                        // The area is written as a Number cell straight from the column's
                        // ToString, with no formatting.
                        sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'>" + ParcelSplitTable.DefaultView[o]["DIENTICH"] + "</Data></Cell>");

                        // MucDichSuDungGCN is shown only when both DN and DuDieuKienCapGiay are
                        // -1. Any other pair leaves the cell empty.
                        if ((Convert.ToInt32(ParcelSplitTable.DefaultView[o]["DN"]) == -1) && (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["DuDieuKienCapGiay"]) == -1))
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[o]["MucDichSuDungGCN"] + "</Data></Cell>");
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");

                        // The sixth column is always written empty.
                        sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");

                        //MDSuDung
                        sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[o]["MDSuDung"] + "</Data></Cell>");

                        // Columns 7 and 8 carry MDSuDung and MucDichSuDungChiTiet unchanged.
                        sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + ParcelSplitTable.DefaultView[o]["MucDichSuDungChiTiet"] + "</Data></Cell>");

                        // The left note pair reads slot d. Slots without a parcel number hold 0,
                        // which the DoNotDisplayZeros option further down keeps from showing.
                        if (arrThua[d].ToString() != string.Empty)
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + arrThua[d] + "</Data></Cell>");
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");

                        if (arrGhiChu[d] != string.Empty)
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(arrGhiChu[d]) + "</Data></Cell>");
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");

                        // The right note pair reads slot d + 33 on the same row, so the two note
                        // columns run side by side down the page.
                        if (arrThua[d + 33].ToString() != string.Empty)
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + arrThua[d + 33] + "</Data></Cell>");
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");

                        if (arrGhiChu[d + 33] != string.Empty)
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(arrGhiChu[d + 33]) + "</Data></Cell>");
                        else
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                        sw.WriteLine("   </Row>");
                        d++;
                        // After an unsplit parcel with a non-empty land use and a spouse name, an
                        // extra row holds the spouse. It consumes one d position, so the note
                        // columns keep flowing through it.
                        if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["TachThua"]) == 0 && (string)ParcelSplitTable.DefaultView[o]["MDSuDung"] != "" && !ParcelSplitTable.DefaultView[o].Row.IsNull("HoTenVoChong"))
                        {
                            // add vo chong
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");

                            // With VoChong -1, the prefix is the one the owner row uses for the
                            // opposite GIOI_TINH value: GIOI_TINH -1 gets the prefix that owners
                            // with 0 get, and the reverse. Otherwise GioiTinhDongSuDung decides,
                            // with 0 giving the first prefix.
                            if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["VoChong"]) == -1 && Convert.ToInt32(ParcelSplitTable.DefaultView[o]["GIOI_TINH"]) == -1)
                                sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Bµ " + ParcelSplitTable.DefaultView[o]["HoTenVoChong"] + "</Data></Cell>");
                            else if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["VoChong"]) == -1 && Convert.ToInt32(ParcelSplitTable.DefaultView[o]["GIOI_TINH"]) == 0)
                                sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>¤ng " + ParcelSplitTable.DefaultView[o]["HoTenVoChong"] + "</Data></Cell>");
                            else
                            {
                                if (Convert.ToInt32(ParcelSplitTable.DefaultView[o]["GioiTinhDongSuDung"]) == 0)
                                    sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Bµ " + ParcelSplitTable.DefaultView[o]["HoTenVoChong"] + "</Data></Cell>");
                                else
                                    sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>¤ng " + ParcelSplitTable.DefaultView[o]["HoTenVoChong"] + "</Data></Cell>");
                            }

                            // The spouse row leaves columns 3 to 8 empty but keeps the same cell
                            // styles, so borders line up with the parcel rows above.
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");

                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s49'/>");

                            // Same note lookup as on the parcel row, using the d value already
                            // advanced by that row.
                            if (arrThua[d].ToString() != string.Empty)
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + arrThua[d] + "</Data></Cell>");
                            else
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");

                            if (arrGhiChu[d] != string.Empty)
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(arrGhiChu[d]) + "</Data></Cell>");
                            else
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");

                            if (arrThua[d + 33].ToString() != string.Empty)
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + arrThua[d + 33] + "</Data></Cell>");
                            else
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");

                            if (arrGhiChu[d + 33] != string.Empty)
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(arrGhiChu[d + 33]) + "</Data></Cell>");
                            else
                                sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("   </Row>");
                            d++;
                        }

                    }

                    // Pads the page to 33 counted rows. For example, header plus 20 parcel rows
                    // gives d = 21, so 12 blank rows are added. A page already at 33 or beyond
                    // gets no padding.
                    if (d < 33)
                    {
                        for (int jj = 1; jj <= (33 - d); jj++)
                        {
                            sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw.WriteLine("    <Cell ss:StyleID='s49'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("    <Cell ss:StyleID='s46'/>");
                            sw.WriteLine("   </Row>");
                        }
                    }


                    // Each page ends with one more empty row drawn with its own styles (s50 to
                    // s53).
                    sw.WriteLine("    <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='Number'></Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'></Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s52'><Data ss:Type='Number'></Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                    sw.WriteLine("    <Cell ss:StyleID='s53'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                    sw.WriteLine("    <Cell ss:StyleID='s50'/>");
                    sw.WriteLine("   </Row>");
                    d = 0;
                    // d needs no carry-over, since it restarts at 0 when the next page begins.
                    // Only the printed page number continues.
                    sotrang = sotrang + 1;
                    // Each page adds one to the bar, and reaching 100 wraps it back to 0 so it
                    // cycles on long books. Setting Value above Maximum throws, so the bar's
                    // Maximum must be at least 100.
                    if (progressBar.Value < 100)
                        progressBar.Value++;
                    else
                        progressBar.Value = 0;
                }
                // A spanned empty row follows the last page before the table closes.
                sw.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5' ss:Span='1455'/>");
                sw.WriteLine("  </Table>");
                // Page setup per sheet: landscape, centred horizontally, with fixed margins and
                // print settings.
                sw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw.WriteLine("   <PageSetup>");
                sw.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                sw.WriteLine("    <Header x:Margin='0'/>");
                sw.WriteLine("    <Footer x:Margin='0'/>");
                sw.WriteLine("    <PageMargins x:Bottom='0.7' x:Left='0.7' x:Right='0.3' x:Top='0.5'/>");
                sw.WriteLine("   </PageSetup>");
                sw.WriteLine("   <Unsynced/>");
                sw.WriteLine("   <Print>");
                sw.WriteLine("    <ValidPrinterInfo/>");
                sw.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                sw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                sw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                sw.WriteLine("   </Print>");
                sw.WriteLine("   <Selected/>");
                // DoNotDisplayZeros hides zero values, such as the 0 left in note slots that carry
                // no parcel number.
                sw.WriteLine("   <DoNotDisplayZeros/>");
                sw.WriteLine("   <LeftColumnVisible>2</LeftColumnVisible>");
                sw.WriteLine("   <Panes>");
                sw.WriteLine("    <Pane>");
                sw.WriteLine("     <Number>3</Number>");
                sw.WriteLine("     <ActiveRow>9</ActiveRow>");
                sw.WriteLine("     <ActiveCol>8</ActiveCol>");
                sw.WriteLine("    </Pane>");
                sw.WriteLine("   </Panes>");
                // Object and scenario protection is off, and the Allow elements let users format
                // cells, resize rows and columns, and sort inside the protected sheet.
                sw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw.WriteLine("   <AllowFormatCells/>");
                sw.WriteLine("   <AllowSizeCols/>");
                sw.WriteLine("   <AllowSizeRows/>");
                sw.WriteLine("   <AllowSort/>");
                sw.WriteLine("  </WorksheetOptions>");
                sw.WriteLine(" </Worksheet>");
            }
            // The workbook root is closed here after the last book. The header template must have
            // opened it, since this method never writes the opening tag.
            sw.WriteLine("</Workbook>");
            sw.Close();

        }

    }
}
