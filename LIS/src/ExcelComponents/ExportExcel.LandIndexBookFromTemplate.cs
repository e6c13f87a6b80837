/*
 * Exports parcel rows, grouped by volume QuyenSoMucKe and page TrangMucKe, as a SpreadsheetML
 * workbook written as XML text. A head template is copied line by line, then one protected
 * worksheet is written for each volume number from 1 up to the largest found, and finally the
 * closing Workbook tag. Each page becomes a header block, one row per parcel plus an optional
 * HoTenVoChong row, blank padding up to 33 lines and a closing row. Before a page's rows are
 * written, its notes are wrapped into pieces and laid into two 33-line slot ranges that print
 * beside the rows in two column pairs. Every step filters and reads the same shared
 * bangDSThuaDaTach through Loc_du_lieu and its DefaultView, so the order of filter and sort calls
 * decides which rows each loop sees.
 */
using System;
using System.IO;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        /// <summary>
        /// The LoaiDoiTuong parameter is a flag, not the table column of the same name: when true,
        /// the type cell of each unsplit parcel also carries MSCSDSH after a hyphen. prbar must
        /// accept every value from 0 to 100, because the page loop steps it up to 100 and then
        /// resets it.
        /// </summary>
        public void XuatSoMucKe(System.Windows.Forms.ProgressBar prbar, bool LoaiDoiTuong)
        {
            // The three helpers are replaced with new instances on every call. Only
            // bangDSThuaDaTach is read below, and the code expects it to hold rows as soon as it
            // is built.
            bangDSThuaDaTach = new clXu_ly_bangDSThuaDaTach();
            bangTieuDeTongHopMucKe = new CLSXuLyBangTieuDeTongHopMucKe();
            bangTongHopMucKe = new CLSXuLyBangTongHopMucKe();
            // Output goes to SoMucKe.xls in a folder named by GlobalDefining.strMaXa under the
            // start-up path. That folder must already exist, and an existing file of that name is
            // overwritten rather than appended to.
            StreamWriter sw_file = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\SoMucKe.xls");
            // The worksheets written below depend on this head template to open the Workbook
            // element, declare the ss and x prefixes and define every StyleID they reference, such
            // as s21 to s53 and the m-prefixed merge styles.
            StreamReader sr_Docfiledau = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\Template\\BangBieu\\SoMucKe\\Somuckedau.txt");
            StreamReader sr_Docfilecuoi = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\Template\\BangBieu\\SoMucKe\\Somuckecuoi.txt");
            String line;
            // A failed write of one template line shows its message, and the copy carries on with
            // the next line instead of ending the export.
            while ((line = sr_Docfiledau.ReadLine()) != null)
            {
                try
                {
                    sw_file.WriteLine(line);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            sr_Docfiledau.Close();
            //--GHI THONG TIN DAU MUC KE
            bangDSThuaDaTach.DefaultView.Sort = "QuyenSoMucKe";
            // With the view sorted ascending by volume, the row at So_dong - 1 holds the highest
            // volume number, which becomes the upper bound of the volume loop. The table must hold
            // at least one row here, or that index is -1.
            int max_list = Convert.ToInt32(bangDSThuaDaTach.DefaultView[bangDSThuaDaTach.So_dong - 1]["QuyenSoMucKe"]);
            int min_list = Convert.ToInt32(bangDSThuaDaTach.DefaultView[bangDSThuaDaTach.So_dong - 1]["QuyenSoMucKe"]);
            // Volumes are visited by number from 1 to max_list, not by the values actually
            // present. A gap in the numbering is caught by the row check below, so no empty
            // worksheet is written for it.
            for (int ii = 1; ii <= max_list; ii++)
            {
                // Trang_muc_ke is the page number printed in each page header. It restarts at 1
                // for every volume and rises once per TrangMucKe value visited, so it can differ
                // from TrangMucKe. Example: pages 5 to 7 of a volume print as pages 1, 2 and 3.
                int Trang_muc_ke = 1;
                bangDSThuaDaTach.Loc_du_lieu("QuyenSoMucKe = " + ii );
                if (bangDSThuaDaTach.So_dong == 0)
                    continue;
                //--QuyenSO MUC KE
                sw_file.WriteLine(" <Worksheet ss:Name='SoMuckeQuyen" + ii + "' ss:Protected='1'>");
                // ExpandedColumnCount matches the twelve Column elements and the twelve cells that
                // every row below writes. ExpandedRowCount declares room for up to 150000 rows.
                sw_file.WriteLine("  <Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='150000' x:FullColumns='1'");
                sw_file.WriteLine("   x:FullRows='1' ss:StyleID='s21' ss:DefaultRowHeight='10.5'>");
                // Column widths run left to right over the twelve columns numbered (1) to (12) in
                // the header. Columns 9 to 12 form the two note pairs, each made of a narrow
                // parcel-number column and a wide text column.
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='33.75'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='117.75'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='34.5'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='42.75'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='42'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='43.5'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s21' ss:AutoFitWidth='0' ss:Width='37.5'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s22' ss:AutoFitWidth='0' ss:Width='38.25'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='39'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='131.25'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='39'/>");
                sw_file.WriteLine("   <Column ss:StyleID='s23' ss:AutoFitWidth='0' ss:Width='131.25'/>");
                // This sort is set once per volume and is relied on by every page filter that
                // follows. Rows come ordered by SH_BD, then parcel number, then TachThua, with
                // only MDSuDung descending. The first row under this order supplies the SH_BD
                // value printed in each page header.
                bangDSThuaDaTach.DefaultView.Sort = "SH_BD, Ma_Thua,TachThua,MDSuDung  DESC";       
                // The page bounds come from the first and last rows under this sort, not from the
                // minimum and maximum of TrangMucKe. This assumes page numbers rise with map sheet
                // and parcel order. A volume number with no rows is skipped above.
                for (int trang = Convert.ToInt32(bangDSThuaDaTach.DefaultView[bangDSThuaDaTach.So_dong - 1]["TrangMucKe"]), k_trang = int.Parse( bangDSThuaDaTach.DefaultView[0]["TrangMucKe"].ToString()); k_trang <= trang; k_trang++)
                {
                    // Dem_dong counts the lines already used on the current page: the whole header
                    // block counts as one, and each parcel row and HoTenVoChong row counts as one
                    // more. It also indexes the note slots, so the note text beside a line comes
                    // from slot Dem_dong or slot Dem_dong + 33.
                    int Dem_dong = 0;
                    //--ghi thong tin trang
                        //--ghi thong tin du lieu
                        bangDSThuaDaTach.Loc_du_lieu("QuyenSoMucKe =" + ii + " And  TrangMucKe = " + k_trang + " And Ma_thua <> 0 And MDSuDung <> 'GT0' And MDSuDung <> 'GT1' And MDSuDung <> 'SON' And MDSuDung <> 'TL0' And MDSuDung <> 'TL1' ");
                        // Null or empty notes are set to the marker text Trang in the rows
                        // themselves, so the next filter can drop them with a plain inequality.
                        // The marker stays in GhiChu afterwards, and a note whose real text is
                        // Trang is also treated as blank.
                        for (int q = 0; q <= bangDSThuaDaTach.So_dong - 1; q++)
                        {
                            if (bangDSThuaDaTach.DefaultView[q].Row.IsNull("GhiChu"))
                            {
                                bangDSThuaDaTach.DefaultView[q]["GhiChu"] = "Trang";
                            }
                            else
                            {
                                //--Kiem tra xem ghi chu da san sang?
                                if (bangDSThuaDaTach.DefaultView[q]["GhiChu"].ToString() == "")
                                {
                                    bangDSThuaDaTach.DefaultView[q]["GhiChu"] = "Trang";
                                }
                            }
                        }

                        // Only parcels with real note text remain, and these alone are laid out
                        // into the note slots.
                        bangDSThuaDaTach.Loc_du_lieu("QuyenSoMucKe =" + ii + " And  TrangMucKe = " + k_trang + " And Ma_thua <> 0 And MDSuDung <> 'GT0' And MDSuDung <> 'GT1' And MDSuDung <> 'SON' And MDSuDung <> 'TL0' And MDSuDung <> 'TL1' And GhiChu <> 'Trang'");

                        // do_dai_so_thua and Sp are parallel slot arrays with one slot per printed
                        // line. A note's first slot holds its parcel number, and its text pieces
                        // fill consecutive slots of Sp. Slots 0 to 32 feed the left note columns
                        // and slots from 33 on feed the right ones. A page's notes must fit in 101
                        // slots, or the index runs past the array.
                        int[] do_dai_so_thua ;
                        do_dai_so_thua = new int[101];
                        // so_phan_tu is the next free slot across all notes of the page.
                        // tinh_do_dai records where the current note started, so the note can be
                        // moved as a whole.
                        int so_phan_tu = 0;
                        int tinh_do_dai = 0;
                        string[] Sp = new string[101];

                        for (int t = 0; t <= bangDSThuaDaTach.So_dong - 1; t++)
                        {
                            do_dai_so_thua[so_phan_tu] = Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["Ma_Thua"]);
                            // The cast needs GhiChu to be a string. After the marking step, every
                            // row reaching this point has text in GhiChu.
                            string v = (string)bangDSThuaDaTach.DefaultView[t]["GhiChu"];
                            int Spl = 0;
                            tinh_do_dai = so_phan_tu;
                            // Notes longer than 37 characters are cut into pieces, and each cut
                            // ends at the last space found in the first 37 characters, with that
                            // space kept at the end of the piece. Example: a 50-character note
                            // whose last space in that range is at position 30 gives a
                            // 30-character piece and then a 20-character piece, using two slots.
                            while (v.Length > 37 )
                            {
                                for (int y = 1; y <= 37; y++)
                                    {
                                        if (v.Substring(y - 1, 1) == " ")
                                        {
                                            Spl = y;
                                        }
                                    }
                                    // When the first chunk contains no space, Spl is still 0 and
                                    // the cut falls exactly at 37 characters.
                                    if (Spl == 0) Spl = 37;
                                    Sp[so_phan_tu] = v.Substring(0, Spl);
                                    // Replace removes each occurrence of the piece's text from v,
                                    // which takes the leading piece off before the length check
                                    // runs again.
                                    v = v.Replace(Sp[so_phan_tu], "");
                                    so_phan_tu = so_phan_tu + 1;
                            }
                            // The remainder, 37 characters or fewer, takes one more slot, so every
                            // note uses at least one slot even when it is short.
                            Sp[so_phan_tu] = v;
                            so_phan_tu = so_phan_tu + 1;
                            // A note may not straddle the left slots 0 to 32 and the right slots
                            // from 33. If it started below 33 and ended past that boundary, its
                            // slots are cleared, t is stepped back so the same row is laid out
                            // again, and the next free slot jumps to 33. Example: a three-piece
                            // note starting at slot 31 would end at 34, so it is cleared and
                            // placed in slots 33 to 35. On the retry the note starts at 33, so
                            // this branch cannot fire again for it.
                            if (tinh_do_dai < 33 && so_phan_tu > 33)
                            {
                                for (int i = tinh_do_dai; i <= so_phan_tu; i++)
                                {
                                    Sp[i] = "";
                                    do_dai_so_thua[i] = 0;
                                }

                                t = t - 1;
                                so_phan_tu = 33;
                            }
                        }

                        //- LOC LAI DU LIEU 
                        bangDSThuaDaTach.Loc_du_lieu("QuyenSoMucKe =" + ii + " And  TrangMucKe = " + k_trang + " And Ma_thua <> 0 And MDSuDung <> 'GT0' And MDSuDung <> 'GT1' And MDSuDung <> 'SON' And MDSuDung <> 'TL0' And MDSuDung <> 'TL1' ");

                        for (int t = 0; t <= bangDSThuaDaTach.So_dong - 1; t++)
                        {
                            //--ghi tieu de bao
                            if (Dem_dong == 0)
                            {
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                // The SH_BD value comes from the first row of the page, even when
                                // later rows on the same page carry another value.
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'><Data ss:Type='String'>Số thứ tự Tờ bản ®å: " + bangDSThuaDaTach.DefaultView[0]["SH_BD"] + "</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s24'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s25'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s26'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s26'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s26'/>");
                                // The running Trang_muc_ke is printed, padded by leading spaces
                                // inside the right-hand cell.
                                sw_file.WriteLine("    <Cell ss:StyleID='s27'><Data ss:Type='String'>                               Trang số: " + Trang_muc_ke + "</Data></Cell>");
                                sw_file.WriteLine("   </Row>");

                                //--ghi tieu de dong
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>Sè</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s28'/>");
                                // MergeAcross counts the extra cells joined: 5 makes six columns
                                // here and 3 makes four for the note columns. Together with the
                                // two cells before them, the row spans twelve columns.
                                sw_file.WriteLine("    <Cell ss:MergeAcross='5' ss:StyleID='m22430916'><Data ss:Type='String'>Mục đích sử dụng</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeAcross='3' ss:StyleID='m22430926'><Data ss:Type='String'>Ghi chó</Data></Cell>");
                                sw_file.WriteLine("   </Row>");
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s36'><Data ss:Type='String'>thø tù</Data></Cell>");
                                // A cell with MergeDown='1' spans this row and the next one, which
                                // is why the following row positions its cells with ss:Index to
                                // step over the merged columns.
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430936'><Data ss:Type='String'>Tªn ng\u00ADêi sử dụng, qu¶n lý</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>Lo¹i ®èi</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s28'><Data ss:Type='String'>Diện tích</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430946'><Data ss:Type='String'>CÊp GCN</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430956'><Data ss:Type='String'>Quy ho¹ch</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430966'><Data ss:Type='String'>KiÓm kª</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430976'><Data ss:Type='String'>Chi tiÕt</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430986'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s41'><Data ss:Type='String'>Số thứ tự</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:MergeDown='1' ss:StyleID='m22430996'><Data ss:Type='String'>Néi dung thay ®æi</Data></Cell>");
                                sw_file.WriteLine("   </Row>");
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>Thửa đất</Data></Cell>");
                                // ss:Index is 1-based and skips the columns that are filled by
                                // cells merged down from the row above.
                                sw_file.WriteLine("    <Cell ss:Index='3' ss:StyleID='s42'><Data ss:Type='String'>t\u00ADîng</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s42'><Data ss:Type='String'>(m2)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:Index='9' ss:StyleID='s43'><Data ss:Type='String'>thöa</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:Index='11' ss:StyleID='s43'><Data ss:Type='String'>thöa</Data></Cell>");
                                sw_file.WriteLine("   </Row>");
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(1)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'>(2)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(3)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s45'><Data ss:Type='String'>(4)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(5)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(6)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(7)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(8)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(9)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(10)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(11)</Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s44'><Data ss:Type='String'>(12)</Data></Cell>");
                                sw_file.WriteLine("   </Row>                ");
                                // The five header rows together count as a single line of the
                                // page's 33.
                                Dem_dong = Dem_dong + 1;
                            }
                            //--ghi noi dung
                            sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5'>");
                            // A parcel number is shown only for rows whose TachThua is 0. Rows
                            // with any other TachThua value leave the cell empty.
                            if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["TachThua"]) == 0)
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + bangDSThuaDaTach.DefaultView[t]["Ma_Thua"]  + "</Data></Cell>");
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                            }
                            // The name cell is filled only when HO_CSD is present and DN is
                            // nonzero. Otherwise the cell is written empty.
                            if (!bangDSThuaDaTach.DefaultView[t].Row.IsNull("HO_CSD"))
                            {
                                if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["DN"]) != 0)
                                {
                                    // The cast needs LoaiDoiTuong to be a non-null string here.
                                    // For the GDC type, the name gets one of four prefixes chosen
                                    // from CHUHO and GIOI_TINH, each compared with 0 and -1. Any
                                    // pair other than the three tested first falls through to the
                                    // last prefix.
                                    if ((string)bangDSThuaDaTach.DefaultView[t]["LoaiDoiTuong"] == "GDC")
                                    {
                                        //--gdc
                                        if ((Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["CHUHO"]) == 0) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["GIOI_TINH"]) == 0)
                                        {
                                            sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Bµ " + bangDSThuaDaTach.DefaultView[t]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[t]["TEN_CSD"] + "</Data></Cell>");
                                        }
                                        else if ((Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["CHUHO"]) == 0) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["GIOI_TINH"]) == -1)
                                        {

                                            sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>¤ng " + bangDSThuaDaTach.DefaultView[t]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[t]["TEN_CSD"] + "</Data></Cell>");
                                        }
                                        else if ((Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["CHUHO"]) == -1) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["GIOI_TINH"]) == 0)
                                        {
                                            sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Hé bµ " + bangDSThuaDaTach.DefaultView[t]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[t]["TEN_CSD"] + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Hé «ng " + bangDSThuaDaTach.DefaultView[t]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[t]["TEN_CSD"] + "</Data></Cell>");
                                        }
                                    }
                                    else
                                    {
                                        // Other types print TENTC when it is present, escaped for
                                        // XML. Without TENTC, HO_CSD and TEN_CSD are printed as
                                        // they stand.
                                        if (!bangDSThuaDaTach.DefaultView[t].Row.IsNull("TENTC"))
                                        {
                                            sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(bangDSThuaDaTach.DefaultView[t]["TENTC"].ToString()) + "</Data></Cell>");
                                        }
                                        else
                                        {
                                            sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[t]["HO_CSD"] + " " + bangDSThuaDaTach.DefaultView[t]["TEN_CSD"] + "</Data></Cell>");
                                        }
                                    }
                                }
                                else
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'></Data></Cell>");
                                }
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'></Data></Cell>");
                            }

                            // The type cell follows the same TachThua rule as the parcel number.
                            // When the method's flag is true, MSCSDSH is appended after a hyphen.
                            if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["TachThua"]) == 0)
                            {
                                if (LoaiDoiTuong == false)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[t]["LoaiDoiTuong"] + "</Data></Cell>");
                                }
                                else
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[t]["LoaiDoiTuong"] + "-" + bangDSThuaDaTach.DefaultView[t]["MSCSDSH"] + "</Data></Cell>");
                                }
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            }
                            // The area is written as a Number cell using the value's default text
                            // form, which follows the current culture.
                            sw_file.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'>" + bangDSThuaDaTach.DefaultView[t]["DIENTICH"] + "</Data></Cell>");
                            // The MucDichSuDungGCN cell is filled only when DN and
                            // DuDieuKienCapGiay both equal -1.
                            if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["DN"]) == -1 && Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["DuDieuKienCapGiay"]) == -1)
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[t]["MucDichSuDungGCN"] + "</Data></Cell>");
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            }
                            // Column 6 is always written empty.
                            sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[t]["MDSuDung"] + "</Data></Cell>");
                            sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + bangDSThuaDaTach.DefaultView[t]["MucDichSuDungChiTiet"] + "</Data></Cell>");
                            // Columns 9 and 10 show the left note slot for this line, and columns
                            // 11 and 12 show the right slot at Dem_dong + 33. Slots that hold no
                            // parcel number contain 0, which the worksheet's DoNotDisplayZeros
                            // option keeps from showing.
                            if(do_dai_so_thua[Dem_dong].ToString() != String.Empty)
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + do_dai_so_thua[Dem_dong] + "</Data></Cell>");
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                            }
                            // Slots emptied by the straddle reset hold an empty string and produce
                            // an empty cell. Note text is escaped because it is free text placed
                            // inside XML.
                            if (Sp[Dem_dong] != String.Empty)
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Sp[Dem_dong]) + "</Data></Cell>");
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            }
                            if (do_dai_so_thua[Dem_dong + 33].ToString() != String.Empty)
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + do_dai_so_thua[Dem_dong + 33] + "</Data></Cell>");
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                            }
                            if (Sp[Dem_dong + 33] != String.Empty)
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Sp[Dem_dong + 33]) + "</Data></Cell>");
                            }
                            else
                            {
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                            }
                            sw_file.WriteLine("   </Row>");
                            //--Chen them 1 dong 
                            Dem_dong = Dem_dong + 1;
                            // The extra row is added only for rows with TachThua 0, a non-empty
                            // MDSuDung and a recorded HoTenVoChong. MDSuDung must be a non-null
                            // string for the cast to succeed.
                            if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["TachThua"]) == 0 && (string)bangDSThuaDaTach.DefaultView[t]["MDSuDung"] != "" && !bangDSThuaDaTach.DefaultView[t].Row.IsNull("HoTenVoChong"))
                            {
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                                // When VoChong is -1, the prefix is the one the name branch above
                                // uses for the opposite GIOI_TINH value. Otherwise
                                // GioiTinhDongSuDung picks the prefix: 0 gives the first one and
                                // any other value the second.
                                if ((Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["VoChong"]) == -1) &&  Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["GIOI_TINH"]) == -1)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Bµ " + bangDSThuaDaTach.DefaultView[t]["HoTenVoChong"] + "</Data></Cell>");
                                }
                                else if ((Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["VoChong"]) == -1) && Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["GIOI_TINH"]) == 0)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>¤ng " + bangDSThuaDaTach.DefaultView[t]["HoTenVoChong"] + "</Data></Cell>");
                                }
                                else
                                {
                                    if (Convert.ToInt32(bangDSThuaDaTach.DefaultView[t]["GioiTinhDongSuDung"]) == 0)
                                    {
                                        sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>Bµ " + bangDSThuaDaTach.DefaultView[t]["HoTenVoChong"] + "</Data></Cell>");
                                    }
                                    else
                                    {
                                        sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'>¤ng " + bangDSThuaDaTach.DefaultView[t]["HoTenVoChong"] + "</Data></Cell>");
                                    }
                                }
                                // The extra row leaves every column outside the notes empty, but
                                // it still prints the note slots for its own line, so slots and
                                // printed lines stay in step.
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s49'/>");
                                if (do_dai_so_thua[Dem_dong].ToString() != String.Empty)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + do_dai_so_thua[Dem_dong] + "</Data></Cell>");
                                }
                                else
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                                }
                                if (Sp[Dem_dong] != String.Empty)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Sp[Dem_dong]) + "</Data></Cell>");
                                }
                                else
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                }
                                if (do_dai_so_thua[Dem_dong + 33].ToString() != String.Empty)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'>" + do_dai_so_thua[Dem_dong + 33] + "</Data></Cell>");
                                }
                                else
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                                }
                                if (Sp[Dem_dong + 33] != String.Empty)
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(Sp[Dem_dong + 33]) + "</Data></Cell>");
                                }
                                else
                                {
                                    sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                }
                                sw_file.WriteLine("   </Row>");
                                // The extra row uses up a line of the page, just like a parcel
                                // row.
                                Dem_dong = Dem_dong + 1;
                            }
                        }
                        // Blank rows pad the page to 33 lines. Example: the header block plus 10
                        // parcel rows and 2 extra rows make 13, so 20 blank rows follow. A page
                        // already at or above 33 gets no padding and simply runs longer.
                        if (Dem_dong < 33)
                        {
                            for (int z = 1; z <= 33 - Dem_dong; z++)
                            {
                                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='Number'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s47'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s48'><Data ss:Type='Number'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'><Data ss:Type='String'></Data></Cell>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s49'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sw_file.WriteLine("    <Cell ss:StyleID='s46'/>");
                                sw_file.WriteLine("   </Row>");
                            }
                        }
                    //-------CHEN DONG TONG CONG-----                
                        sw_file.WriteLine("    <Row ss:AutoFitHeight='0' ss:Height='13.2'>");
                        // The closing row of each page uses its own styles, s50 to s53, and
                        // carries no values. It is written even when the page had no parcels.
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='Number'></Data></Cell>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s51'><Data ss:Type='String'></Data></Cell>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s52'><Data ss:Type='Number'></Data></Cell>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'/>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'><Data ss:Type='String'></Data></Cell>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s53'/>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'/>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'/>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'/>");
                        sw_file.WriteLine("    <Cell ss:StyleID='s50'/>");
                        sw_file.WriteLine("   </Row>");
                        // Dem_dong is reset for the next TrangMucKe value. Trang_muc_ke advances
                        // for every page number visited, including ones whose filter found
                        // nothing.
                        Dem_dong = 0;
                        Trang_muc_ke = Trang_muc_ke + 1;
                   // The bar moves one step per page and wraps to 0 after reaching 100 instead of
                   // growing past it, so it shows activity rather than a share of the work. Its
                   // Maximum must be at least 100.
                   if (prbar.Value < 100)
                    {
                        prbar.Value += 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
                // After the last page, a spanned empty row with the data row height ends the
                // table, before the worksheet's print and view options.
                sw_file.WriteLine("   <Row ss:AutoFitHeight='0' ss:Height='16.5' ss:Span='1455'/>");
                sw_file.WriteLine("  </Table>");
                // Print setup uses landscape layout, horizontal centring, zero header and footer
                // margins and fixed page margins.
                sw_file.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                sw_file.WriteLine("   <PageSetup>");
                sw_file.WriteLine("    <Layout x:Orientation='Landscape' x:CenterHorizontal='1'/>");
                sw_file.WriteLine("    <Header x:Margin='0'/>");
                sw_file.WriteLine("    <Footer x:Margin='0'/>");
                sw_file.WriteLine("    <PageMargins x:Bottom='0.7' x:Left='0.7' x:Right='0.3' x:Top='0.5'/>");
                sw_file.WriteLine("   </PageSetup>");
                sw_file.WriteLine("   <Unsynced/>");
                sw_file.WriteLine("   <Print>");
                sw_file.WriteLine("    <ValidPrinterInfo/>");
                sw_file.WriteLine("    <PaperSizeIndex>9</PaperSizeIndex>");
                sw_file.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
                sw_file.WriteLine("    <VerticalResolution>600</VerticalResolution>");
                sw_file.WriteLine("   </Print>");
                sw_file.WriteLine("   <Selected/>");
                // DoNotDisplayZeros hides the 0 values written into empty note slots.
                sw_file.WriteLine("   <DoNotDisplayZeros/>");
                sw_file.WriteLine("   <LeftColumnVisible>2</LeftColumnVisible>");
                sw_file.WriteLine("   <Panes>");
                sw_file.WriteLine("    <Pane>");
                sw_file.WriteLine("     <Number>3</Number>");
                sw_file.WriteLine("     <ActiveRow>9</ActiveRow>");
                sw_file.WriteLine("     <ActiveCol>8</ActiveCol>");
                sw_file.WriteLine("    </Pane>");
                sw_file.WriteLine("   </Panes>");
                // The sheet is protected through ss:Protected, yet these options still let the
                // user format cells, resize rows and columns, and sort.
                sw_file.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                sw_file.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                sw_file.WriteLine("   <AllowFormatCells/>");
                sw_file.WriteLine("   <AllowSizeCols/>");
                sw_file.WriteLine("   <AllowSizeRows/>");
                sw_file.WriteLine("   <AllowSort/>");
                sw_file.WriteLine("  </WorksheetOptions>");
                sw_file.WriteLine(" </Worksheet>");
            }
            // The Workbook element opened by the head template is closed once, after all volumes.
            // The file is complete only after Close flushes the writer.
            sw_file.WriteLine("</Workbook>");
            sw_file.Close();
        }
    }
}
