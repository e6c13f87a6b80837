/*
 * Exports a DataGridView's rows to files. ToExcel writes an XML Spreadsheet 2003 workbook as plain
 * text in a fixed order: workbook properties and a style table, a heading block, a header row, one
 * row per grid row, a dated signature block, page setup, and a second empty sheet. Each data row
 * gets a running number in front and an empty notes cell after, so the sheet is always two columns
 * wider than the grid. ToCsV writes a tab-separated version of the same content through Latin-1.
 * The constructors and Dispose follow the usual Component pattern around a single components
 * container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System;
using System.Drawing;
namespace LIS.Components
{
    public class GridView2Excel : Component
    {
        /// <summary>
        /// Child component container, created by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GridView2Excel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the component with the given container so it is disposed together with the
        /// container's owner.
        /// </summary>
        public GridView2Excel(IContainer container)
        {
            ///
            /// Required for Windows.Form Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// Builds tab-separated text: an indented upper-cased title line, a header row of column
        /// HeaderText values plus an extra "Ghi chu" column, then one line per grid row, with every
        /// field followed by a tab.
        /// </summary>
        void ToCsV(DataGridView dGV, string filename, string strTieuDe)
        {
            string stOutput = "";
            // Export titles:
            string sHeaders = "       " + strTieuDe.ToUpper() + "\r\n";
            for (int j = 0; j < dGV.Columns.Count; j++)
                sHeaders = sHeaders + Convert.ToString(dGV.Columns[j].HeaderText) + "\t";
            sHeaders = sHeaders + "Ghi chu\t";
            stOutput = sHeaders + "\r\n";
            // Export data.
            for (int i = 0; i < dGV.RowCount - 1; i++)
            {
                string stLine = "";
                // Each value goes through Convert.ToString, so a null cell produces an empty field
                // between tabs.
                for (int j = 0; j < dGV.Rows[i].Cells.Count; j++)
                    stLine = stLine + Convert.ToString(dGV.Rows[i].Cells[j].Value) + "\t";
                stOutput = stOutput + stLine + "\r\n";
            }
            // The text is encoded as ISO-8859-1. Characters outside Latin-1 become '?' in the file.
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            byte[] output = latin1.GetBytes(stOutput);
            // FileMode.Create replaces any existing file at filename.
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(output, 0, output.Length);
            bw.Flush();
            bw.Close();
            fs.Close();
        }

        /// <summary>
        /// Writes an Excel 2003 XML spreadsheet into a subfolder of the startup path named by
        /// GlobalDefining.strMaXa. The file is written line by line as raw text, and cell values
        /// are XML-escaped.
        /// </summary>
        public void ToExcel(DataGridView dGV, string filename, string strSheetName, string strTieuDe)
        {
            int i, j;
            // The subfolder must already exist, and an existing file of that name is overwritten.
            // StreamWriter's default UTF-8 encoding matches the XML declaration, which names no
            // encoding, so the Vietnamese literals below are stored as written.
            StreamWriter bw = new StreamWriter(Application.StartupPath + "\\" + GlobalDefining.strMaXa +"\\"+filename);
            // With N grid columns the sheet is N + 2 columns wide: a numbering column, the N grid
            // columns and a notes column. MergeAcross counts extra cells, so N + 1 makes a title
            // cell span the full width. For N = 4 it spans six columns, and ExpandedColumnCount is
            // 9.
            int colSpan = dGV.Columns.Count;
            int iMergeAcross = colSpan + 1;
            int iExpandedColumnCount = colSpan + 5;
            // Running row number written in the first column of each data row, starting at 1.
            int SoThuTu = 1;
            #region xml template
            // The XML declaration comes first, with no space before it.
            bw.WriteLine("<?xml version='1.0'?>");
            // Processing instruction that marks the file as an Excel spreadsheet so Windows opens
            // it with Excel.
            bw.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            bw.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            bw.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            bw.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            bw.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            bw.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");

            bw.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            bw.WriteLine("  <Author>Nguyen Thi Hoa</Author>");
            bw.WriteLine("  <LastAuthor>Nguyen Thi Hoa</LastAuthor>");
            bw.WriteLine("  <Created>2014-08-19T07:40:06Z</Created>");
            bw.WriteLine("  <LastSaved>2014-08-19T08:43:59Z</LastSaved>");
            bw.WriteLine("  <Version>15.00</Version>");
            bw.WriteLine(" </DocumentProperties>");

            bw.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            bw.WriteLine("  <AllowPNG/>");
            bw.WriteLine(" </OfficeDocumentSettings>");

            bw.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");

            bw.WriteLine("  <WindowHeight>7755</WindowHeight>");
            bw.WriteLine("  <WindowWidth>20490</WindowWidth>");
            bw.WriteLine("  <WindowTopX>0</WindowTopX>");
            bw.WriteLine("  <WindowTopY>0</WindowTopY>");
            bw.WriteLine("  <ActiveSheet>0</ActiveSheet>");
            bw.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            bw.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            bw.WriteLine(" </ExcelWorkbook>");

            // Style IDs used below: s63 bold centred, s64 bold underlined, s67 16-point title, s68
            // plain 14-point spacer cells, s70 bordered data cells, s72 italic date line, s73
            // bordered bold wrapped header, s74 bordered centred numbering.
            bw.WriteLine(" <Styles>   ");
            bw.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>   ");
            bw.WriteLine(" <Alignment ss:Vertical='Bottom'/>   ");
            bw.WriteLine(" <Borders/>   ");
            bw.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>   ");
            bw.WriteLine(" <Interior/>   ");
            bw.WriteLine(" <NumberFormat/>   ");
            bw.WriteLine(" <Protection/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s63'>   ");
            bw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s64'>   ");
            bw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1' ss:Underline='Single'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s67'>   ");
            bw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='16'    ss:Color='#000000' ss:Bold='1'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s68'>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'    ss:Color='#000000'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s70'>   ");
            bw.WriteLine(" <Borders>   ");
            bw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" </Borders>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s72'>   ");
            bw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Italic='1'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s73'>   ");
            bw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>   ");
            bw.WriteLine(" <Borders>   ");
            bw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" </Borders>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000' ss:Bold='1'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" <Style ss:ID='s74'>   ");
            bw.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            bw.WriteLine(" <Borders>   ");
            bw.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            bw.WriteLine(" </Borders>   ");
            bw.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>   ");
            bw.WriteLine(" </Style>   ");
            bw.WriteLine(" </Styles>   ");

            // strSheetName goes unescaped into a single-quoted attribute, so it must not contain
            // an apostrophe, '<' or '&'.
            bw.WriteLine("<Worksheet ss:Name='" + strSheetName + "'> ");
            bw.WriteLine(" <Table ss:ExpandedColumnCount='" + iExpandedColumnCount + "' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
            bw.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='15'> ");
            // Column widths: one narrow numbering column, then N + 1 wider ones for the grid
            // columns and the notes column.
            bw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='38.25'/>  ");
            for (int jj = 0; jj < colSpan + 1; jj++)
                bw.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='77.25'/>  ");

            // Two merged rows of fixed heading text, followed by a blank row of N + 2 empty styled
            // cells.
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            bw.WriteLine(" <Cell ss:MergeAcross='" + iMergeAcross + "' ss:StyleID='s63'><Data ss:Type='String'>" + "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM" + "</Data></Cell> ");
            bw.WriteLine(" </Row> ");
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            bw.WriteLine(" <Cell ss:MergeAcross='" + iMergeAcross + "' ss:StyleID='s64'><Data ss:Type='String'>" + "Độc lập - Tự do - Hạnh phúc" + "</Data></Cell> ");
            bw.WriteLine(" </Row> ");
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            for (int jj = 0; jj < colSpan + 2; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s64'/>  ");
            
            bw.WriteLine(" </Row> ");
            
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
            // strTieuDe, and below it GlobalDefining.strTieuDe and each HeaderText, are written
            // without escaping, unlike data cells, so they must not contain '<' or '&'.
            bw.WriteLine(" <Cell ss:MergeAcross='" + iMergeAcross + "' ss:StyleID='s67'><Data ss:Type='String'> " + strTieuDe + " </Data></Cell> ");
            bw.WriteLine(" </Row> ");

            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
            bw.WriteLine(" <Cell ss:MergeAcross='" + iMergeAcross + "' ss:StyleID='s63'><Data ss:Type='String'>" + GlobalDefining.strTieuDe + "</Data></Cell> ");
            bw.WriteLine(" </Row> ");


            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int jj = 0; jj < colSpan + 2; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            bw.WriteLine(" </Row> ");

            // Header row: STT numbering column, each grid column's HeaderText, then the Ghi chú
            // notes column. The taller row and wrap style let long headers span lines.
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='49.5'> ");

            bw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>STT</Data></Cell> ");
            for (int jj = 0; jj < dGV.Columns.Count; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>" + dGV.Columns[jj].HeaderText + "</Data></Cell> ");
            
            bw.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Ghi chú</Data></Cell> ");
            bw.WriteLine(" </Row> ");
            
            #endregion
            String temp = "";
            double tongthu = 0, tongchi = 0, chitiet = 0;
            // Runs to RowCount, so unlike ToCsV the grid's last row is exported too.
            for (i = 0; i < dGV.RowCount; i++)
            {
                bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");
                bw.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + SoThuTu + "</Data></Cell> ");
                for (j = 0; j < colSpan; j++)
                {
                    // Every value is typed String, so numbers and dates arrive in Excel as text.
                    string serType = "String";
                    // A null cell value becomes an empty string, and SecurityElement.Escape
                    // replaces <, >, &, " and ' with entities so the value cannot break the XML.
                    string cellText = System.Security.SecurityElement.Escape(Convert.ToString(dGV.Rows[i].Cells[j].Value));

                    bw.WriteLine(" <Cell ss:StyleID='s70'><Data ss:Type='" + serType + "'>" + cellText + "</Data></Cell> ");
                }

                // Empty notes cell closing each data row.
                bw.WriteLine(" <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell> ");
                bw.WriteLine(" </Row> ");
                SoThuTu++;
                temp = Convert.ToString(dGV.Rows[i].Cells[0].Value);
            }

            // Two blank spacer rows separate the data from the signature block.
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int jj = 0; jj < colSpan + 2; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            bw.WriteLine(" </Row> ");
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int jj = 0; jj < colSpan + 2; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            bw.WriteLine(" </Row> ");
            // N spacer cells fill the numbering column and the first N - 1 grid columns, so the
            // date cell merged across two columns covers the last grid column and the notes
            // column. For N = 4, spacers fill columns 1 to 4 and the date spans 5 and 6.
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int jj = 0; jj < colSpan; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            // The day is left as blank space; month and year come from the local clock at export
            // time.
            bw.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s72'><Data ss:Type='String'>Ngày     tháng " + DateTime.Now.Month + " năm " + DateTime.Now.Year + "</Data></Cell> ");
            bw.WriteLine(" </Row> ");
            bw.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int jj = 0; jj < colSpan; jj++)
                bw.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            // The signature caption sits under the date, in the same two merged columns.
            bw.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s63'><Data ss:Type='String'>NGƯỜI KIỂM TRA</Data></Cell> ");
            bw.WriteLine(" </Row> ");

            #region xml2
            // Closes the data table, then writes fixed landscape page setup, print settings and
            // pane options for the sheet.
            bw.WriteLine("</Table>");
            bw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            bw.WriteLine("  <PageSetup>");
            bw.WriteLine("    <Layout x:Orientation='Landscape'/>");
            bw.WriteLine("    <Header x:Margin='0.3'/>");
            bw.WriteLine("    <Footer x:Margin='0.3' />");
            bw.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.6'");
            bw.WriteLine("     x:Right='0.5' x:Top='0.5'/>");
            bw.WriteLine("   </PageSetup>");
            bw.WriteLine("   <Print>");
            bw.WriteLine("    <ValidPrinterInfo/>");
            bw.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
            bw.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
            bw.WriteLine("    <VerticalResolution>600</VerticalResolution>");
            bw.WriteLine("   </Print>");
            bw.WriteLine("   <TabColorIndex>11</TabColorIndex>");
            bw.WriteLine("<DoNotDisplayZeros/>");
            bw.WriteLine("   <Panes>");
            bw.WriteLine("    <Pane>");
            bw.WriteLine("     <Number>3</Number>");
            bw.WriteLine("     <ActiveRow>12</ActiveRow>");
            bw.WriteLine("     <ActiveCol>4</ActiveCol>");
            bw.WriteLine("    </Pane>");
            bw.WriteLine("   </Panes>");
            bw.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            bw.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            bw.WriteLine("  </WorksheetOptions>");
            bw.WriteLine("</Worksheet>");
            // A second worksheet with an empty one-cell table is always appended.
            bw.WriteLine(" <Worksheet ss:Name='Sheet2'> ");
            bw.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1' ");
            bw.WriteLine("   x:FullRows='1'> ");
            bw.WriteLine("  </Table> ");
            bw.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            bw.WriteLine("   <PageSetup> ");
            bw.WriteLine("   <Header x:Margin='0.3'/> ");
            bw.WriteLine("    <Footer x:Margin='0.3'/> ");
            bw.WriteLine("   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
            bw.WriteLine("   </PageSetup> ");
            bw.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
            bw.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
            bw.WriteLine(" </WorksheetOptions> ");
            bw.WriteLine(" </Worksheet> ");
            bw.WriteLine("</Workbook> ");
            #endregion
            // Close flushes the buffered text to disk; before it runs the file is incomplete.
            bw.Close();
        }

        /// <summary>
        /// Standard component disposal: the child container is released only on explicit disposal,
        /// then the base class runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called by both constructors, so components is set once construction finishes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
