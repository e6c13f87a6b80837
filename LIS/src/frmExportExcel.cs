/*
 * Displays rows joined from ChuSD, ThuaDat and DTSD for GlobalDefining.strMaXa in a grid, and
 * writes that grid out as a SpreadsheetML (Excel 2003 XML) workbook. The constructor first
 * rewrites some area columns of THUADAT. loadThongTin then builds one Jet SQL query from the
 * current filter and sort codes, runs it through ProcessData and binds the result to dgvDTSD. The
 * radio-button handlers store the user's choice in loaidangky and loaisapxep, set the sheet
 * heading in strThongTin and reload the grid. The export button passes the grid and that heading
 * to ToExcel, which writes the file in a folder named after strMaXa under the program folder; the
 * button then opens the file. JustOnly and the static fForm allow only one instance of the form at
 * a time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;

namespace LIS
{
    public partial class frmExportExcel : Form
    {
        /// <summary>
        /// Runs every SQL statement on this form. After each ConnectDB call, loadThongTin reads the
        /// query result from its oDataSet, and the grid binds to that table.
        /// </summary>
        LIS.Components.ProcessData prd;
        /// <summary>
        /// Text for the large title row of the export. The filter handlers replace it so the sheet
        /// names the chosen filter. Its starting value is the unfiltered heading, which matches
        /// optAll being checked when the form opens.
        /// </summary>
        string str, strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT";
        OleDbCommand dCmd;
        string strXa, strXa2, strHuyen, strTinh, strCapHC;
        string strSQL;
        Library d;
        LIS.Components.ConvertFont cf;
        /// <summary>
        /// loaidangky is the current filter code and loaisapxep the current sort code. Each radio
        /// handler needs both values to reload, so they are kept here. Both start at 0, matching
        /// the buttons the designer checks.
        /// </summary>
        int i, ip = 0, loaidangky = 0, loaisapxep = 0;
        DataTable t;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Panel panel6;
        private LIS.Components.MyXPButton btnExport;
        private DataGridView dgvDTSD;
        /// <summary>
        /// The single instance handed out by JustOnly. FormClosing sets it back to null, so a
        /// closed form is never returned again.
        /// </summary>
        public static frmExportExcel fForm;
        private Label lblTieuDe;
        private GroupBox groupBox1;
        private RadioButton optTheoToThua;
        private RadioButton optTheoVan;
        private GroupBox groupBox2;
        private RadioButton optChuaDangKy;
        private RadioButton optDuDKCG;
        private RadioButton optDaDangKy;
        private RadioButton optAll;
        public frmExportExcel()
        {
            // Must run first, because the lines below use lblTieuDe and the grid that it creates.
            InitializeComponent();
            prd = new LIS.Components.ProcessData();
            cf = new ConvertFont();
            // ToExcel writes this same global text into its fifth heading row.
            lblTieuDe.Text = GlobalDefining.strTieuDe;

            // These four updates change the stored THUADAT rows every time the form is built,
            // before the first query runs. DienTichTho is cleared for the codes ONT and ODT and
            // for codes shorter than five characters. In Jet, null > 0 is not true, so for those
            // rows IIF(DienTichTho > 0, ...) in loadThongTin falls back to Dien_Tich.
            strSQL = "Update THUADAT Set DienTichTho = null  Where  Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT' ";
            prd.DoSQL(strSQL);

            strSQL = "Update THUADAT Set DienTichTho = null  Where  len(Ma_MDSD) < 5  ";
            prd.DoSQL(strSQL);

            // Replacing null DienTich2 and DienTich4 with 0 stops those two columns from making
            // the subtraction that builds the DienTich2 alias null. Rows whose DienTichTho was
            // cleared above still get null there, because null arithmetic propagates.
            strSQL = "Update THUADAT Set DienTich2 = 0  Where  DienTich2 is null ";
            prd.DoSQL(strSQL);

            strSQL = "Update THUADAT Set DienTich4 = 0  Where  DienTich4 is null ";
            prd.DoSQL(strSQL);

            // The designer sets Checked on optTheoToThua and optAll before it attaches their
            // CheckedChanged handlers, so no handler runs during InitializeComponent. The first
            // load is therefore done here, with sort 0 and filter 0 to match those two buttons.
            loadThongTin(0, 0);
        }

        /// <summary>
        /// Returns the live instance, or builds a new one. Building runs the constructor's updates
        /// and first query, so a call made while the form is open reuses the loaded grid without
        /// touching the database.
        /// </summary>
        public static frmExportExcel JustOnly()
        {
            if (fForm == null)
                fForm = new frmExportExcel();
            return fForm;
        }

        /// <summary>
        /// Rebuilds the whole SELECT text in strSQL, appends the filter and the ORDER BY for the
        /// given codes, runs it and rebinds dgvDTSD, so each call replaces the grid's columns and
        /// rows. The loaidangky parameter shadows the field with the same name; every caller passes
        /// the fields in.
        /// </summary>
        private void loadThongTin(int loaiSapXep, int loaidangky)
        {
            // The grid generates its columns in the order of this SELECT list, and ToExcel writes
            // them in grid order, so this list sets the column order of the sheet. ToExcel2 reads
            // cells by index: cell 0 is SH_BD and cell 3 is DienTichCu.
            strSQL = " SELECT  SH_BD, Ma_Thua, Dien_Tich, DienTichCu,  ToCu, ThuaCu, b.Dia_Danh ";
            // MDSD1 is the first three characters of Ma_MDSD.
            strSQL += " , DiaChiCu As DiaChiDatCu, LyDo, NguonGoc, ThoiDiemSuDungDat, ChuaDuDieuKien , HanCheQSDD, left(Ma_MDSD,3) AS MDSD1  ";
            // DienTich1 takes DienTichTho when it is positive, otherwise Dien_Tich. DienTichCu1
            // takes DienTichThoCu when it is non-zero. HanSuDung1 and NguonGocTat switch to the
            // DatO columns once Ma_MDSD is longer than three characters.
            strSQL += " , MDSDCu1, IIF(DienTichTho > 0, DienTichTho, Dien_Tich) as DienTich1, IIF(DienTichThoCu <> 0, DienTichThoCu, DienTichCu) as DienTichCu1, SuDungChung, IIF(Len(Ma_MDSD) > 3, HanSuDungDatO, HanSuDung) As HanSuDung1 ";
            strSQL += " , HanSuDungCu1,  IIF(Len(Ma_MDSD) > 3, NguonGocDatO, NguonGocTat) as NguonGocTat ";
            // For a code of the form AAA+BBB (length 7), MID(Ma_MDSD,5,3) gives BBB. Codes of five
            // characters or fewer give ''. The DienTich2 alias is Dien_Tich minus the three other
            // area columns, rounded to one decimal; for example 500 - 300 - 50 - 0 gives 150.
            strSQL += " ,IIF(Len(Ma_MDSD) > 5, MID(Ma_MDSD,5,3), '') as MDSD2, MDSDCu2, round(Dien_Tich - DienTichTho - DienTich2- DienTich4, 1) as DienTich2 ";
            // Same subtraction for the old areas, again rounded to one decimal.
            strSQL += " , round( DienTichCu - DienTichThoCu - DienTichCu2- DienTichCu4, 1)  as DienTichCu2 ";
            // MDSD3 is the last three characters once the code is longer than seven; for
            // AAA+BBB+CCC that is CCC. HanSuDung2 is filled only when a second code exists.
            // NguonGocTat2 is a constant empty string.
            strSQL += " , IIF(Len(Ma_MDSD) > 5, HanSuDung, '')  as HanSuDung2, HanSuDungCu2,'' as NguonGocTat2,  IIF(Len(Ma_MDSD) > 7, left(right(Ma_MDSD,3),3), '') as MDSD3 , MDSDCu3, DienTich2 as DienTich3, DienTichCu3 ";
            strSQL += " , HanSuDung3, HanSuDungCu3, NguonGocTat2 as NguonGocTat3, MDSD4 , MDSDCu4, DienTich4, DienTichCu4 ";
            strSQL += " , HanSuDung4, HanSuDungCu4, NguonGocTat4 ";
            // Gioi_Tinh is compared with both True and 1, so the flag is read correctly whichever
            // way it is stored. GioiTinh2 on the line below is the inverse of GioiTinh1.
            strSQL += " , a.Ma_DTSD, Ho_CSD + ' ' + Ten_CSD as HoVaTen, b.NguoiSDCu, Nam_Sinh, b.NamSinhChuSDCu, IIF(Gioi_Tinh = True or Gioi_Tinh = 1, 1 , 0) as GioiTinh1  ";
            strSQL += " , LoaiGiayTo1, So_CMND as SoGiayTo1, b.SoCMNDCu as SoGiayToCu1, Ngay_Cap as NgayCap1, Cap_Tai as NoiCap1   ";
            // DiaChi1 falls back to Dia_DanhO when Dia_Chi is null or empty.
            strSQL += " , IIF(Dia_Chi is not null and Dia_Chi <> '' , Dia_Chi ,Dia_DanhO) as DiaChi1,  SoNha as SoNhaTenDuong    ";
            // XamCanh is 1 only when Dia_DanhO equals one of these three spellings exactly. Any
            // other casing gives 0. QuocTich is a constant text value.
            strSQL += " , IIF(Dia_DanhO = 'Xâm canh' or Dia_DanhO = 'Xâm Canh' or Dia_DanhO = 'xâm canh', 1, 0) as XamCanh, DiaChiChuCu, MSDanToc1, 'Việt Nam' as QuocTich   ";
            strSQL += " , [HO_TEN(V/C)] As HoTen2,  NamSinhVC As NamSinh2, NamSinhChuSDCu2 as NamSinhCu2, IIF(Gioi_Tinh = True or Gioi_Tinh = 1  ,0 , 1) as GioiTinh2   ";
            strSQL += " , LoaiGiayTo2,  CMNDVC As SoGiayTo2, SoCMNDCu2 as SoGiayToCu2, NgayCapVC as NgayCap2, CapTaiVC as NoiCap2   ";
            strSQL += " , DiaChiVC, MSDanToc2, 'Việt Nam' as QuocTich2, IIF(DongChuSuDung = True or DongChuSuDung = 1  ,1 , 0) as DongSuDung    ";
            // Each boolean column is turned into a 0/1 flag with the same IIF pattern, so the
            // sheet shows numbers instead of True/False.
            strSQL += " , IIF(ChuHo = True or ChuHo = 1  ,1 , 0) as HoGiaDinh, b.LoaiDon , IIF(DuDieuKienCapGiay = True or DuDieuKienCapGiay = 1  ,1 , 0) as DuDieuKienCG ";
            strSQL += " , IIF(DN = True or DN = 1  ,1 , 0) as DangKy, MSLoaiGCN, MaVach, SoPhatHanhGCN, DonViCap, SoGCN ";
            strSQL += " , NgayVaoSoDiaChinh, NgayCapGCN ,  IIF(UyQuyenKy = True or UyQuyenKy = 1  ,1 , 0) as UyQuyenKyGCN, NguoiKyGCN, GhiChu, SoPhatHanhCu, SoVaoSoGCNCu , NgayCapCu, MaVachCu ";
            // These five columns are emitted as empty strings, so the grid and the sheet carry
            // their headers with blank cells.
            strSQL += " , '' as LoaiNghiaVuTaiChinh, '' as TongSoTien ,  '' as NgayNghiaVuTaiChinh , '' as LoaiMienGiam , '' as HoanThanhNVTC  ";
            strSQL += " , DienThoai, GiayToVeNguonGoc ,  TenCongTrinh , CoQuanCapCu, MucDichChinh , NghiaVuTaiChinh, CanCuPhapLy  ";
            // maXaChu1 takes b.Ma_Xa unless Dia_DanhO matches one of the three spellings, in which
            // case it takes a.MaXa1. The explicit null test sends a null Dia_DanhO to b.Ma_Xa;
            // without it, a null comparison would route the row to MaXa1.
            strSQL += " , IIF(Dia_DanhO is null or (Dia_DanhO <> 'Xâm canh' and Dia_DanhO <> 'Xâm Canh' and Dia_DanhO <> 'xâm canh'), b.Ma_Xa, a.MaXa1)  as maXaChu1, a.MaXa2 as maXaChu2 , NguoiSDCu2, SoNha1 , TenDuongPho1, TenToDanPho1, GiayToKemTheo, a.Ma_CSD as MaSoChuSuDung  ";
            // The three tables are inner-joined through the WHERE clause. The code is wrapped in
            // quotes with any single quote doubled, so a'b becomes 'a''b'. A null code is treated
            // as an empty string.
            strSQL += " from ChuSD a, ThuaDat b, DTSD c  Where a.Ma_CSD = b.Ma_CSD and b.Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ";
            // Owners whose Ma_DTSD has no row in DTSD drop out of the result, and so do owners
            // with no parcel.
            strSQL += " and a.Ma_DTSD = c.Ma_DTSD ";
            // Jet stores a true Yes/No value as -1, so abs() maps both -1 and 1 to 1. Code 1 keeps
            // rows with DN false, and code 2 keeps rows with DN true.
            if (loaidangky == 1)
            {
                strSQL += " and abs(DN) = 0 ";
            }
            else
            {
                if (loaidangky == 2)
                {
                    strSQL += " and abs(DN) = 1 ";
                }
                else
                {
                    // Code 3 keeps rows where both DN and DuDieuKienCapGiay are true. Code 0, or
                    // any other value, adds no filter.
                    if (loaidangky == 3)
                        strSQL += " and abs(DN) = 1 and ABS(DuDieuKienCapGiay) = 1 ";
                    else
                    {

                    }
                }
            }


            // Sort 0 orders by SH_BD and then Ma_Thua, so rows sharing an SH_BD are contiguous.
            // ToExcel2's per-group ratio depends on that.
            if (loaiSapXep == 0) // She sap xep theo to thua
            {
                strSQL += " order by SH_BD, Ma_Thua ";
            }
            else // Sap xep theo van cua ten
            {
                // Any non-zero sort code orders by the listed columns, with a.Ma_CSD last to break
                // ties between equal keys.
                strSQL += "  ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89, Ho_CSD, codeten9, a.Ma_CSD ";
            }

            // Runs the query; the code below then reads the result from Tables[0] of prd.oDataSet.
            prd.ConnectDB(strSQL);
            // The table is renamed so the binding on the next lines can look it up by a fixed
            // name.
            prd.oDataSet.Tables[0].TableName = "NGSD";


            // AutoGenerateColumns keeps its default, so binding rebuilds the columns, named after
            // the SELECT aliases. If an alias used below is renamed, Columns[...] returns null and
            // these lines throw.
            dgvDTSD.DataSource = prd.oDataSet.Tables["NGSD"];
            dgvDTSD.Columns["DienTich2"].HeaderText = "DienTich2";
            dgvDTSD.Columns["DienTich2"].Width = 75;

            // Format changes only how the cell is displayed. ToExcel reads Cell.Value, so the
            // export keeps the unrounded value.
            dgvDTSD.Columns["DienTichCu2"].DefaultCellStyle.Format = "#.#";
            dgvDTSD.Columns["DienTichCu2"].HeaderText = "DienTichCu2";
            dgvDTSD.Columns["DienTichCu2"].Width = 75;
            dgvDTSD.Columns["DienTichCu2"].DefaultCellStyle.Format = "#.#";


        }

        /// <summary>
        /// Clearing the shared instance lets the next JustOnly call build a fresh form.
        /// </summary>
        private void frmExportExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }
        /// <summary>
        /// Writes the grid to StartupPath\strMaXa\{strMaXa}ThongTinDiaChinh.xls and opens it. Any
        /// earlier file at that path is overwritten.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            /// Đường dẫn nằm trong thư mục chương trinh //

            string startupPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!System.IO.Directory.Exists(startupPath))
            {
                System.IO.Directory.CreateDirectory(startupPath);
            }

            // Only IOException is caught, which covers a target file held open by another program.
            // Other exceptions propagate to the caller.
            try
            {
                ToExcel(dgvDTSD, GlobalDefining.strMaXa + "ThongTinDiaChinh.xls", "ThongTinChuThua", strThongTin);
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.Message, GlobalDefining.messCaption);
                return;
            }

            // This path is rebuilt the same way ToExcel builds it from the filename argument
            // above, so the two must stay in step.
            string str = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "ThongTinDiaChinh.xls";
            System.IO.FileInfo fiT = new System.IO.FileInfo(str);
            if (fiT.Exists)
            {
                // With a file path and the default shell execution on .NET Framework,
                // Process.Start opens the file in the program associated with .xls.
                System.Diagnostics.Process.Start(str);
            }
            else
            {
                MessageBox.Show("Vui lòng export thông tin ra excel trước khi mở xem !", GlobalDefining.messCaption);
            }

        }
        /// <summary>
        /// Writes the grid as SpreadsheetML text under an .xls name. The sheet has two national
        /// heading rows, a blank row, strTieuDe, the global title, another blank row, and a header
        /// row of STT, every column header and Ghi chú. One numbered row follows per grid row, then
        /// two blank rows and a date-and-signature block in the last two columns. An empty Sheet2
        /// ends the workbook. Values come from the grid's cells, so the export matches what the
        /// grid holds.
        /// </summary>
        public void ToExcel(DataGridView dGV, string filename, string strSheetName, string strTieuDe)
        {
            string startupPath = System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!System.IO.Directory.Exists(startupPath))
            {
                System.IO.Directory.CreateDirectory(startupPath);
            }

            // The StreamWriter overwrites an existing file and writes UTF-8. The XML declaration
            // names no encoding, so readers also assume UTF-8 and the Vietnamese text is read back
            // unchanged. If the file is locked, this constructor throws an IOException.
            System.IO.StreamWriter excelDoc = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + filename);
            // Each row has cKn + 2 cells (STT, the grid columns, Ghi chú). With cKn = 10, t = 11,
            // so MergeAcross 11 spans all 12 cells. ii = 15 is at least the number of columns
            // actually used.
            int cKn = dGV.Columns.Count;
            int t = cKn + 1;
            int ii = cKn + 5;
            int ij = 1; 


            // Fixed workbook preamble: namespaces, document properties and window settings. The
            // rows below refer to the style IDs defined next by name, so renaming an ID here means
            // changing every cell that uses it.
            excelDoc.WriteLine("<?xml version='1.0'?>");
            excelDoc.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            excelDoc.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            excelDoc.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            excelDoc.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            excelDoc.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            excelDoc.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            excelDoc.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            excelDoc.WriteLine("  <Author>Tran Minh Duc</Author>");
            excelDoc.WriteLine("  <LastAuthor>Tran Minh Duc</LastAuthor>");
            excelDoc.WriteLine("  <Created>2014-08-19T07:40:06Z</Created>");
            excelDoc.WriteLine("  <LastSaved>2014-08-19T08:43:59Z</LastSaved>");
            excelDoc.WriteLine("  <Version>15.00</Version>");
            excelDoc.WriteLine(" </DocumentProperties>");
            excelDoc.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            excelDoc.WriteLine("  <AllowPNG/>");
            excelDoc.WriteLine(" </OfficeDocumentSettings>");
            excelDoc.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            excelDoc.WriteLine("  <WindowHeight>7755</WindowHeight>");
            excelDoc.WriteLine("  <WindowWidth>20490</WindowWidth>");
            excelDoc.WriteLine("  <WindowTopX>0</WindowTopX>");
            excelDoc.WriteLine("  <WindowTopY>0</WindowTopY>");
            excelDoc.WriteLine("  <ActiveSheet>0</ActiveSheet>");
            excelDoc.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            excelDoc.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            excelDoc.WriteLine(" </ExcelWorkbook>");
            // s63 is bold and centered, s64 adds an underline, s67 is the 16-point title, s68 is
            // the plain filler, s70 is a bordered data cell, s72 is italic for the date, s73 is a
            // bordered, wrapped bold header, and s74 is a bordered, centered number.
            excelDoc.WriteLine(" <Styles>   ");
            excelDoc.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>   ");
            excelDoc.WriteLine(" <Alignment ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Borders/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" <Interior/>   ");
            excelDoc.WriteLine(" <NumberFormat/>   ");
            excelDoc.WriteLine(" <Protection/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s63'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s64'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1' ss:Underline='Single'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s67'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='16'    ss:Color='#000000' ss:Bold='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s68'>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'    ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s70'>   ");
            excelDoc.WriteLine(" <Borders>   ");
            excelDoc.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" </Borders>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s72'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Italic='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s73'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>   ");
            excelDoc.WriteLine(" <Borders>   ");
            excelDoc.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" </Borders>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000' ss:Bold='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s74'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Borders>   ");
            excelDoc.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" </Borders>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" </Styles>   ");
            // The sheet name goes inside a single-quoted attribute.
            excelDoc.WriteLine("<Worksheet ss:Name='" + strSheetName + "'> ");


            excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='" + ii + "' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
            excelDoc.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='15'> ");
            // A narrow first column for STT, then cKn + 1 wider columns for the grid columns and
            // Ghi chú.
            excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='38.25'/>  ");

            for (int i = 0; i < cKn + 1; i++)
            {
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='77.25'/>  ");
            }

            // Each heading cell merges across t, so it covers the full cKn + 2 column width.
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s63'><Data ss:Type='String'>" + "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM" + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s64'><Data ss:Type='String'>" + "Độc lập - Tự do - Hạnh phúc" + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            // A blank spacer row of cKn + 2 styled empty cells.
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s64'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
            // The caller's heading is written with a space on each side inside the cell.
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s67'><Data ss:Type='String'> " + strTieuDe + " </Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
            // The same global text that the constructor puts in lblTieuDe.
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s63'><Data ss:Type='String'>" + GlobalDefining.strTieuDe + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");


            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");

            // The header row has the same cKn + 2 cells as each data row, in the same order.
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='49.5'> ");

            excelDoc.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>STT</Data></Cell> ");

            for (int j = 0; j < dGV.Columns.Count; j++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>" + dGV.Columns[j].HeaderText + "</Data></Cell> ");
            }

            excelDoc.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Ghi chú</Data></Cell> ");

            excelDoc.WriteLine(" </Row> ");


            string strSHBD = "";
            double dN = 0;
            double dNN = 0;
            double dR = 0;
            // AllowUserToAddRows keeps its default, so the grid's last row is the blank new-row
            // entry; RowCount - 1 excludes it. An empty result leaves RowCount at 1, and no data
            // rows are written.
            for (int i = 0; i < dGV.RowCount - 1; i++)
            {

                excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");

                // ij numbers the exported rows 1, 2, 3 and so on in the STT column.
                excelDoc.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + ij + "</Data></Cell> ");

                // Every data cell is typed String, including the j == 1 case, so numeric columns
                // arrive in the sheet as text.
                for (int j = 0; j < cKn; j++)
                {
                    string strType = "String";
                    if (j == 1)
                        strType = "String";

                    // In a bound row, a null field holds DBNull.Value, whose ToString is empty, so
                    // nulls become empty cells. Escape turns <, >, &, and both quote characters
                    // into entities so a value cannot break the XML.
                    string strValue = System.Security.SecurityElement.Escape(dGV.Rows[i].Cells[j].Value.ToString());
                    excelDoc.WriteLine(" <Cell ss:StyleID='s70'><Data ss:Type='" + strType + "'>" + strValue + "</Data></Cell> ");

                }

                // The empty Ghi chú cell keeps each row cKn + 2 cells wide, with borders.
                excelDoc.WriteLine(" <Cell ss:StyleID='s70'><Data ss:Type='String'></Data></Cell> ");

                excelDoc.WriteLine(" </Row> ");
                ij = ij + 1;

                strSHBD = dGV.Rows[i].Cells[0].Value.ToString();
            }

            // Two blank rows separate the table from the signature block.
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");

            // After cKn blank cells, the date merges the last two columns; with cKn = 10, cells 11
            // and 12. The day is left blank, and the month and year come from the clock without
            // leading zeros.
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }
            excelDoc.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s72'><Data ss:Type='String'>" + "Ngày     tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }
            // Sits in the same last two columns, under the date.
            excelDoc.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s63'><Data ss:Type='String'>" + "NGƯỜI KIỂM TRA" + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            // Page setup for the data sheet: landscape orientation, narrow margins and print
            // settings.
            excelDoc.WriteLine("</Table>");
            excelDoc.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            excelDoc.WriteLine("  <PageSetup>");
            excelDoc.WriteLine("    <Layout x:Orientation='Landscape'/>");
            excelDoc.WriteLine("    <Header x:Margin='0.3'/>");
            excelDoc.WriteLine("    <Footer x:Margin='0.3' />");
            excelDoc.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.6'");
            excelDoc.WriteLine("     x:Right='0.5' x:Top='0.5'/>");
            excelDoc.WriteLine("   </PageSetup>");
            excelDoc.WriteLine("   <Print>");
            excelDoc.WriteLine("    <ValidPrinterInfo/>");
            excelDoc.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
            excelDoc.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
            excelDoc.WriteLine("    <VerticalResolution>600</VerticalResolution>");
            excelDoc.WriteLine("   </Print>");
            excelDoc.WriteLine("   <TabColorIndex>11</TabColorIndex>");
            excelDoc.WriteLine("<DoNotDisplayZeros/>");
            excelDoc.WriteLine("   <Panes>");
            excelDoc.WriteLine("    <Pane>");
            excelDoc.WriteLine("     <Number>3</Number>");
            excelDoc.WriteLine("     <ActiveRow>12</ActiveRow>");
            excelDoc.WriteLine("     <ActiveCol>4</ActiveCol>");
            excelDoc.WriteLine("    </Pane>");
            excelDoc.WriteLine("   </Panes>");
            excelDoc.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            excelDoc.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            excelDoc.WriteLine("  </WorksheetOptions>");
            excelDoc.WriteLine("</Worksheet>");

            // A second worksheet with no data.
            excelDoc.WriteLine(" <Worksheet ss:Name='Sheet2'> ");
            excelDoc.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1' ");
            excelDoc.WriteLine("   x:FullRows='1'> ");
            excelDoc.WriteLine("  </Table> ");
            excelDoc.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            excelDoc.WriteLine("   <PageSetup> ");


            excelDoc.WriteLine("   <Header x:Margin='0.3'/> ");
            excelDoc.WriteLine("    <Footer x:Margin='0.3'/> ");
            excelDoc.WriteLine("   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
            excelDoc.WriteLine("   </PageSetup> ");
            excelDoc.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
            excelDoc.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
            excelDoc.WriteLine(" </WorksheetOptions> ");
            excelDoc.WriteLine(" </Worksheet> ");
            excelDoc.WriteLine("</Workbook> ");
            // Close flushes the text and releases the file. This must happen before btnExport
            // opens it.
            excelDoc.Close();

        }


        /// <summary>
        /// Writes the same layout as ToExcel, with these differences. It does not create the
        /// folder, so StartupPath\strMaXa must already exist. Cells are typed Number except column
        /// 1. '*' in a value is rewritten. The last column holds a percentage instead of Ghi chú.
        /// The title row passes through cf.cUni. Because it reads cells 0 and 3 by index, the grid
        /// needs at least four columns.
        /// </summary>
        private void ToExcel2(DataGridView dGV, string filename, string strSheetName, string strTieuDe)
        {
            System.IO.StreamWriter excelDoc = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + filename);
            int cKn = dGV.Columns.Count;
            int t = cKn + 1;
            // Here ExpandedColumnCount equals exactly the cKn + 2 cells of each row.
            int ii = cKn + 2;
            int ij = 1;


            excelDoc.WriteLine("<?xml version='1.0'?>");
            excelDoc.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            excelDoc.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            excelDoc.WriteLine(" xmlns:o='urn:schemas-microsoft-com:office:office'");
            excelDoc.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel'");
            excelDoc.WriteLine(" xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            excelDoc.WriteLine(" xmlns:html='http://www.w3.org/TR/REC-html40'>");
            excelDoc.WriteLine(" <DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            excelDoc.WriteLine("  <Author>Tran Minh Duc</Author>");
            excelDoc.WriteLine("  <LastAuthor>Tran Minh Duc</LastAuthor>");
            excelDoc.WriteLine("  <Created>2014-08-19T07:40:06Z</Created>");
            excelDoc.WriteLine("  <LastSaved>2014-08-19T08:43:59Z</LastSaved>");
            excelDoc.WriteLine("  <Version>15.00</Version>");
            excelDoc.WriteLine(" </DocumentProperties>");
            excelDoc.WriteLine(" <OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            excelDoc.WriteLine("  <AllowPNG/>");
            excelDoc.WriteLine(" </OfficeDocumentSettings>");
            excelDoc.WriteLine(" <ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'> ");
            excelDoc.WriteLine("  <WindowHeight>7755</WindowHeight>");
            excelDoc.WriteLine("  <WindowWidth>20490</WindowWidth>");
            excelDoc.WriteLine("  <WindowTopX>0</WindowTopX>");
            excelDoc.WriteLine("  <WindowTopY>0</WindowTopY>");
            excelDoc.WriteLine("  <ActiveSheet>0</ActiveSheet>");
            excelDoc.WriteLine("  <ProtectStructure>False</ProtectStructure>");
            excelDoc.WriteLine("  <ProtectWindows>False</ProtectWindows>");
            excelDoc.WriteLine(" </ExcelWorkbook>");
            excelDoc.WriteLine(" <Styles>   ");
            excelDoc.WriteLine(" <Style ss:ID='Default' ss:Name='Normal'>   ");
            excelDoc.WriteLine(" <Alignment ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Borders/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Calibri' x:Family='Swiss' ss:Size='11' ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" <Interior/>   ");
            excelDoc.WriteLine(" <NumberFormat/>   ");
            excelDoc.WriteLine(" <Protection/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s63'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s64'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Bold='1' ss:Underline='Single'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s67'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='16'    ss:Color='#000000' ss:Bold='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s68'>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'    ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s70'>   ");
            excelDoc.WriteLine(" <Borders>   ");
            excelDoc.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" </Borders>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s72'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'    ss:Color='#000000' ss:Italic='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s73'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Center' ss:WrapText='1'/>   ");
            excelDoc.WriteLine(" <Borders>   ");
            excelDoc.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" </Borders>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000' ss:Bold='1'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" <Style ss:ID='s74'>   ");
            excelDoc.WriteLine(" <Alignment ss:Horizontal='Center' ss:Vertical='Bottom'/>   ");
            excelDoc.WriteLine(" <Borders>   ");
            excelDoc.WriteLine(" <Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" <Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/>   ");
            excelDoc.WriteLine(" </Borders>   ");
            excelDoc.WriteLine(" <Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='13'    ss:Color='#000000'/>   ");
            excelDoc.WriteLine(" </Style>   ");
            excelDoc.WriteLine(" </Styles>   ");
            excelDoc.WriteLine("<Worksheet ss:Name='" + strSheetName + "'> ");


            excelDoc.WriteLine(" <Table ss:ExpandedColumnCount='" + ii + "' ss:ExpandedRowCount='99999' x:FullColumns='1' ");
            excelDoc.WriteLine("   x:FullRows='1' ss:DefaultRowHeight='15'> ");
            excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='38.25'/>  ");

            for (int i = 0; i < cKn + 1; i++)
            {
                excelDoc.WriteLine(" <Column ss:AutoFitWidth='0' ss:Width='77.25'/>  ");
            }

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s63'><Data ss:Type='String'>" + "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM" + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s64'><Data ss:Type='String'>" + "Độc lập - Tự do - Hạnh phúc" + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='15.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s64'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='21.75'>");
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s67'><Data ss:Type='String'> " + strTieuDe + " </Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'>");
            // Unlike ToExcel, this title text goes through cf.cUni before it is written.
            excelDoc.WriteLine(" <Cell ss:MergeAcross='" + t + "' ss:StyleID='s63'><Data ss:Type='String'>" + cf.cUni(GlobalDefining.strTieuDe) + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");


            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='49.5'> ");

            excelDoc.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>STT</Data></Cell> ");

            for (int j = 0; j < dGV.Columns.Count; j++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>" + dGV.Columns[j].HeaderText + "</Data></Cell> ");
            }

            // This column receives dR, computed in the loop below.
            excelDoc.WriteLine(" <Cell ss:StyleID='s73'><Data ss:Type='String'>Tỷ lệ % diện tích</Data></Cell> ");


            excelDoc.WriteLine(" </Row> ");


            // These values carry over between rows: strSHBD is the previous row's SH_BD, dN is the
            // base value for the current group, and dNN is the current row's value.
            string strSHBD = "";
            double dN = 0;
            double dNN = 0;
            double dR = 0;

            for (int i = 0; i < dGV.RowCount - 1; i++)
            {
                // dN is reset only when SH_BD changes, so it holds cell 3 of the first row in each
                // run of equal SH_BD. If TryParse fails, dN is set to 0.
                if (strSHBD != dGV.Rows[i].Cells[0].Value.ToString())
                {                    
                    double.TryParse(dGV.Rows[i].Cells[3].Value.ToString(), out dN);                    
                }
                    // Reads the same column for the current row. Each group's first row therefore
                    // gets 100, unless its value is 0.
                    double.TryParse(dGV.Rows[i].Cells[3].Value.ToString(), out dNN);

                // A zero or unparsable base gives 0 instead of dividing by zero. Example: a base
                // of 200 and a row value of 50 give 50 / 200 * 100 = 25.
                if (dN == 0)
                {
                    dR = 0;
                }
                else
                {
                    dR = Math.Round(((dNN / dN) * 100), 2);
                }

                excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='16.5'> ");

                excelDoc.WriteLine(" <Cell ss:StyleID='s74'><Data ss:Type='Number'>" + ij + "</Data></Cell> ");

                for (int j = 0; j < cKn; j++)
                {
                    // Column 1 is typed String; every other grid column is typed Number.
                    string strType = "Number";
                    if (j == 1)
                        strType = "String";

                    string strValue = dGV.Rows[i].Cells[j].Value.ToString();
                    // '*' becomes a space, the ends are trimmed, and every space becomes '+'. For
                    // example, "10*5" becomes "10 5" and then "10+5", and " *7" becomes "7".
                    if (strValue.IndexOf('*') != -1)
                        strValue = strValue.Replace('*', ' ').Trim().Replace(' ', '+');
                    excelDoc.WriteLine(" <Cell ss:StyleID='s70'><Data ss:Type='" + strType + "'>" + strValue + "</Data></Cell> ");

                }

                excelDoc.WriteLine(" <Cell ss:StyleID='s70'><Data ss:Type='Number'>" + dR + "</Data></Cell> ");

                excelDoc.WriteLine(" </Row> ");
                ij = ij + 1;

                // Stored for the group comparison on the next row.
                strSHBD = dGV.Rows[i].Cells[0].Value.ToString();
            }

            // Same footer as ToExcel: two blank rows, then the date and signature in the last two
            // columns.
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");
            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn + 2; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }

            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }
            excelDoc.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s72'><Data ss:Type='String'>" + "Ngày     tháng " + DateTime.Now.Month.ToString() + " năm " + DateTime.Now.Year.ToString() + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine(" <Row ss:AutoFitHeight='0' ss:Height='18.75'> ");
            for (int i = 0; i < cKn; i++)
            {
                excelDoc.WriteLine(" <Cell ss:StyleID='s68'/>  ");
            }
            excelDoc.WriteLine(" <Cell ss:MergeAcross='1' ss:StyleID='s63'><Data ss:Type='String'>" + "NGƯỜI KIỂM TRA" + "</Data></Cell> ");
            excelDoc.WriteLine(" </Row> ");

            excelDoc.WriteLine("</Table>");
            excelDoc.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            excelDoc.WriteLine("  <PageSetup>");
            excelDoc.WriteLine("    <Layout x:Orientation='Landscape'/>");
            excelDoc.WriteLine("    <Header x:Margin='0.3'/>");
            excelDoc.WriteLine("    <Footer x:Margin='0.3' />");
            excelDoc.WriteLine("    <PageMargins x:Bottom='0.5' x:Left='0.6'");
            excelDoc.WriteLine("     x:Right='0.5' x:Top='0.5'/>");
            excelDoc.WriteLine("   </PageSetup>");
            excelDoc.WriteLine("   <Print>");
            excelDoc.WriteLine("    <ValidPrinterInfo/>");
            excelDoc.WriteLine("    <PaperSizeIndex>8</PaperSizeIndex>");
            excelDoc.WriteLine("    <HorizontalResolution>600</HorizontalResolution>");
            excelDoc.WriteLine("    <VerticalResolution>600</VerticalResolution>");
            excelDoc.WriteLine("   </Print>");
            excelDoc.WriteLine("   <TabColorIndex>11</TabColorIndex>");
            excelDoc.WriteLine("<DoNotDisplayZeros/>");
            excelDoc.WriteLine("   <Panes>");
            excelDoc.WriteLine("    <Pane>");
            excelDoc.WriteLine("     <Number>3</Number>");
            excelDoc.WriteLine("     <ActiveRow>12</ActiveRow>");
            excelDoc.WriteLine("     <ActiveCol>4</ActiveCol>");
            excelDoc.WriteLine("    </Pane>");
            excelDoc.WriteLine("   </Panes>");
            excelDoc.WriteLine("   <ProtectObjects>False</ProtectObjects>");
            excelDoc.WriteLine("   <ProtectScenarios>False</ProtectScenarios>");
            excelDoc.WriteLine("  </WorksheetOptions>");
            excelDoc.WriteLine("</Worksheet>");

            excelDoc.WriteLine(" <Worksheet ss:Name='Sheet2'> ");
            excelDoc.WriteLine("  <Table ss:ExpandedColumnCount='1' ss:ExpandedRowCount='1' x:FullColumns='1' ");
            excelDoc.WriteLine("   x:FullRows='1'> ");
            excelDoc.WriteLine("  </Table> ");
            excelDoc.WriteLine("  <WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'> ");
            excelDoc.WriteLine("   <PageSetup> ");


            excelDoc.WriteLine("   <Header x:Margin='0.3'/> ");
            excelDoc.WriteLine("    <Footer x:Margin='0.3'/> ");
            excelDoc.WriteLine("   <PageMargins x:Bottom='0.75' x:Left='0.7' x:Right='0.7' x:Top='0.75'/> ");
            excelDoc.WriteLine("   </PageSetup> ");
            excelDoc.WriteLine("   <ProtectObjects>False</ProtectObjects> ");
            excelDoc.WriteLine("   <ProtectScenarios>False</ProtectScenarios> ");
            excelDoc.WriteLine(" </WorksheetOptions> ");
            excelDoc.WriteLine(" </Worksheet> ");
            excelDoc.WriteLine("</Workbook> ");
            // Flushes and releases the file.
            excelDoc.Close();

        }

        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being checked.
        /// Neither handler reads Checked, so switching buttons runs a query for each event. This
        /// handler sets sort 0 and leaves the heading unchanged.
        /// </summary>
        private void optTheoToThua_CheckedChanged(object sender, EventArgs e)
        {
            loaisapxep = 0;
            loadThongTin(loaisapxep, loaidangky);
        }

        /// <summary>
        /// Sets sort 1 and resets the heading to the text the current filter's handler would set,
        /// then reloads.
        /// </summary>
        private void optTheoVan_CheckedChanged(object sender, EventArgs e)
        {
            loaisapxep = 1;
            if (loaidangky == 1)
            {
                strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT CHƯA ĐĂNG KÝ";
            }
            else
            {
                if (loaidangky == 2)
                {
                    strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT ĐÃ ĐĂNG KÝ";
                }
                else
                {
                    if (loaidangky == 3)
                    {
                        strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT ĐÃ ĐĂNG KÝ ĐỦ ĐIỀU KIỆN CẤP GIẤY";
                    }
                    else
                    {
                        strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT";
                    }
                }
            }
            loadThongTin(loaisapxep, loaidangky);
        }

        /// <summary>
        /// Each filter handler stores its code, sets the matching heading and reloads with the
        /// current sort. Code 2 keeps rows with DN true.
        /// </summary>
        private void optDaDangKy_CheckedChanged(object sender, EventArgs e)
        {
            loaidangky = 2;            
            strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT ĐÃ ĐĂNG KÝ";            
            loadThongTin(loaisapxep, loaidangky);
        }

        /// <summary>
        /// Code 1 keeps rows with DN false.
        /// </summary>
        private void optChuaDangKy_CheckedChanged(object sender, EventArgs e)
        {
            loaidangky = 1;            
            strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT CHƯA ĐĂNG KÝ";
            loadThongTin(loaisapxep, loaidangky);
        }

        /// <summary>
        /// Code 3 keeps rows with both DN and DuDieuKienCapGiay true.
        /// </summary>
        private void optDuDKCG_CheckedChanged(object sender, EventArgs e)
        {
            loaidangky = 3;            
            strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT ĐÃ ĐĂNG KÝ ĐỦ ĐIỀU KIỆN CẤP GIẤY";
            loadThongTin(loaisapxep, loaidangky);
        }

        /// <summary>
        /// Code 0 removes the filter and restores the plain heading.
        /// </summary>
        private void optAll_CheckedChanged(object sender, EventArgs e)
        {
            loaidangky = 0;            
            strThongTin = "THÔNG TIN CHỦ SỬ DỤNG VÀ THỬA ĐẤT";
            loadThongTin(loaisapxep, loaidangky);
        }
    } 
} 
