/*
 * Builds a multi-sheet Excel XML (SpreadsheetML) workbook from two database queries and opens it,
 * and rewrites parcel flags in ThuaDat from a previewed spreadsheet. ExportToExcel writes the
 * workbook as plain text through one StreamWriter: fixed headers and styles, then one sheet per
 * query with each value passed through DataCell, then an empty third sheet. It then closes the
 * file and launches it. UpdateSignedList runs in three phases: it clears LanDangKy, marks the
 * parcels listed in sourceTable, and clears certificate fields on the parcels left unmarked. Both
 * handlers share the form fields sqlText, currentTable, processData and prbar, so each query
 * overwrites the previous one's text and results.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using LIS.Components;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        /// <summary>
        /// Click handler that regenerates the comparison workbook on every call and then opens it;
        /// the whole file is written before anything is shown to the user.
        /// </summary>
        private void ExportToExcel(object sender, EventArgs e)
        {
            // Running serial number for the first column; it is reset to 1 before each data sheet
            // so each sheet numbers from 1.
            int iSTT = 1;
            
            // The path is relative to the executable's folder, so the BieuMau folder must already
            // exist beside it or the StreamWriter constructor throws.
            String fileName = "BieuMau\\DSSoSanhChenhLech2Excel.xls";
            String PathName = Application.StartupPath + "\\" + fileName;
            // This constructor overwrites any existing file and writes UTF-8, which matches the
            // XML declaration below (no encoding attribute means UTF-8) and keeps the Vietnamese
            // header text intact.
            StreamWriter newTask = new StreamWriter(PathName);
            // The mso-application processing instruction marks the XML as an Excel workbook, so
            // the file opens as a spreadsheet even though its extension is .xls.
            newTask.WriteLine("<?xml version='1.0'?>");
            newTask.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            newTask.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            newTask.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            newTask.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            newTask.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            newTask.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // Document properties are fixed text and do not depend on the exported data.
            newTask.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            newTask.WriteLine("  <Author>ReportAuthor</Author>");
            newTask.WriteLine("  <LastAuthor>ReportAuthor</LastAuthor>");
            newTask.WriteLine("  <LastPrinted>2013-05-29T01:35:57Z</LastPrinted>");
            newTask.WriteLine("  <Created>2013-05-27T01:41:48Z</Created>");
            newTask.WriteLine("  <LastSaved>2013-06-12T03:03:26Z</LastSaved>");
            newTask.WriteLine("  <Company>home</Company>");
            newTask.WriteLine("  <Version>14.00</Version>");
            newTask.WriteLine(" </DocumentProperties>");
            newTask.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            newTask.WriteLine("  <AllowPNG/>");
            newTask.WriteLine(" </OfficeDocumentSettings>");
            newTask.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            newTask.WriteLine(" <WindowHeight>8850</WindowHeight>");
            newTask.WriteLine(" <WindowWidth>15195</WindowWidth>");
            newTask.WriteLine(" <WindowTopX>0</WindowTopX>");
            newTask.WriteLine(" <WindowTopY>90</WindowTopY>");
            newTask.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            newTask.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            newTask.WriteLine(" </ExcelWorkbook>");
            // Every ss:StyleID used by a cell below must be defined in this block. Header cells
            // use s119 and s120, which are bordered and bold, with s120 also wrapping text. Data
            // cells use s142, which is bordered and centred, and s143, which is bordered with
            // default horizontal alignment.
            newTask.WriteLine(" <Styles>");
            newTask.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
            newTask.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            newTask.WriteLine(" <Borders/>");
            newTask.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>");
            newTask.WriteLine(" <Interior/>");
            newTask.WriteLine(" <NumberFormat/>");
            newTask.WriteLine(" <Protection/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s77'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            newTask.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'    ss:Italic='1'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s106'>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s107'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s119'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000' ss:Bold='1'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s120'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000' ss:Bold='1'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s129'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000' ss:Bold='1'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s135'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'    ss:Color='#000000' ss:Bold='1'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s137'>");
            newTask.WriteLine(" <Alignment ss:Vertical='Center'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s138'>");
            newTask.WriteLine(" <Alignment ss:Vertical='Center' ss:WrapText='1'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s140'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s141'>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s142'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s143'>");
            newTask.WriteLine(" <Alignment ss:Vertical='Center'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s144'>");
            newTask.WriteLine(" <Alignment ss:Horizontal='Right' ss:Vertical='Center'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" <Style ss:ID='s145'>");
            newTask.WriteLine(" <Alignment ss:Vertical='Center' ss:WrapText='1'/>");
            newTask.WriteLine(" <Borders>");
            newTask.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>");
            newTask.WriteLine(" </Borders>");
            newTask.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000'/>");
            newTask.WriteLine(" </Style>");
            newTask.WriteLine(" </Styles>");
            // The declared bounds must cover every row and column actually written. The header
            // sits at row 4 and data starts at row 5, so rows 5 to 9999 leave room for at most
            // 9995 data rows before the written rows exceed ExpandedRowCount.
            newTask.WriteLine(" <Worksheet ss:Name='Sheet1'>");
            newTask.WriteLine("   <Table ss:ExpandedColumnCount='11' ss:ExpandedRowCount='9999' x:FullColumns='1'");
            newTask.WriteLine("    x:FullRows='1' ss:DefaultRowHeight='15'>");
            // The ten Column elements fix the widths of the first ten columns in points; each row
            // below fills only the first five.
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='30'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.5'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='53.25'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='100.5'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='64.5'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='55.75'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68'/>");

            // ss:Index='4' puts the header on row 4, leaving rows 1 to 3 blank. Rows written
            // afterwards carry no Index, so they follow on rows 5, 6, and so on.
            newTask.WriteLine("<Row ss:Index='4' ss:Height='49.5'>");
            newTask.WriteLine(" <Cell ss:StyleID='s119'><Data ss:Type='String'>STT</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s120'><Data ss:Type='String'>Tờ bản đồ</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s120'><Data ss:Type='String'>Số thửa</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s120'><Data ss:Type='String'>Loại đơn</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s119'><Data ss:Type='String'>Lý do</Data></Cell>");
            newTask.WriteLine(" </Row>");

            // The first sheet lists ThuaDat parcels whose DienTichXayDungCu is null, ordered by
            // SH_BD and then Ma_Thua so parcels of the same map sheet appear together.
            sqlText = "SELECT * from ThuaDat ";
            sqlText += " WHERE DienTichXayDungCu is null  ";
            sqlText += " ORDER BY SH_BD, Ma_Thua ";
            // ConnectDB replaces processData.oDataSet with the query result, and the code reads
            // the first table of that set.
            processData.ConnectDB(sqlText);
            iSTT = 1;
            // When the query yields no table, the sheet keeps only its header row and the workbook
            // is still completed.
            if (processData.oDataSet.Tables.Count > 0)
            {
                // currentTable is a shared field and is overwritten again by the second query.
                currentTable = processData.oDataSet.Tables[0];
                foreach (System.Data.DataRow dr in currentTable.Rows)
                {
                    // Each data row has a fixed height of 18 points; AutoFitHeight='0' stops Excel
                    // from resizing it.
                    newTask.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18'>");
                    // The serial number is always numeric, so it is written directly as a Number
                    // cell without going through DataCell.
                    newTask.WriteLine(" <Cell ss:StyleID='s142'><Data ss:Type='Number'>" + iSTT + "</Data></Cell>");
                    // Values that parse as numbers are written as Number cells. Any other value is
                    // written as an escaped String cell, and a null value gives an empty bordered
                    // cell.
                    newTask.WriteLine(DataCell("s143", dr["SH_BD"]));
                    // For example, a Ma_Thua of 125 becomes a Number cell, while 125a becomes an
                    // escaped String cell.
                    newTask.WriteLine(DataCell("s143", dr["Ma_Thua"]));
                    newTask.WriteLine(DataCell("s142", dr["LoaiDon"]));
                    // The fifth column is left as an empty bordered cell so the grid under the 'Lý
                    // do' header stays continuous.
                    newTask.WriteLine(" <Cell ss:StyleID='s143'/>");

                    newTask.WriteLine(" </Row>");
                    // The progress bar counts up to 100 and then wraps. With 150 rows, rows 1 to
                    // 100 raise it to 100, row 101 resets it to 0 and row 102 sets it to 1. It
                    // shows activity, not a share of the total.
                    if (prbar.Value < 100)
                        prbar.Value++;
                    else
                        prbar.Value = 0;
                    iSTT++;
                }
            }

            // Closes the first sheet's table; the WorksheetOptions that follow set landscape page
            // layout, margins and print settings and do not affect the cell data.
            newTask.WriteLine(" </Table> ");
            newTask.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            newTask.WriteLine("   <PageSetup>");
            newTask.WriteLine("   <Layout x:Orientation='Landscape'/>");
            newTask.WriteLine("  <Header x:Margin='0.3'/>");
            newTask.WriteLine(" <Footer x:Margin='0.3'/>");
            newTask.WriteLine("   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/>");
            newTask.WriteLine("  </PageSetup>");
            newTask.WriteLine("  <Print>");
            newTask.WriteLine("  <ValidPrinterInfo/>");
            newTask.WriteLine("  <PaperSizeIndex>9</PaperSizeIndex>");
            newTask.WriteLine("  <HorizontalResolution>600</HorizontalResolution>");
            newTask.WriteLine("  <VerticalResolution>600</VerticalResolution>");
            newTask.WriteLine(" </Print>");
            // Selected and Panes only set which sheet and cell Excel shows first.
            newTask.WriteLine(" <Selected/>");
            newTask.WriteLine(" <Panes>");
            newTask.WriteLine("  <Pane>");
            newTask.WriteLine("  <Number>3</Number>");
            newTask.WriteLine("  <ActiveRow>28</ActiveRow>");
            newTask.WriteLine(" <ActiveCol>7</ActiveCol>");
            newTask.WriteLine("  </Pane>");
            newTask.WriteLine(" </Panes>");
            newTask.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            newTask.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            newTask.WriteLine(" </WorksheetOptions>");
            newTask.WriteLine(" </Worksheet>");

            // The second sheet repeats the first sheet's column widths and header row but is
            // filled from SoSanhDuLieuBanDo.
            newTask.WriteLine(" <Worksheet ss:Name='DSKhongCoTrongMELLAZA'>");
            newTask.WriteLine("   <Table ss:ExpandedColumnCount='11' ss:ExpandedRowCount='9999' x:FullColumns='1'");
            newTask.WriteLine("    x:FullRows='1' ss:DefaultRowHeight='15'>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='30'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='50'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.5'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='53.25'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='100.5'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='64.5'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='55.75'/>");
            newTask.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68'/>");

            newTask.WriteLine("<Row ss:Index='4' ss:Height='49.5'>");
            newTask.WriteLine(" <Cell ss:StyleID='s119'><Data ss:Type='String'>STT</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s120'><Data ss:Type='String'>Tờ bản đồ</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s120'><Data ss:Type='String'>Số thửa</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s120'><Data ss:Type='String'>Loại đơn</Data></Cell>");
            newTask.WriteLine(" <Cell ss:StyleID='s119'><Data ss:Type='String'>Lý do</Data></Cell>");
            newTask.WriteLine(" </Row>");

            // The rows are ordered by LoaiDuLieu descending, then by ToBanDo and ThuaSo, so rows
            // with the same LoaiDuLieu value stay together.
            sqlText = "SELECT * FROM SoSanhDuLieuBanDo ";
            sqlText += " ORDER BY LoaiDuLieu DESC,ToBanDo, ThuaSo  "; 
            processData.ConnectDB(sqlText);
            iSTT = 1;
            // Data rows are written only when the first result table contains rows; otherwise the
            // sheet keeps only its header.
            if (processData.oDataSet.Tables[0].Rows.Count > 0)
            {
                currentTable = processData.oDataSet.Tables[0];
                foreach (System.Data.DataRow drTemp in currentTable.Rows)
                { 
                    newTask.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18'>");
                    newTask.WriteLine(" <Cell ss:StyleID='s142'><Data ss:Type='Number'>" + iSTT + "</Data></Cell>");
                    // ToBanDo and ThuaSo fill the map-sheet and parcel columns, in the same
                    // positions as SH_BD and Ma_Thua on the first sheet.
                    newTask.WriteLine(DataCell("s143", drTemp["ToBanDo"]));
                    newTask.WriteLine(DataCell("s143", drTemp["ThuaSo"]));
                    // DienTich is written into the fourth column and passes through DataCell, so a
                    // numeric area becomes a Number cell.
                    newTask.WriteLine(DataCell("s142", drTemp["DienTich"])); 
                    newTask.WriteLine(" <Cell ss:StyleID='s143'/>");
            
                    newTask.WriteLine(" </Row>");
                    // Uses the same wrap-around progress counting as the first sheet.
                    if (prbar.Value < 100)
                            prbar.Value++;
                        else
                            prbar.Value = 0;
                    iSTT++;
                }
            }

            // Closes the second sheet's table; the page setup that follows repeats the first
            // sheet's settings.
            newTask.WriteLine(" </Table> ");
            newTask.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            newTask.WriteLine("   <PageSetup>");
            newTask.WriteLine("   <Layout x:Orientation='Landscape'/>");
            newTask.WriteLine("  <Header x:Margin='0.3'/>");
            newTask.WriteLine(" <Footer x:Margin='0.3'/>");
            newTask.WriteLine("   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/>");
            newTask.WriteLine("  </PageSetup>");
            newTask.WriteLine("  <Print>");
            newTask.WriteLine("  <ValidPrinterInfo/>");
            newTask.WriteLine("  <PaperSizeIndex>9</PaperSizeIndex>");
            newTask.WriteLine("  <HorizontalResolution>600</HorizontalResolution>");
            newTask.WriteLine("  <VerticalResolution>600</VerticalResolution>");
            newTask.WriteLine(" </Print>");
            newTask.WriteLine(" <Selected/>");
            newTask.WriteLine(" <Panes>");
            newTask.WriteLine("  <Pane>");
            newTask.WriteLine("  <Number>3</Number>");
            newTask.WriteLine("  <ActiveRow>28</ActiveRow>");
            newTask.WriteLine(" <ActiveCol>7</ActiveCol>");
            newTask.WriteLine("  </Pane>");
            newTask.WriteLine(" </Panes>");
            newTask.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            newTask.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            newTask.WriteLine(" </WorksheetOptions>");
            newTask.WriteLine(" </Worksheet>");

            // The third sheet holds an empty single-cell table and carries no data.
            newTask.WriteLine(" <Worksheet ss:Name='Sheet3'>");
            newTask.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'");
            newTask.WriteLine("   x:FullRows='1'>");
            newTask.WriteLine("  </Table>");
            newTask.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            newTask.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            newTask.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            newTask.WriteLine("  </WorksheetOptions>");
            newTask.WriteLine(" </Worksheet>");
            // The Workbook root must close last, or Excel cannot parse the file.
            newTask.WriteLine("</Workbook>");

            // Close flushes the buffered text to disk. Until it runs, the file on disk may be
            // incomplete, so it must happen before the file is launched below.
            newTask.Close();

 
            // Resets the progress bar once writing has finished.
            prbar.Value = 0;

           
//***********end dua ket qua ra excel********//

            fileName = "BieuMau\\DSSoSanhChenhLech2Excel.xls";
            // Rebuilds the same path that was written above and launches the file only if it
            // exists.
            FileInfo t = new FileInfo(Application.StartupPath + "\\" + fileName);
            if (t.Exists)
            {
                // Process.Start on a document path opens it with the program associated with the
                // .xls extension.
                Process.Start(Application.StartupPath + "\\" + fileName);
            }
        }

        /// <summary>
        /// Turns one database value into one SpreadsheetML cell line using the given style. Null or
        /// blank input gives an empty cell, input that parses as a number gives a Number cell, and
        /// anything else gives an escaped String cell. Examples: " 3.50 " gives Number 3.5, "007"
        /// gives Number 7, "1,5" gives String 1,5, and "A&amp;B" gives String A&amp;amp;B.
        /// </summary>
        private static string DataCell(string styleId, object value)
        {
            // Converting with the invariant culture and trimming gives the same text whatever the
            // thread culture is, so a stored 2.5 stays "2.5" and parses below. DBNull and null
            // both convert to an empty string here.
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            // An empty value still gets a cell with the style, so its borders are drawn and the
            // next cell keeps its column.
            if (text.Length == 0)
                return " <Cell ss:StyleID='" + styleId + "'/>";
            double number;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separator, so "1e3" becomes 1000 while "1,000" stays text.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return " <Cell ss:StyleID='" + styleId + "'><Data ss:Type='Number'>" + number.ToString(CultureInfo.InvariantCulture) + "</Data></Cell>";
            // SecurityElement.Escape replaces <, >, &, quote and apostrophe with entities, so text
            // values cannot break the XML markup.
            return " <Cell ss:StyleID='" + styleId + "'><Data ss:Type='String'>" + System.Security.SecurityElement.Escape(text) + "</Data></Cell>";
        }

        /// <summary>
        /// Click handler that applies the previewed spreadsheet to ThuaDat. It needs a preview
        /// loaded into dgvExcel, and it reads the rows to apply from the sourceTable field.
        /// </summary>
        private void UpdateSignedList(object sender, EventArgs e)
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;

                // The first phase clears LanDangKy on every ThuaDat row, with no Ma_Xa filter. Its
                // result seeds bResult, which collects the success of all later statements.
                bool bResult = processData.DoSQL("Update ThuaDat set LanDangKy = null");

                // Each row of sourceTable supplies the map sheet in column index 4 and the parcel
                // number in column index 5, counting from 0.
                foreach (DataRow dr in sourceTable.Rows)
                {
                       double toBanDo, thuaSo;
                       // A row is applied only when both cells parse as numbers. Blank or text
                       // cells, such as a header row, are skipped without changing bResult. For
                       // example, "12" and "345" give SH_BD = 12 and Ma_Thua = 345, and "12.0" is
                       // re-printed as 12.
                       if (double.TryParse(dr[4].ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out toBanDo)
                           && double.TryParse(dr[5].ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out thuaSo))
                       {
                           sqlText = "Update ThuaDat Set ";
                           sqlText += " LanDangKy =  0 ";
                           // The numbers are printed with the invariant culture so the SQL always
                           // gets '.' as the decimal separator; they are inserted without quotes.
                           sqlText += " Where SH_BD = " + toBanDo.ToString(CultureInfo.InvariantCulture) + " and Ma_Thua = " + thuaSo.ToString(CultureInfo.InvariantCulture);
                           // Limits the update to the current commune code held in
                           // GlobalDefining.strMaXa, with single quotes doubled for the SQL string
                           // literal.
                           sqlText += " and Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                           // DoSQL is placed before && so it runs on every row even after an
                           // earlier failure. Written as bResult && DoSQL, short-circuiting would
                           // skip all remaining updates after the first failure.
                           bResult = processData.DoSQL(sqlText) && bResult;
                       }

                       if (prbar.Value < 100)
                       {
                           prbar.Value++;
                       }
                       else
                           prbar.Value = 0;
                }

                // When any clearing or marking statement failed, the handler stops before the
                // certificate fields are touched; updates that already ran are not undone here.
                if (!bResult)
                {
                    MessageBox.Show("Cập nhật dữ liệu từ file Excel không thành công !");
                    prbar.Value = 0;
                    prbar.Visible = false;
                    return;
                }

                // The third phase selects parcels of the current Ma_Xa that the second phase did
                // not mark, meaning their LanDangKy is still null.
                sqlText = "SELECT * ";
                sqlText += " FROM ThuaDat ";
                sqlText += " WHERE lanDangKy is null and Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                sqlText += " order by SH_BD, Ma_Thua ";

                processData.ConnectDB(sqlText);
                // iSoDong holds the number of unmarked parcels and is shown in countLabel.
                int iSoDong = 0;
                if (processData.oDataSet.Tables.Count > 0)
                {
                    DataTable dtb = processData.oDataSet.Tables[0];
                    iSoDong = dtb.Rows.Count;
                    foreach (System.Data.DataRow dr in dtb.Rows)
                    {
                        // For each unmarked parcel, the update clears SoPhatHanhGCN, SoGCN and
                        // MaVach. It is keyed by that parcel's own SH_BD and Ma_Thua text within
                        // the same Ma_Xa.
                        sqlText = "Update ThuaDat Set ";
                        sqlText += " SoPhatHanhGCN =  null ";
                        sqlText += " , SoGCN =  null ";
                        sqlText += " , MaVach =  null ";
                        sqlText += " Where SH_BD = " + dr["SH_BD"].ToString().Trim() + " and Ma_Thua = " + dr["Ma_Thua"].ToString().Trim();
                        sqlText += " and Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                        // Keeps the same order as in the marking loop, so every clearing statement
                        // runs even after a failure.
                        bResult = processData.DoSQL(sqlText) && bResult;
                        // The label is given the same total on every pass; it shows how many
                        // parcels are being cleared, not a running count.
                        countLabel.Text = iSoDong.ToString();
                        // Uses the same wrap-around progress counting as the marking loop.
                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                            prbar.Value = 0;
                        // PerformStep advances the bar by its Step value in addition to the
                        // increment above.
                        prbar.PerformStep();
                    }
                }

                // The message appears once the loop ends and reports whether every DoSQL call
                // succeeded.
                DialogResult result1 = MessageBox.Show(bResult ? "Đã cập nhật xong dữ liệu từ file Excel !" : "Cập nhật dữ liệu từ file Excel không thành công !");
                // Resets and hides the progress bar after the result message has been closed.
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                // When no preview is loaded, only this message is shown and the database is left
                // unchanged.
                DialogResult result1 = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }
    }
}
