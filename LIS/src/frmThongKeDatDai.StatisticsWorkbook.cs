/*
 * Builds a three-sheet workbook in XML Spreadsheet format that summarizes land area and parcel
 * counts per land-use code for the commune held in GlobalDefining.strMaXa.
 * ExportLandStatisticsWorkbook first adds up the thirteen columns of the areaByUse array into
 * areaTotals for indexes 1 to 60. It then runs one grouped count query through processData and
 * fills parcelCounts for the same indexes by matching each index's code against the stored Ma_MDSD
 * values. Next it streams a fixed workbook text to a file and inserts areaTotals[i] and
 * parcelCounts[i] into the leaf rows, while parent rows carry formulas that sum their children and
 * the third sheet pulls its figures from the first two through cross-sheet formulas. The index
 * order of the switch, of areaByUse and of the leaf rows must stay in step, and areaByUse must be
 * filled before this runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmThongKeDatDai : Form
    {

        #region Chức năng xuất ra biểu tổng hợp đất đai rút gọn
        // Chức năng xuất ra biểu tổng hợp đất đai rút gọn
        private void ExportLandStatisticsWorkbook()
        {
            // Everything, from the array sums through the query, the lookups, opening the file and
            // every write, sits in this one try block. Any exception at any step, such as a
            // missing result table, a missing output folder or a failed write, goes to the single
            // catch block at the end. That block shows one fixed message and the method then
            // returns normally to its caller.
            try
            {
                // Index 0 of both arrays is reset on each run, but the loops below start at 1 and
                // no worksheet row reads slot 0. Only indexes 1 to 60 carry figures into the
                // workbook, and slot 0 is just left at zero.
                areaTotals[0] = 0;
                parcelCounts[0] = 0;

                // The loop runs i from 1 to 60 inclusive (i < 61), the same range the count loop
                // and the worksheet rows use. It only reads areaByUse, so that array must already
                // hold values for rows 1 to 60 and columns 1 to 13 before this method is called.
                // Column 0 of areaByUse is not included in the sum.
                for (int i = 1; i < 61; i++)
                {
                    // Each row total is the plain sum of columns 1 through 13 for land-use index
                    // i. For example, if areaByUse[24,2] is 1.25, areaByUse[24,7] is 0.5 and every
                    // other column of row 24 is 0, then areaTotals[24] becomes 1.75, and that
                    // value later appears in the LMU row of the first sheet. Nothing loops over
                    // the columns, so adding a column to areaByUse means extending this expression
                    // by hand.
                    areaTotals[i] = areaByUse[i, 1] + areaByUse[i, 2] + areaByUse[i, 3] + areaByUse[i, 4] + areaByUse[i, 5] + areaByUse[i, 6] + areaByUse[i, 7] + areaByUse[i, 8] + areaByUse[i, 9] + areaByUse[i, 10] + areaByUse[i, 11] + areaByUse[i, 12] + areaByUse[i, 13];
                }

                String MaLoaiDat = "BCS";
                // The query returns one row per distinct Ma_MDSD value, with the number of ThuaDat
                // records that carry it under the alias SoThua. The lookups below read exactly
                // these two column names, so renaming either one means updating the filters and
                // indexers that follow.
                sqlText = "    SELECT  count(Ma_Thua) as SoThua , Ma_MDSD from ThuaDat ";
                // This restricts the count to the current commune code. Single quotes in the code
                // are doubled so they stay inside the SQL string literal, so a value such as A'B
                // is sent as 'A''B'. The ?? guard turns a null code into an empty string before
                // Replace is called, because calling Replace on null would throw.
                sqlText = sqlText + " Where Ma_Xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
                // Grouping yields at most one row for each stored code value, so the exact-match
                // lookup below can read its first hit. The ordering is not relied on, because
                // every lookup works through a filter rather than by walking rows in order.
                sqlText = sqlText + " group by Ma_MDSD  order by Ma_MDSD ";
                // This runs the query through the shared processData helper. The next statement
                // expects the result in processData.oDataSet.Tables[0]; if that table is missing,
                // the indexer throws and the catch block reports the failure.
                processData.ConnectDB(sqlText);
                // One table serves all sixty lookups. Each iteration rewrites
                // dt.DefaultView.RowFilter twice, so any filter that was already set on this view
                // is discarded.
                DataTable dt = processData.oDataSet.Tables[0];

                // Index i ties three things together: the code chosen in the switch, row i of
                // areaByUse summed above, and the worksheet row that writes areaTotals[i] and
                // parcelCounts[i]. Indexes 1 to 25 feed the first sheet, 26 to 54 the second and
                // 55 to 60 the third. If any of the three gets out of step, figures land under the
                // wrong code with no error.
                for (int i = 1; i <= 60; i++)
                {
                    #region Gan ma loai dat
                    // The switch maps each index to its three-letter use code. Every value from 1
                    // to 60 has a case, so MaLoaiDat is always reassigned before it is used in a
                    // filter. Reordering or inserting a case changes which counts end up in which
                    // sheet row, so the areaByUse rows and the worksheet leaf rows must move with
                    // it.
                    switch (i)
                    {
                        // Indexes 1 to 3 are the leaf rows LUC, LUK and LUN. The first sheet's LUA
                        // row adds them with SUM(R[1]C:R[3]C), so they must stay contiguous
                        // directly below LUA.
                        case 1:
                            MaLoaiDat = "LUC";
                            break;
                        case 2:
                            MaLoaiDat = "LUK";
                            break;
                        case 3:
                            MaLoaiDat = "LUN";
                            break;
                        // Index 4 (COC) sits directly under the LUA group and is one of the three
                        // rows that the CHN subtotal adds, alongside LUA and HNK.
                        case 4:
                            MaLoaiDat = "COC";
                            break;
                        // Indexes 5 and 6 (BHK, NHK) are the two rows that the HNK subtotal sums
                        // with SUM(R[1]C:R[2]C).
                        case 5:
                            MaLoaiDat = "BHK";
                            break;
                        case 6:
                            MaLoaiDat = "NHK";
                            break;

                        // Indexes 7 to 9 (LNC, LNQ, LNK) are the three rows that the CLN subtotal
                        // sums.
                        case 7:
                            MaLoaiDat = "LNC";
                            break;
                        case 8:
                            MaLoaiDat = "LNQ";
                            break;
                        case 9:
                            MaLoaiDat = "LNK";
                            break;

                        // Indexes 10 to 21 come in three blocks of four: RS*, RP* and RD*. Each
                        // block is the range summed by the RSX, RPH and RDD subtotals in turn; for
                        // example, RSN, RST, RSK and RSM are summed by RSX.
                        case 10:
                            MaLoaiDat = "RSN";
                            break;
                        case 11:
                            MaLoaiDat = "RST";
                            break;
                        case 12:
                            MaLoaiDat = "RSK";
                            break;
                        case 13:
                            MaLoaiDat = "RSM";
                            break;
                        case 14:
                            MaLoaiDat = "RPN";
                            break;
                        case 15:
                            MaLoaiDat = "RPT";
                            break;
                        case 16:
                            MaLoaiDat = "RPK";
                            break;
                        case 17:
                            MaLoaiDat = "RPM";
                            break;
                        case 18:
                            MaLoaiDat = "RDN";
                            break;
                        case 19:
                            MaLoaiDat = "RDT";
                            break;
                        case 20:
                            MaLoaiDat = "RDK";
                            break;
                        case 21:
                            MaLoaiDat = "RDM";
                            break;
                        // Indexes 22 and 23 (TSL, TSN) are the two children that the NTS subtotal
                        // adds.
                        case 22:
                            MaLoaiDat = "TSL";
                            break;
                        case 23:
                            MaLoaiDat = "TSN";
                            break;
                        // Indexes 24 (LMU) and 25 (NKH) have no children. Their section rows carry
                        // the computed value directly and are summed straight into the
                        // agricultural grand total.
                        case 24:
                            MaLoaiDat = "LMU";
                            break;
                        case 25:
                            MaLoaiDat = "NKH";
                            break;
                        // From index 26 the codes belong to the second sheet. ONT and ODT are the
                        // two rows that the OTC subtotal sums.
                        case 26:
                            MaLoaiDat = "ONT";
                            break;
                        case 27:
                            MaLoaiDat = "ODT";
                            break;
                        // Indexes 28 and 29 (TSC, TSK) are summed by CTS. Indexes 30 and 31 (CQP,
                        // CAN) are leaves that count directly in CDG.
                        case 28:
                            MaLoaiDat = "TSC";
                            break;
                        case 29:
                            MaLoaiDat = "TSK";
                            break;
                        case 30:
                            MaLoaiDat = "CQP";
                            break;
                        case 31:
                            MaLoaiDat = "CAN";
                            break;
                        // Indexes 32 to 35 (SKK, SKC, SKS, SKX) are the four rows that the CSK
                        // subtotal sums.
                        case 32:
                            MaLoaiDat = "SKK";
                            break;
                        case 33:
                            MaLoaiDat = "SKC";
                            break;
                        case 34:
                            MaLoaiDat = "SKS";
                            break;
                        case 35:
                            MaLoaiDat = "SKX";
                            break;
                        // Indexes 36 to 48 are the thirteen consecutive rows that CCC sums with
                        // SUM(R[1]C:R[13]C). Adding a code inside this run needs that range
                        // widened as well.
                        case 36:
                            MaLoaiDat = "DGT";
                            break;
                        case 37:
                            MaLoaiDat = "DTL";
                            break;
                        case 38:
                            MaLoaiDat = "DNL";
                            break;
                        case 39:
                            MaLoaiDat = "DBV";
                            break;
                        case 40:
                            MaLoaiDat = "DVH";
                            break;
                        case 41:
                            MaLoaiDat = "DYT";
                            break;
                        case 42:
                            MaLoaiDat = "DGD";
                            break;
                        case 43:
                            MaLoaiDat = "DTT";
                            break;
                        case 44:
                            MaLoaiDat = "DKH";
                            break;
                        case 45:
                            MaLoaiDat = "DXH";
                            break;
                        case 46:
                            MaLoaiDat = "DCH";
                            break;
                        case 47:
                            MaLoaiDat = "DDT";
                            break;
                        case 48:
                            MaLoaiDat = "DRA";
                            break;
                        // Indexes 49 and 50 (TON, TIN) are summed by TTN. Index 51 (NTD) stands
                        // alone and is read directly by the sheet's grand total.
                        case 49:
                            MaLoaiDat = "TON";
                            break;
                        case 50:
                            MaLoaiDat = "TIN";
                            break;
                        case 51:
                            MaLoaiDat = "NTD";
                            break;
                        // Indexes 52 and 53 (SON, MNC) are summed by SMN. Index 54 (PNK) is the
                        // last row of the second sheet.
                        case 52:
                            MaLoaiDat = "SON";
                            break;
                        case 53:
                            MaLoaiDat = "MNC";
                            break;
                        case 54:
                            MaLoaiDat = "PNK";
                            break;
                        // Indexes 55 to 57 feed the third sheet's CSD group, and indexes 58 to 60
                        // feed its MVB group. Each parent sums the three rows below it.
                        case 55:
                            MaLoaiDat = "BCS";
                            break;
                        case 56:
                            MaLoaiDat = "DCS";
                            break;
                        case 57:
                            MaLoaiDat = "NCS";
                            break;
                        case 58:
                            MaLoaiDat = "MVT";
                            break;
                        case 59:
                            MaLoaiDat = "MVR";
                            break;
                        case 60:
                            MaLoaiDat = "MVK";
                            break;
                    }
                    #endregion

                    #region Update Sodo vao bieu
                    // The exact match comes first: the row whose Ma_MDSD equals the code, for
                    // example Ma_MDSD = 'LUC' when i is 1. Because the query grouped by code, at
                    // most one such row is expected, and only the first match is read.
                    dt.DefaultView.RowFilter = " Ma_MDSD ='" + MaLoaiDat + "'";
                    if (dt.DefaultView.Count > 0)
                    {
                        // SoThua is read through its text form. If the text does not parse as an
                        // Int32, TryParse writes 0 into the slot instead of throwing. For example,
                        // a SoThua of 12 sets parcelCounts[1] to 12 before the long-code pass adds
                        // to it.
                        Int32.TryParse(dt.DefaultView[0]["SoThua"].ToString(), out parcelCounts[i]);
                    }
                    else
                    {
                        // The slot is reset on purpose because parcelCounts is not local to this
                        // method. Without the reset, a code with no parcels in this run could
                        // still show a count left from an earlier export, and the long-code
                        // additions below would build on that old value.
                        parcelCounts[i] = 0;
                    }

                    // The second pass picks up stored codes longer than six characters. A long
                    // code counts toward a base code when its first three characters equal that
                    // code, and its parcel count is added on top of the exact match. This filter
                    // does not depend on i, but it has to be reapplied every iteration because the
                    // exact-match filter above replaced it.
                    dt.DefaultView.RowFilter = " Len(MA_MDSD) > 6";
                    if (dt.DefaultView.Count > 0)
                    {
                        // j is a short, so this loop is valid only while the filtered view holds
                        // at most 32767 rows. The view's Count is read against the long-code
                        // filter, which stays fixed for the whole inner loop.
                        for (short j = 0; j <= dt.DefaultView.Count - 1; j++)
                        {
                            // Every row that reaches here passed the Len filter and so has at
                            // least seven characters. That length is what keeps the Substring(0,
                            // 3) below within the string.
                            String strMaLoai = (String)dt.DefaultView[j]["MA_MDSD"];
                            // This compares the first three characters with ordinal,
                            // case-sensitive equality. For i = 1 (LUC), a stored code of seven or
                            // more characters that starts with LUC matches, while one that starts
                            // with LUK does not. Each long code can match at most one base code,
                            // so it is counted only once across the sixty iterations.
                            if (strMaLoai.Substring(0, 3) == MaLoaiDat)
                            {
                                // This adds the long-code row's parcel count to the running count
                                // for the base code. For example, if exact LUC has SoThua 10 and
                                // two long codes starting with LUC have 3 and 2, parcelCounts[1]
                                // ends at 15.
                                parcelCounts[i] = parcelCounts[i] + Convert.ToInt32(dt.DefaultView[j]["SoThua"]);
                            }
                        }
                    }
                    #endregion
                }

                #region Tao bieu thong ke dien tich dat dai
                // Output goes to a folder named after the commune code under the application's
                // startup folder, and the same code prefixes the file name. For strMaXa "12345"
                // the path is <startup>\12345\12345TKDD123.xls. The folder must already exist, or
                // the constructor throws and the catch block reports failure. An existing file
                // with that name is overwritten, and the writer uses UTF-8 without a byte order
                // mark.
                StreamWriter tw = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "TKDD123.xls");
                // The declaration names no encoding, so XML readers assume UTF-8. That matches the
                // writer's default, so the non-ASCII label text below is read back exactly as
                // written.
                tw.WriteLine("<?xml version='1.0'?>");
                // This processing instruction identifies the XML as a spreadsheet document, so it
                // opens as a workbook rather than as plain XML. The .xls file name alone does not
                // describe the content.
                tw.WriteLine("<?mso-application progid='Excel.Sheet'?>");
                // This is the root element of the XML Spreadsheet format. The default namespace
                // and the ss prefix name the same URI, so Workbook, Styles, Worksheet and every
                // ss: attribute belong to one vocabulary.
                tw.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
                tw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
                // The x prefix is required by the x:Family, x:FullColumns, x:FullRows and
                // page-margin attributes written later. Without this declaration those attributes
                // would have no namespace binding and the XML would not be well formed.
                tw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
                tw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
                tw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
                // The document properties are fixed literals copied into every export. They are
                // not derived from the current run, user or commune, so they do not record when or
                // for whom this file was produced.
                tw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
                tw.WriteLine("<Author>AuthorA</Author>");
                tw.WriteLine("<LastAuthor>AuthorB</LastAuthor>");
                tw.WriteLine("  <LastPrinted>2012-11-01T03:23:37Z</LastPrinted>");
                tw.WriteLine("  <Created>2012-10-31T08:15:48Z</Created>");
                tw.WriteLine(" <LastSaved>2012-11-01T03:26:48Z</LastSaved>");
                tw.WriteLine("  <Company>Microsoft Corporation</Company>");
                tw.WriteLine("  <Version>14.00</Version>");
                tw.WriteLine(" </DocumentProperties>");
                // OfficeDocumentSettings and the ExcelWorkbook block below only affect how the
                // file is opened and displayed. None of the computed figures depend on them.
                tw.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
                tw.WriteLine(" <AllowPNG/>");
                tw.WriteLine(" </OfficeDocumentSettings>");
                // Window size, window position and the two protection flags are fixed. With both
                // flags False, the workbook's sheets and windows are not locked when the file is
                // opened.
                tw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
                tw.WriteLine(" <WindowHeight>8790</WindowHeight>");
                tw.WriteLine("  <WindowWidth>17115</WindowWidth>");
                tw.WriteLine(" <WindowTopX>120</WindowTopX>");
                tw.WriteLine("  <WindowTopY>150</WindowTopY>");
                tw.WriteLine(" <ProtectStructure>False</ProtectStructure>");
                tw.WriteLine("  <ProtectWindows>False</ProtectWindows>");
                tw.WriteLine(" </ExcelWorkbook>");
                // Every ss:StyleID used in the three sheets must be declared in this block. The
                // IDs are only names and are not sequential, so a new style can take any unused
                // ID, but renaming or removing one means updating every cell that refers to it.
                tw.WriteLine(" <Styles>");
                // The Default style applies to any cell without its own StyleID. Its Fixed number
                // format shows two decimal places, so an unstyled numeric cell holding 3.456
                // displays as 3.46 while keeping its full value.
                tw.WriteLine("<Style ss:ID='Default' ss:Name='Normal'>");
                tw.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                tw.WriteLine("  <Borders/>");
                tw.WriteLine("  <Font ss:FontName='Arial'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine("  <Protection/>");
                tw.WriteLine(" </Style>");
                // s58 is a named style whose only setting is the Fixed format. Styles that declare
                // ss:Parent='s58' inherit that format, and those that also set their own
                // NumberFormat override it.
                tw.WriteLine("<Style ss:ID='s58' ss:Name='Normal_Sheet1'>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                // s65 is the default style of the third sheet's table and columns, and s66 is the
                // row style of that sheet's two heading rows. Neither one draws borders.
                tw.WriteLine("<Style ss:ID='s65'>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s66'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" </Style>");
                // s67 is a bold cell boxed on all four sides, and the third sheet uses it for the
                // empty first and third cells of its grand-total row. Its bottom border omits
                // ss:Weight, so that line takes the format's default weight instead of the weight
                // 1 used on the other three sides.
                tw.WriteLine("<Style ss:ID='s67' ss:Parent='s58'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s68 right-aligns the third sheet's grand-total area figure with two fixed
                // decimals. Its full box border matches s67, so the total row reads as one boxed
                // band.
                tw.WriteLine("<Style ss:ID='s68' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                // s69 holds the third sheet's top-level item numbers 1 to 4 in bold, aligned left.
                // Its '0' format means a stored 1 displays as 1 with no decimals. Its top border,
                // like those of most styles below, omits the weight, which gives the lighter line
                // between consecutive body rows.
                tw.WriteLine("<Style ss:ID='s69' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                // s70 (bold label) and s71 (bold, centred code) finish the third sheet's top-level
                // rows next to s69. s71 centres vertically as well as horizontally.
                tw.WriteLine("<Style ss:ID='s70' ss:Parent='s58'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s71' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s72 right-aligns the third sheet's area column with two decimals, so a computed
                // 27.5 appears as 27.50. The same style is reused on every body row of that sheet,
                // for leaf values and cross-sheet formulas alike.
                tw.WriteLine("<Style ss:ID='s72' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                // s73 formats decimal item numbers with '0.0'. A Number cell written as 1.10 holds
                // the value 1.1 and displays as 1.1, and one written as 2.2999999999999998 rounds
                // to display as 2.3.
                tw.WriteLine("<Style ss:ID='s73' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0.0'/>");
                tw.WriteLine(" </Style>");
                // s74, s75 and s76 are the non-bold label, the centred code and the left-aligned
                // item number for the third sheet's ordinary rows. s76 is used where the item
                // number has more than one dot, so it has to be written as a String.
                tw.WriteLine("<Style ss:ID='s74' ss:Parent='s58'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s75' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s76' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s78 to s81 style only the last row of the third sheet. Their bottom border
                // carries weight 1, which closes the table's outline under MVK.
                tw.WriteLine("<Style ss:ID='s78' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0.0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s79' ss:Parent='s58'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s81' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                // s82 to s85 are the boxed cells of the grand-total row on the first two sheets:
                // number, label, code and area. s82 to s84 are bold, and s85 keeps two fixed
                // decimals for the area sum.
                tw.WriteLine("<Style ss:ID='s82'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s83'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s84'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s85'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                // s86 to s89 style section rows such as 1.1 and 2.1. s86 uses '0.0', so a stored
                // 1.10 or 2.20 displays as 1.1 or 2.2. s89 shows areas with two decimals and is
                // also reused for every leaf and subtotal area cell on the first two sheets.
                tw.WriteLine("<Style ss:ID='s86'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0.0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s87'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s88'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s89'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                // s90 and s91 are the plain left-aligned cell and the centred code cell for the
                // first sheet's leaf and subtotal rows. s90 also holds the dotted item numbers,
                // which are written as strings.
                tw.WriteLine("<Style ss:ID='s90'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s91'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s93 is the '0.0' variant of s90 and is used only for the RSX row's item-number
                // cell.
                tw.WriteLine("<Style ss:ID='s93'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0.0'/>");
                tw.WriteLine(" </Style>");
                // s94 is shared by the last row of the first two sheets, and s95 and s96 complete
                // the first sheet's last row. Their bottom border has weight 1, so the outline
                // closes beneath NKH, and beneath PNK on the second sheet.
                tw.WriteLine("<Style ss:ID='s94'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0.0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s95'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s96'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s98 and s99 are the second sheet's bold grand-total label and centred code. s100
                // and s101 are its bold section-row label and code.
                tw.WriteLine("<Style ss:ID='s98'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s99'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s100'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s101'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s102 and s104 are the second sheet's plain label and centred code for its leaf
                // and subtotal rows.
                tw.WriteLine("<Style ss:ID='s102'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s104'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s105 to s107 draw no top border and are used only on the second sheet's TTN
                // section row.
                tw.WriteLine("<Style ss:ID='s105'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s106'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s107'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s109 and s110 close the second sheet with a weight-1 bottom border under the PNK
                // label and code.
                tw.WriteLine("<Style ss:ID='s109'>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s110'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s111 is the bold, fully boxed label of the third sheet's grand-total row. It
                // inherits Fixed from s58, which has no effect on its text content.
                tw.WriteLine("<Style ss:ID='s111' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Left' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s112 and s113 show parcel counts with format '0', so counts display as whole
                // numbers. s112 serves the grand-total row and s113 every other count cell on the
                // first two sheets, except the closing rows.
                tw.WriteLine("<Style ss:ID='s112'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s113'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                // s115, s116 and s118 are the third sheet's count formats, all using '0'. s115 is
                // on the grand total, s116 on body rows and s118 on the closing row.
                tw.WriteLine("<Style ss:ID='s115' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s116' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                // s117 is the Fixed area cell of the last row on the first two sheets and pairs
                // with the count style s131. Its weight-1 bottom border continues the closing line
                // across the row.
                tw.WriteLine("<Style ss:ID='s117'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='Fixed'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("<Style ss:ID='s118' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                // s119 is used on the column-number rows of the first and third sheets. Its '@'
                // format stores and shows the entries as text, and it uses the .VnTimeH font
                // rather than the .VnTime font of the body styles.
                tw.WriteLine("<Style ss:ID='s119'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTimeH' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine("<NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                // s124 boxes and bolds the five column headings, which are written the same way on
                // all three sheets.
                tw.WriteLine("<Style ss:ID='s124'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                // s125 is the second sheet's column-number style. It uses the .VnTime font instead
                // of the .VnTimeH font in s119.
                tw.WriteLine("<Style ss:ID='s125'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine("<NumberFormat ss:Format='@'/>");
                tw.WriteLine(" </Style>");
                // s126 is the large bold title style applied to each sheet's merged title block,
                // centred both ways inside the merge.
                tw.WriteLine("<Style ss:ID='s126'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("  <Font ss:FontName='.VnTimeH' x:Family='Swiss' ss:Size='20' ss:Bold='1'/>");
                tw.WriteLine(" </Style>");
                // s129 draws only a bottom rule across the merged cell in row 4, which separates
                // the title block from the column headings.
                tw.WriteLine("<Style ss:ID='s129'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='14'/>");
                tw.WriteLine(" </Style>");
                // s130 centres the code of the third sheet's last row and carries the closing
                // weight-1 bottom border.
                tw.WriteLine("<Style ss:ID='s130' ss:Parent='s58'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine(" </Style>");
                // s131 is the '0' count cell of the closing row on the first two sheets, with the
                // weight-1 bottom border.
                tw.WriteLine("<Style ss:ID='s131'>");
                tw.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Bottom'/>");
                tw.WriteLine("<Borders>");
                tw.WriteLine("<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
                tw.WriteLine("<Border ss:Position='Top' ss:LineStyle='Continuous'/>");
                tw.WriteLine(" </Borders>");
                tw.WriteLine("  <Font ss:FontName='.VnTime' x:Family='Swiss' ss:Size='12'/>");
                tw.WriteLine(" <Interior/>");
                tw.WriteLine("<NumberFormat ss:Format='0'/>");
                tw.WriteLine(" </Style>");
                tw.WriteLine("</Styles>");
                // The first sheet holds the agricultural codes, and its leaf rows are fed by
                // indexes 1 to 25. Its name Bieu1 appears inside the third sheet's formulas, so
                // renaming it means rewriting those references.
                tw.WriteLine("<Worksheet ss:Name='Bieu1'>");
                // ExpandedRowCount must not be smaller than the number of rows the table produces.
                // The rows below make exactly 42: three title rows, the rule row, the headings,
                // the column numbers and 36 data rows. Adding a data row therefore means raising
                // this count.
                tw.WriteLine("<Table ss:ExpandedColumnCount='5' ss:ExpandedRowCount='42' x:FullColumns='1'");
                tw.WriteLine("x:FullRows='1'>");
                // Column widths are in points. A and B are set, the Index='4' entry skips C so it
                // keeps the default width, and the entry after it continues at E.
                tw.WriteLine("<Column ss:AutoFitWidth='0' ss:Width='53.25'/>");
                tw.WriteLine("<Column ss:AutoFitWidth='0' ss:Width='230.25'/>");
                tw.WriteLine("<Column ss:Index='4' ss:AutoFitWidth='0' ss:Width='69'/>");
                tw.WriteLine("<Column ss:Width='57'/>");
                tw.WriteLine("<Row ss:AutoFitHeight='0'>");
                // The title cell merges across four extra columns (A to E) and down two extra
                // rows, so it covers rows 1 to 3. Its text is written exactly as the literal holds
                // it.
                tw.WriteLine("<Cell ss:MergeAcross='4' ss:MergeDown='2' ss:StyleID='s126'><Data");
                tw.WriteLine("  ss:Type='String'>biÓu tæng hîp ®Êt n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("</Row>");
                // An empty row with ss:Span='1' stands for two rows, 2 and 3, so the next row
                // given an explicit index is 4.
                tw.WriteLine("<Row ss:AutoFitHeight='0' ss:Span='1'/>");
                // Row 4 holds only the ruled merged cell. From here the rows follow in order:
                // headings in row 5, column numbers in row 6 and the grand total in row 7, which
                // every relative offset below depends on.
                tw.WriteLine("<Row ss:Index='4' ss:AutoFitHeight='0' ss:Height='16.5'>");
                tw.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s129'/>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Thø tù</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Môc ®Ých sö dông ®Êt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>M·</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>DiÖn tÝch</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Sè thöa</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='16.5'>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(1)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(2)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(3)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(4)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(5)</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s82'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s83'><Data ss:Type='String'>Tæng diÖn tÝch ®Êt n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s84'><Data ss:Type='String'>NNP</Data></Cell>");
                // This is the grand total in row 7. R[n]C is a relative R1C1 reference n rows down
                // in the same column, so the five terms point at rows 8 (SXN), 22 (LNP), 38 (NTS),
                // 41 (LMU) and 42 (NKH), the top-level agricultural groups. Inserting a row
                // between them shifts these offsets.
                tw.WriteLine("<Cell ss:StyleID='s85' ss:Formula='=SUM(R[1]C,R[15]C,R[31]C,R[34]C,R[35]C)'><Data");
                // The Data value beside a formula is a stored literal and is the same in every
                // export. It is not computed from areaTotals; the formula is what links the cell
                // to the rows below.
                tw.WriteLine("  ss:Type='Number'>27.500000000000004</Data></Cell>");
                // Column E repeats the same offsets over the parcel counts, so the total count is
                // the sum of the same five group rows.
                tw.WriteLine("<Cell ss:StyleID='s112' ss:Formula='=SUM(R[1]C,R[15]C,R[31]C,R[34]C,R[35]C)'><Data");
                tw.WriteLine(" ss:Type='Number'>25</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                // This item number is stored as a Number, so 1.10 becomes the value 1.1 and s86's
                // '0.0' format displays it as 1.1. The deeper item numbers below stay Strings
                // because values like 1.1.1 are not numbers.
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s87'><Data ss:Type='String'> §Êt s¶n xuÊt n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s88'><Data ss:Type='String'>SXN</Data></Cell>");
                // SXN in row 8 sums rows 9 (CHN) and 18 (CLN), which are one and ten rows down.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C,R[10]C)'><Data ss:Type='Number'>9.9</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C,R[10]C)'><Data ss:Type='Number'>9</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Èt trång c©y hµng n¨m</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>CHN</Data></Cell>");
                // CHN in row 9 sums rows 10 (LUA), 14 (COC) and 15 (HNK). It skips the children of
                // LUA and HNK, so no leaf is counted twice.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C,R[5]C,R[6]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>6.6000000000000005</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C,R[5]C,R[6]C)'><Data");
                tw.WriteLine("   ss:Type='Number'>6</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång lóa </Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LUA</Data></Cell>");
                // LUA in row 10 sums the contiguous rows 11 to 13, which receive indexes 1 to 3.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>0</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>0</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>    §Êt chuyªn trång lóa n\u00ADíc</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LUC</Data></Cell>");
                // This leaf cell is written from the computed total for index 1 (LUC). The
                // invariant culture keeps a point as the decimal separator whatever the machine's
                // regional settings, so 12.5 is written as 12.5 rather than 12,5, which a Number
                // cell could not hold.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[1].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                // The count is an integer concatenated with its default formatting, which has no
                // decimal separator. That is why the invariant culture is needed only for the area
                // cell.
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[1] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>    §Êt trång lóa cßn l¹i</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LUK</Data></Cell>");
                // Index 2 (LUK) follows the same pattern. Each leaf row writes slot i of both
                // arrays, so the row order here must match the switch's index order.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[2].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[2] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.1.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>    §Êt trång lóa n\u00AD¬ng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LUN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[3].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[3] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cá dïng vµo ch¨n nu«i</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>COC</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[4].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[4] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång c©y hµng n¨m kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>HNK</Data></Cell>");
                // HNK in row 15 sums rows 16 and 17, the BHK and NHK leaves from indexes 5 and 6.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.3.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>    §Êt b»ng trång c©y hµng n¨m kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>BHK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[5].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[5] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.1.3.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>    §Êt n\u00AD¬ng rÉy trång c©y hµng n¨m kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>NHK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[6].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[6] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'> §Èt trång c©y l©u n¨m</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>CLN</Data></Cell>");
                // CLN in row 18 sums rows 19 to 21, which are fed by indexes 7 to 9.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>3</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång c©y c«ng nghiÖp l©u n¨m</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LNC</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[7].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[7] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.2.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång c©y ¨n qu¶ l©u n¨m</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LNQ</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[8].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[8] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.1.2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång c©y l©u n¨m kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>LNK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[9].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[9] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s87'><Data ss:Type='String'>§Êt l©m nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s88'><Data ss:Type='String'>LNP</Data></Cell>");
                // LNP in row 22 sums RSX, RPH and RDD in rows 23, 28 and 33. Each of those sums
                // its own four leaves, so the offsets step by five rows.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C,R[6]C,R[11]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>13.200000000000001</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C,R[6]C,R[11]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>12</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s93'><Data ss:Type='String'>1.2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'> §Èt rõng s¶n xuÊt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RSX</Data></Cell>");
                // RSX in row 23 sums rows 24 to 27, the RS* leaves from indexes 10 to 13.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>4.40</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cã rõng tù nhiªn s¶n xuÊt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RSN</Data></Cell>");
                // Index 10 (RSN) starts the forest leaves. The rows continue through index 21,
                // with a subtotal row before each block of four.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[10].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[10] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cã rõng trång s¶n xuÊt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RST</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[11].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[11] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.1.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt khoanh nu«i phôc håi rõng s¶n xuÊt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RSK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[12].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[12] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.1.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång rõng s¶n xuÊt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RSM</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[13].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[13] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'> §Èt rõng phßng hé</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RPH</Data></Cell>");
                // RPH in row 28 sums rows 29 to 32, which are fed by indexes 14 to 17.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>0</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>0</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cã rõng tù nhiªn phßng hé</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RPN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[14].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[14] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.2.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cã rõng trång phßng hé</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RPT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[15].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[15] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt khoanh nu«i phôc håi rõng phßng hé</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RPK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[16].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[16] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.2.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång rõng phßng hé</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RPM</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[17].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[17] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'> §Èt rõng ®Æc dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RDD</Data></Cell>");
                // RDD in row 33 sums rows 34 to 37, which are fed by indexes 18 to 21.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>4.4000000000000004</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.3.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cã rõng tù nhiªn ®Æc dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RDN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[18].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[18] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.3.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt cã rõng trång ®Æc dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RDT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[19].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[19] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.3.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt khoanh nu«i phôc håi rõng ®Æc dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RDK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[20].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[20] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.2.3.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>  §Êt trång rõng ®Æc dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>RDM</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[21].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[21] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>1.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s87'><Data ss:Type='String'>§Êt nu«i trång thuû s¶n</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s88'><Data ss:Type='String'>NTS</Data></Cell>");
                // NTS in row 38 sums rows 39 and 40, which are fed by indexes 22 and 23.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.3.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'> §Èt nu«i trång thuû s¶n n\u00ADíc lî, mÆn</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>TSL</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[22].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[22] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>1.3.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'> §Èt nu«i trång thuû s¶n n\u00ADíc ngät</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s91'><Data ss:Type='String'>TSN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[23].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[23] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>1.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s87'><Data ss:Type='String'>§Êt lµm muèi</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s88'><Data ss:Type='String'>LMU</Data></Cell>");
                // LMU has no sub-rows, so its section row takes areaTotals[24] directly. The grand
                // total reaches it as R[34]C.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[24].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[24] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                // This is the last row of the sheet: row 42, NKH, index 25. It uses the closing
                // styles, and the grand total reaches it as R[35]C.
                tw.WriteLine("<Cell ss:StyleID='s94'><Data ss:Type='Number'>1.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s95'><Data ss:Type='String'>§Êt n«ng nghiÖp kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s96'><Data ss:Type='String'>NKH</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s117'><Data ss:Type='Number'>" + areaTotals[25].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s131'><Data ss:Type='Number'>" + parcelCounts[25] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine(" </Table>");
                // The sheet options only affect printing and the view when the file is opened:
                // paper size index, printer resolution and which cell is active. None of them
                // change any figures.
                tw.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                tw.WriteLine(" <Print>");
                tw.WriteLine("  <ValidPrinterInfo/>");
                tw.WriteLine("  <PaperSizeIndex>9</PaperSizeIndex>");
                tw.WriteLine("   <HorizontalResolution>600</HorizontalResolution>");
                tw.WriteLine("   <VerticalResolution>600</VerticalResolution>");
                tw.WriteLine("   </Print>");
                // Selected marks this first sheet as the one shown when the workbook opens.
                tw.WriteLine("  <Selected/>");
                tw.WriteLine("   <Panes>");
                tw.WriteLine("   <Pane>");
                tw.WriteLine("    <Number>3</Number>");
                tw.WriteLine("    <ActiveRow>32</ActiveRow>");
                tw.WriteLine("    <ActiveCol>5</ActiveCol>");
                tw.WriteLine("    </Pane>");
                tw.WriteLine("   </Panes>");
                tw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                tw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                tw.WriteLine("  </WorksheetOptions>");
                tw.WriteLine(" </Worksheet>");

                // The second sheet holds the non-agricultural codes, and its leaf rows are fed by
                // indexes 26 to 54. The third sheet's formulas refer to it by the name Bieu2.
                tw.WriteLine("<Worksheet ss:Name='Bieu2'>");
                // The sheet produces 43 rows: three title rows, the rule row, the headings, the
                // column numbers and 37 data rows from row 7 to row 43. The count is therefore
                // exact and must grow with any added row.
                tw.WriteLine("  <Table ss:ExpandedColumnCount='5' ss:ExpandedRowCount='43' x:FullColumns='1'");
                tw.WriteLine("   x:FullRows='1'>");
                // Only columns B, D and E get widths. Columns A and C keep the default width.
                tw.WriteLine("  <Column ss:Index='2' ss:AutoFitWidth='0' ss:Width='273.75'/>");
                tw.WriteLine("   <Column ss:Index='4' ss:Width='66'/>");
                tw.WriteLine("   <Column ss:Width='57'/>");
                tw.WriteLine("<Row>");
                // Unlike the first sheet, no placeholder span row follows here. The merge covers
                // rows 1 to 3, and the next row jumps straight to index 4.
                tw.WriteLine("<Cell ss:MergeAcross='4' ss:MergeDown='2' ss:StyleID='s126'><Data");
                tw.WriteLine("  ss:Type='String'>biÓu tæng hîp ®Êt phi n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Index='4' ss:AutoFitHeight='0' ss:Height='18.75'>");
                tw.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s129'/>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Thø tù</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Môc ®Ých sö dông ®Êt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>M·</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>DiÖn tÝch</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Sè thöa</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='18.75'>");
                tw.WriteLine("<Cell ss:StyleID='s125'><Data ss:Type='String'>(1)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s125'><Data ss:Type='String'>(2)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s125'><Data ss:Type='String'>(3)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s125'><Data ss:Type='String'>(4)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s125'><Data ss:Type='String'>(5)</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s82'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s98'><Data ss:Type='String'>§Êt phi n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s99'><Data ss:Type='String'>PNN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s85'");
                // The PNN grand total in row 7 sums OTC (row 8), CDG (11), TTN (36), NTD (39), SMN
                // (40) and PNK (43), the six top-level groups of this sheet.
                tw.WriteLine(" ss:Formula='=SUM(R[1]C,R[4]C,R[29]C,R[32]C,R[33]C,R[36]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>31.9</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s112'");
                tw.WriteLine(" ss:Formula='=SUM(R[1]C,R[4]C,R[29]C,R[32]C,R[33]C,R[36]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>29</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s100'><Data ss:Type='String'> §Êt ë</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s101'><Data ss:Type='String'>OTC</Data></Cell>");
                // OTC in row 8 sums rows 9 and 10, the ONT and ODT leaves.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt ë t¹i n«ng th«n</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>ONT</Data></Cell>");
                // Index 26 (ONT) is the first leaf on this sheet that is filled from the arrays.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[26].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[26] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt ë t¹i ®« thÞ</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>ODT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[27].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[27] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s100'><Data ss:Type='String'> §Êt chuyªn dïng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s101'><Data ss:Type='String'>CDG</Data></Cell>");
                // CDG in row 11 sums CTS (12), CQP (15), CAN (16), CSK (17) and CCC (22). CTS, CSK
                // and CCC are subtotals, while CQP and CAN are leaves.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C,R[4]C,R[5]C,R[6]C,R[11]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>23.099999999999998</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C,R[4]C,R[5]C,R[6]C,R[11]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>21</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt trô së, c¬ quan, c«ng tr×nh sù nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>CTS</Data></Cell>");
                // CTS in row 12 sums rows 13 and 14, which are fed by indexes 28 and 29.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt trô së c¬ quan, c«ng tr×nh sù nghiÖp cña Nhµ n\u00ADíc</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>TSC</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[28].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[28] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt trô së kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>TSK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[29].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[29] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt quèc phßng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>CQP</Data></Cell>");
                // CQP (index 30) and the CAN row after it (index 31) are leaves that CDG counts
                // directly.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[30].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[30] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt an  ninh</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>CAN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[31].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[31] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt s¶n xuÊt, kinh doanh phi n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>CSK</Data></Cell>");
                // CSK in row 17 sums rows 18 to 21, which are fed by indexes 32 to 35.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>4.40</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[4]C)'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.4.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt khu c«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>SKK</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[32].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[32] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.4.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së s¶n xuÊt, kinh doanh</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>SKC</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[33].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[33] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.4.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt cho ho¹t ®éng kho¸ng s¶n</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>SKS</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[34].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[34] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.4.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt s¶n xuÊt vËt liÖu x©y dùng, gèm sø</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>SKX</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[35].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[35] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt cã môc ®Ých c«ng céng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>CCC</Data></Cell>");
                // CCC in row 22 sums rows 23 to 35, the thirteen leaves from index 36 (DGT)
                // through index 48 (DRA).
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[13]C)'><Data ss:Type='Number'>14.29</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[13]C)'><Data ss:Type='Number'>13</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt giao th«ng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DGT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[36].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[36] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt thuû lîi</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DTL</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[37].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[37] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c«ng tr×nh n¨ng l\u00ADîng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DNL</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[38].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[38] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c«ng tr×nh b\u00ADu chÝnh, viÔn th«ng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DBV</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[39].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[39] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së v¨n ho¸</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DVH</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[40].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[40] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.6</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së y tÕ</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DYT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[41].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[41] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.7</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së gi¸o dôc - ®µo t¹o</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DGD</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[42].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[42] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.8</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së thÓ dôc - thÓ thao</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DTT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[43].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[43] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.9</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së nghiªn cøu khoa häc</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DKH</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[44].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[44] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt c¬ së dÞch vô x· héi</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DXH</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[45].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[45] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.11</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt chî</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DCH</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[46].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[46] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.12</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt cã di tÝch, danh th¾ng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DDT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[47].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[47] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.2.5.13</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>   §Êt b·i th¶i, xö lý chÊt th¶i</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>DRA</Data></Cell>");
                // DRA, index 48, is the last row in the CCC range. A row added after it would fall
                // outside SUM(R[1]C:R[13]C).
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[48].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[48] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                // Here 2.3 is written as a String, while the neighbouring 2.1 and 2.4 are Numbers.
                // This cell therefore keeps its text as typed, whatever number format applies.
                tw.WriteLine("<Cell ss:StyleID='s105'><Data ss:Type='String'>2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s106'><Data ss:Type='String'> §Êt t«n gi¸o, tÝn ng\u00ADìng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s107'><Data ss:Type='String'>TTN</Data></Cell>");
                // TTN in row 36 sums rows 37 and 38, the TON and TIN leaves from indexes 49 and
                // 50.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.3.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt t«n gi¸o</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>TON</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[49].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[49] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.3.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt tÝn ng\u00ADìng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>TIN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[50].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[50] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>2.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s100'><Data ss:Type='String'> §Êt nghÜa trang, nghÜa ®Þa</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s101'><Data ss:Type='String'>NTD</Data></Cell>");
                // NTD has no sub-rows and takes index 51 directly. The grand total reaches it as
                // R[32]C.
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[51].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[51] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s86'><Data ss:Type='Number'>2.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s100'><Data ss:Type='String'> §Êt s«ng suèi vµ mÆt n\u00ADíc chuyªn dïng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s101'><Data ss:Type='String'>SMN</Data></Cell>");
                // SMN in row 40 sums rows 41 and 42, the SON and MNC leaves from indexes 52 and
                // 53.
                tw.WriteLine("<Cell ss:StyleID='s89' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113' ss:Formula='=SUM(R[1]C:R[2]C)'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.5.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt s«ng ngßi, kªnh r¹ch,suèi</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>SON</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[52].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[52] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15'>");
                tw.WriteLine("<Cell ss:StyleID='s90'><Data ss:Type='String'>2.5.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s102'><Data ss:Type='String'>  §Êt cã mÆt n\u00ADíc chuyªn dïng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s104'><Data ss:Type='String'>MNC</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s89'><Data ss:Type='Number'>" + areaTotals[53].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s113'><Data ss:Type='Number'>" + parcelCounts[53] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s94'><Data ss:Type='String'>2.6</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s109'><Data ss:Type='String'> §Êt phi n«ng nghiÖp kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s110'><Data ss:Type='String'>PNK</Data></Cell>");
                // PNK, index 54, closes the sheet in row 43 and is the grand total's R[36]C term.
                tw.WriteLine("<Cell ss:StyleID='s117'><Data ss:Type='Number'>" + areaTotals[54].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s131'><Data ss:Type='Number'>" + parcelCounts[54] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("</Table>");
                tw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                tw.WriteLine("   <PageSetup>");
                // Only this sheet sets PageMargins, so its left and right print margins differ
                // from what the other two sheets use.
                tw.WriteLine("   <PageMargins x:Left='0.5' x:Right='0.25'/>");
                tw.WriteLine("   </PageSetup>");
                tw.WriteLine("   <Print>");
                tw.WriteLine("   <ValidPrinterInfo/>");
                tw.WriteLine("   <PaperSizeIndex>9</PaperSizeIndex>");
                tw.WriteLine("   <HorizontalResolution>600</HorizontalResolution>");
                tw.WriteLine("   <VerticalResolution>600</VerticalResolution>");
                tw.WriteLine("   </Print>");
                tw.WriteLine("   <Panes>");
                tw.WriteLine("    <Pane>");
                tw.WriteLine("    <Number>3</Number>");
                tw.WriteLine("    <ActiveRow>42</ActiveRow>");
                tw.WriteLine("    <ActiveCol>4</ActiveCol>");
                tw.WriteLine("   </Pane>");
                tw.WriteLine("   </Panes>");
                tw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
                tw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
                tw.WriteLine("  </WorksheetOptions>");
                tw.WriteLine(" </Worksheet>");

                // The third sheet is the overall summary. Apart from indexes 55 to 60, every
                // figure on it comes from formulas that read the first two sheets by name, so it
                // depends on their exact row layout.
                tw.WriteLine(" <Worksheet ss:Name='Bieu3'>");
                // ExpandedRowCount is 56, while 43 rows are written here. The count must not be
                // smaller than the rows written, so it needs raising only if rows beyond 56 are
                // added.
                tw.WriteLine("  <Table ss:ExpandedColumnCount='5' ss:ExpandedRowCount='56' x:FullColumns='1'");
                // The table-level StyleID and DefaultRowHeight apply to rows and cells that do not
                // set their own. Here that means the body rows written without ss:Height.
                tw.WriteLine("   x:FullRows='1' ss:StyleID='s65' ss:DefaultRowHeight='15'>");
                tw.WriteLine("   <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='48.75'/>");
                tw.WriteLine("   <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='210.75'/>");
                tw.WriteLine("   <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='67.5'/>");
                tw.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='70.5'/>");
                tw.WriteLine("  <Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Width='59.25'/>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:MergeAcross='4' ss:MergeDown='2' ss:StyleID='s126'><Data");
                tw.WriteLine("    ss:Type='String'>biÓu tæng hîp diÖn tÝch ®Êt ®ai</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Index='4' ss:AutoFitHeight='0' ss:Height='17.25'>");
                tw.WriteLine("<Cell ss:MergeAcross='4' ss:StyleID='s129'/>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:AutoFitHeight='0' ss:Height='19.5' ss:StyleID='s66'>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Thø tù</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Môc ®Ých sö dông ®Êt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>M·</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>DiÖn tÝch</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s124'><Data ss:Type='String'>Sè thöa</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='16.5' ss:StyleID='s66'>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(1)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(2)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(3)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(4)</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s119'><Data ss:Type='String'>(5)</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                // Empty boxed cells in columns A and C keep the border continuous on the
                // grand-total row, which has no item number or code of its own.
                tw.WriteLine("<Cell ss:StyleID='s67'/>");
                tw.WriteLine("<Cell ss:StyleID='s111'><Data ss:Type='String'>Tæng diÖn tÝch tù nhiªn</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s67'/>");
                // The grand total in row 7 sums NNP (row 8), PNN (22), CSD (36) and MVB (40), the
                // four top-level groups of the summary.
                tw.WriteLine("<Cell ss:StyleID='s68' ss:Formula='=SUM(R[1]C,R[15]C,R[29]C,R[33]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>66</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s115' ss:Formula='=SUM(R[1]C,R[15]C,R[29]C,R[33]C)'><Data");
                tw.WriteLine("  ss:Type='Number'>60.599999999999994</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s69'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s70'><Data ss:Type='String'>§Êt n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s71'><Data ss:Type='String'>NNP</Data></Cell>");
                // This is a cross-sheet relative reference: row 8 here minus one is row 7 on
                // Bieu1, its NNP grand total. The column stays D for area or E for counts. The
                // offset changes from row to row because the two sheets lay out their rows
                // differently.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>27.50</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>25</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt s¶n xuÊt n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>SXN</Data></Cell>");
                // SXN is row 9 here and reads Bieu1 row 8. The CHN and LUA rows below read their
                // Bieu1 rows in the same way, one row up.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>9.9</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>9</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt trång c©y hµng n¨m</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CHN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>6.60</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>6</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.1.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>    §Êt trång lóa</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>LUA</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[-1]C'><Data ss:Type='Number'>3</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.1.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>    §Êt cá dïng vµo ch¨n nu«i</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>COC</Data></Cell>");
                // COC is row 12 here and row 14 on Bieu1, so the offset becomes R[2] instead of
                // R[-1].
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[2]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[2]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.1.1.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>    §Êt trång c©y hµng n¨m kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>HNK</Data></Cell>");
                // HNK is row 13 here and row 15 on Bieu1, which keeps the offset at 2.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[2]C'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[2]C'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>   §Êt trång c©y l©u n¨m</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CLN</Data></Cell>");
                // CLN is row 14 here and row 18 on Bieu1, which gives an offset of 4.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[4]C'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[4]C'><Data ss:Type='Number'>3</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt l©m nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>LNP</Data></Cell>");
                // LNP is row 15 here and row 22 on Bieu1. RSX on the next row uses the same offset
                // of 7 because both sheets place it directly after LNP.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[7]C'><Data ss:Type='Number'>13.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[7]C'><Data ss:Type='Number'>12</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>   §Êt rõng s¶n xuÊt</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>RSX</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[7]C'><Data ss:Type='Number'>4.40</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[7]C'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.2.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>   §Êt rõng phßng hé</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>RPH</Data></Cell>");
                // RPH is row 17 here and row 28 on Bieu1, which gives an offset of 11.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[11]C'><Data ss:Type='Number'>4.40</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[11]C'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>1.2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>   §Êt rõng ®Æc dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>RDD</Data></Cell>");
                // RDD is row 18 here and row 33 on Bieu1, which gives an offset of 15.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[15]C'><Data ss:Type='Number'>4.40</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[15]C'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>1.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt nu«i trång thuû s¶n</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>NTS</Data></Cell>");
                // NTS is row 19 here and row 38 on Bieu1, which gives an offset of 19.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[19]C'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[19]C'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>1.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt lµm muèi</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>LMU</Data></Cell>");
                // LMU is row 20 here and row 41 on Bieu1. NKH below is row 21 here and row 42
                // there, so it keeps the offset of 21.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[21]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[21]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>1.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt n«ng nghiÖp kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>NKH</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu1!R[21]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu1!R[21]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s69'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s70'><Data ss:Type='String'>§Êt phi n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s71'><Data ss:Type='String'>PNN</Data></Cell>");
                // PNN is row 22 here and row 7 on Bieu2, which gives an offset of -15. The next
                // five rows (OTC, ONT, ODT, CDG, CTS) sit in the same relative positions on Bieu2
                // and reuse -15.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>31.9</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>29</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt ë</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>OTC</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.1.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt ë t¹i n«ng th«n</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>ONT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.1.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt ë t¹i ®« thÞ</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>ODT</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt chuyªn dïng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CDG</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>23.09</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>21</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.2.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt trô së c¬ quan, c«ng tr×nh sù nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CTS</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-15]C'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.2.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt quèc phßng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CQP</Data></Cell>");
                // CQP is row 28 here and row 15 on Bieu2, which gives an offset of -13. The offset
                // shrinks because Bieu2's TSC and TSK leaves are not repeated on this sheet.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-13]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-13]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.2.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt an ninh</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CAN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-13]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-13]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.2.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt s¶n xuÊt, kinh doanh phi n«ng nghiÖp</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CSK</Data></Cell>");
                // CSK is row 30 here and row 17 on Bieu2. It keeps the offset of -13 shared with
                // CQP and CAN.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-13]C'><Data ss:Type='Number'>4.40</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-13]C'><Data ss:Type='Number'>4</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s76'><Data ss:Type='String'>2.2.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'>  §Êt cã môc ®Ých c«ng céng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>CCC</Data></Cell>");
                // CCC is row 31 here and row 22 on Bieu2, which gives an offset of -9 because
                // CSK's four leaves are not repeated here.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[-9]C'><Data ss:Type='Number'>14.29</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[-9]C'><Data ss:Type='Number'>13</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                // This Number cell's stored value displays as 2.3 under s73's '0.0' format.
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>2.2999999999999998</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §©t t«n gi¸o, tÝn ng\u00ADìng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>TTN</Data></Cell>");
                // TTN is row 32 here and row 36 on Bieu2, which gives an offset of 4.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[4]C'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[4]C'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>2.4</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt nghÜa trang, nghÜa ®Þa</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>NTD</Data></Cell>");
                // NTD is row 33 here and row 39 on Bieu2. SMN below is row 34 here and row 40
                // there, so both use an offset of 6.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[6]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[6]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>2.5</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt s«ng suèi vµ mÆt n\u00ADíc chuyªn dïng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>SMN</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[6]C'><Data ss:Type='Number'>2.20</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[6]C'><Data ss:Type='Number'>2</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>2.6</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt phi n«ng nghiÖp kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>PNK</Data></Cell>");
                // PNK is row 35 here and row 43 on Bieu2, which gives an offset of 8.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=Bieu2!R[8]C'><Data ss:Type='Number'>1.10</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=Bieu2!R[8]C'><Data ss:Type='Number'>1</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s69'><Data ss:Type='Number'>3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s70'><Data ss:Type='String'>§Êt ch\u00ADa sö dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s71'><Data ss:Type='String'>CSD</Data></Cell>");
                // CSD in row 36 sums rows 37 to 39. Their values come from indexes 55 to 57 and
                // are written only on this sheet.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>3.1</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt b»ng ch\u00ADa sö dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>BCS</Data></Cell>");
                // BCS, index 55, is the first leaf on this sheet that is filled directly from the
                // arrays.
                tw.WriteLine("<Cell ss:StyleID='s72'><Data ss:Type='Number'>" + areaTotals[55].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116'><Data ss:Type='Number'>" + parcelCounts[55] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>3.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §åi nói ch\u00ADa sö dông</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>DCS</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72'><Data ss:Type='Number'>" + areaTotals[56].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116'><Data ss:Type='Number'>" + parcelCounts[56] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>3.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> Nói ®¸ kh«ng cã rõng c©y</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>NCS</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72'><Data ss:Type='Number'>" + areaTotals[57].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116'><Data ss:Type='Number'>" + parcelCounts[57] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row ss:Height='15.75'>");
                tw.WriteLine("<Cell ss:StyleID='s69'><Data ss:Type='Number'>4</Data></Cell>");
                // This label uses a rich-text ss:Data element whose content is HTML-namespace
                // markup. That lets one cell mix a bold run (B) and a plain run (Font). The
                // element is split across two writes but forms a single element in the output.
                tw.WriteLine("<Cell ss:StyleID='s70'><ss:Data ss:Type='String'");
                tw.WriteLine("  xmlns='http://www.w3.org/TR/REC-html40'><B>§Êt cã mÆt n\u00ADíc ven biÓn </B><Font>(quan s¸t)</Font></ss:Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s71'><Data ss:Type='String'>MVB</Data></Cell>");
                // MVB in row 40 sums rows 41 to 43, which are filled from indexes 58 to 60.
                tw.WriteLine("<Cell ss:StyleID='s72' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116' ss:Formula='=SUM(R[1]C:R[3]C)'><Data ss:Type='Number'>3.30</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>4.09</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt mÆt n\u00ADíc ven biÓn nu«i trång thuû s¶n</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>MVT</Data></Cell>");
                // MVT takes index 58, the first of the three rows under MVB.
                tw.WriteLine("<Cell ss:StyleID='s72'><Data ss:Type='Number'>" + areaTotals[58].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116'><Data ss:Type='Number'>" + parcelCounts[58] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s73'><Data ss:Type='Number'>4.2</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s74'><Data ss:Type='String'> §Êt mÆt n\u00ADíc ven biÓn cã rõng</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s75'><Data ss:Type='String'>MVR</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s72'><Data ss:Type='Number'>" + areaTotals[59].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s116'><Data ss:Type='Number'>" + parcelCounts[59] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("<Row>");
                tw.WriteLine("<Cell ss:StyleID='s78'><Data ss:Type='Number'>4.3</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s79'><Data ss:Type='String'> §Êt mÆt n\u00ADíc ven biÓn cã môc ®Ých kh¸c</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s130'><Data ss:Type='String'>MVK</Data></Cell>");
                // MVK, index 60, is the last computed value written. It uses the closing styles
                // with the weight-1 bottom border.
                tw.WriteLine("<Cell ss:StyleID='s81'><Data ss:Type='Number'>" + areaTotals[60].ToString(System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>");
                tw.WriteLine("<Cell ss:StyleID='s118'><Data ss:Type='Number'>" + parcelCounts[60] + "</Data></Cell>");
                tw.WriteLine("</Row>");
                tw.WriteLine("</Table>");
                tw.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                tw.WriteLine("<Print>");
                tw.WriteLine("<ValidPrinterInfo/>");
                tw.WriteLine("<PaperSizeIndex>9</PaperSizeIndex>");
                tw.WriteLine("<HorizontalResolution>600</HorizontalResolution>");
                tw.WriteLine("<VerticalResolution>600</VerticalResolution>");
                tw.WriteLine("</Print>");
                // These are view settings only: the sheet opens scrolled by TopRowVisible with the
                // given pane and active cell. They do not affect any values.
                tw.WriteLine("<TopRowVisible>3</TopRowVisible>");
                tw.WriteLine("<Panes>");
                tw.WriteLine("<Pane>");
                tw.WriteLine(" <Number>3</Number>");
                tw.WriteLine("<ActiveRow>39</ActiveRow>");
                tw.WriteLine("<ActiveCol>3</ActiveCol>");
                tw.WriteLine("<ActiveCol>3");
                tw.WriteLine("</ActiveCol>");
                tw.WriteLine("</Pane>");
                tw.WriteLine("</Panes>");
                tw.WriteLine("<ProtectObjects>False</ProtectObjects>");
                tw.WriteLine("<ProtectScenarios>False</ProtectScenarios>");
                // These flags list the actions that stay permitted if the sheet is protected. The
                // code switches no protection on.
                tw.WriteLine("<AllowFormatCells/>");
                tw.WriteLine("<AllowSizeCols/>");
                tw.WriteLine("<AllowSizeRows/>");
                tw.WriteLine("<AllowSort/>");
                tw.WriteLine("</WorksheetOptions>");
                tw.WriteLine("</Worksheet>");

                // The closing tag must come after all three worksheets. The order in which the
                // worksheets were written is their tab order in the workbook.
                tw.WriteLine("</Workbook>");
                // Close flushes the buffered text and releases the file. It is reached only when
                // every write above succeeded.
                tw.Close();
                #endregion
            }
            catch
            {
                // Any exception from the query, the lookups, the path or the writes ends up here.
                // The user sees a fixed failure message titled with GlobalDefining.messCaption and
                // no exception detail, and the method returns normally.
                MessageBox.Show("Biểu thống kê 01, 02, 03 rút gọn chưa tạo được !", GlobalDefining.messCaption);
            }


        }
        #endregion
    }
}
