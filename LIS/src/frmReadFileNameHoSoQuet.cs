/*
 * Builds an Excel-readable SpreadsheetML workbook that lists the scanned PDF files under a chosen
 * root folder, one row per parcel key, with the current and former sheet and parcel numbers looked
 * up in the ThuaDat table. It can also prefix PDF names with the value of GlobalDefining.strMaXa.
 * The constructor reads address text over cls's connection and picks the starting folder layout.
 * btnDanhSachExcel_Click then sends control to ListFileAsFolders for a layout with one subfolder
 * per key, or to ListFileAsAnother or ListFileAsXa for a flat folder, depending on the province
 * code. Each path queries through cls.ConnectDB and reads cls.oDataSet, using the shared strSql
 * field, and writes DSFileHoSoQuet.xls under the startup path.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LIS.Components;
using System.Diagnostics;

namespace LIS
{    
	public class frmReadFileNameHoSoQuet :Form
	{
		/// <summary>
		/// Query helper shared by the whole form. The constructor uses its OpenConnect and
		/// oConnect. Every listing method uses the same two-step pattern: call ConnectDB with
		/// strSql, then read oDataSet.Tables[0].
		/// </summary>
		ProcessData 	cls;
		/// <summary>
		/// Holds the SQL text most recently built by a listing method. ListFileAsFolders clears it
		/// at the start of each subfolder and treats an empty value as "no lookup was made for this
		/// row".
		/// </summary>
		string  	strSql;
        /// <summary>
        /// Filled once in the constructor. strDiaChi supplies the place text in the title cell of
        /// every generated sheet, after conversion through MaHC.
        /// </summary>
        string strTenXaSql, strTenXa, strTenHuyen, strTenTinh, strMaLoaiDonVi, strDiaChi, strTieuDe, strTKXuat;
		/// <summary>
		/// Its ConvertToUnicode is applied to strDiaChi each time a workbook title row is written.
		/// </summary>
		Data.FontConverter		MaHC; 
		Data.LandRecordQueries c;

        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Root folder of the scanned files. Each listing and the rename step read txtPath.Text
        /// directly at run time, and build child paths by appending a backslash and a name to it.
        /// </summary>
        private System.Windows.Forms.TextBox txtPath;
        private LIS.Components.MyXPButton btnDanhSachExcel;
        private System.Windows.Forms.Label label7;
        private LIS.Components.MyXPButton btnOpenFolder;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The radio pair picks how scans are organised under txtPath. optFolder means PDFs sit
        /// directly in the root. optSubFolder means there is one subfolder per parcel key or per
        /// issue number.
        /// </summary>
        private System.Windows.Forms.RadioButton optFolder;
        private System.Windows.Forms.RadioButton optSubFolder;
        /// <summary>
        /// chkToThuaCu and chkToThuaMoi are kept opposite by their CheckedChanged handlers. Every
        /// listing method reads only chkToThuaMoi to decide whether names carry new or old
        /// numbering.
        /// </summary>
        private System.Windows.Forms.CheckBox chkToThuaCu;
        private System.Windows.Forms.CheckBox chkToThuaMoi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Progress indicator. It is shown only while a listing or rename runs, and is advanced by
        /// one per folder, file or key, wrapping back to 0 once it reaches 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnAddMaXa;
        /// <summary>
        /// Read only by ListFileAsFolders. When checked, subfolder names are matched against
        /// SoPhatHanhGCN instead of being split into sheet and parcel.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSoPhatHanh;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the controls, prepares the hidden progress bar, and reads the title and address
        /// text over one open connection. It then chooses the starting folder layout from
        /// GlobalDefining settings. Setting the radio buttons here fires the designer-wired
        /// handlers, which enable or disable chkSoPhatHanh to match.
        /// </summary>
        public frmReadFileNameHoSoQuet()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // cls lives as long as the form. Every later lookup goes through its ConnectDB, so it
            // must exist before any listing method runs.
            cls = new ProcessData();
            MaHC = new Data.FontConverter();
            c = new Data.LandRecordQueries();
			// The bar runs 0 to 100 in steps of 1. Each method wraps Value back to 0 after 100
			// instead of scaling it to the number of items, so the bar cycles on large folders.
			prbar.Minimum  = 0;
			prbar.Maximum = 100;
			prbar.Step = 1;
            prbar.Visible = false;

            // The connection is opened only for the label and address reads that follow, and is
            // closed again right after them.
            cls.OpenConnect();
			// lblTieuDe displays the returned text in the .VnTime font assigned in
			// InitializeComponent.
			lblTieuDe.Text = c.GetFullAddressWithTitles(cls.oConnect);
			strTenXaSql = c.GetCommuneNameEscaped(cls.oConnect);
			strTenXa = c.GetCommuneName(cls.oConnect);
			strTenHuyen = c.GetDistrictName(cls.oConnect);
			strTenTinh = c.GetProvinceName(cls.oConnect);
			strMaLoaiDonVi = c.GetAdminLevelId(cls.oConnect);
			strTieuDe = c.GetFullAddressWithTitles(cls.oConnect);
			strDiaChi = c.GetFormattedAddress(cls.oConnect);
            cls.oConnect.Close();
            strTKXuat = "";
            if (LIS.Components.GlobalDefining.strMaTinh == "44" || LIS.Components.GlobalDefining.strMaTinh =="14")
            {
                optFolder.Checked = true;
                optSubFolder.Checked = false;
            }
            else
            {
                optFolder.Checked = false;
                optSubFolder.Checked = true;
            }
            // This block runs after the province check and sets both radio buttons in every case,
            // so it decides the starting layout. Any strSubFolder value other than "" or "0"
            // selects the subfolder layout; anything else selects the flat layout.
            if (LIS.Components.GlobalDefining.strSubFolder!="" && LIS.Components.GlobalDefining.strSubFolder!="0")
            {
                optSubFolder.Checked = true;
                optFolder.Checked = false;
            }
            else
            {
                optSubFolder.Checked = false;
                optFolder.Checked = true;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in a SQL literal; for
        /// example, O'Ha becomes O''Ha. A null value yields an empty string, so the comparison
        /// becomes = ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Renders the value as a whole-number literal: "007" parses to 7 and comes back as "7".
        /// Anything long.TryParse rejects, such as "9A", an empty string or null, becomes the bare
        /// word NULL. Under standard SQL comparison, "SH_BD = NULL" is not true for any row, so
        /// such a lookup returns no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, out number)) return number.ToString();
            return "NULL";
        }
     
        /// <summary>
        /// Lets the user pick the scan root, browsing from My Computer, with the new-folder button
        /// hidden. Only an OK result copies the selected path into txtPath, so Cancel keeps the
        /// previous text.
        /// </summary>
        private void btnOpenFolder_Click(object sender, System.EventArgs e)
        {
            folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            folderBrowserDialog1.ShowNewFolderButton = false;
            System.Windows.Forms.DialogResult r = folderBrowserDialog1.ShowDialog();
            if (r == System.Windows.Forms.DialogResult.OK)
            {
                string sFile = folderBrowserDialog1.SelectedPath;
                txtPath.Text = sFile;
            }
        }

        /// <summary>
        /// Subfolder layout. Each direct child folder of txtPath becomes one sheet row, whether or
        /// not it holds PDFs. A folder name such as "1-9" (or an issue number when chkSoPhatHanh is
        /// checked) is looked up in ThuaDat to fill the other numbering. Up to six PDF names from
        /// that folder fill the file columns. Any exception while writing or querying is caught and
        /// reported with a single message.
        /// </summary>
        private void ListFileAsFolders()
        {
            prbar.Visible = true;
            // Sequence number of the next data row. It starts at 1, so a final value above 1 means
            // at least one row was written.
            int i = 1;            
            int iTemp = 0;        
            DirectoryInfo dir = new DirectoryInfo(txtPath.Text);
            // Only the direct children are listed. Deeper folders are not visited, and files lying
            // directly in the root are ignored in this layout.
            DirectoryInfo[] dirs = dir.GetDirectories("*", System.IO.SearchOption.TopDirectoryOnly);
            string namefile = "";
            // The output folder is named after GlobalDefining.strMaXa, under the application
            // startup path. It is created if missing, before anything is written.
            string sDir= Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa;
            sDir = sDir ?? "";
            if(!Directory.Exists(sDir)) // create new directory
            {
                DirectoryInfo dirc = Directory.CreateDirectory(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa);
            }
            if (dirs.Length > 0)
            {
                 // Checks the same folder again after the create attempt. Only if it is still
                 // absent is the user told to create it, and no file is written.
                 if (!Directory.Exists(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa ?? ""))
                {
                    DialogResult I = MessageBox.Show("Vui lòng chọn tạo thư mục \\" + LIS.Components.GlobalDefining.strMaXa + " để lưu file Excel !", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    try
                    {
                        // The output name is fixed, so each run replaces the previous list.
                        // StreamWriter(path) creates or overwrites the file and writes UTF-8,
                        // which matches the XML declaration below having no encoding attribute.
                        string txtFileName = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls";
                        StreamWriter excelDoc;
                        excelDoc = new StreamWriter(txtFileName);
                        // The workbook is emitted line by line in the XML Spreadsheet 2003 format.
                        // Excel opens it despite the .xls extension. The properties, window size
                        // and styles are fixed text.
                        excelDoc.WriteLine("<?xml version='1.0'?> ");
                        excelDoc.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                        excelDoc.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                        excelDoc.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                        excelDoc.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                        excelDoc.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                        excelDoc.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                        excelDoc.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                        excelDoc.WriteLine(" <Author>MinhKhoa</Author> ");
                        excelDoc.WriteLine(" <LastAuthor>MinhKhoa</LastAuthor> ");
                        excelDoc.WriteLine(" <Created>2011-09-30T01:56:16Z</Created> ");
                        excelDoc.WriteLine(" <LastSaved>2011-09-30T02:39:09Z</LastSaved> ");
                        excelDoc.WriteLine(" <Version>12.00</Version> ");
                        excelDoc.WriteLine(" </DocumentProperties> ");
                        excelDoc.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                        excelDoc.WriteLine(" <WindowHeight>9870</WindowHeight> ");
                        excelDoc.WriteLine("  <WindowWidth>15195</WindowWidth> ");
                        excelDoc.WriteLine(" <WindowTopX>120</WindowTopX> ");
                        excelDoc.WriteLine(" <WindowTopY>60</WindowTopY> ");
                        excelDoc.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
                        excelDoc.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                        excelDoc.WriteLine(" </ExcelWorkbook> ");
                        // Styles referenced later: s21 is the bold, centred, wrapped header; s23
                        // is plain text for file names; s25 is centred text for numbers and keys;
                        // s27 is the large bold title. A new StyleID must be added here before a
                        // cell can use it.
                        excelDoc.WriteLine(" <Styles>");
                        excelDoc.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                        excelDoc.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                        excelDoc.WriteLine(" <Borders/>");
                        excelDoc.WriteLine(" <Font ss:FontName='Arial'/>");
                        excelDoc.WriteLine(" <Interior/>");
                        excelDoc.WriteLine(" <NumberFormat/>");
                        excelDoc.WriteLine(" <Protection/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" <Style ss:ID='s21'>");
                        excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                        excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" <Style ss:ID='s22'>");
                        excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                        excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" <Style ss:ID='s23'>");
                        excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" <Style ss:ID='s25'>");
                        excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                        excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" <Style ss:ID='s26'>");
                        excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                        excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                        excelDoc.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" <Style ss:ID='s27'>");
                        excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                        excelDoc.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
                        excelDoc.WriteLine(" </Style>");
                        excelDoc.WriteLine(" </Styles>");
                        // The first worksheet is named with GlobalDefining.strMaXa. Sheet2 and
                        // Sheet3 are appended empty at the end.
                        excelDoc.WriteLine(" <Worksheet ss:Name='" + LIS.Components.GlobalDefining.strMaXa + "'>");
                        // These are the declared bounds of the table. Every data row written below
                        // must stay within 20 columns and 99999 rows.
                        excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='20' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='125.5'/>");
                        // Column widths and header titles for the third and fourth columns both
                        // switch on chkSoPhatHanh. Issue numbers and joined sheet-parcel lists get
                        // wider columns. Any change here must be matched in the headers and in the
                        // data cells of the loop.
                        if (!chkSoPhatHanh.Checked)
                        {
                            excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
                            excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                        }
                        else
                        {
                            excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='125.75'/>");
                            excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
                        }
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='81'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.25'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='59.25'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='43.75'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='74.25'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25' ss:Span='1'/>");
                        excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='57.25'/>");
                        excelDoc.WriteLine(" <Row ss:AutoFitHeight='0'>");
                        // The title cell spans 10 columns (MergeAcross 9) and 2 rows (MergeDown
                        // 1). That is why the next row is written empty.
                        excelDoc.WriteLine(" <Cell ss:Index='1' ss:MergeAcross='9' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Danh sách  file Hồ sơ quét tại " + MaHC.ConvertToUnicode(strDiaChi) + "</Data></Cell>");
                        excelDoc.WriteLine(" </Row>");
                        excelDoc.WriteLine(" <Row ss:AutoFitHeight='0'/>");
                        // Each header cell merges down one row, so the following row is left empty
                        // and data rows start on the fifth sheet row. The cells here must stay in
                        // the same order as the 13 cells written for each data row.
                        excelDoc.WriteLine(" <Row ss:Height='16.75'>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Họ và tên</Data></Cell>");                        
                        if (!chkSoPhatHanh.Checked)
                        {
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ BĐ</Data></Cell>");
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa số</Data></Cell>");
                        }
                        else
                        {
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Số phát hành</Data></Cell>");
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ-Thửa</Data></Cell>");
                        }
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy chứng nhận</Data></Cell>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy tờ </Data></Cell>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 3</Data></Cell>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 4</Data></Cell>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 5</Data></Cell>");
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 6</Data></Cell>");
                        if (!chkSoPhatHanh.Checked)
                        {
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ cũ</Data></Cell>");
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
                        }
                        else
                        {
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>SPH cũ</Data></Cell>");
                            excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ-Thửa cũ</Data></Cell>");
                        }
                        // An empty header above the last data column, which each row also leaves
                        // blank.
                        excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                        excelDoc.WriteLine(" </Row>");
                        excelDoc.WriteLine(" <Row ss:Height='15.75'>");
                        excelDoc.WriteLine(" </Row>");
                        string strTo = "";
                        string strThua = "";
                        string strTodc = "";
                        string strThuadc = "";
                        string strToMoi = "";
                        string strThuaMoi = "";
                        string strSoPhatHanh = "";
                        // One pass per subfolder. Lookup results are computed first, then the row
                        // is written. There is no skipping, so a folder with a name that cannot be
                        // parsed still produces a row.
                        for (int j = 0; j < dirs.Length; j++)
                        {
                            // These reset on every folder so that one folder's key or query text
                            // cannot leak into the next row.
                            strSql = "";
                            strTo = "";
                            strThua = "";
                            iTemp = 0;
                            if (!chkSoPhatHanh.Checked)
                            {
                                // The folder name is split at its first dash only. "12-34" gives
                                // sheet "12" and parcel "34", and "12-34-B" gives parcel "34-B".
                                // Without a dash, no query is built and the row keeps empty keys.
                                iTemp = dirs[j].Name.IndexOf('-');
                                if (iTemp != -1)
                                {
                                    strTo = dirs[j].Name.Substring(0, iTemp);
                                    strThua = dirs[j].Name.Substring(iTemp + 1);
                                    strSql = @"Select SH_BD, Ma_Thua, ToCu, ThuaCu, SoPhatHanhGCN, SoPhatHanhCu   From ThuaDat ";
                                    if (chkToThuaMoi.Checked == true)
                                    {
                                        // New numbering is compared as numbers, so a non-numeric
                                        // part turns into NULL and matches nothing. Old numbering
                                        // is compared as quoted text.
                                        strSql = strSql + @" Where  SH_BD = " + SqlNumber(strTo) + " and Ma_Thua = " + SqlNumber(strThua);
                                    }
                                    else
                                    {
                                        strSql = strSql + @" Where  ToCu = '" + SqlText(strTo) + "' and ThuaCu = '" + SqlText(strThua) + "'";
                                    }
                                }
                            }
                            else
                            {
                                // With chkSoPhatHanh checked, the whole folder name is the
                                // SoPhatHanhGCN value to look up. No dash splitting happens in
                                // this mode.
                                strSoPhatHanh = dirs[j].Name;
                                strSql = @"Select SH_BD, Ma_Thua, ToCu, ThuaCu, SoPhatHanhGCN, SoPhatHanhCu   From ThuaDat ";
                                strSql = strSql + @" Where  SoPhatHanhGCN = '" + SqlText(strSoPhatHanh) + "' ";
                            }
                            if (strSql != "")
                            {
                                // Every query is narrowed to the current GlobalDefining.strMaXa.
                                // The clause starts with "and", so it must come after the Where
                                // clause built above.
                                strSql = strSql + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'" ;
                        			
                            cls.ConnectDB( strSql);	
                            }
                            // Defaults before the lookup. With new numbering, the folder gives the
                            // new columns and the old ones start empty. With old numbering, the
                            // folder fills the old columns and the new ones show "?" unless a row
                            // is found.
                            if (chkToThuaMoi.Checked == true)
                            {
                                strToMoi = strTo;
                                strThuaMoi = strThua;
                                strTodc = "";
                                strThuadc = "";
                            }
                            else
                            {
                                strToMoi = "?";
                                strThuaMoi = "?";
                                strTodc = strTo;
                                strThuadc = strThua;
                            }
                            // The strSql check stops the code from reading oDataSet after an
                            // iteration that made no query. In that case the data set still holds
                            // an earlier folder's result.
                            if (strSql != "" && cls.oDataSet.Tables.Count > 0)
                            {
                                DataTable dtcn=cls.oDataSet.Tables[0];
                                if (dtcn.Rows.Count > 0)
                                {
                                    if (!chkSoPhatHanh.Checked)
                                    {
                                        // Only the first matching row is used. If several parcels
                                        // share a key, the rest are ignored.
                                        DataRow rCN = dtcn.Rows[0];
                                        if (chkToThuaMoi.Checked == true)
                                        {
                                            strTodc = rCN["ToCu"].ToString();
                                            strThuadc = rCN["ThuaCu"].ToString();
                                        }
                                        else
                                        {
                                            strToMoi = rCN["SH_BD"].ToString();
                                            strThuaMoi = rCN["Ma_Thua"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Serial mode joins every matching row with "+". For rows
                                        // (5,12) and (5,13), the fourth column becomes
                                        // "5-12+5-13". Former values join only when the list is
                                        // already non-empty, so rows with no former data add no
                                        // stray separators.
                                        strToMoi = strSoPhatHanh;
                                        strThuaMoi = "";
                                        strTodc = "";
                                        strThuadc = "";
                                        int iRow = 0;
                                        foreach (DataRow rCN in dtcn.Rows)
                                        {
                                            if (iRow > 0)
                                            {
                                                strThuaMoi += "+";
                                                if (strTodc != "") strTodc += "+";
                                                if (strThuadc != "") strThuadc += "+";
                                            }
                                            strThuaMoi = strThuaMoi + rCN["SH_BD"].ToString() + "-" + rCN["Ma_Thua"].ToString();
                                            if (rCN["SoPhatHanhCu"].ToString() != "") strTodc += rCN["SoPhatHanhCu"].ToString();
                                            if (rCN["ToCu"].ToString() != "") strThuadc = strThuadc + rCN["ToCu"].ToString() + "-" + rCN["ThuaCu"].ToString();
                                            iRow++;
                                        }
                                    }
                                }
                            }
                            // Only *.pdf files directly inside the subfolder are listed, in the
                            // order Directory.GetFiles returns them.
                            string[] files = System.IO.Directory.GetFiles(txtPath.Text + @"\" + dirs[j].Name, "*.pdf", System.IO.SearchOption.TopDirectoryOnly);
                            excelDoc.WriteLine(" <Row ss:Height='16.75'> ");
                            // The sequence number is a Number cell. The second cell is left empty
                            // so the name can be filled in later.
                            excelDoc.WriteLine(@" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + i + "</Data></Cell>");
                            excelDoc.WriteLine(" <Cell ss:StyleID='s23'></Cell>"); // Ho ten ngươi su dung
                            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + strToMoi + "</Data></Cell>"); // to
                            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + strThuaMoi + "</Data></Cell>"); // thua                            
                            for (int k = 0; k < files.Length; k++)
                            {
                                // Keeps only the text after the last path separator. For
                                // D:\A\1-9\x.pdf, the cell gets "x.pdf".
                                iTemp = files[k].LastIndexOf(Path.DirectorySeparatorChar);
                                iTemp++;
                                namefile = files[k].Substring(iTemp);
                                excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + namefile + "</Data></Cell>");
                                // After writing the sixth name (k == 5), k jumps to the end. So at
                                // most six file cells are written, and a folder with eight PDFs
                                // lists only the first six.
                                if (k == 5) k = files.Length;
                            }
                            // Pads to exactly six file cells so the former-number columns stay
                            // under their headers. With two files, h runs from 2 to 5 and adds
                            // four empty cells.
                            if (files.Length < 6)
                            {
                                for (int h = files.Length; h < 6; h++)
                                {
                                    excelDoc.WriteLine(" <Cell ss:StyleID='s25'></Cell>"); // ten
                                }
                            }
                            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + strTodc + "</Data></Cell>"); // to cũ
                            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + strThuadc + "</Data></Cell>"); // thua cũ
                            excelDoc.WriteLine(" <Cell ss:StyleID='s25'></Cell>");// ghi chú
                            excelDoc.WriteLine(" </Row>");
                            i++;
                            // Advances once per subfolder and drops back to 0 after 100, so with
                            // 150 folders the bar fills once and then restarts.
                            if (prbar.Value < 100)
                            {
                                prbar.Value++;
                            }
                            else
                                prbar.Value = 0;
                        }
                        // Closes the data table, then writes fixed print and pane settings and the
                        // two empty worksheets. These lines are required for the file to be a
                        // complete workbook.
                        excelDoc.WriteLine(" </Table>");
                        excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        excelDoc.WriteLine(" <Print>");
                        excelDoc.WriteLine(" <ValidPrinterInfo/>");
                        excelDoc.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
                        excelDoc.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
                        excelDoc.WriteLine(" </Print>");
                        excelDoc.WriteLine(" <Selected/>");
                        excelDoc.WriteLine(" <Panes>");
                        excelDoc.WriteLine(" <Pane>");
                        excelDoc.WriteLine(" <Number>3</Number>");
                        excelDoc.WriteLine(" <ActiveRow>4</ActiveRow>");
                        excelDoc.WriteLine(" <ActiveCol>2</ActiveCol>");
                        excelDoc.WriteLine(" </Pane>");
                        excelDoc.WriteLine(" </Panes>");
                        excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                        excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                        excelDoc.WriteLine(" </WorksheetOptions>");
                        excelDoc.WriteLine(" </Worksheet>");
                        excelDoc.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                        excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                        excelDoc.WriteLine(" </Table>");
                        excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                        excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                        excelDoc.WriteLine(" </WorksheetOptions>");
                        excelDoc.WriteLine(" </Worksheet>");
                        excelDoc.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                        excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                        excelDoc.WriteLine(" </Table>");
                        excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                        excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                        excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                        excelDoc.WriteLine(" </WorksheetOptions>");
                        excelDoc.WriteLine(" </Worksheet>");
                        excelDoc.WriteLine(" </Workbook>");
                        // The writer must be closed before the file is opened below. Closing
                        // flushes the buffered XML and releases the file.
                        excelDoc.Close();
                        prbar.Value = 0;
                        // Because every subfolder produces a row, this branch is taken whenever at
                        // least one subfolder was processed without an exception.
                        if (i > 1)
                        {
                            System.Windows.Forms.MessageBox.Show("Đã tạo được Danh sách tên file từ thư mục lưu Hồ sơ quét.\nVui lòng Save as file Excel này để sử dụng sau này.\nFile Excel này dùng để cập nhật tên file Hồ sơ quét vào phần mềm MELLAZA.", LIS.Components.GlobalDefining.messCaption);
                            FileInfo fInfo = new FileInfo(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls");
                            if (fInfo.Exists)
                            {
                                // Passes the finished workbook's path to Process.Start so the user
                                // sees it at once, but only if the file exists.
                                Process.Start(Application.StartupPath +@"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls");
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Không tìm thấy file Hồ sơ quét trong" + txtPath.Text +", vui lòng kiểm tra lại !", LIS.Components.GlobalDefining.messCaption);
                        }
                    }
                    catch
                    {
                        // Any exception from file access, a query or the XML writes ends the
                        // listing here with one generic message. The progress bar is still hidden
                        // at the end of the method.
                        DialogResult Ir = MessageBox.Show("Không tạo được Danh sách tên file từ thư mục lưu Hồ sơ quét  !", LIS.Components.GlobalDefining.messCaption);
                    }
                }
            }
            else
            {
                // Shown when txtPath has no direct subfolders; no workbook is written.
                MessageBox.Show("Không có thư mục con nào !", LIS.Components.GlobalDefining.messCaption);
            }
            prbar.Visible = false;
        }
        
        /// <summary>
        /// Flat layout. PDFs lie directly in txtPath and carry the key in their names. Consecutive
        /// files with the same sheet and parcel are grouped into one row. Groups are first
        /// collected in sValue, then written in a second loop. The lookup rules match
        /// ListFileAsFolders without the issue-number mode, and there is no exception handler here.
        /// </summary>
        private void ListFileAsXa()
        {
            prbar.Visible = true;
            int i = 1;
            DirectoryInfo dir = new DirectoryInfo(txtPath.Text);
            DirectoryInfo[] dirs = dir.GetDirectories("*", System.IO.SearchOption.TopDirectoryOnly);
            // Unlike ListFileAsFolders, this method does not create the output folder. If it is
            // missing, the user is asked to create it and nothing else happens.
            string sDir = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa;
            sDir = sDir ?? "";
            if (!Directory.Exists(sDir))
            {
                System.Windows.Forms.DialogResult I = MessageBox.Show("Vui lòng chọn tạo thư mục MELLAZA\\" + LIS.Components.GlobalDefining.strMaXa + " để lưu file Excel !", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else 
            {
                string txtFileName = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls";
                StreamWriter excelDoc;
                excelDoc = new StreamWriter(txtFileName);
                excelDoc.WriteLine("<?xml version='1.0'?> ");
                excelDoc.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                excelDoc.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                excelDoc.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                excelDoc.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                excelDoc.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                excelDoc.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                excelDoc.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                excelDoc.WriteLine(" <Author>MinhKhoa</Author> ");
                excelDoc.WriteLine(" <LastAuthor>MinhKhoa</LastAuthor> ");
                excelDoc.WriteLine(" <Created>2011-09-30T01:56:16Z</Created> ");
                excelDoc.WriteLine(" <LastSaved>2011-09-30T02:39:09Z</LastSaved> ");
                excelDoc.WriteLine(" <Version>12.00</Version> ");
                excelDoc.WriteLine(" </DocumentProperties> ");
                excelDoc.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                excelDoc.WriteLine(" <WindowHeight>9870</WindowHeight> ");
                excelDoc.WriteLine("  <WindowWidth>15195</WindowWidth> ");
                excelDoc.WriteLine(" <WindowTopX>120</WindowTopX> ");
                excelDoc.WriteLine(" <WindowTopY>60</WindowTopY> ");
                excelDoc.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
                excelDoc.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                excelDoc.WriteLine(" </ExcelWorkbook> ");
                excelDoc.WriteLine(" <Styles>");
                excelDoc.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                excelDoc.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                excelDoc.WriteLine(" <Borders/>");
                excelDoc.WriteLine(" <Font ss:FontName='Arial'/>");
                excelDoc.WriteLine(" <Interior/>");
                excelDoc.WriteLine(" <NumberFormat/>");
                excelDoc.WriteLine(" <Protection/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s21'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s22'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s23'>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s25'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s26'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                excelDoc.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s27'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" </Styles>");
                // Same workbook header as in ListFileAsFolders, but always with the sheet-parcel
                // column layout, because this method never reads chkSoPhatHanh.
                excelDoc.WriteLine(" <Worksheet ss:Name='" + LIS.Components.GlobalDefining.strMaXa + "'>");
                excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='20' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='125.5'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='81'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='59.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='43.75'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='74.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25' ss:Span='1'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='57.25'/>");
                excelDoc.WriteLine(" <Row ss:AutoFitHeight='0'>");
                excelDoc.WriteLine(" <Cell ss:Index='1' ss:MergeAcross='9' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Danh sách  file Hồ sơ quét tại " + MaHC.ConvertToUnicode(strDiaChi) + "</Data></Cell>");
                excelDoc.WriteLine(" </Row>");
                excelDoc.WriteLine(" <Row ss:AutoFitHeight='0'/>");
                excelDoc.WriteLine(" <Row ss:Height='16.75'>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ BĐ</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa số</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy chứng nhận</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy tờ </Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 3</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 4</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 5</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 6</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ cũ</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                excelDoc.WriteLine(" </Row>");
                excelDoc.WriteLine(" <Row ss:Height='15.75'>");
                excelDoc.WriteLine(" </Row>");
                // The previous file's key starts empty, while a parsed key defaults to "0". So the
                // first file always starts a new group.
                string strToTruoc = "";
                string strThuaTruoc = "";
                string strTodc = "";
                string strThuadc = "";
                string strToMoi = "";
                string strThuaMoi = "";
                string[] files;
                // Only top-level PDFs are read, and grouping relies on files with the same key
                // following one another in the returned order. A key that comes back after a
                // different key starts a second row.
                files = System.IO.Directory.GetFiles(txtPath.Text, "*.pdf", System.IO.SearchOption.TopDirectoryOnly);
                // One row per file is the most groups possible. Columns: 0 and 1 hold the new
                // sheet and parcel, 2 the first file name, 3 to 7 up to five more names, and 8 and
                // 9 the former sheet and parcel.
                string[,] sValue= new string[files.Length, 10];
                // j is the index of the current group (-1 before any file). k is the next free
                // file slot in that group, from 3 to 7.
                int j=-1;
                int k=3;
                for (int r = 0; r < files.Length; r++)
                {
                    string[] sF;
                    string strTenfile;
                    string strTo = "0";
                    string strThua = "0";
                    int iP = files[r].LastIndexOf(Path.DirectorySeparatorChar);
                    iP++;
                    strTenfile = files[r].Substring(iP);
                    // The split runs on the full path. For D:\DamDoi\32155\32155-1-9-A013588.pdf,
                    // the pieces at index 1 and 2 are "1" and "9". A file with fewer dashes keeps
                    // "0" for the missing parts.
                    sF = files[r].Split(new Char[] { '-' });
                    if (sF.Length > 1) strTo = sF[1].Trim(); 
                    if (sF.Length > 2) strThua = sF[2].Trim();
                    // A change in either part of the key closes the current group and starts the
                    // next one, with a new database lookup.
                    if (strToTruoc != strTo || strThuaTruoc != strThua)
                    {
                        // Clears the unused name slots of the group being closed. A slot left
                        // unset stays null, and concatenating null in C# gives an empty string, so
                        // it still prints as an empty cell.
                        if (j > 0)
                        {
                            for (int t = k; t < 8; t++)
                            {
                                sValue[j, t] = "";
                            }
                        }
                        j++;
                        strSql = @"Select SH_BD, Ma_Thua, ToCu, ThuaCu   From ThuaDat ";
                        if (chkToThuaMoi.Checked == true)
                        {
                            // The query is built in the same way as in the subfolder layout:
                            // numeric comparison for new numbering, quoted text for old numbering,
                            // then the commune restriction.
                            strSql = strSql + @" Where  SH_BD = " + SqlNumber(strTo) + " and Ma_Thua = " + SqlNumber(strThua);
                        }
                        else
                        {
                            strSql = strSql + @" Where  ToCu = '" + SqlText(strTo) + "' and ThuaCu = '" + SqlText(strThua) + "'";
                        }
                        strSql = strSql + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'" ;
                        			
                        cls.ConnectDB( strSql);	
                        if (chkToThuaMoi.Checked == true)
                        {
                            strToMoi = strTo;
                            strThuaMoi = strThua;
                            strTodc = "";
                            strThuadc = "";
                        }
                        else
                        {
                            strToMoi = "?";
                            strThuaMoi = "?";
                            strTodc = strTo;
                            strThuadc = strThua;
                        }
                        // Only the first matching row is read. If no row matches, the defaults set
                        // just above remain, including "?" for the new numbers in old-numbering
                        // mode.
                        if (cls.oDataSet.Tables.Count > 0)
                        {
                            DataTable dtcn=cls.oDataSet.Tables[0];
                            if (dtcn.Rows.Count > 0)
                            {
                                DataRow rCN = dtcn.Rows[0];
                                if (chkToThuaMoi.Checked == true)
                                {
                                    strTodc = rCN["ToCu"].ToString();
                                    strThuadc = rCN["ThuaCu"].ToString();
                                }
                                else
                                {
                                    strToMoi = rCN["SH_BD"].ToString();
                                    strThuaMoi = rCN["Ma_Thua"].ToString();
                                }
                            }
                        }
                        sValue[j, 0] = strToMoi;
                        sValue[j, 1] = strThuaMoi;
                        sValue[j, 2] = strTenfile;
                        // A new group has used slot 2, so the next same-key file goes into slot 3.
                        k = 3;
                        sValue[j, 8] = strTodc;
                        sValue[j, 9] = strThuadc;
                    }
                    else
                    {
                        // Files past the sixth in one group are dropped: with k at 8, their names
                        // are not stored.
                        if (k < 8)
                        {
                            sValue[j, k] = strTenfile;
                            k++;
                        }
                    }
                    // The key is remembered after every file, grouped or not, so only adjacent
                    // files can share a row.
                    strToTruoc = strTo;
                    strThuaTruoc = strThua;
                }

                // hien ghi vao Excel data
                for (int t = 0; t <= j; t++)
                {
                    // Writes groups 0 to j, one row each. With three files keyed 1-9, 1-9 and 2-4,
                    // this writes two rows, and i ends at 3. With no PDFs, j stays -1 and no row
                    // is written.
                    excelDoc.WriteLine(" <Row ss:Height='16.75'> ");
                    excelDoc.WriteLine(@" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + i + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'></Cell>"); // Ho ten ngươi su dung
                    excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sValue[t, 0] + "</Data></Cell>"); // to                    
                    excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sValue[t, 1] + "</Data></Cell>"); // thua                            
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sValue[t, 2] + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sValue[t, 3] + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sValue[t, 4] + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sValue[t, 5] + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sValue[t, 6] + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sValue[t, 7] + "</Data></Cell>");
                    excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sValue[t, 8] + "</Data></Cell>"); // to cũ
                    excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sValue[t, 9] + "</Data></Cell>"); // thua cũ
                    excelDoc.WriteLine(" <Cell ss:StyleID='s25'></Cell>");// ghi chú
                    excelDoc.WriteLine(" </Row>");
                    i++;
                }
                // Runs once after all rows, so in this method the bar moves by at most one step.
                if (prbar.Value < 100)
                {
                    prbar.Value++;
                }
                else
                    prbar.Value = 0;
                excelDoc.WriteLine(" </Table>");
                excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                excelDoc.WriteLine(" <Print>");
                excelDoc.WriteLine(" <ValidPrinterInfo/>");
                excelDoc.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
                excelDoc.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
                excelDoc.WriteLine(" </Print>");
                excelDoc.WriteLine(" <Selected/>");
                excelDoc.WriteLine(" <Panes>");
                excelDoc.WriteLine(" <Pane>");
                excelDoc.WriteLine(" <Number>3</Number>");
                excelDoc.WriteLine(" <ActiveRow>4</ActiveRow>");
                excelDoc.WriteLine(" <ActiveCol>2</ActiveCol>");
                excelDoc.WriteLine(" </Pane>");
                excelDoc.WriteLine(" </Panes>");
                excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                excelDoc.WriteLine(" </WorksheetOptions>");
                excelDoc.WriteLine(" </Worksheet>");
                excelDoc.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                excelDoc.WriteLine(" </Table>");
                excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                excelDoc.WriteLine(" </WorksheetOptions>");
                excelDoc.WriteLine(" </Worksheet>");
                excelDoc.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                excelDoc.WriteLine(" </Table>");
                excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                excelDoc.WriteLine(" </WorksheetOptions>");
                excelDoc.WriteLine(" </Worksheet>");
                excelDoc.WriteLine(" </Workbook>");
                excelDoc.Close();
                prbar.Value = 0;
                // i rises once per written group, so a folder without matching PDFs shows the
                // not-found message instead of opening the file.
                if (i > 1)
                {
                    System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show("Đã tạo được Danh sách tên file từ thư mục lưu Hồ sơ quét.\nVui lòng Save as file Excel này để sử dụng sau này.\nFile Excel này dùng để cập nhật tên file Hồ sơ quét vào phần mềm MELLAZA.", LIS.Components.GlobalDefining.messCaption);
                    FileInfo fInfo = new FileInfo(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls");
                    if (fInfo.Exists)
                    {
                        Process.Start(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls");
                    }
                }
                else
                {
                    System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show("Không tìm thấy file Hồ sơ quét trong" + txtPath.Text +", vui lòng kiểm tra lại !", LIS.Components.GlobalDefining.messCaption);                    
                }
            }
            prbar.Visible = false;
        }

        /// <summary>
        /// Writes one 13-cell data row from a 10-slot buffer laid out like a row of sValue in
        /// ListFileAsXa: slots 0 and 1 are keys, 2 to 7 are file names, 8 and 9 are former numbers.
        /// i is the sequence number shown in the first cell. Null slots print as empty text.
        /// </summary>
        private void WriteBufferRow(StreamWriter excelDoc, string[] sBuffer, int i)
        {
            excelDoc.WriteLine(" <Row ss:Height='16.75'> ");
            excelDoc.WriteLine(@" <Cell ss:StyleID='s25'><Data ss:Type='Number'>" + i + "</Data></Cell>");
            excelDoc.WriteLine(" <Cell ss:StyleID='s23'></Cell>"); // Ho ten ngươi su dung
            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sBuffer[0] + "</Data></Cell>"); // to
            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sBuffer[1] + "</Data></Cell>"); // thua
            for (int t = 2; t < 8; t++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s23'><Data ss:Type='String'>" + sBuffer[t] + "</Data></Cell>");
            }
            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sBuffer[8] + "</Data></Cell>"); // to cũ
            excelDoc.WriteLine(" <Cell ss:StyleID='s25'><Data ss:Type='String'>" + sBuffer[9] + "</Data></Cell>"); // thua cũ
            excelDoc.WriteLine(" <Cell ss:StyleID='s25'></Cell>");// ghi chú
            excelDoc.WriteLine(" </Row>");
        }

        /// <summary>
        /// Flat-folder variant chosen when the province code is "84". Unlike ListFileAsXa, it
        /// writes a row through WriteBufferRow right after each processed key, instead of once per
        /// group. With old numbering, one file name can name several parcels, split on ";" and ",",
        /// and each parcel gets its own lookup and row.
        /// </summary>
        private void ListFileAsAnother()
        {
            prbar.Visible = true;
            int i = 1;
            DirectoryInfo dir = new DirectoryInfo(txtPath.Text);
            DirectoryInfo[] dirs = dir.GetDirectories("*", System.IO.SearchOption.TopDirectoryOnly);
            string sDir = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa;
            sDir = sDir ?? "";
            if (!Directory.Exists(sDir))
            {
                System.Windows.Forms.DialogResult I = MessageBox.Show("Vui lòng chọn tạo thư mục MELLAZA\\" + LIS.Components.GlobalDefining.strMaXa + " để lưu file Excel !", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string txtFileName = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls";
                StreamWriter excelDoc;
                excelDoc = new StreamWriter(txtFileName);
                excelDoc.WriteLine("<?xml version='1.0'?> ");
                excelDoc.WriteLine(" <?mso-application progid='Excel.Sheet'?> ");
                excelDoc.WriteLine(" <Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' ");
                excelDoc.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office' ");
                excelDoc.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' ");
                excelDoc.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet' ");
                excelDoc.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'> ");
                excelDoc.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'> ");
                excelDoc.WriteLine(" <Author>MinhKhoa</Author> ");
                excelDoc.WriteLine(" <LastAuthor>MinhKhoa</LastAuthor> ");
                excelDoc.WriteLine(" <Created>2011-09-30T01:56:16Z</Created> ");
                excelDoc.WriteLine(" <LastSaved>2011-09-30T02:39:09Z</LastSaved> ");
                excelDoc.WriteLine(" <Version>12.00</Version> ");
                excelDoc.WriteLine(" </DocumentProperties> ");
                excelDoc.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
                excelDoc.WriteLine(" <WindowHeight>9870</WindowHeight> ");
                excelDoc.WriteLine("  <WindowWidth>15195</WindowWidth> ");
                excelDoc.WriteLine(" <WindowTopX>120</WindowTopX> ");
                excelDoc.WriteLine(" <WindowTopY>60</WindowTopY> ");
                excelDoc.WriteLine(" <ProtectStructure>False</ProtectStructure> ");
                excelDoc.WriteLine(" <ProtectWindows>False</ProtectWindows> ");
                excelDoc.WriteLine(" </ExcelWorkbook> ");
                excelDoc.WriteLine(" <Styles>");
                excelDoc.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>");
                excelDoc.WriteLine(" <Alignment ss:Vertical='Bottom'/>");
                excelDoc.WriteLine(" <Borders/>");
                excelDoc.WriteLine(" <Font ss:FontName='Arial'/>");
                excelDoc.WriteLine(" <Interior/>");
                excelDoc.WriteLine(" <NumberFormat/>");
                excelDoc.WriteLine(" <Protection/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s21'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s22'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s23'>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s25'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s26'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/>");
                excelDoc.WriteLine(" <NumberFormat ss:Format='Short Date'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" <Style ss:ID='s27'>");
                excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>");
                excelDoc.WriteLine(" <Font ss:FontName='Arial' x:Family='Swiss' ss:Size='18' ss:Color='#000080'    ss:Bold='1'/>");
                excelDoc.WriteLine(" </Style>");
                excelDoc.WriteLine(" </Styles>");
                excelDoc.WriteLine(" <Worksheet ss:Name='" + LIS.Components.GlobalDefining.strMaXa + "'>");
                excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='20' ss:ExpandedRowCount='99999' x:FullColumns='1'   x:FullRows='1'>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='35.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='125.5'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='51.75'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='34.5'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150.5'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='150'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='81'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='68.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='59.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='43.75'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='74.25'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='56.25' ss:Span='1'/>");
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='57.25'/>");
                excelDoc.WriteLine(" <Row ss:AutoFitHeight='0'>");
                excelDoc.WriteLine(" <Cell ss:Index='1' ss:MergeAcross='9' ss:MergeDown='1' ss:StyleID='s27'><Data  ss:Type='String'>Danh sách  file Hồ sơ quét tại " + MaHC.ConvertToUnicode(strDiaChi) + "</Data></Cell>");
                excelDoc.WriteLine(" </Row>");
                excelDoc.WriteLine(" <Row ss:AutoFitHeight='0'/>");
                excelDoc.WriteLine(" <Row ss:Height='16.75'>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>STT</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Họ và tên</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ BĐ</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa số</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy chứng nhận</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file Giấy tờ </Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 3</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 4</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 5</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tên file 6</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Tờ cũ</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'>Thửa cũ</Data></Cell>");
                excelDoc.WriteLine(" <Cell ss:MergeDown='1' ss:StyleID='s21'><Data ss:Type='String'></Data></Cell>");
                excelDoc.WriteLine(" </Row>");
                excelDoc.WriteLine(" <Row ss:Height='15.75'>");
                excelDoc.WriteLine(" </Row>");
                string strToTruoc = "";
                string strThuaTruoc = "";
                string strTodc = "";
                string strThuadc = "";
                string strToMoi = "";
                string strThuaMoi = "";
                string[] files;
                // A single reusable row buffer replaces the per-group table of ListFileAsXa. Its
                // slots keep their values across files until a new key overwrites or clears them.
                string[] sBuffer = new string[10];
                files = System.IO.Directory.GetFiles(txtPath.Text, "*.pdf", System.IO.SearchOption.TopDirectoryOnly);
                // j counts keys seen, so that clearing can be skipped before the first one. k is
                // the next free file-name slot in sBuffer.
                int j = -1;
                int k = 3;
                for (int r = 0; r < files.Length; r++)
                {
                    string[] sF;
                    string strTenfile;
                    string strTo = "0";
                    string strThua = "0";
                    int iP = files[r].LastIndexOf(Path.DirectorySeparatorChar);
                    iP++;
                    strTenfile = files[r].Substring(iP);
                    sF = files[r].Split(new Char[] { '-' });
                    if (sF.Length > 1) strTo = sF[1].Trim();
                    if (sF.Length > 2) strThua = sF[2].Trim();
                    // The naming mode is checked once per file. The new-numbering path treats the
                    // name as a single sheet-parcel key, and the old-numbering path may expand it
                    // into several.
                    if (chkToThuaMoi.Checked == true)
                    {
                        if (strToTruoc != strTo || strThuaTruoc != strThua)
                        {
                            // On a key change, file slots 3 to 7 are cleared so names from the
                            // previous key do not appear in the new key's rows. Slot 2 is
                            // overwritten just below.
                            if (j >= 0)
                            {
                                for (int t = 3; t < 8; t++)
                                {
                                    sBuffer[t] = "";
                                }
                            }
                            j++;
                            strSql = @"Select SH_BD, Ma_Thua, ToCu, ThuaCu   From ThuaDat ";
                            strSql = strSql + @" Where  SH_BD = " + SqlNumber(strTo) + " and Ma_Thua = " + SqlNumber(strThua);
                            strSql = strSql + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'" ;
                        			
                            cls.ConnectDB( strSql);	
                            strToMoi = strTo;
                            strThuaMoi = strThua;
                            strTodc = "";
                            strThuadc = "";
                            if (cls.oDataSet.Tables.Count > 0)
                            {
                                DataTable dtcn=cls.oDataSet.Tables[0];
                                if (dtcn.Rows.Count > 0)
                                {
                                    DataRow rCN = dtcn.Rows[0];
                                    strTodc = rCN["ToCu"].ToString(); 
                                    strThuadc = rCN["ThuaCu"].ToString(); 
                                }
                            }
                            sBuffer[0] = strToMoi;
                            sBuffer[1] = strThuaMoi;
                            sBuffer[2] = strTenfile;
                            k = 3;
                            sBuffer[8] = strTodc;
                            sBuffer[9] = strThuadc;
                        }
                        else
                        {
                            if (k < 8)
                            {
                                sBuffer[k] = strTenfile;
                                k++;
                            }
                        }
                        strToTruoc = strTo;
                        strThuaTruoc = strThua;
                        // A row is written after every file, not once per group. Two files A and B
                        // with the same key give a first row listing A and a second row listing A
                        // and B.
                        WriteBufferRow(excelDoc, sBuffer, i);
                        i++;
                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                            prbar.Value = 0;
                    }
                    else
                    {
                        // Old numbering: only the text before the first ";" in the parcel part is
                        // used here. Each comma-separated parcel in it is then handled as its own
                        // key. Trace for D:\X\32155-3-10,11;4-5,6-A1.pdf: the parcel part
                        // "10,11;4" becomes "10,11", giving keys 3-10 and 3-11.
                        string[] sPart = strThua.Split(new Char[] { ';' });
                        if (sPart.Length != 0) strThua = sPart[0];
                        string[] sT = strThua.Split(new Char[] { ',' });
                        for (int m = 0; m < sT.Length; m++)
                        {
                            strThua = sT[m];
                            // Each comma-separated parcel of the same file is compared with the
                            // previous key. So "10" and then "11" each start a new key, and each
                            // produces a row naming the same file.
                            if (strToTruoc != strTo || strThuaTruoc != strThua)
                            {
                                if (j >= 0)
                                {
                                    for (int t = 3; t < 8; t++)
                                    {
                                        sBuffer[t] = "";
                                    }
                                }
                                j++;
                                strSql = @"Select SH_BD, Ma_Thua, ToCu, ThuaCu   From ThuaDat ";
                                // Old numbering is always compared as quoted text. Any matching
                                // row supplies the new sheet and parcel; otherwise the row shows
                                // "?" for them.
                                strSql = strSql + @" Where  ToCu = '" + SqlText(strTo) + "' and ThuaCu = '" + SqlText(strThua) + "'";
                                strSql = strSql + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                                cls.ConnectDB( strSql);	
                                strToMoi = "?";
                                strThuaMoi = "?";
                                strTodc = strTo;
                                strThuadc = strThua;
                                if (cls.oDataSet.Tables.Count > 0)
                                {
                                    DataTable dtcn=cls.oDataSet.Tables[0];
                                    if (dtcn.Rows.Count > 0)
                                    {
                                        DataRow rCN = dtcn.Rows[0];
                                        strToMoi = rCN["SH_BD"].ToString();
                                        strThuaMoi = rCN["Ma_Thua"].ToString();
                                    }
                                }
                                sBuffer[0] = strToMoi;
                                sBuffer[1] = strThuaMoi;
                                sBuffer[2] = strTenfile;
                                k = 3;
                                sBuffer[8] = strTodc;
                                sBuffer[9] = strThuadc;
                            }
                            else
                            {
                                if (k < 8)
                                {
                                    sBuffer[k] = strTenfile;
                                    k++;
                                }
                            }
                            strToTruoc = strTo;
                            strThuaTruoc = strThua;
                            // Called inside the parcel loop, so the number of rows equals the
                            // number of parcels processed, and i advances by the same amount.
                            WriteBufferRow(excelDoc, sBuffer, i);
                            i++;
                            if (prbar.Value < 100)
                            {
                                prbar.Value++;
                            }
                            else
                                prbar.Value = 0;
                        }
                        // After the first part, the text following the first ";" in the whole path
                        // is read as a further key group. In the trace above, "4-5,6-A1.pdf" gives
                        // sheet "4" and parcels "5" and "6", for four rows in all from that one
                        // file.
                        string[] n = files[r].Split(new Char[] { ';' });
                        if (n.Length > 1)
                        {
                            string strPath = n[1];
                            string[] pa = strPath.Split(new Char[] { '-' });
                            // The second key group follows the pattern sheet-parcel[,parcel...].
                            // Only its first two dash-separated pieces are used, and each piece is
                            // trimmed.
                            if (pa.Length != 0) strTo = pa[0].Trim();
                            if (pa.Length > 1) strThua = pa[1].Trim();
                            // The second group goes through the same ";" and "," splitting,
                            // comparison and lookup as the first, so the two blocks must be kept
                            // in step when either changes.
                            sPart = strThua.Split(new Char[] { ';' });
                            if (sPart.Length != 0) strThua = sPart[0];
                            sT = strThua.Split(new Char[] { ',' });
                            for (int m = 0; m < sT.Length; m++)
                            {
                                strThua = sT[m];
                                if (strToTruoc != strTo || strThuaTruoc != strThua)
                                {
                                    if (j >= 0)
                                    {
                                        for (int t = 3; t < 8; t++)
                                        {
                                            sBuffer[t] = "";
                                        }
                                    }
                                    j++;
                                    strSql = @"Select SH_BD, Ma_Thua, ToCu, ThuaCu   From ThuaDat ";
                                    strSql = strSql + @" Where  ToCu = '" + SqlText(strTo) + "' and ThuaCu = '" + SqlText(strThua) + "'";
                                    strSql = strSql + " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                                    cls.ConnectDB( strSql);	
                                    strToMoi = "?";
                                    strThuaMoi = "?";
                                    strTodc = strTo;
                                    strThuadc = strThua;
                                    if (cls.oDataSet.Tables.Count > 0)
                                    {
                                        DataTable dtcn=cls.oDataSet.Tables[0];
                                        if (dtcn.Rows.Count > 0)
                                        {
                                            DataRow rCN = dtcn.Rows[0];
                                            strToMoi = rCN["SH_BD"].ToString();
                                            strThuaMoi = rCN["Ma_Thua"].ToString();
                                        }
                                    }
                                    sBuffer[0] = strToMoi;
                                    sBuffer[1] = strThuaMoi;
                                    sBuffer[2] = strTenfile;
                                    k = 3;
                                    sBuffer[8] = strTodc;
                                    sBuffer[9] = strThuadc;
                                }
                                else
                                {
                                    if (k < 8)
                                    {
                                        sBuffer[k] = strTenfile;
                                        k++;
                                    }
                                }
                                strToTruoc = strTo;
                                strThuaTruoc = strThua;
                                WriteBufferRow(excelDoc, sBuffer, i);
                                i++;
                                if (prbar.Value < 100)
                                {
                                    prbar.Value++;
                                }
                                else
                                    prbar.Value = 0;
                            }
                        }
                    }
                }
                excelDoc.WriteLine(" </Table>");
                excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                excelDoc.WriteLine(" <Print>");
                excelDoc.WriteLine(" <ValidPrinterInfo/>");
                excelDoc.WriteLine(" <HorizontalResolution>1200</HorizontalResolution>");
                excelDoc.WriteLine(" <VerticalResolution>1200</VerticalResolution>");
                excelDoc.WriteLine(" </Print>");
                excelDoc.WriteLine(" <Selected/>");
                excelDoc.WriteLine(" <Panes>");
                excelDoc.WriteLine(" <Pane>");
                excelDoc.WriteLine(" <Number>3</Number>");
                excelDoc.WriteLine(" <ActiveRow>4</ActiveRow>");
                excelDoc.WriteLine(" <ActiveCol>2</ActiveCol>");
                excelDoc.WriteLine(" </Pane>");
                excelDoc.WriteLine(" </Panes>");
                excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                excelDoc.WriteLine(" </WorksheetOptions>");
                excelDoc.WriteLine(" </Worksheet>");
                excelDoc.WriteLine(" <Worksheet ss:Name='Sheet2'>");
                excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                excelDoc.WriteLine(" </Table>");
                excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                excelDoc.WriteLine(" </WorksheetOptions>");
                excelDoc.WriteLine(" </Worksheet>");
                excelDoc.WriteLine(" <Worksheet ss:Name='Sheet3'>");
                excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1'   x:FullRows='1'>");
                excelDoc.WriteLine(" </Table>");
                excelDoc.WriteLine(" <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                excelDoc.WriteLine(" <ProtectObjects>False</ProtectObjects>");
                excelDoc.WriteLine(" <ProtectScenarios>False</ProtectScenarios>");
                excelDoc.WriteLine(" </WorksheetOptions>");
                excelDoc.WriteLine(" </Worksheet>");
                excelDoc.WriteLine(" </Workbook>");
                excelDoc.Close();
                prbar.Value = 0;
                // i counts rows written through WriteBufferRow, so any PDF that yields at least
                // one key leads to the workbook being opened.
                if (i > 1)
                {
                    System.Windows.Forms.DialogResult I = MessageBox.Show("Đã tạo được Danh sách tên file từ thư mục lưu Hồ sơ quét.\nVui lòng Save as file Excel này để sử dụng sau này.\nFile Excel này dùng để cập nhật tên file Hồ sơ quét vào phần mềm MELLAZA.", LIS.Components.GlobalDefining.messCaption);
                    FileInfo fInfo = new FileInfo(Application.StartupPath+ @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls");
                    if (fInfo.Exists)
                    {
                        Process.Start(Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa + @"\DSFileHoSoQuet.xls");
                    }
                }
                else
                {
                    DialogResult I = MessageBox.Show("Không tìm thấy file Hồ sơ quét trong" + txtPath.Text + ", vui lòng kiểm tra lại !", LIS.Components.GlobalDefining.messCaption);
                }
            }
            prbar.Visible = false;
        }

        /// <summary>
        /// Checks that a root folder was entered, then picks the listing method. The subfolder
        /// layout always uses ListFileAsFolders. The flat layout uses ListFileAsAnother when
        /// GlobalDefining.strMaTinh is "84", and ListFileAsXa otherwise.
        /// </summary>
        private void btnDanhSachExcel_Click(object sender, System.EventArgs e)
        {
            if (txtPath.Text != "")
            {
                if (optSubFolder.Checked == true)
                {
                    ListFileAsFolders();
                }
                else
                {
                    if (GlobalDefining.strMaTinh == "84")
                    {
                        ListFileAsAnother();
                    }
                    else
                        ListFileAsXa();
                }
            }
            else
            {
                System.Windows.Forms.DialogResult I = MessageBox.Show("Vui lòng chọn thư mục lưu file Hồ sơ quét!", LIS.Components.GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Keeps the pair opposite. Unchecking chkToThuaMoi checks chkToThuaCu, whose handler then
        /// sets chkToThuaMoi to false. It is already false, so no further event fires and the
        /// handlers do not loop.
        /// </summary>
        private void chkToThuaMoi_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkToThuaMoi.Checked) chkToThuaCu.Checked = false; else chkToThuaCu.Checked = true;
        }

        /// <summary>
        /// Mirror of the chkToThuaMoi handler. Together the two handlers guarantee that exactly one
        /// of the pair is checked after any user click.
        /// </summary>
        private void chkToThuaCu_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkToThuaCu.Checked) chkToThuaMoi.Checked = false; else chkToThuaMoi.Checked = true;
        }

        /// <summary>
        /// The rename changes files on disk, so it runs only if the user answers Yes to the
        /// confirmation.
        /// </summary>
        private void btnAddMaXa_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn thêm mã xã vào đầu của tên tất cả các file pdf có trong thư mục " + txtPath.Text + " này không?", LIS.Components.GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                String_AddMaXatoFileName();
            }
        }

        /// <summary>
        /// Prefixes PDF names in the subfolders of txtPath with GlobalDefining.strMaXa and a dash.
        /// Only subfolders whose names contain a dash are touched, and files lying directly in the
        /// root are left alone. Nothing checks for an existing prefix, so each run adds one more.
        /// </summary>
        private void String_AddMaXatoFileName()
        {
            prbar.Visible = true;
            int iTemp = 0;
            DirectoryInfo dir = new DirectoryInfo(txtPath.Text);
            DirectoryInfo[] dirs = dir.GetDirectories("*", System.IO.SearchOption.TopDirectoryOnly);
            if (dirs.Length > 0)
            {
                for (int j = 0; j < dirs.Length; j++)
                {
                    // The dash test is the same one ListFileAsFolders uses to recognise a
                    // sheet-parcel folder name. Folders without a dash are skipped but still
                    // advance the progress bar.
                    iTemp = dirs[j].Name.IndexOf('-');
                    if (iTemp != -1)
                    {
                        string[] files = System.IO.Directory.GetFiles(txtPath.Text + @"\" + dirs[j].Name, "*.pdf", System.IO.SearchOption.TopDirectoryOnly);
                        for (int k = 0; k < files.Length; k++)
                        {                            
                            string newpath = files[k];
                            iTemp = files[k].LastIndexOf(Path.DirectorySeparatorChar);
                            // The directory part is taken before iTemp is moved past the
                            // separator, so newdir has no trailing backslash and one is added when
                            // the new path is built.
                            string newdir = files[k].Substring(0, iTemp);
                            iTemp++;
                            string namefile = files[k].Substring(iTemp);
                            // As in the listing, k jumps to the end once the sixth file has been
                            // handled. So at most six PDFs per folder are renamed, and the rest
                            // keep their names.
                            if (k == 5) k = files.Length;
                            // For D:\A\1-9\x.pdf, the new path is D:\A\1-9\ followed by the
                            // GlobalDefining.strMaXa value, a dash and x.pdf.
                            string newfullpath = newdir + "\\" + LIS.Components.GlobalDefining.strMaXa + "-" + namefile;
                            System.IO.File.Move(newpath, newfullpath);
                        }
                    }
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                        prbar.Value = 0;
                }
                prbar.Value = 0;
                // Reported whenever subfolders existed, even if none had a dash or held PDFs.
                DialogResult I = MessageBox.Show("Đã tạo thêm Mã xã vào tất cả đầu các tên file pdf.", LIS.Components.GlobalDefining.messCaption);
            }
            else
            {
                MessageBox.Show("Không có thư mục con nào !", LIS.Components.GlobalDefining.messCaption);
            }
            prbar.Visible = false;
        }

        /// <summary>
        /// Wired to optFolder. In the flat layout, folder names cannot be issue numbers, so
        /// chkSoPhatHanh is disabled. If it was checked, chkToThuaMoi is checked as well, and its
        /// handler clears chkToThuaCu.
        /// </summary>
        private void optGCN_CheckedChanged(object sender, System.EventArgs e)
        {
            if (optFolder.Checked)
            {
                chkSoPhatHanh.Enabled = false;
                if (chkSoPhatHanh.Checked) chkToThuaMoi.Checked = true;
            }
            else
            {
                chkSoPhatHanh.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to optSubFolder and fires together with the optFolder handler when the radio pair
        /// changes. It enables chkSoPhatHanh only while the subfolder layout is selected.
        /// </summary>
        private void optThua_CheckedChanged(object sender, System.EventArgs e)
        {
            if (optSubFolder.Checked)
            {
                chkSoPhatHanh.Enabled = true;
            }
            else 
            {
                chkSoPhatHanh.Enabled = false;
                if (chkSoPhatHanh.Checked) chkToThuaMoi.Checked = true;
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base form release its controls.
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
        /// Designer-generated layout code. It creates and positions the controls, sets the starting
        /// state (optSubFolder and chkToThuaMoi checked) and wires the Click and CheckedChanged
        /// handlers. Because the handlers are wired here, they already respond when the constructor
        /// sets the radio buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAddMaXa = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkToThuaCu = new System.Windows.Forms.CheckBox();
            this.chkToThuaMoi = new System.Windows.Forms.CheckBox();
            this.optFolder = new System.Windows.Forms.RadioButton();
            this.optSubFolder = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnDanhSachExcel = new LIS.Components.MyXPButton();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOpenFolder = new LIS.Components.MyXPButton();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkSoPhatHanh = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkSoPhatHanh);
            this.groupBox4.Controls.Add(this.btnAddMaXa);
            this.groupBox4.Controls.Add(this.prbar);
            this.groupBox4.Controls.Add(this.panel3);
            this.groupBox4.Controls.Add(this.chkToThuaCu);
            this.groupBox4.Controls.Add(this.chkToThuaMoi);
            this.groupBox4.Controls.Add(this.optFolder);
            this.groupBox4.Controls.Add(this.optSubFolder);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.txtPath);
            this.groupBox4.Controls.Add(this.btnDanhSachExcel);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.btnOpenFolder);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(1, 55);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(561, 341);
            this.groupBox4.TabIndex = 532;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Đọc ra Excel danh sách file có trong thư mục lưu hồ sơ quét";
            // 
            // btnAddMaXa
            // 
            this.btnAddMaXa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddMaXa.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnAddMaXa.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnAddMaXa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMaXa.ForeColor = System.Drawing.Color.Black;
            this.btnAddMaXa.Location = new System.Drawing.Point(12, 136);
            this.btnAddMaXa.Name = "btnAddMaXa";
            this.btnAddMaXa.Size = new System.Drawing.Size(193, 26);
            this.btnAddMaXa.TabIndex = 598;
            this.btnAddMaXa.Text = "Thêm Mã xã vào đầu tên file pdf";
            this.btnAddMaXa.UseVisualStyleBackColor = true;
            this.btnAddMaXa.Click += new System.EventHandler(this.btnAddMaXa_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(0, 194);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(561, 12);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 597;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Location = new System.Drawing.Point(0, 209);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(561, 132);
            this.panel3.TabIndex = 596;
            // 
            // label4
            // 
            this.label4.AllowDrop = true;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(74, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(259, 15);
            this.label4.TabIndex = 594;
            this.label4.Text = "Ví dụ: D:\\DamDoi\\32155\\32155-1-9-A013588.pdf";
            // 
            // label3
            // 
            this.label3.AllowDrop = true;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(51, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(472, 15);
            this.label3.TabIndex = 593;
            this.label3.Text = "- Nếu không dùng thư mục con thì tên file nên đặt có thông tin Tờ bản đồ - Thửa đất số";
            // 
            // label1
            // 
            this.label1.AllowDrop = true;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(51, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(357, 15);
            this.label1.TabIndex = 592;
            this.label1.Text = "- Nếu sử dụng các thư mục con nên đặt là Tờ bản đồ- Thửa đất số";
            // 
            // label16
            // 
            this.label16.AllowDrop = true;
            this.label16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(74, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(481, 34);
            this.label16.TabIndex = 591;
            this.label16.Text = "Ví dụ:       File quét (của tờ 1 thửa số 9 có số phát hành GCN là AB013588) lưu như sau:                       D:\\DamDoi\\32155\\1-9\\32155-GCN-A013588.pdf";
            // 
            // label15
            // 
            this.label15.AllowDrop = true;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(51, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(503, 15);
            this.label15.TabIndex = 590;
            this.label15.Text = "Ví dụ:      D:\\DamDoi\\32155 thì vào phần mềm FileZilla  chọn \"Set at Home dir\" là \"D\\DamDoi\"";
            // 
            // label14
            // 
            this.label14.AllowDrop = true;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(51, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(362, 15);
            this.label14.TabIndex = 589;
            this.label14.Text = "Thư mục chứa file Hồ sơ quét nên đặt là: Tên Huyện (quận)\\Mã xã ";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(4, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 22);
            this.label9.TabIndex = 588;
            this.label9.Text = "Chú ý:";
            // 
            // chkToThuaCu
            // 
            this.chkToThuaCu.AutoSize = true;
            this.chkToThuaCu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkToThuaCu.ForeColor = System.Drawing.Color.Black;
            this.chkToThuaCu.Location = new System.Drawing.Point(225, 93);
            this.chkToThuaCu.Name = "chkToThuaCu";
            this.chkToThuaCu.Size = new System.Drawing.Size(258, 17);
            this.chkToThuaCu.TabIndex = 595;
            this.chkToThuaCu.Text = "Tên thư mục con  (hoặc tên file) theo tờ - thửa cũ";
            this.chkToThuaCu.UseVisualStyleBackColor = true;
            this.chkToThuaCu.CheckedChanged += new System.EventHandler(this.chkToThuaCu_CheckedChanged);
            // 
            // chkToThuaMoi
            // 
            this.chkToThuaMoi.AutoSize = true;
            this.chkToThuaMoi.Checked = true;
            this.chkToThuaMoi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkToThuaMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkToThuaMoi.ForeColor = System.Drawing.Color.Black;
            this.chkToThuaMoi.Location = new System.Drawing.Point(225, 71);
            this.chkToThuaMoi.Name = "chkToThuaMoi";
            this.chkToThuaMoi.Size = new System.Drawing.Size(262, 17);
            this.chkToThuaMoi.TabIndex = 594;
            this.chkToThuaMoi.Text = "Tên thư mục con  (hoặc tên file) theo tờ - thửa mới";
            this.chkToThuaMoi.UseVisualStyleBackColor = true;
            this.chkToThuaMoi.CheckedChanged += new System.EventHandler(this.chkToThuaMoi_CheckedChanged);
            // 
            // optFolder
            // 
            this.optFolder.AutoSize = true;
            this.optFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optFolder.ForeColor = System.Drawing.Color.Black;
            this.optFolder.Location = new System.Drawing.Point(58, 93);
            this.optFolder.Name = "optFolder";
            this.optFolder.Size = new System.Drawing.Size(133, 17);
            this.optFolder.TabIndex = 589;
            this.optFolder.Text = "Không có thư mục con";
            this.optFolder.UseVisualStyleBackColor = true;
            this.optFolder.CheckedChanged += new System.EventHandler(this.optGCN_CheckedChanged);
            // 
            // optSubFolder
            // 
            this.optSubFolder.AutoSize = true;
            this.optSubFolder.Checked = true;
            this.optSubFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSubFolder.ForeColor = System.Drawing.Color.Black;
            this.optSubFolder.Location = new System.Drawing.Point(58, 71);
            this.optSubFolder.Name = "optSubFolder";
            this.optSubFolder.Size = new System.Drawing.Size(100, 17);
            this.optSubFolder.TabIndex = 588;
            this.optSubFolder.TabStop = true;
            this.optSubFolder.Text = "Có thư mục con";
            this.optSubFolder.UseVisualStyleBackColor = true;
            this.optSubFolder.CheckedChanged += new System.EventHandler(this.optThua_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AllowDrop = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(210, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(346, 34);
            this.label2.TabIndex = 585;
            this.label2.Text = "File Excel danh sách này là đầu vào của phần mềm MELLAZA  (dùng để cập nhật tên file hồ sơ quét vào phần mềm)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtPath
            // 
            this.txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.Location = new System.Drawing.Point(225, 37);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(223, 21);
            this.txtPath.TabIndex = 522;
            // 
            // btnDanhSachExcel
            // 
            this.btnDanhSachExcel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDanhSachExcel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDanhSachExcel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDanhSachExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDanhSachExcel.ForeColor = System.Drawing.Color.Black;
            this.btnDanhSachExcel.Location = new System.Drawing.Point(225, 136);
            this.btnDanhSachExcel.Name = "btnDanhSachExcel";
            this.btnDanhSachExcel.Size = new System.Drawing.Size(324, 26);
            this.btnDanhSachExcel.TabIndex = 520;
            this.btnDanhSachExcel.Text = "Danh sách file có trong thư mục lưu Hồ sơ quét  (Excel)";
            this.btnDanhSachExcel.UseVisualStyleBackColor = true;
            this.btnDanhSachExcel.Click += new System.EventHandler(this.btnDanhSachExcel_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(288, 20);
            this.label7.TabIndex = 519;
            this.label7.Text = "Thư mục (Folder) lưu File Hồ sơ quét";
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFolder.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFolder.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenFolder.ForeColor = System.Drawing.Color.Black;
            this.btnOpenFolder.Location = new System.Drawing.Point(454, 34);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(95, 26);
            this.btnOpenFolder.TabIndex = 516;
            this.btnOpenFolder.Text = "Mở chọn Folder";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(4, 4);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(558, 34);
            this.lblTieuDe.TabIndex = 533;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(3, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(559, 8);
            this.panel1.TabIndex = 534;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(1, 391);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(561, 8);
            this.panel2.TabIndex = 536;
            // 
            // chkSoPhatHanh
            // 
            this.chkSoPhatHanh.AutoSize = true;
            this.chkSoPhatHanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSoPhatHanh.ForeColor = System.Drawing.Color.Black;
            this.chkSoPhatHanh.Location = new System.Drawing.Point(225, 116);
            this.chkSoPhatHanh.Name = "chkSoPhatHanh";
            this.chkSoPhatHanh.Size = new System.Drawing.Size(227, 17);
            this.chkSoPhatHanh.TabIndex = 600;
            this.chkSoPhatHanh.Text = "Tên thư mục con  theo Số phát hành GCN";
            this.chkSoPhatHanh.UseVisualStyleBackColor = true;
            // 
            // frmReadFileNameHoSoQuet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 400);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox4);
            this.MaximizeBox = false;
            this.Name = "frmReadFileNameHoSoQuet";
            this.Text = "Danh sách tên file từ thư mục lưu Hồ sơ quét";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
