/*
 * Builds an Excel XML workbook that lists each land parcel of the current commune with two
 * suggested PDF names, one for its scanned certificate and one for its papers, and opens that file
 * on request. The constructor reads the heading and address text over one open connection, fills
 * null Dia_Danh values, and picks the naming mode from the province code. The create button
 * queries owners joined to parcels and, for each row, builds the two names from the first usable
 * certificate number and the chosen naming mode. It writes one 22-cell row per parcel to a fixed
 * path under the application folder. The open button launches that same path, and four check-box
 * handlers keep two pairs of choices mutually exclusive.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace LIS
{
    /// <summary>
    /// Each click on the create button rebuilds the whole workbook from the database. Nothing from
    /// one export carries over to the next except the path shown in lbFile.
    /// </summary>
    public class frmExportThongTinHoSoQuet : Form
    {
        /// <summary>
        /// Database helper. The constructor uses OpenConnect and oConnect for the heading lookups
        /// and DoSQL for the null-fill update; the export uses ConnectDB, which loads the parcel
        /// query into oDataSet.
        /// </summary>
        LIS.Components.ProcessData dataPro = new LIS.Components.ProcessData();
        /// <summary>
        /// Query helper, used only in the constructor, that reads the heading, the commune name and
        /// the formatted address text.
        /// </summary>
        Data.LandRecordQueries Xuly;
        /// <summary>
        /// strSQL is rebuilt on each export. strMaXa holds the formatted address text used in the
        /// sheet title; it is not the commune code that GlobalDefining.strMaXa carries into paths
        /// and file names. strTenXa holds the commune name after Unicode conversion.
        /// </summary>
        string strSQL, strMaXa, strTenXa;
        /// <summary>
        /// Converter applied to database text such as names, addresses and certificate numbers
        /// before that text goes into the workbook.
        /// </summary>
        Data.FontConverter f;

        private System.Windows.Forms.GroupBox groupBox4;
        private LIS.Components.MyXPButton btnOpen;
        private System.Windows.Forms.Label lbFile;
        private LIS.Components.MyXPButton btnTenFileHoSoQuet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton optTatCa;
        private System.Windows.Forms.RadioButton optDangKy;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkSubFolder;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.CheckBox chkFolder;
        private System.Windows.Forms.CheckBox chkToThuaCu;
        private System.Windows.Forms.CheckBox chkToThuaMoi;
        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so it
        /// stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmExportThongTinHoSoQuet()
        {
            // The controls must exist before the progress bar and the check boxes are configured
            // below.
            InitializeComponent();
            Xuly = new Data.LandRecordQueries();
            f = new Data.FontConverter();

            // The bar runs from 0 to 100 in steps of 1 and stays hidden until an export starts.
            // The export loop wraps it back to 0 when its row counter passes 100.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            prbar.Visible = false;
            //Load dia danh xa

            dataPro.OpenConnect();
            // All three lookups share the connection opened just above, which is closed right
            // after them. Any new lookup on oConnect belongs between the open and the Close.
            lblTieuDe.Text = Xuly.GetFullAddressWithTitles(dataPro.oConnect);
            this.strTenXa = f.ConvertToUnicode(Xuly.GetCommuneName(dataPro.oConnect));
            this.strMaXa = Xuly.GetFormattedAddress(dataPro.oConnect);
            dataPro.oConnect.Close();

            // Sets Dia_Danh to '.' wherever it is null, for every parcel, since the update has no
            // commune filter. The boolean result is not acted on, so the form loads either way.
            if (dataPro.DoSQL("Update ThuaDat set Dia_Danh = '.' Where Dia_Danh is null") == true) { }

            // Province codes 44 and 14 start in the SH_BD/Ma_Thua naming mode; all other codes
            // keep the number-only mode. Checking chkFolder fires its handler, which unchecks
            // chkSubFolder and shows the new/old pair. In the else branch both boxes already hold
            // these values from InitializeComponent, so no handler runs.
            if ((LIS.Components.GlobalDefining.strMaTinh == "44") || (LIS.Components.GlobalDefining.strMaTinh == "14"))
            {
                chkFolder.Checked = true;
                chkSubFolder.Checked = false;
            }
            else
            {
                chkFolder.Checked = false;
                chkSubFolder.Checked = true;
            }

        }
        /// <summary>
        /// Shows a folder picker rooted at My Computer, with the new-folder button hidden.
        /// </summary>
        private void btnBrowser_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.ShowNewFolderButton = false;

            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string strFolderName = folderBrowserDialog1.SelectedPath;
            }
        }
        /// <summary>
        /// Writes the whole workbook in one pass: fixed header and styles, the title and column
        /// header rows, one row per queried parcel, then the closing tags and two empty sheets. The
        /// output folder, named after GlobalDefining.strMaXa under the startup path, must already
        /// exist. The file inside it is overwritten on every run.
        /// </summary>
        private void btnCreateFileXLS_Click(object sender, EventArgs e)
        {
            string appPath = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa;
            // Returns before the progress bar or any file is touched, so a missing folder leaves
            // the form as it was.
            if (!Directory.Exists(appPath))
            {
                MessageBox.Show("Vui lòng chọn tạo thư mục MELLAZA\\" + LIS.Components.GlobalDefining.strMaXa + " để lưu file Excel !", LIS.Components.GlobalDefining.messCaption,MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            
            prbar.Visible = true;
            // btnOpen_Click rebuilds this same path, so the two strings must stay identical for
            // the open button to find the file.
            string filename = Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\DatTenFileQuet.xls";
            lbFile.Text = filename;
            // StreamWriter writes UTF-8 by default, which matches the XML declaration below having
            // no encoding attribute, so the Vietnamese header text reads back correctly.
            System.IO.StreamWriter output = new System.IO.StreamWriter(filename);

            // Excel 2003 XML spreadsheet format. The mso-application instruction lets Excel open
            // the file even though it has an .xls extension.
            output.WriteLine("<?xml version='1.0'?> ");
            output.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
            output.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
            output.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
            output.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
            output.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
            output.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
            output.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
            output.WriteLine(" <Author>NguyenVanA</Author> ");
            output.WriteLine(" <LastAuthor>NguyenVanA</LastAuthor> ");
            output.WriteLine(" <Created>2011-09-30T01:56:16Z</Created> ");
            output.WriteLine(" <LastSaved>2011-09-30T02:39:09Z</LastSaved> ");
            output.WriteLine(" <Version>12.00</Version> ");
            output.WriteLine(" </DocumentProperties> ");
            output.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            output.WriteLine(" <WindowHeight>9870</WindowHeight> ");
            output.WriteLine("  <WindowWidth>15195</WindowWidth> ");
            output.WriteLine(" <WindowTopX>120</WindowTopX> ");
            output.WriteLine(" <WindowTopY>60</WindowTopY> ");
            output.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
            output.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
            output.WriteLine(" </ExcelWorkbook> ");
            // Style IDs used by the cells below: s21 and s22 are identical bold centred headers,
            // s23 is plain text, s25 is centred text, s26 is centred text with a short-date
            // format, and s27 is the large title.
            output.WriteLine(" <Styles>");
            output.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
            output.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
            output.WriteLine(" <Borders/>");
            output.WriteLine(" <Font ss:FontName='Arial'/>");
            output.WriteLine(" <Interior/>");
            output.WriteLine(" <NumberFormat/>");
            output.WriteLine(" <Protection/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" <Style ss:ID='s21'>");
            output.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            output.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" <Style ss:ID='s22'>");
            output.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
            output.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" <Style ss:ID='s23'>");
            output.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" <Style ss:ID='s25'>");
            output.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            output.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" <Style ss:ID='s26'>");
            output.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
            output.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
            output.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" <Style ss:ID='s27'>");
            output.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
            output.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
            output.WriteLine(" </Style>");
            output.WriteLine(" </Styles>");

            // i counts rows for the progress-bar wrap. j numbers only the rows that have no usable
            // certificate number, starting at 1, so their fallback names in number-only mode stay
            // distinct.
            int i = 0, j = 1;


            // The sheet is named with the commune code from GlobalDefining, while the title cell
            // below uses the address text held in the strMaXa field.
            output.WriteLine(" <Worksheet ss:Name='" + LIS.Components.GlobalDefining.strMaXa + "'>");
            // ExpandedColumnCount matches the 22 cells written in the header row and in each data
            // row; keep the two in step if columns are added.
            output.WriteLine(" <Table ss:ExpandedColumnCount='22' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
            // Widths for the first twenty columns: seventeen single entries, one Span='1' entry
            // covering two columns, and one more. The last two columns take the default width.
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='125.5'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='89'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='89'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='89'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='89'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='108'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='99'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='81'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.25'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='59.25'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='43.75'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='74.25'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25' ss:Span='1'/>");
            output.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='57.25'/>");
            
            //Tieu de dia danh
            output.WriteLine(" <Row ss:AutoFitHeight='0'>");
            // Starts at column 2, merges across 15 more columns and down into the empty row that
            // follows, so the title fills a block 16 columns wide and 2 rows high.
            output.WriteLine(" <Cell ss:Index='2' ss:MergeAcross='15' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Đặt tên file Hồ sơ quét theo Vilis tại " + f.ConvertToUnicode(this.strMaXa)+ "</Data></Cell>");
            output.WriteLine(" </Row>");
            
            output.WriteLine(" <Row ss:AutoFitHeight='0'/>");
            // Each header cell merges down into the empty 15.75-high row written after it. With
            // the title rows above, data therefore starts on the fifth sheet row.
            output.WriteLine(" <Row ss:Height='16.75'>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Họ và tên</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ BĐ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa số</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy chứng nhận</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy tờ </Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 3</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 4</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 5</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 6</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file GCN lịch sử</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file GT lịch sử</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Địa chỉ chủ sử dụng</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Số phát hành</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Ngày cấp</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Số vào sổ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s22'><Data ss:Type='String'>Số phát hành cũ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s22'><Data ss:Type='String'>Ngày cấp cũ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s22'><Data ss:Type='String'>Số vào sổ cũ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s22'><Data ss:Type='String'>Năm TL Bản đồ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s22'><Data ss:Type='String'>Tờ cũ</Data></Cell>");
            output.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s22'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
            output.WriteLine(" </Row>");

            output.WriteLine(" <Row ss:Height='15.75'>");
            output.WriteLine(" </Row>");

            // Receives the year from f_NgayCapGCN; 0 means no year suffix is added.
            int iRowIndex = 0;

            // Owners are joined to parcels on both owner code and commune code, limited to the
            // current commune. The code is placed in single quotes with any quote doubled, and a
            // null code becomes an empty string.
            strSQL = " Select * From ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
            strSQL = strSQL + " and a.Ma_Xa = '" + (LIS.Components.GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ";
            // Rows with Ma_DTSD '2' or '13' are left out. When optDangKy is checked, only rows
            // whose DN has absolute value 1 remain; otherwise every remaining parcel is listed.
            strSQL = strSQL + " and Ma_DTSD <> '2' and Ma_DTSD <> '13' ";
            if (optDangKy.Checked)
                strSQL = strSQL + " and abs(DN) = 1 ";
            
            // Ordering by SH_BD and then Ma_Thua fixes the STT numbering and the order in which j
            // is handed out.
            strSQL = strSQL + " order by SH_BD, Ma_Thua ";
            dataPro.ConnectDB(strSQL);

            // With no result table the row loop is skipped, but the closing tags are still
            // written, so the file is a complete workbook with headers only.
            if (dataPro.oDataSet.Tables.Count <= 0) { }
            else
            {
                // Only the first table of the data set is read.
                System.Data.DataTable dt = dataPro.oDataSet.Tables[0];
                // cdtt is the 1-based STT value written in the first cell of each row.
                int cdtt = 0;
                string strDiaDanh="";
                // tengcn and tenhs are reassigned for every row before use. An empty tengcn after
                // the number checks signals that the fallback names below are needed.
                string tengcn="";
                string tenhs="";                 
                foreach (System.Data.DataRow r1 in dt.Rows)
                {
                    cdtt++;
                    strDiaDanh = f.ConvertToUnicode(r1["Dia_DanhO"].ToString().Trim());
                    // Names come from the first usable number in this order: SoPhatHanhGCN, SoGCN,
                    // SoPhatHanhCu, SoVaoSoGCNCu. A trimmed value of "" or "0" counts as absent.
                    // Each of the four branches applies the same three naming modes.
                    if (r1["SoPhatHanhGCN"].ToString().Trim() != "" && r1["SoPhatHanhGCN"].ToString().Trim() != "0")
                    {
                        // Number-only mode. With commune code 12345 and number AB1 it gives
                        // 12345-GCN-AB1.pdf for the certificate and 12345-GT-AB1.pdf for the
                        // papers.
                        if (chkSubFolder.Checked)
                        {
                            tengcn = LIS.Components.GlobalDefining.strMaXa + "-GCN-" + f.ConvertToUnicode(r1["SoPhatHanhGCN"].ToString().Trim()) + ".pdf";
                            tenhs = LIS.Components.GlobalDefining.strMaXa + "-GT-" + f.ConvertToUnicode(r1["SoPhatHanhGCN"].ToString().Trim()) + ".pdf";
                        }
                        else
                        {
                            // SH_BD/Ma_Thua mode. With SH_BD 39 and Ma_Thua 153 it gives
                            // 12345-39-153-AB1.pdf and 12345-39-153-HS.pdf.
                            if (chkToThuaMoi.Checked)
                            {
                                tengcn = LIS.Components.GlobalDefining.strMaXa + "-" +  r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString()+ "-" + f.ConvertToUnicode(r1["SoPhatHanhGCN"].ToString().Trim()) + ".pdf";
                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-HS.pdf";
                            }
                            else
                            {
                                // Old mode uses ToCu and ThuaCu only when both are non-empty. They
                                // are not trimmed, so a value made of spaces counts as present.
                                // Otherwise it uses SH_BD and Ma_Thua with a -New- marker, for
                                // example 12345-39-153-New-AB1.pdf.
                                if (r1["ToCu"].ToString() != "" && r1["ThuaCu"].ToString() != "")
                                {
                                    tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-" + f.ConvertToUnicode(r1["SoPhatHanhGCN"].ToString().Trim()) + ".pdf";
                                    tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-HS.pdf";
                                }
                                else {
                                    tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-" + f.ConvertToUnicode(r1["SoPhatHanhGCN"].ToString().Trim()) + ".pdf";
                                    tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-HS.pdf";
                                }
                            }
                        }
                    }
                    else
                    {
                        // SoGCN branch. Unlike the SoPhatHanhGCN branch, it also gets a year
                        // suffix below.
                        if (r1["SoGCN"].ToString().Trim() != "" && r1["SoGCN"].ToString().Trim() != "0")
                        {
                            if (chkSubFolder.Checked)
                            {
                                tengcn = LIS.Components.GlobalDefining.strMaXa + "-GCN-" + f.ConvertToUnicode(r1["SoGCN"].ToString().Trim()) + ".pdf";
                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-GT-" + f.ConvertToUnicode(r1["SoGCN"].ToString().Trim()) + ".pdf";
                            }
                            else
                            {
                                if (chkToThuaMoi.Checked)
                                {
                                    tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString()+ "-" + f.ConvertToUnicode(r1["SoGCN"].ToString().Trim()) + ".pdf";
                                    tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-HS.pdf";
                                }
                                else
                                {
                                    if (r1["ToCu"].ToString() != "" && r1["ThuaCu"].ToString() != "")
                                    {
                                        tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-" + f.ConvertToUnicode(r1["SoGCN"].ToString().Trim())  + ".pdf";
                                        tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-HS.pdf";
                                    }
                                    else {
                                        tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString()+ "-" + r1["Ma_Thua"].ToString() + "-New-" + f.ConvertToUnicode(r1["SoGCN"].ToString().Trim()) + ".pdf";
                                        tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-HS.pdf";
                                    }
                                }
                            }
                            //Lay nam day so
                            iRowIndex = this.f_NgayCapGCN(r1["NgayCapGCN"].ToString().Trim());
                            // A non-zero year replaces the trailing .pdf (4 characters) with
                            // -<year>.pdf. For example, NgayCapGCN 15/08/2005 turns
                            // 12345-GCN-77.pdf into 12345-GCN-77-2005.pdf. Both names end in .pdf
                            // at this point, so the Substring stays in range.
                            if (iRowIndex != 0)
                            {
                                tengcn = tengcn.Substring(0, tengcn.Length - 4) + "-" + iRowIndex + ".pdf";
                                tenhs = tenhs.Substring(0, tenhs.Length - 4) + "-" + iRowIndex + ".pdf";
                            }
                        }
                        else
                        {
                            // SoPhatHanhCu branch, named like the SoPhatHanhGCN branch and with no
                            // year suffix.
                            if (r1["SoPhatHanhCu"].ToString().Trim() != "" && r1["SoPhatHanhCu"].ToString().Trim() != "0")
                            {
                                if (chkSubFolder.Checked)
                                {
                                    tengcn = LIS.Components.GlobalDefining.strMaXa + "-GCN-" + f.ConvertToUnicode(r1["SoPhatHanhCu"].ToString().Trim()) + ".pdf";
                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-GT-" + f.ConvertToUnicode(r1["SoPhatHanhCu"].ToString().Trim()) + ".pdf";
                                }
                                else
                                {
                                    if (chkToThuaMoi.Checked)
                                    {
                                        tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-" + f.ConvertToUnicode(r1["SoPhatHanhCu"].ToString().Trim()) + ".pdf";
                                        tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-HS.pdf";
                                    }
                                    else
                                    {
                                        if (r1["ToCu"].ToString() != "" && r1["ThuaCu"].ToString() != "")
                                        {
                                            tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-" + f.ConvertToUnicode(r1["SoPhatHanhCu"].ToString().Trim())  + ".pdf";
                                            tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-HS.pdf";
                                        }
                                        else {
                                            tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-" + f.ConvertToUnicode(r1["SoPhatHanhCu"].ToString().Trim()) + ".pdf";
                                            tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-HS.pdf";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Last number source. SoVaoSoGCNCu takes its year suffix from
                                // NgayCapCu rather than NgayCapGCN.
                                if (r1["SoVaoSoGCNCu"].ToString().Trim() != "" && r1["SoVaoSoGCNCu"].ToString().Trim() != "0")
                                {
                                    if (chkSubFolder.Checked)
                                    {
                                        tengcn = LIS.Components.GlobalDefining.strMaXa + "-GCN-" + f.ConvertToUnicode(r1["SoVaoSoGCNCu"].ToString().Trim()) + ".pdf";
                                        tenhs = LIS.Components.GlobalDefining.strMaXa + "-GT-" + f.ConvertToUnicode(r1["SoVaoSoGCNCu"].ToString().Trim()) + ".pdf";
                                    }
                                    else
                                    {
                                        if (chkToThuaMoi.Checked)
                                        {
                                            tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-" + f.ConvertToUnicode(r1["SoVaoSoGCNCu"].ToString().Trim()) + ".pdf";
                                            tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-HS.pdf";
                                        }
                                        else
                                        {
                                            if (r1["ToCu"].ToString() != "" && r1["ThuaCu"].ToString() != "")
                                            {
                                                tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-" + f.ConvertToUnicode(r1["SoVaoSoGCNCu"].ToString().Trim())  + ".pdf";
                                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["ToCu"].ToString() + "-" + r1["ThuaCu"].ToString() + "-HS.pdf";
                                            }
                                            else {
                                                tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-" + f.ConvertToUnicode(r1["SoVaoSoGCNCu"].ToString().Trim()) + ".pdf";
                                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-New-HS.pdf";
                                            }
                                        }
                                    }
                                    //Lay nam day so
                                    iRowIndex = this.f_NgayCapGCN(r1["NgayCapCu"].ToString().Trim());
                                    if (iRowIndex != 0)
                                    {
                                        tengcn = tengcn.Substring(0, tengcn.Length - 4) + "-" + iRowIndex + ".pdf";
                                        tenhs = tenhs.Substring(0, tenhs.Length - 4) + "-" + iRowIndex + ".pdf";
                                    }
                                }
                                else
                                    tengcn = "";
                            }
                        }
                    }

                    //Neu file Ho so khong co so Phat Hanh
                    if (tengcn == "")
                    {
                        // Reached when none of the four numbers is usable. Number-only mode names
                        // the files by j, so the third such row gets 12345-GCN-HS3.pdf.
                        // SH_BD/Ma_Thua mode ends the names in -GCN.pdf and -HS.pdf. Old mode uses
                        // SH_BD and Ma_Thua with a -New suffix. Every path here sets tenhs as
                        // well, replacing the previous row's value.
                        if (chkSubFolder.Checked)
                        {
                            tengcn = LIS.Components.GlobalDefining.strMaXa + "-GCN-HS" + j + ".pdf";
                        tenhs = LIS.Components.GlobalDefining.strMaXa + "-GT-HS" + j + ".pdf";
                        }
                        else
                        {
                            if (chkToThuaMoi.Checked)
                            {
                                tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-GCN.pdf";
                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-HS.pdf";
                            }   
                            else
                            {
                                tengcn = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-GCN-New.pdf";
                                tenhs = LIS.Components.GlobalDefining.strMaXa + "-" + r1["SH_BD"].ToString() + "-" + r1["Ma_Thua"].ToString() + "-HS-New.pdf";
                            }
                        }
                        // j advances only for these fallback rows, in every mode, so it counts
                        // rows without a number across the whole export.
                        j++;
                    }
                      
                    // Writes 22 cells in header order. Cells 7 to 12 are left empty for the extra
                    // file names.
                    output.WriteLine(" <Row ss:Height='16.75'> ");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + cdtt + "</Data></Cell>");
                    // Ho_CSD and Ten_CSD are joined with a space and converted as one string.
                    output.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + f.ConvertToUnicode(r1["Ho_CSD"].ToString() + " " + r1["Ten_CSD"].ToString())+ "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["SH_BD"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["Ma_Thua"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + tengcn + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + tenhs + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s23'></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + strDiaDanh + "</Data></Cell>");
                    // Numbers and dates are written as they come from the row, as String cells, so
                    // the s26 short-date format does not reformat them.
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + f.ConvertToUnicode(r1["SoPhatHanhGCN"].ToString()) + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s26'><Data ss:Type='String'>" + r1["NgayCapGCN"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["SoGCN"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + f.ConvertToUnicode(r1["SoPhatHanhCu"].ToString()) + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s26'><Data ss:Type='String'>" + r1["NgayCapCu"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["SoVaoSoGCNCu"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["NamThanhLapBDCu"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["ToCu"].ToString() + "</Data></Cell>");
                    output.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + r1["ThuaCu"].ToString() + "</Data></Cell>");
                    output.WriteLine(" </Row>");
                    strDiaDanh = r1["Dia_Danh"].ToString().Trim();

                    // Wraps the bar: rows 1 to 100 move it to 100. On row 101, i exceeds 100, i
                    // and the bar reset to 0, and PerformStep moves the bar to 1. The bar
                    // therefore cycles instead of showing overall progress.
                    i++;
                    if (i > 100)
                    {
                        i = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            // The closing tags are written whether or not any rows were found.
            output.WriteLine(" </Table>");
            output.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            output.WriteLine(" <Print>");
            output.WriteLine(" <ValidPrinterInfo/>");
            output.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
            output.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
            output.WriteLine(" </Print>");
            output.WriteLine(" <Selected/>");
            output.WriteLine(" <Panes>");
            output.WriteLine(" <Pane>");
            output.WriteLine(" <Number>3</Number>");
            output.WriteLine(" <ActiveRow>4</ActiveRow>");
            output.WriteLine(" <ActiveCol>2</ActiveCol>");
            output.WriteLine(" </Pane>");
            output.WriteLine(" </Panes>");
            output.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            output.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            output.WriteLine(" </WorksheetOptions>");
            output.WriteLine(" </Worksheet>");
            // Two empty sheets follow the data sheet.
            output.WriteLine(" <Worksheet ss:Name='Sheet2'>");
            output.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
            output.WriteLine(" </Table>");
            output.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            output.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            output.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            output.WriteLine(" </WorksheetOptions>");
            output.WriteLine(" </Worksheet>");
            output.WriteLine(" <Worksheet ss:Name='Sheet3'>");
            output.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
            output.WriteLine(" </Table>");
            output.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            output.WriteLine(" <ProtectObjects>False</ProtectObjects>");
            output.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
            output.WriteLine(" </WorksheetOptions>");
            output.WriteLine(" </Worksheet>");
            output.WriteLine(" </Workbook>");

            // Closing flushes the file to disk. The message box blocks until dismissed, and only
            // then is the bar hidden.
            output.Close();
            prbar.Value = 0;
            DialogResult hoi = MessageBox.Show("Da tao xong file Excel dat ten file Ho so quet ViLis !", LIS.Components.GlobalDefining.messCaption);
            prbar.Visible = false;
        }
        /// <summary>
        /// Returns the number found in the third '/'- or '-'-separated part of a date string, or 0
        /// when none is found. That part is read only when the split gives at least three pieces.
        /// If a string contains both separators, the '-' split runs last and wins. Empty, null or
        /// non-numeric input gives 0 through TryParse.
        /// </summary>
        private int f_NgayCapGCN(string strNgayCapGCN)
        {
            int ngaycap = 0;
            string namgiaithua = "";
            if (strNgayCapGCN != "" && strNgayCapGCN != null)
            {
                char[] ch_ = {'/'};
                // Example: "15/08/2005" splits into 15, 08 and 2005 and returns 2005. "2005" has
                // no separator and returns 0.
                if (strNgayCapGCN.Contains('/') == true)
                {
                    string[] split = strNgayCapGCN.Split(ch_);
                    // With exactly three pieces, as in "dd/mm/yyyy", the third piece is the year.
                    if (split.Length >= 3)
                        namgiaithua = split[2];
                }
                char[] ch1_ = { '-' };
                if (strNgayCapGCN.Contains('-') == true)
                {
                    string[] split = strNgayCapGCN.Split(ch1_);
                    if (split.Length >= 3)
                        namgiaithua = split[2];
                }
            }
            bool success = int.TryParse(namgiaithua, out ngaycap);

            return ngaycap;
        }
        /// <summary>
        /// Opens the workbook with the program Windows associates with the .xls extension, or asks
        /// the user to create the file first.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\DatTenFileQuet.xls") == true)
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\DatTenFileQuet.xls");
            }
            else
            {
                DialogResult hoi = MessageBox.Show("Vui lòng tạo file Excel Danh sách tên file Hồ sơ quét !", LIS.Components.GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// Keeps the two naming boxes mutually exclusive. Changing one sets the other to the
        /// opposite state, and that box's handler then sets this one to the value it already holds.
        /// CheckedChanged does not fire again, so the exchange stops. The new/old pair is visible
        /// only in SH_BD/Ma_Thua mode.
        /// </summary>
        private void chkSubFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSubFolder.Checked == true)
            {
                chkFolder.Checked = false;
                chkToThuaMoi.Visible = false;
                chkToThuaCu.Visible = false;
            }
            else
            {
                chkFolder.Checked = true;
                chkToThuaMoi.Visible = true;
                chkToThuaCu.Visible = true;
            }
        }
        /// <summary>
        /// Mirror of chkSubFolder_CheckedChanged, so either box can drive the switch between the
        /// two naming modes.
        /// </summary>
        private void chkFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFolder.Checked == true)
            {
                chkSubFolder.Checked = false;
                chkToThuaMoi.Visible = true;
                chkToThuaCu.Visible = true;
            }
            else
            {
                chkSubFolder.Checked = true;
                chkToThuaMoi.Visible = false;
                chkToThuaCu.Visible = false;
            }
        }
        /// <summary>
        /// Same mutual exclusion for the new/old pair. The export reads only chkToThuaMoi and
        /// treats unchecked as old mode.
        /// </summary>
        private void chkToThuaMoi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkToThuaMoi.Checked == true)
            {
                chkToThuaCu.Checked = false;
            }
            else
            {
                chkToThuaCu.Checked = true;
            }
                
        }
        /// <summary>
        /// Counterpart of chkToThuaMoi_CheckedChanged; the same single round of events ends the
        /// exchange.
        /// </summary>
        private void chkToThuaCu_CheckedChanged(object sender, EventArgs e)
        {
            if (chkToThuaCu.Checked == true)
            {
                chkToThuaMoi.Checked = false;
            }
            else
            {
                chkToThuaMoi.Checked = true;
            }
        }

        /// <summary>
        /// Releases the designer container, when one exists, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. optTatCa and chkSubFolder start checked, and chkToThuaMoi starts
        /// checked but hidden; the constructor may then switch the naming mode. The create button
        /// is wired to btnCreateFileXLS_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkFolder = new System.Windows.Forms.CheckBox();
            this.chkSubFolder = new System.Windows.Forms.CheckBox();
            this.optTatCa = new System.Windows.Forms.RadioButton();
            this.optDangKy = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOpen = new LIS.Components.MyXPButton();
            this.lbFile = new System.Windows.Forms.Label();
            this.btnTenFileHoSoQuet = new LIS.Components.MyXPButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.chkToThuaMoi = new System.Windows.Forms.CheckBox();
            this.chkToThuaCu = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkToThuaCu);
            this.groupBox4.Controls.Add(this.chkToThuaMoi);
            this.groupBox4.Controls.Add(this.chkFolder);
            this.groupBox4.Controls.Add(this.chkSubFolder);
            this.groupBox4.Controls.Add(this.optTatCa);
            this.groupBox4.Controls.Add(this.optDangKy);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.btnOpen);
            this.groupBox4.Controls.Add(this.lbFile);
            this.groupBox4.Controls.Add(this.btnTenFileHoSoQuet);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(6, 56);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(443, 251);
            this.groupBox4.TabIndex = 538;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Đặt tên file hồ sơ quét (chụp) theo quy định của Vilis 2.0";
            // 
            // chkFolder
            // 
            this.chkFolder.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFolder.ForeColor = System.Drawing.Color.Black;
            this.chkFolder.Location = new System.Drawing.Point(26, 125);
            this.chkFolder.Name = "chkFolder";
            this.chkFolder.Size = new System.Drawing.Size(302, 24);
            this.chkFolder.TabIndex = 535;
            this.chkFolder.Text = "Tên file có tờ thửa (VD: 18874-39-153-BB826909.pdf)";
            this.chkFolder.CheckedChanged += new System.EventHandler(this.chkFolder_CheckedChanged);
            // 
            // chkSubFolder
            // 
            this.chkSubFolder.Checked = true;
            this.chkSubFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSubFolder.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubFolder.ForeColor = System.Drawing.Color.Black;
            this.chkSubFolder.Location = new System.Drawing.Point(26, 100);
            this.chkSubFolder.Name = "chkSubFolder";
            this.chkSubFolder.Size = new System.Drawing.Size(355, 24);
            this.chkSubFolder.TabIndex = 534;
            this.chkSubFolder.Text = "Tên file không có tờ thửa (VD: 32155-GCN-AB013689.pdf)";
            this.chkSubFolder.CheckedChanged += new System.EventHandler(this.chkSubFolder_CheckedChanged);
            // 
            // optTatCa
            // 
            this.optTatCa.AutoSize = true;
            this.optTatCa.Checked = true;
            this.optTatCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTatCa.ForeColor = System.Drawing.Color.Black;
            this.optTatCa.Location = new System.Drawing.Point(26, 54);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new System.Drawing.Size(123, 17);
            this.optTatCa.TabIndex = 533;
            this.optTatCa.TabStop = true;
            this.optTatCa.Text = "Tất cả  các thửa đất";
            this.optTatCa.UseVisualStyleBackColor = true;
            // 
            // optDangKy
            // 
            this.optDangKy.AutoSize = true;
            this.optDangKy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDangKy.ForeColor = System.Drawing.Color.Black;
            this.optDangKy.Location = new System.Drawing.Point(26, 77);
            this.optDangKy.Name = "optDangKy";
            this.optDangKy.Size = new System.Drawing.Size(174, 17);
            this.optDangKy.TabIndex = 532;
            this.optDangKy.Text = "Chỉ những thửa đất đã đăng ký";
            this.optDangKy.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(414, 35);
            this.label1.TabIndex = 525;
            this.label1.Text = "Hỗ trợ cho người sử dụng đặt tên file Hồ sơ quét theo quy định của phần mềm ViLis 2.0";
            // 
            // btnOpen
            // 
            this.btnOpen.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpen.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpen.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Location = new System.Drawing.Point(325, 174);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(96, 26);
            this.btnOpen.TabIndex = 524;
            this.btnOpen.Text = "Mở fie Excel";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // lbFile
            // 
            this.lbFile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFile.ForeColor = System.Drawing.Color.Black;
            this.lbFile.Location = new System.Drawing.Point(21, 26);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(416, 29);
            this.lbFile.TabIndex = 522;
            // 
            // btnTenFileHoSoQuet
            // 
            this.btnTenFileHoSoQuet.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnTenFileHoSoQuet.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTenFileHoSoQuet.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTenFileHoSoQuet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTenFileHoSoQuet.ForeColor = System.Drawing.Color.Black;
            this.btnTenFileHoSoQuet.Location = new System.Drawing.Point(26, 174);
            this.btnTenFileHoSoQuet.Name = "btnTenFileHoSoQuet";
            this.btnTenFileHoSoQuet.Size = new System.Drawing.Size(293, 26);
            this.btnTenFileHoSoQuet.TabIndex = 520;
            this.btnTenFileHoSoQuet.Text = "Tạo file Excel danh sách tên file Hồ sơ quét ";
            this.btnTenFileHoSoQuet.UseVisualStyleBackColor = true;
            this.btnTenFileHoSoQuet.Click += new System.EventHandler(this.btnCreateFileXLS_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(3, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(455, 8);
            this.panel1.TabIndex = 537;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(4, 3);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(454, 38);
            this.lblTieuDe.TabIndex = 536;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(2, 313);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(452, 8);
            this.panel2.TabIndex = 539;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(3, 301);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(451, 10);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 540;
            // 
            // chkToThuaMoi
            // 
            this.chkToThuaMoi.Checked = true;
            this.chkToThuaMoi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkToThuaMoi.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkToThuaMoi.ForeColor = System.Drawing.Color.Black;
            this.chkToThuaMoi.Location = new System.Drawing.Point(63, 144);
            this.chkToThuaMoi.Name = "chkToThuaMoi";
            this.chkToThuaMoi.Size = new System.Drawing.Size(159, 24);
            this.chkToThuaMoi.TabIndex = 536;
            this.chkToThuaMoi.Text = "Tên file theo tờ thửa  mới";
            this.chkToThuaMoi.Visible = false;
            this.chkToThuaMoi.CheckedChanged += new System.EventHandler(this.chkToThuaMoi_CheckedChanged);
            // 
            // chkToThuaCu
            // 
            this.chkToThuaCu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkToThuaCu.ForeColor = System.Drawing.Color.Black;
            this.chkToThuaCu.Location = new System.Drawing.Point(229, 144);
            this.chkToThuaCu.Name = "chkToThuaCu";
            this.chkToThuaCu.Size = new System.Drawing.Size(159, 24);
            this.chkToThuaCu.TabIndex = 537;
            this.chkToThuaCu.Text = "Tên file theo tờ thửa  cũ";
            this.chkToThuaCu.Visible = false;
            this.chkToThuaCu.CheckedChanged += new System.EventHandler(this.chkToThuaCu_CheckedChanged);
            // 
            // frmExportThongTinHoSoQuet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 320);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.MinimizeBox = false;
            this.Name = "frmExportThongTinHoSoQuet";
            this.Text = "Xuất ra Excel Danh sách tên file hồ sơ quét";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
