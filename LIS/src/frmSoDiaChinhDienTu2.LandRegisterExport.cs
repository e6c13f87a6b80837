/*
 * Produces an electronic cadastral register for one map sheet and an inclusive range of parcel
 * numbers. For each parcel it queries the joined owner and parcel rows and derives the texts for
 * the land user, the second person, areas, use, term, origin and legal status. It then inserts one
 * SoDiaChinh row, fills a Word template by merge-field name, saves it as .doc and .pdf, and
 * appends a fixed 40-row block to a SpreadsheetML workbook. The insert reads the derived texts
 * before blank placeholders are applied; Word and Excel read them afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using LIS.Components;
using Microsoft.Office.Interop.Word;
using System.Diagnostics;
using Application = System.Windows.Forms.Application;


namespace LIS
{
    public partial class frmSoDiaChinhDienTu2 : Form
    {

        /// <summary>
        /// Inputs come from the form: the map sheet and parcel range boxes, txtTaiLieuDoDac, the
        /// option checkboxes, and GlobalDefining's commune and province codes. The output is one
        /// workbook for the whole run plus, for each owner row, a database row, a .doc and a .pdf.
        /// Each owner row also starts and quits its own Word instance, so a long range runs Word
        /// many times.
        /// </summary>
        private void ExportLandRegisterWorkbook()
        {
            // These locals are shared by every row of the run and reassigned for each row. Several
            // start as one or more spaces instead of "". Tests against "" choose between a quoted
            // value and null in the insert, while Trim() tests decide whether a person is present,
            // so a value of "  " is stored as spaces yet counts as absent.
            string tenchukk = "";
            string chucdanhchukk = "";
            string hovatenchukk = "";
            string tenchuky = "";
            string tenchuky2 = "";
            string tenvochong = "";
            string tenchuky3 = "  ";
            string tenchuky4 = "  ";
            string chuvo1 = "";
            string ongba3 = "";
            string ongba2 = "";
            string namsinh1 = "  ";
            string namsinh2 = "  ";
            string namchet2 = " ";
            string diachi1 = "";
            string diachi2 = "";
            string diachi3 = "  ";
            string tieudechuvo = "";
            string giaytonhanthan = "";
            bool gioitinh1 = true;
            bool chuho = true;
            bool gioitinh2 = true;
            bool vochong = true;
            bool ghepho = false;
            bool dothi = true;
            bool dudksd = true;
            bool dudieukiencapgiay = true;
            double dientich = 0;
            double dientichphapluat = 0;
            double dientichdungchung = 0;
            double dientichdungrieng = 0;
            string hinhthucsd = "";
            string mdsd = "";
            string thoihansd = "";
            string nguongoc = "";
            string nguongocsudung = "";
            string nghiavutaichinh = "";
            string hanchequyen = "";
            string hanche = "";
            string noicap = "";
            string diachithuadat = "";
            string quatrinhthaydoi = "";
            string SoPhatHanhGCN = "";
            string SoVaoSoGCN = "";
            // LoaiDon is reread from each row; only its comparison with "0" in the eligibility
            // step depends on it.
            string LoaiDon = "1";
            string NgayVaoSoDiaChinh = "";
            string NgayCapGiayCu = "";
            string GiayToPhapLy = "";
            // Default wording for the section II and III headings; each row sets both again from
            // its Ma_DTSD code and the province code.
            string chuvo = "Người sử dụng đất";
            string quyen = "Quyền sử dụng đất";
            string mdsdatodo = "1";
            string NgayDangkyLanDau = "";
            string NgayCapGCN = "";
            // taiLieuDoDac fills the Word field "tt". It starts as "2.2" and is replaced only on
            // co-owner rows, from GetOwnerDetails.
            string taiLieuDoDac = "2.2";
            // sgd numbers the worksheet (Q1, Q2, ...) and sodong counts the parcels on the current
            // one; the rollover test further down uses both.
            int sgd = 1;
            int sodong = 0;
            int loaidonso = 0;
            // lockdthc is the record number printed as item 5.5 and in the SoHoSo field.
            string lockdthc = "";
            // The measurement-document text is read once for the whole run. It fills the Word
            // field TaiLieuDoDac and item 1.5 of every Excel block.
            chucdanhchukk = formatter.ConvertToUnicode(txtTaiLieuDoDac.Text.Trim());
            int sh_bdden = 0;
            int ma_thuadau = 0;
            int ma_thuacuoi = 0;
            // A box that does not parse leaves 0. With a blank "to" box the range is just the
            // "from" parcel: from 10 with a blank "to" gives parcel 10 only, and from 10 to 12
            // gives 10, 11 and 12. A "from" greater than "to" runs no query, which leaves Q1
            // empty.
            int.TryParse(mapSheetTextBox.Text, out sh_bdden);
            int.TryParse(parcelFromTextBox.Text, out ma_thuadau);
            int.TryParse(parcelToTextBox.Text, out ma_thuacuoi);
            if (parcelToTextBox.Text.Trim() == "") ma_thuacuoi = ma_thuadau;
            // The folder <startup>\<MaXa>\<MaXa>SDC holds the workbook and, in one sub-folder per
            // map sheet, the Word and PDF files. Directory.CreateDirectory also creates the <MaXa>
            // folder if it does not exist yet.
            string THULINHCSDL = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SDC";
            if (!Directory.Exists(THULINHCSDL))
            {
                Directory.CreateDirectory(THULINHCSDL);
            }
            THULINHCSDL = THULINHCSDL + "\\" + GlobalDefining.strMaXa + "-SoDCDienTu-ChonLoc.xls";
            // The writer replaces any earlier workbook of this name and writes UTF-8, which is
            // what the XML declaration without an encoding attribute implies.
            StreamWriter lv13 = new StreamWriter(THULINHCSDL);

            // The mso-application instruction lets Windows hand the file to Excel even though it
            // is XML saved under an .xls name.
            lv13.WriteLine("<?xml version='1.0'?>");
            lv13.WriteLine(" " + "<?mso-application progid='Excel.Sheet'?>");
            // The ss, x, o and html prefixes declared here are the ones used by the attributes and
            // rich-text Data elements written below.
            lv13.WriteLine(" " + "<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet'");
            lv13.WriteLine(" " + "xmlns:o='urn:schemas-microsoft-com:office:office'");
            lv13.WriteLine(" " + " xmlns:x='urn:schemas-microsoft-com:office:excel'");
            lv13.WriteLine(" " + "xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'");
            lv13.WriteLine(" " + " xmlns:html='http://www.w3.org/TR/REC-html40'>");
            // The document properties, Office settings and workbook window are constant text;
            // nothing in them depends on the data.
            lv13.WriteLine(" " + "<DocumentProperties xmlns='urn:schemas-microsoft-com:office:office'>");
            lv13.WriteLine(" " + " <Author>Hoang Tuan</Author>");
            lv13.WriteLine(" " + " <LastAuthor>Dao Thi Lan</LastAuthor>");
            lv13.WriteLine(" " + " <LastPrinted>2015-09-30T07:51:22Z</LastPrinted>");
            lv13.WriteLine(" " + " <Created>2015-03-29T02:50:02Z</Created>");
            lv13.WriteLine(" " + " <LastSaved>2015-09-30T07:51:24Z</LastSaved>");
            lv13.WriteLine(" " + " <Company>Sample Survey Office</Company>");
            lv13.WriteLine(" " + " <Version>15.00</Version>");
            lv13.WriteLine(" " + "</DocumentProperties>");
            lv13.WriteLine(" " + "<OfficeDocumentSettings xmlns='urn:schemas-microsoft-com:office:office'>");
            lv13.WriteLine(" " + " <AllowPNG/>");
            lv13.WriteLine(" " + "</OfficeDocumentSettings>");
            lv13.WriteLine(" " + "<ExcelWorkbook xmlns='urn:schemas-microsoft-com:office:excel'>");
            lv13.WriteLine(" " + " <WindowHeight>8850</WindowHeight>");
            lv13.WriteLine(" " + "<WindowWidth>11355</WindowWidth>");
            lv13.WriteLine(" " + " <WindowTopX>480</WindowTopX>");
            lv13.WriteLine(" " + "<WindowTopY>90</WindowTopY>");
            lv13.WriteLine(" " + "   <ProtectStructure>False</ProtectStructure>");
            lv13.WriteLine(" " + "   <ProtectWindows>False</ProtectWindows>");
            lv13.WriteLine(" " + "  </ExcelWorkbook>");
            lv13.WriteLine(" " + "<Styles> ");
            lv13.WriteLine(" " + "<Style ss:ID='Default' ss:Name='Normal'> ");
            lv13.WriteLine(" " + "<Alignment ss:Vertical='Bottom'/> ");
            lv13.WriteLine(" " + "<Borders/> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Arial'/> ");
            lv13.WriteLine(" " + "<Interior/> ");
            lv13.WriteLine(" " + "<NumberFormat/> ");
            lv13.WriteLine(" " + "<Protection/> ");
            lv13.WriteLine(" " + "</Style> ");
            // In the bordered styles, weight-3 double lines on the left and right draw the outer
            // frame of each parcel block, and single lines at top and bottom separate its
            // sections. A double top line marks the first section of a block.
            lv13.WriteLine(" " + "<Style ss:ID='m308660368'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308660388'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308660408'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308660428'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308660448'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308660468'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308659744'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308659764'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308659784'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308659804'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308659824'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m308659844'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239579656'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239579676'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239579696'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239579716'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239579736'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576804'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576824'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576844'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576864'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576884'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576904'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='m239576924'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Left' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='12' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            // s64 is the table's default style and s65 the style of columns 1 to 11; both use
            // Times New Roman with centred text.
            lv13.WriteLine(" " + "<Style ss:ID='s64'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Center'/> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s65'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            // s66 to s74 frame the three-row grid of section VI. s66, s69 and s71 carry the double
            // left edge and s70 and s74 the double right edge. s68 and s73 draw a single line
            // after the fourth column, and s71 to s74 the double bottom line that closes the
            // block.
            lv13.WriteLine(" " + "<Style ss:ID='s66'> ");
            lv13.WriteLine(" " + "<Alignment ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='14'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s67'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s68'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s69'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s70'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s71'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Left' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s72'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s73'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "<Style ss:ID='s74'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top'/> ");
            lv13.WriteLine(" " + "<Borders> ");
            lv13.WriteLine(" " + "<Border ss:Position='Bottom' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Right' ss:LineStyle='Double' ss:Weight='3'/> ");
            lv13.WriteLine(" " + "<Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/> ");
            lv13.WriteLine(" " + "</Borders> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman'/> ");
            lv13.WriteLine(" " + "</Style> ");
            // s103 is the 18-point bold, centred, wrapped style of each block's title.
            lv13.WriteLine(" " + "<Style ss:ID='s103'> ");
            lv13.WriteLine(" " + "<Alignment ss:Horizontal='Center' ss:Vertical='Top' ss:WrapText='1'/> ");
            lv13.WriteLine(" " + "<Font ss:FontName='Times New Roman' x:Family='Roman' ss:Size='18' ss:Bold='1'/> ");
            lv13.WriteLine(" " + "</Style> ");
            lv13.WriteLine(" " + "</Styles> ");
            // Each table declares 12 columns and room for 9999 rows. The first Column element,
            // with Span 10, covers columns 1 to 11, and the second makes column 12 a narrow
            // 5.25-point margin. The same five lines open every later sheet in the rollover below,
            // so a layout change has to be made in both places.
            lv13.WriteLine("    " + "<Worksheet ss:Name='Q1'> ");
            lv13.WriteLine("  " + "<Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='9999' x:FullColumns='1' ");
            lv13.WriteLine("   " + "x:FullRows='1' ss:StyleID='s64' ss:DefaultColumnWidth='40.5' ");
            lv13.WriteLine("   " + "ss:DefaultRowHeight='20.0625'> ");
            lv13.WriteLine("   " + "<Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Span='10'/> ");
            lv13.WriteLine("   " + "<Column ss:Index='12' ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='5.25'/> ");
            // One query runs for each parcel number on the chosen map sheet; a number with no
            // matching row adds nothing to any output.
            for (int gg = ma_thuadau; gg <= ma_thuacuoi; gg++)
            {
                // The owner columns are named one by one, and b.* brings in every ThuaDat column,
                // which the row code later reads by name (Dien_Tich, NgayCapCu, LoaiDon,
                // HanCheQSDD and others). The commune code is embedded as a literal with its
                // apostrophes doubled.
                sqlQuery = "SELECT Ho_CSD, Ten_CSD,Nam_Sinh, NamMat, Ma_DTSD, So_CMND, NGAY_CAP, CAP_TAI, NgayCapVC, CapTaiVC, Gioi_Tinh, Dia_DanhO, Dia_Chi, [HO_TEN(V/C)], NamSinhVC, NamMatVC, CMNDVC, DiaChiVC, ";
                sqlQuery += " ChuHo, DongChuSuDung,GioiTinhDongSuDung,VoChong, SoNha,GiayPhepDKKD, So_QDTL,  CoQuanQDTL , DN, NGAY_QD, NgayCapDKKD, b.*  from ChuSD a, ThuaDat b Where a.Ma_Xa = b.Ma_Xa and a.Ma_CSD = b.Ma_CSD ";
                sqlQuery = sqlQuery + " and b.Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                // With optDangKy ticked, only rows whose DN flag is true are kept, or, for
                // province code 56, rows whose DaDangKy flag is true. abs(...) = 1 matches a
                // stored true whether it is held as 1 or as -1.
                if (optDangKy.Checked)
                { if (GlobalDefining.strMaTinh != "56") sqlQuery += " and abs(DN) = 1 "; else sqlQuery += " and abs(DaDangKy) = 1 "; }
                sqlQuery = sqlQuery + " and b.Ma_Xa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
                // The map sheet and parcel number are integers from TryParse, so they are written
                // unquoted.
                sqlQuery = sqlQuery + " and SH_BD = " + sh_bdden + " and Ma_Thua = " + gg;
                sqlQuery += " order by SH_BD, Ma_Thua ";
                dataProcessor.ConnectDB(sqlQuery);
                // The table is used only if ConnectDB produced one; each of its rows is a separate
                // owner record for this parcel and gets its own outputs.
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    ownerTable = dataProcessor.oDataSet.Tables[0];
                    // sodong counts parcels that returned rows, not the rows themselves: a parcel
                    // with two rows adds one to the count but writes two blocks.
                    if (ownerTable.Rows.Count > 0) sodong++;
                    foreach (DataRow dr in ownerTable.Rows)
                    {
                        // tenchukk is the converted full name of the first person. It fills
                        // HoVaTen and the HoTen column, and, upper-cased, starts the Excel 2.1
                        // name line.
                        tenchukk = formatter.ConvertToUnicode(dr["Ho_CSD"].ToString() + " " + dr["Ten_CSD"].ToString());
                        mdsdatodo = dr["Ma_DTSD"].ToString().Trim();
                        // These flags come from the text of their columns, so each column must
                        // read as True or False, the only text Convert.ToBoolean(string) accepts.
                        // dudksd is the row's own eligibility column (dudieukiencapgiay) and is
                        // separate from the local dudieukiencapgiay computed from the Ma_DTSD code
                        // below.
                        gioitinh1 = System.Convert.ToBoolean(dr["Gioi_Tinh"].ToString());
                        chuho = System.Convert.ToBoolean(dr["ChuHo"].ToString());
                        ghepho = System.Convert.ToBoolean(dr["DongChuSuDung"].ToString());
                        gioitinh2 = System.Convert.ToBoolean(dr["GioiTinhDongSuDung"].ToString());
                        vochong = System.Convert.ToBoolean(dr["VoChong"].ToString());
                        dudksd = System.Convert.ToBoolean(dr["dudieukiencapgiay"].ToString());
                        dothi = System.Convert.ToBoolean(dr["DN"].ToString());
                        // LoaiDon must hold integer text. loaidonso affects only the title
                        // prefixes and the template choice for province code 68.
                        loaidonso = Convert.ToInt32(dr["LoaiDon"].ToString().Trim());
                        // Only the part after the last slash is kept, so "15/03/2007" becomes
                        // "2007"; a value without a slash, or whose only slash is its first
                        // character, stays whole. For province code 68 the template choice later
                        // parses this as an integer and compares it with 2008.
                        if (dr["NgayCapCu"].ToString().Trim() == "")
                        { NgayCapGiayCu = ""; }
                        else
                        {
                            NgayCapGiayCu = dr["NgayCapCu"].ToString().Trim();
                            int posx = NgayCapGiayCu.LastIndexOf("/");
                            if (posx > 0)
                            {
                                NgayCapGiayCu = NgayCapGiayCu.Substring(posx + 1);
                            }

                        }
                        // The per-person texts are reset for each row. The variables outlive the
                        // loop, so without this they would carry the previous owner's values into
                        // this one.
                        hovatenchukk = " ";
                        ongba2 = " ";
                        ongba3 = " ";
                        tenchuky2 = " ";
                        diachi2 = " ";
                        giaytonhanthan = " ";
                        chuvo1 = " ";
                        namsinh1 = " ";
                        namsinh2 = " ";
                        namchet2 = "  ";
                        tieudechuvo = " ";
                        tenchuky = "";
                        tenvochong = "";
                        tenchuky4 = "  ";
                        tenchuky3 = "";
                        nghiavutaichinh = "";
                        hanchequyen = "";
                        // Ma_DTSD codes 10, 11 and 12 switch the headings to management wording
                        // and set dudieukiencapgiay to false; e.g. "11" gives "Người được Nhà nước
                        // giao quản lý đất" and "Quyền quản lý đất". Any other code gives the
                        // land-use wording. Province code 91 then always uses the combined
                        // wording.
                        if (mdsdatodo == "10" || mdsdatodo == "11" || mdsdatodo == "12") dudieukiencapgiay = false; else dudieukiencapgiay = true;
                        if (mdsdatodo == "10" || mdsdatodo == "11" || mdsdatodo == "12")
                        {
                            chuvo = "Người được Nhà nước giao quản lý đất";
                            quyen = "Quyền quản lý đất";
                        }
                        else
                        {
                            chuvo = "Người sử dụng đất";
                            quyen = "Quyền sử dụng đất";

                        }
                        if (GlobalDefining.strMaTinh == "91")
                        {
                            chuvo = "Người sử dụng đất/Người được Nhà nước giao quản lý đất";
                            quyen = "Quyền sử dụng đất/Quyền quản lý đất";
                        }
                        // ongba3 is the capitalised title for the OngBa field and the Excel name
                        // line; ongba2 is the lower-case form used inside the shared-use sentence.
                        // gioitinh1 picks ông or bà, and chuho adds Hộ. For province code 68,
                        // LoaiDon 0 drops the Hộ, so a male household head gets "Ông " there and
                        // "Hộ ông " when LoaiDon is 1.
                        if (gioitinh1)
                        {


                            if (chuho)
                            {
                                if (GlobalDefining.strMaTinh == "68")
                                {
                                    if (loaidonso == 0)
                                    {
                                        ongba3 = "Ông ";
                                        ongba2 = "ông ";
                                    }
                                    else
                                    {
                                        ongba3 = "Hộ ông ";
                                        ongba2 = "hộ ông ";
                                    }
                                }
                                else
                                {
                                    ongba3 = "Hộ ông";
                                    ongba2 = "hộ ông ";
                                }
                            }
                            else
                            {
                                ongba3 = "Ông";
                                ongba2 = "ông";
                            }
                        }
                        else
                        {
                            if (chuho)
                            {
                                if (GlobalDefining.strMaTinh == "68")
                                {
                                    if (loaidonso == 0)
                                    {
                                        ongba3 = "Bà ";
                                        ongba2 = "bà ";
                                    }
                                    else
                                    {
                                        ongba3 = "Hộ bà ";
                                        ongba2 = "hộ bà ";
                                    }
                                }
                                else
                                {
                                    ongba3 = "Hộ bà";
                                    ongba2 = "hộ bà";
                                }

                            }
                            else
                            {
                                ongba3 = "Bà";
                                ongba2 = "bà";
                            }
                        }
                        // If Dia_DanhO matches one of three case variants of one fixed stored
                        // value, the owner's Dia_Chi is used as it stands. Otherwise the house
                        // number, hamlet and localityName are joined: SoNha "12" with hamlet "A"
                        // gives "12 A, <localityName>", and with both empty only localityName
                        // remains. The text stays in its stored encoding until it is converted
                        // further down.
                        diachi3 = dr["Dia_DanhO"].ToString().Trim();
                        if ((diachi3 == "X©m canh" | diachi3 == "X©m Canh" | diachi3 == "x©m canh"))
                        {
                            diachi1 = dr["Dia_Chi"].ToString().Trim() + " ";

                        }
                        else
                        {


                            diachi1 = diachi3;
                            diachi3 = dr["SoNha"].ToString().Trim();
                            if (diachi3 != "")
                            {
                                diachi1 = diachi3 + " " + diachi1;
                            }
                            if (diachi1 != "")
                            {
                                diachi1 = diachi1 + ", " + localityName.Trim();
                            }
                            else
                            {
                                diachi1 = localityName.Trim();
                            }
                        }
                        // When a second name exists, a co-owner (ghepho) gets Ông or Bà from
                        // GioiTinhDongSuDung. A spouse gets the title opposite to the first
                        // person's, so a male first person gives "Bà ", plus the heading
                        // tieudechuvo from BuildSpouseRelationPhrase. DiaChiVC supplies the second
                        // address when it is filled.
                        tenchuky2 = formatter.ConvertToUnicode(dr["HO_TEN(V/C)"].ToString().Trim());
                        if (tenchuky2.Trim() != "")
                        {
                            if (dr["DiaChiVC"].ToString().Trim() != "")
                            {
                                diachi2 = dr["DiaChiVC"].ToString().Trim();
                            }
                            if (ghepho)
                            {
                                if (gioitinh2)
                                {
                                    hovatenchukk = "Ông ";
                                }
                                else
                                {
                                    hovatenchukk = "Bà ";
                                }
                            }
                            else
                            {
                                if (diachi2 == "" && vochong) diachi2 = diachi1;

                                if (gioitinh1)
                                {
                                    hovatenchukk = "Bà ";
                                }
                                else
                                {
                                    hovatenchukk = "Ông ";
                                }
                                tieudechuvo = BuildSpouseRelationPhrase(gioitinh1) + " ";
                            }

                        }

                        // A missing second address falls back to the first person's. Without a
                        // second person the name becomes two spaces, which later Trim tests read
                        // as absent but the insert stores as spaces rather than null.
                        if (tenchuky2.Trim() != "")
                        {

                            if (diachi2.Trim() == "") diachi2 = diachi1;

                        }
                        else
                        {
                            tenchuky2 = "  ";
                        }
                        // tenchuky is the Excel 2.1 text: title, upper-case name and, if present,
                        // ", năm sinh <year>". The death year is used only when the birth year is
                        // empty; e.g. an empty NAM_SINH with NamMat "1990" adds ", năm chết 1990".
                        tenchuky = ongba3 + tenchukk.ToUpper();

                        if (dr["NAM_SINH"].ToString().Trim() != "")
                        {
                            namsinh1 = ", năm sinh " + dr["NAM_SINH"].ToString().Trim();
                            tenchuky = tenchuky + namsinh1;


                        }
                        else
                        {
                            if (dr["NamMat"].ToString().Trim() != "")
                            {
                                namsinh1 = ", năm chết " + dr["NamMat"].ToString().Trim();
                                tenchuky = tenchuky + namsinh1;


                            }
                        }
                        // For a co-owner, three calls to GetOwnerDetails with the same owner code
                        // supply element 0 to the NguoiTiepTheo field, element 1 to the "tt" field
                        // and element 3 to the second-person name in Excel. Element 2 is read
                        // further down for the shared-use sentence.
                        if (ghepho == true)
                        {
                            tenchuky4 = GetOwnerDetails(dr["Ma_CSD"].ToString().Trim())[0];
                            taiLieuDoDac = GetOwnerDetails(dr["Ma_CSD"].ToString().Trim())[1];
                            tenchuky3 = GetOwnerDetails(dr["Ma_CSD"].ToString().Trim())[3];
                        }
                        // The addresses are converted only here, after the spouse fallback has
                        // copied the first one, so each text is converted exactly once,
                        // localityName included.
                        diachi1 = formatter.ConvertToUnicode(diachi1);
                        diachi2 = formatter.ConvertToUnicode(diachi2);
                        // Ma_DTSD "1" takes the personal ID branch, and every other code is
                        // handled as an organisation below. The ID text follows an XML reference
                        // for carriage return and line feed. Because tenchuky goes into the Data
                        // element as written, the reference becomes a line break inside the Excel
                        // cell.
                        if (mdsdatodo == "1")
                        {
                            if (dr["So_CMND"].ToString().Trim() != "")
                            {
                                // With chkMau1 ticked, the ID line is shortened to
                                // the number under a fixed heading. Without it, the issue date and
                                // the issuing police office are added when present.
                                if (chkMau1.Checked)
                                {
                                    giaytonhanthan = " CMND số: " + dr["So_CMND"].ToString().Trim();
                                    tenchuky = tenchuky + "&#13;&#10;            Giấy tờ pháp nhân hoặc nhân thân:" + giaytonhanthan;

                                }
                                else
                                {
                                    giaytonhanthan = "CMND số: " + dr["So_CMND"].ToString().Trim();
                                    if (dr["Ngay_Cap"].ToString().Trim() != "")
                                    {
                                        // The issue date is appended exactly as stored, with no
                                        // conversion or reformatting.
                                        giaytonhanthan = giaytonhanthan + ", cấp ngày " + dr["Ngay_Cap"].ToString().Trim();
                                    }
                                    if (dr["Cap_Tai"].ToString().Trim() != "")
                                    {
                                        string noicapcmnd = formatter.ConvertToUnicode(dr["Cap_Tai"].ToString().Trim());
                                        // The issuing office is compared in upper case. A name
                                        // outside the listed cities gives ", tại Công an tỉnh
                                        // <name>"; Hà Nội, Hải Phòng, Đà Nẵng and Cần Thơ give ",
                                        // tại Công an thành phố <name>"; both spellings of TP. Hồ
                                        // Chí Minh give ", tại Công an <name>". So "Hải Phòng"
                                        // yields ", tại Công an thành phố Hải Phòng".
                                        if ((noicapcmnd.ToUpper() != "TP.HỒ CHÍ MINH" & noicapcmnd.ToUpper() != "TP. HỒ CHÍ MINH" & noicapcmnd.ToUpper() != "HÀ NỘI" & noicapcmnd.ToUpper() != "HẢI PHÒNG" & noicapcmnd.ToUpper() != "ĐÀ NẴNG" & noicapcmnd.ToUpper() != "CẦN THƠ")) { noicapcmnd = ", tại Công an tỉnh " + noicapcmnd; }
                                        else
                                        {
                                            if (noicapcmnd.ToUpper() != "TP.HỒ CHÍ MINH" & noicapcmnd.ToUpper() != "TP. HỒ CHÍ MINH")
                                                noicapcmnd = ", tại Công an thành phố " + noicapcmnd;
                                            else noicapcmnd = ", tại Công an " + noicapcmnd;
                                        }
                                        giaytonhanthan += noicapcmnd;


                                    }
                                    tenchuky = tenchuky + "&#13;&#10;" + giaytonhanthan;
                                }
                            }



                        }
                        else
                        {
                            // Organisations lose the title and year. The business licence number
                            // and its date are used when present, otherwise the founding decision
                            // number, date and authority. tenchuky becomes the upper-case name, a
                            // comma and that text. With neither document the identity text is
                            // three spaces and tenchuky keeps the form built above.
                            ongba3 = " ";
                            if (dr["GiayPhepDKKD"].ToString().Trim() != "")
                            {
                                giaytonhanthan = " Giấy phép đăng ký kinh doanh số: " + formatter.ConvertToUnicode(dr["GiayPhepDKKD"].ToString().Trim());
                                if (dr["NgayCapDKKD"].ToString().Trim() != "")
                                {
                                    giaytonhanthan = giaytonhanthan + " cấp ngày: " + formatter.ConvertToUnicode(dr["NgayCapDKKD"].ToString().Trim());
                                }
                                tenchuky = tenchukk.ToUpper() + ", " + giaytonhanthan;
                            }
                            else
                            {
                                if (dr["So_QDTL"].ToString().Trim() != "")
                                {
                                    giaytonhanthan = " Quyết định thành lập số: " + formatter.ConvertToUnicode(dr["So_QDTL"].ToString().Trim());
                                    if (dr["NGAY_QD"].ToString().Trim() != "")
                                    {
                                        giaytonhanthan = giaytonhanthan + " ngày: " + formatter.ConvertToUnicode(dr["NGAY_QD"].ToString().Trim());
                                    }
                                    if (dr["CoQuanQDTL"].ToString().Trim() != "")
                                    {
                                        giaytonhanthan = giaytonhanthan + ", cơ quan quyết định thành lập: " + formatter.ConvertToUnicode(dr["CoQuanQDTL"].ToString().Trim());

                                    }


                                    tenchuky = tenchukk.ToUpper() + ", " + giaytonhanthan;
                                }
                                else
                                {
                                    giaytonhanthan = "   ";


                                }
                            }



                            // These blanks reach the OngBa2, OngBa and NamSinh columns and fields
                            // as spaces, not as null.
                            hovatenchukk = " ";
                            ongba3 = " ";
                            namsinh1 = "  ";
                        }
                        // tenvochong is the Excel text for the second person. For Ma_DTSD "1" it
                        // is upper-cased, carries the Ông or Bà prefix unless chkVoChongChung21 is
                        // ticked, and adds the birth and death years, both when both are filled.
                        // For other codes the converted name is used as it stands.
                        if (tenchuky2.Trim() != "")
                        {
                            if (mdsdatodo == "1")
                            {
                                tenvochong = tenchuky2.ToUpper();
                                // Without chkVoChongChung21 the spouse name carries its Ông or
                                // Bà prefix. With it ticked, the prefix comes from the
                                // TieuDeVoChong heading instead.
                                if (!chkVoChongChung21.Checked) tenvochong = hovatenchukk + tenchuky2.ToUpper();
                                if (dr["NamSinhVC"].ToString().Trim() != "")
                                {
                                    namsinh2 = ", năm sinh " + dr["NamSinhVC"].ToString().Trim();
                                    tenvochong = tenvochong + namsinh2;

                                }
                                if (dr["NamMatVC"].ToString().Trim() != "")
                                {
                                    namchet2 = ", năm chết " + dr["NamMatVC"].ToString().Trim();
                                    tenvochong = tenvochong + namchet2;


                                }
                            }
                            else
                            {
                                tenvochong = tenchuky2;
                            }

                            // chuvo1 fills the GiayToNhanThan2 field. For a co-owner, or when
                            // chkVoChongChung21 is not ticked, it is " CMND số: <number>". With
                            // the box ticked and no death year it follows chkMau1 just like the
                            // first person's line, issue date and office included; a spouse with a
                            // death year gets a single space.
                            if (dr["CMNDVC"].ToString().Trim() != "")
                            {
                                if (!ghepho)
                                {

                                    if (chkVoChongChung21.Checked)
                                    {
                                        if (dr["NamMatVC"].ToString().Trim() == "")
                                        {
                                            if (chkMau1.Checked)
                                            {
                                                chuvo1 = "Giấy tờ pháp nhân hoặc nhân thân: CMND số: " + dr["CMNDVC"].ToString().Trim();
                                            }
                                            else
                                            {
                                                chuvo1 = "CMND số: " + dr["CMNDVC"].ToString().Trim();
                                                if (dr["NgayCapVC"].ToString().Trim() != "")
                                                {
                                                    chuvo1 = chuvo1 + ", cấp ngày " + dr["NgayCapVC"].ToString().Trim();
                                                }
                                                if (dr["CapTaiVC"].ToString().Trim() != "")
                                                {
                                                    string noicapcmndvc = formatter.ConvertToUnicode(dr["CapTaiVC"].ToString().Trim());
                                                    if ((noicapcmndvc.ToUpper() != "TP.HỒ CHÍ MINH" & noicapcmndvc.ToUpper() != "TP. HỒ CHÍ MINH" & noicapcmndvc.ToUpper() != "HÀ NỘI" & noicapcmndvc.ToUpper() != "HẢI PHÒNG" & noicapcmndvc.ToUpper() != "ĐÀ NẴNG" & noicapcmndvc.ToUpper() != "CẦN THƠ")) { noicapcmndvc = ", tại Công an tỉnh " + noicapcmndvc; }
                                                    else
                                                    {
                                                        if (noicapcmndvc.ToUpper() != "TP.HỒ CHÍ MINH" & noicapcmndvc.ToUpper() != "TP. HỒ CHÍ MINH")
                                                            noicapcmndvc = ", tại Công an thành phố " + noicapcmndvc;
                                                        else noicapcmndvc = ", tại Công an " + noicapcmndvc;
                                                    }
                                                    chuvo1 += noicapcmndvc;


                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A spouse with a death year gets no ID line when
                                            // chkVoChongChung21 is ticked.
                                            chuvo1 = " ";
                                        }
                                    }
                                    else
                                    {
                                        chuvo1 = " CMND số: " + dr["CMNDVC"].ToString().Trim();
                                    }

                                }
                                else
                                {
                                    chuvo1 = " CMND số: " + dr["CMNDVC"].ToString().Trim();

                                }
                                // The Excel text always gets the spouse's ID on its own line: the
                                // fixed heading and the number when chkMau1 is ticked, otherwise
                                // chuvo1 as built above.
                                if (chkMau1.Checked)
                                {
                                    tenvochong = tenvochong + "&#13;&#10;            Giấy tờ pháp nhân hoặc nhân thân: CMND số: " + dr["CMNDVC"].ToString().Trim();
                                }
                                else
                                {
                                    tenvochong = tenvochong + "&#13;&#10;" + chuvo1;

                                }
                            }
                            else
                            {
                                // With no spouse ID and chkVoChongChung21 ticked, chuvo1 still
                                // gets the heading without a number, or a space when a death year
                                // is set. With the box unticked it stays a single space.
                                if (chkVoChongChung21.Checked)
                                {
                                    if (dr["NamMatVC"].ToString().Trim() == "")
                                    {
                                        if (chkMau1.Checked)
                                        {
                                            chuvo1 = "Giấy tờ pháp nhân hoặc nhân thân: ";
                                        }
                                        else
                                        {
                                            chuvo1 = "CMND số: ";
                                        }
                                    }
                                    else
                                    {
                                        chuvo1 = " ";
                                    }

                                }

                            }



                        }

                        // TryParse uses the current culture and leaves 0 when the text does not
                        // parse. dientichphapluat replaces dientich further down when it is
                        // non-zero, but the insert still takes the raw Dien_Tich column.
                        double.TryParse(dr["Dien_Tich"].ToString(), out dientich);
                        double.TryParse(dr["DienTichPhapLy"].ToString(), out dientichphapluat);
                        // Two calls with the same map sheet and parcel: element 0 is taken as the
                        // shared area and element 1 as the private area.
                        dientichdungchung = SumAreasBySharing(dr["SH_BD"].ToString(), dr["Ma_Thua"].ToString())[0];
                        dientichdungrieng = SumAreasBySharing(dr["SH_BD"].ToString(), dr["Ma_Thua"].ToString())[1];
                        // One decimal is kept, so 152.37 becomes 152.4. The legal area that may
                        // replace it later is not rounded.
                        dientich = Math.Round(dientich, 1);
                        SoPhatHanhGCN = formatter.ConvertToUnicode(dr["SoPhatHanhGCN"].ToString().Trim());
                        SoVaoSoGCN = formatter.ConvertToUnicode(dr["SoGCN"].ToString().Trim());
                        LoaiDon = dr["LoaiDon"].ToString().Trim();
                        // NgayDangkyLanDau holds the NgayVaoSoDiaChinh column, or NgayCapGCN when
                        // chkNgayVaoSoLaNgayCapGCN is ticked, and "-/- " when empty. It is not
                        // part of the insert; it feeds the field NgayVaoSoDiaChinh and item 5.2.
                        NgayDangkyLanDau = dr["NgayVaoSoDiaChinh"].ToString().Trim();
                        if (chkNgayVaoSoLaNgayCapGCN.Checked)
                        {
                            NgayDangkyLanDau = dr["NgayCapGCN"].ToString().Trim();
                        }
                        if (NgayDangkyLanDau == "") NgayDangkyLanDau = "-/- ";

                        // The variable NgayVaoSoDiaChinh holds the NgayCapCu column for province
                        // code 89 and the NgayDangKyLanDau column otherwise, or "-/-" when empty.
                        // It feeds the field NgayDangKyLanDau and item 5.1.
                        if (GlobalDefining.strMaTinh == "89")
                        {
                            NgayVaoSoDiaChinh = dr["NgayCapCu"].ToString().Trim();
                        }
                        else
                            NgayVaoSoDiaChinh = dr["NgayDangKyLanDau"].ToString().Trim();
                        if (NgayVaoSoDiaChinh == "") NgayVaoSoDiaChinh = "-/-";
                        // A stored "0" counts as no number here, so it is inserted as null and
                        // later gets a placeholder.
                        if (SoPhatHanhGCN == "0") SoPhatHanhGCN = "";
                        if (SoVaoSoGCN == "0") SoVaoSoGCN = "";
                        // With a shared area the text names both parts: 40 shared and 60 private
                        // give "40<areaUnit> sử dụng chung, 60<areaUnit> sử dụng riêng.", and
                        // decimalCommaCheck turns 40.5 into "40,5". A zero private part gives "Sử
                        // dụng chung.", unless the owner is a co-owner whose GetOwnerDetails
                        // element 2 is filled. No shared area gives "Sử dụng riêng.".
                        if (dientichdungchung > 0)
                        {
                            if (!decimalCommaCheck.Checked)
                            {
                                hinhthucsd = dientichdungchung.ToString() + areaUnit + " sử dụng chung, " + dientichdungrieng.ToString() + areaUnit + " sử dụng riêng.";
                            }
                            else
                            {
                                hinhthucsd = dientichdungchung.ToString().Replace(".", ",") + areaUnit + " sử dụng chung, " + dientichdungrieng.ToString().Replace(".", ",") + areaUnit + " sử dụng riêng.";
                            }
                            if (dientichdungrieng == 0)
                            {
                                hinhthucsd = "Sử dụng chung.";
                                if (ghepho == true)
                                {
                                    // For that co-owner the sentence becomes "<shared><areaUnit>
                                    // sử dụng chung của <ongba2><NAME>, <element 2>.", using the
                                    // lower-case title built earlier.
                                    noicap = GetOwnerDetails(dr["Ma_CSD"].ToString().Trim())[2];
                                    if (noicap != "")
                                    {
                                        if (!decimalCommaCheck.Checked)
                                        {
                                            hinhthucsd = dientichdungchung.ToString();
                                        }
                                        else
                                        {
                                            hinhthucsd = dientichdungchung.ToString().Replace(".", ",");
                                        }
                                        hinhthucsd = hinhthucsd + areaUnit + " sử dụng chung của ";

                                        hinhthucsd = hinhthucsd + ongba2 + tenchukk.ToUpper();
                                        hinhthucsd = hinhthucsd + ", " + noicap + ".";
                                    }
                                }
                            }
                        }
                        else
                        {
                            hinhthucsd = "Sử dụng riêng.";

                        }
                        // The term text and both origin texts come from helpers keyed on map sheet
                        // and parcel. nguongoc fills the NguonGoc field and its insert column,
                        // while nguongocsudung fills item 3.4 in Excel.
                        thoihansd = BuildLandUsePurposeTextGrouped(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim());
                        nguongoc = LoadUsageSources(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim())[0];
                        nguongocsudung = LoadUsageSources(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim())[1];
                        // For a row whose own flag says not eligible: if the Ma_DTSD code allows
                        // eligibility and LoaiDon is "0", the term becomes "Tạm sử dụng", the book
                        // number "Không đủ điều kiện cấp GCN", and both origins are rebuilt. With
                        // codes 10 to 12 the term and book number are blanked. Other LoaiDon
                        // values keep the helper texts.
                        if (!dudksd)
                        {
                            if (dudieukiencapgiay)
                            {
                                if (LoaiDon == "0")
                                {

                                    thoihansd = "Tạm sử dụng";
                                    SoVaoSoGCN = "Không đủ điều kiện cấp GCN";
                                    if (!decimalCommaCheck.Checked)
                                    {
                                        // Each origin is the converted NguonGoc text followed by
                                        // one element of GetOriginCodes; with decimalCommaCheck
                                        // ticked, decimal points in the NguonGoc part become
                                        // commas first.
                                        nguongoc = formatter.ConvertToUnicode(dr["NguonGoc"].ToString().Trim()) + GetOriginCodes(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim())[0];
                                        nguongocsudung = formatter.ConvertToUnicode(dr["NguonGoc"].ToString().Trim()) + GetOriginCodes(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim())[1];
                                    }
                                    else
                                    {
                                        nguongoc = ReplaceDecimalDotsWithCommas(formatter.ConvertToUnicode(dr["NguonGoc"].ToString().Trim())) + GetOriginCodes(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim())[0];
                                        nguongocsudung = ReplaceDecimalDotsWithCommas(formatter.ConvertToUnicode(dr["NguonGoc"].ToString().Trim())) + GetOriginCodes(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim())[1];
                                    }

                                }
                            }
                            else
                            {
                                thoihansd = " ";
                                SoVaoSoGCN = " ";
                            }
                        }
                        // When DN is false, the origin, term and book number are blanked whatever
                        // was set above.
                        if (!dothi)
                        {
                            nguongoc = "   ";
                            nguongocsudung = "";
                            thoihansd = "  ";
                            SoVaoSoGCN = "  ";


                        }

                        // mdsd fills the MDSuDung field, item 3.2 and the loaiDat column;
                        // quatrinhthaydoi is used only by the insert.
                        mdsd = BuildLandUseText(dr["SH_BD"].ToString().Trim(), dr["Ma_Thua"].ToString().Trim());
                        quatrinhthaydoi = formatter.ConvertToUnicode(dr["QuaTrinhThayDoi"].ToString());
                        // The parcel address is Dia_Danh followed by ", <localityName>", except
                        // for province code 92, which uses Dia_Danh alone.
                        if (GlobalDefining.strMaTinh != "92")
                        {
                            diachithuadat = formatter.ConvertToUnicode(dr["Dia_Danh"].ToString().Trim() + ", " + localityName.Trim());
                        }
                        else
                        {
                            diachithuadat = formatter.ConvertToUnicode(dr["Dia_Danh"].ToString().Trim());
                        }
                        // The restriction text gets decimal commas when that option is ticked, and
                        // with chkThemM2HanCheQSDD the area unit is appended when the text is not
                        // empty.
                        hanche = formatter.ConvertToUnicode(dr["HanCheQSDD"].ToString().Trim());
                        if (decimalCommaCheck.Checked)
                        {
                            hanche = ReplaceDecimalDotsWithCommas(hanche);
                        }
                        if (chkThemM2HanCheQSDD.Checked)
                        {
                            if (hanche != "") hanche += areaUnit;
                        }

                        // The record number is SoHoSoGoc, otherwise what ExtractTrailingNumber
                        // takes from MaVach, otherwise a single space.
                        if (dr["SoHoSoGoc"].ToString().Trim() != "")
                        {
                            lockdthc = dr["SoHoSoGoc"].ToString().Trim();
                        }
                        else
                        {
                            if (dr["MaVach"].ToString().Trim() != "")
                            {
                                lockdthc = ExtractTrailingNumber(dr["MaVach"].ToString().Trim());
                            }
                            else
                            {
                                lockdthc = " ";
                            }
                        }

                        // Both texts stay empty when their columns are blank and become "-/-"
                        // after the insert.
                        if (dr["NghiaVuTaiChinh"].ToString().Trim() != "")
                        {
                            nghiavutaichinh = formatter.ConvertToUnicode(dr["NghiaVuTaiChinh"].ToString().Trim());

                        }
                        if (dr["HanCheQSDThuaLienKe"].ToString().Trim() != "")
                        {
                            hanchequyen = formatter.ConvertToUnicode(dr["HanCheQSDThuaLienKe"].ToString().Trim());

                        }
                        // NgayCapGCN holds the converted GiayToVeNguonGoc text, which fills the
                        // field of that name and item 5.3. Province code 72 uses SoPhatHanhCu
                        // instead when there is no issue number, and province code 95 always does.
                        NgayCapGCN = formatter.ConvertToUnicode(dr["GiayToVeNguonGoc"].ToString().Trim());
                        if (GlobalDefining.strMaTinh == "72")
                        {
                            if (SoPhatHanhGCN == "")
                            {
                                NgayCapGCN = formatter.ConvertToUnicode(dr["SoPhatHanhCu"].ToString().Trim());
                            }
                        }

                        if (GlobalDefining.strMaTinh == "95")
                        {
                            NgayCapGCN = formatter.ConvertToUnicode(dr["SoPhatHanhCu"].ToString().Trim());
                        }
                        // A parcel's files share the base name <MaXa>-<map sheet>-<parcel>; e.g.
                        // "X-5-12" gives X-5-12.doc and X-5-12.pdf in the folder <MaXa>SDC\X-5.
                        // The stored filePath is relative to <startup>\<MaXa>.
                        GiayToPhapLy = GlobalDefining.strMaXa + "-" + dr["SH_BD"].ToString() + "-" + dr["Ma_Thua"].ToString();
                        string thulinhcsdl2 = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SDC\\" + GlobalDefining.strMaXa + "-" + dr["SH_BD"].ToString().Trim();
                        string filename = GiayToPhapLy + ".pdf";
                        string thulinhcsdlpdf = GlobalDefining.strMaXa + "SDC\\" + GlobalDefining.strMaXa + "-" + dr["SH_BD"].ToString().Trim() + "\\" + filename;
                        // Each map sheet gets its own sub-folder, created the first time one of
                        // its parcels is written.
                        if (!Directory.Exists(thulinhcsdl2))
                        {
                            Directory.CreateDirectory(thulinhcsdl2);
                        }
                        // One SoDiaChinh row is written per owner row, before Word runs: 34
                        // columns and 34 values in the same order, so a new column needs both
                        // lists extended. Some columns are filled from a value of another name:
                        // diaChiThuaDat from Dia_Danh, dienTichDatO from DienTichTho, loaiDat from
                        // mdsd, maNguonGocSuDung from NguonGocTat, hanCheSuDung from the raw
                        // HanCheQSDD and MDSuDung from Ma_MDSD.
                        sqlQuery = "Insert into SoDiaChinh(MSXa, MSChuSD, SoToBanDo, SoThua, diaChiThuaDat, dienTich, dienTichDatO, dienTich2, hinhThucSuDung, loaiDat";
                        sqlQuery += ", thoiHanSuDung,  nguonGocSuDung, maNguonGocSuDung, hanCheSuDung , MDSuDung, DuDieuKienCapGiay  ";
                        sqlQuery += ", OngBa, HoTen, NamSinh,  SoCMND, DiaChi, OngBa2, HoTen2, NamSinh2,  SoCMND2,  DiaChi2, SoPhatHanhGCN, SoVaoSoGCN ";
                        sqlQuery += ", QuaTrinhThayDoi, GiayToVeNguonGoc, NghiaVuTaiChinh, taiLieuDoDacSuDung, fileName,  filePath)  ";
                        // Text values are wrapped in apostrophes with any inner apostrophes
                        // doubled, and an empty text becomes null.
                        sqlQuery = sqlQuery + "Values('" + GlobalDefining.strMaXa.Replace("'", "''") + "', '" + dr["Ma_CSD"].ToString().Replace("'", "''") + "'";
                        // The map sheet, the parcel and the three area columns are written
                        // unquoted, as their ToString text.
                        sqlQuery = sqlQuery + ", " + dr["SH_BD"].ToString();
                        sqlQuery = sqlQuery + ", " + dr["Ma_Thua"].ToString();
                        // The parcel address column gets the converted Dia_Danh without the
                        // locality that diachithuadat adds.
                        if (dr["Dia_Danh"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + (formatter.ConvertToUnicode(dr["Dia_Danh"].ToString())).Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["Dien_Tich"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", " + dr["Dien_Tich"].ToString();

                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["DienTichTho"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", " + dr["DienTichTho"].ToString();

                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["DienTich2"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", " + dr["DienTich2"].ToString();

                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }

                        if (hinhthucsd != "")
                        {
                            sqlQuery = sqlQuery + ", '" + hinhthucsd.Replace("'", "''") + "'";

                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (mdsd != "")
                        {
                            sqlQuery = sqlQuery + ", '" + mdsd.Replace("'", "''") + "'";

                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (thoihansd != "")
                        {
                            sqlQuery = sqlQuery + ", '" + thoihansd.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        // nguongoc is tested after Trim, so the all-space text left by the DN
                        // blanking is inserted as null; the other derived texts are compared with
                        // "" and keep their spaces.
                        if (nguongoc.Trim() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + nguongoc.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["NguonGocTat"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + dr["NguonGocTat"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["HanCheQSDD"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + formatter.ConvertToUnicode(dr["HanCheQSDD"].ToString()).Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["Ma_MDSD"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + dr["Ma_MDSD"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        // The eligibility flag is written as the literal True or False.
                        if (dudksd)
                        {
                            sqlQuery += ", True";
                        }
                        else
                        {
                            sqlQuery += ", False ";
                        }
                        // ongba3 is a single space for organisations, so the column stores a space
                        // rather than null. namsinh1 is stored with its prefix, e.g. ", năm sinh
                        // 1960".
                        if (ongba3 != "")
                        {
                            sqlQuery = sqlQuery + ", '" + ongba3.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (tenchukk != "")
                        {
                            sqlQuery = sqlQuery + ", '" + tenchukk.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (namsinh1 != "")
                        {
                            sqlQuery = sqlQuery + ", '" + namsinh1.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        // Both ID numbers are stored as held in ChuSD, without conversion.
                        if (dr["So_CMND"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + dr["So_CMND"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (diachi1 != "")
                        {
                            sqlQuery = sqlQuery + ", '" + diachi1.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (hovatenchukk != "")
                        {
                            sqlQuery = sqlQuery + ", '" + hovatenchukk.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (tenchuky2 != "")
                        {
                            sqlQuery = sqlQuery + ", '" + tenchuky2.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (namsinh2 != "")
                        {
                            sqlQuery = sqlQuery + ", '" + namsinh2.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (dr["CMNDVC"].ToString() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + dr["CMNDVC"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (diachi2 != "")
                        {
                            sqlQuery = sqlQuery + ", '" + diachi2.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (SoPhatHanhGCN != "")
                        {
                            sqlQuery = sqlQuery + ", '" + SoPhatHanhGCN.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        // The book number is inserted before the five-digit formatting below, so
                        // the column holds the plain number or the ineligibility text.
                        if (SoVaoSoGCN != "")
                        {
                            sqlQuery = sqlQuery + ", '" + SoVaoSoGCN.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (quatrinhthaydoi != "")
                        {
                            sqlQuery = sqlQuery + ", '" + quatrinhthaydoi.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (NgayCapGCN != "")
                        {
                            sqlQuery = sqlQuery + ", '" + NgayCapGCN.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        if (nghiavutaichinh != "")
                        {
                            sqlQuery = sqlQuery + ", '" + nghiavutaichinh.Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }
                        // This is the same measurement text as chucdanhchukk, converted again from
                        // the box.
                        if (txtTaiLieuDoDac.Text.Trim() != "")
                        {
                            sqlQuery = sqlQuery + ", '" + formatter.ConvertToUnicode(txtTaiLieuDoDac.Text.Trim()).Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlQuery += ", null ";
                        }


                        // The last two values are the PDF file name and its path relative to the
                        // commune folder.
                        sqlQuery = sqlQuery + ", '" + filename.Replace("'", "''") + "','" + thulinhcsdlpdf.Replace("'", "''") + "')";
                        dataProcessor.DoSQL(sqlQuery);
                        int lvso = 0;
                        // After the insert the book number is reformatted for Word and Excel. An
                        // eligible row with a non-zero integer gets it padded to five digits
                        // behind NoiCapGCN, so "123" becomes NoiCapGCN + "00123"; an eligible row
                        // without one gets "". Ineligible rows keep their text.
                        int.TryParse(SoVaoSoGCN, out lvso);
                        if (dudksd == true)
                        {
                            if (lvso != 0)
                            {
                                SoVaoSoGCN = String.Format("{0:00000}", lvso);
                                SoVaoSoGCN = dr["NoiCapGCN"].ToString() + SoVaoSoGCN;
                            }
                            else
                            {
                                SoVaoSoGCN = "";

                            }
                        }

                        // Province code 91 blanks the years in Word and Excel only; the insert
                        // above has already stored them.
                        if (GlobalDefining.strMaTinh == "91")
                        {
                            namsinh1 = "    ";
                            namsinh2 = "    ";
                            namchet2 = "   ";
                        }
                        // From here on, empty texts get placeholders ("-/-" or spaces), so no Word
                        // field or Excel item is left with nothing, while the database row keeps
                        // its nulls. A nguongoc consisting only of ";" is treated as empty.
                        if (giaytonhanthan == "") giaytonhanthan = "    ";
                        if (lockdthc == "") lockdthc = "   ";
                        if (NgayCapGCN == "") NgayCapGCN = "-/-";
                        if (hanche == "") hanche = "-/-";
                        if (SoPhatHanhGCN == "") SoPhatHanhGCN = "                            ";
                        if (SoVaoSoGCN == "") SoVaoSoGCN = "   ";
                        if (tenchuky2 == "") tenchuky2 = "   ";
                        if (taiLieuDoDac == "") taiLieuDoDac = "   ";
                        if (thoihansd == "") thoihansd = "  ";
                        if (mdsd == "") mdsd = "  ";
                        if (nguongoc.Trim() == ";") nguongoc = "    ";
                        if (nguongoc == "") nguongoc = "  ";
                        if (nghiavutaichinh == "") nghiavutaichinh = "-/-";
                        if (hanchequyen == "") hanchequyen = "-/-";
                        // The second address gains the "Địa chỉ: " label unless chkMau1 is ticked.
                        if (tenchuky2.Trim() != "")
                        {
                            if (!chkMau1.Checked)
                                diachi2 = "Địa chỉ: " + diachi2;
                        }
                        // A non-zero DienTichPhapLy takes the place of the rounded area in Word
                        // and Excel.
                        if (dientichphapluat != 0) dientich = dientichphapluat;
                        // The processes named winword before this row starts Word are remembered,
                        // so that only processes started later are killed after it quits.
                        System.Diagnostics.Process[] wordTruoc = System.Diagnostics.Process.GetProcessesByName("winword");
                        // Each owner row gets its own hidden Word instance. A blank document is
                        // added first; the template branch below then points oWordDoc at a
                        // document based on the chosen .dot file.
                        oWordApp = new Microsoft.Office.Interop.Word.Application();
                        oWordDoc = null;
                        oWordApp.Visible = false;
                        oWordDoc = oWordApp.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                        // The template depends on co-ownership, chkVoChongChung21,
                        // chkMau1, whether a second person exists, the province and,
                        // for province 68, the old certificate year. Template files are expected
                        // under Template in the startup folder.
                        if (!ghepho)
                        {
                            if (chkVoChongChung21.Checked)
                            {
                                if (chkMau1.Checked)
                                {
                                    if (tenchuky2.Trim() != "")
                                    {
                                        // This case has chkVoChongChung21 and chkMau1 ticked and a
                                        // second person present. For province code 68 with LoaiDon
                                        // 1 and NgayCapCu "15/03/2005", the year 2005 is not above
                                        // 2008, so SoDiaChinh11.dot is used. "2010" would give
                                        // SoDiaChinh01.dot, a blank year gives SoDiaChinh11.dot,
                                        // and LoaiDon other than 1 gives SoDiaChinh01.dot.
                                        if (GlobalDefining.strMaTinh == "68")
                                        {
                                            if (loaidonso == 1)
                                            {
                                                if (NgayCapGiayCu != "")
                                                {
                                                    // The extracted year must be integer text here for
                                                    // Convert.ToInt32 to succeed.
                                                    if (Convert.ToInt32(NgayCapGiayCu) > 2008)
                                                    {
                                                        object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh01.dot";
                                                        oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                                    }
                                                    else
                                                    {
                                                        object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh11.dot";
                                                        oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);

                                                    }
                                                }
                                                else
                                                {
                                                    object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh11.dot";
                                                    oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                                }
                                            }
                                            else
                                            {
                                                object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh01.dot";
                                                oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                            }
                                        }
                                        else
                                        {
                                            object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh01.dot";
                                            oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                        }

                                    }
                                    else
                                    {
                                        // Without a second person, this ticked chkMau1 case always
                                        // uses SoDiaChinh11.dot.
                                        object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh11.dot";
                                        oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                    }


                                }

                                else
                                {
                                    // With chkVoChongChung21 ticked and chkMau1 not, province code
                                    // 91 uses SoDiaChinh019.dot and every other province
                                    // SoDiaChinh012.dot. With the box unticked, SoDiaChinh2.dot is
                                    // used. Co-owners use SoDiaChinh2.dot when there is a second
                                    // person and SoDiaChinh3.dot when there is not.
                                    if (GlobalDefining.strMaTinh != "91")
                                    {
                                        object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh012.dot";
                                        oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                    }
                                    else
                                    {
                                        object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh019.dot";
                                        oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                                    }
                                }

                            }
                            else
                            {
                                object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh2.dot";
                                oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                            }

                        }
                        else
                        {
                            if (tenchuky2.Trim() != "")
                            {
                                object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh2.dot";
                                oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                            }
                            else
                            {
                                object oTemplate = Application.StartupPath + "\\Template\\SoDiaChinh3.dot";
                                oWordDoc = oWordApp.Documents.Add(ref oTemplate, ref oMissing, ref oMissing, ref oMissing);
                            }
                        }

                        // Every field of the document is visited, but only merge fields are
                        // filled, by name; a field whose name has no branch below stays as it is.
                        foreach (Microsoft.Office.Interop.Word.Field myMergeField in oWordDoc.Fields)
                        {
                            Microsoft.Office.Interop.Word.Range rngFieldCode = myMergeField.Code;
                            String fieldText = rngFieldCode.Text;
                            if (fieldText.StartsWith(" MERGEFIELD"))
                            {
                                // The name lies between the 11-character " MERGEFIELD" prefix and
                                // the first backslash, so " MERGEFIELD  HoVaTen \* MERGEFORMAT "
                                // gives "HoVaTen". Field codes are expected to carry a switch
                                // after the name.
                                Int32 endMerge = fieldText.IndexOf("\\");
                                String fieldName = fieldText.Substring(11, endMerge - 11);
                                fieldName = fieldName.Trim();
                                // These two fields receive the section headings chosen from the
                                // Ma_DTSD code and the province code.
                                if (fieldName == "NguoiSuDungQuanLy")
                                {
                                    // Selecting the field and typing over the selection replaces
                                    // the field with the text.
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(chuvo);
                                }
                                if (fieldName == "QuyenSuDungQuanLy")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(quyen);
                                }
                                if (fieldName == "OngBa")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(ongba3);
                                }
                                if (fieldName == "HoVaTen")
                                {
                                    myMergeField.Select();
                                    // Province code 91 keeps names as stored; every other province
                                    // upper-cases them.
                                    if (GlobalDefining.strMaTinh != "91")
                                    {
                                        oWordApp.Selection.TypeText(tenchukk.ToUpper());
                                    }
                                    else
                                    {
                                        oWordApp.Selection.TypeText(tenchukk);
                                    }
                                }
                                if (fieldName == "NamSinh")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(namsinh1);
                                }

                                if (fieldName == "GiayToNhanThan")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(giaytonhanthan);
                                }
                                if (fieldName == "DiaChi")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(diachi1);
                                }
                                // TieuDeVoChong gets the relation heading, which is set only for a
                                // spouse who is not a co-owner.
                                if (fieldName == "TieuDeVoChong")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(tieudechuvo);
                                }
                                // OngBa2 receives the second person's title, or a space for
                                // organisations.
                                if (fieldName == "OngBa2")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(hovatenchukk);
                                }
                                if (fieldName == "HoVaTen2")
                                {
                                    myMergeField.Select();
                                    if (GlobalDefining.strMaTinh != "91")
                                    {
                                        oWordApp.Selection.TypeText(tenchuky2.ToUpper());
                                    }
                                    else
                                    {
                                        oWordApp.Selection.TypeText(tenchuky2);
                                    }
                                }
                                if (fieldName == "NamSinh2")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(namsinh2);
                                }
                                if (fieldName == "NamMat2")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(namchet2);
                                }


                                if (fieldName == "GiayToNhanThan2")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(chuvo1);
                                }
                                if (fieldName == "DiaChi2")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(diachi2);
                                }

                                // NguoiTiepTheo is filled only for co-owners; otherwise it gets
                                // the two spaces set at the row's start.
                                if (fieldName == "NguoiTiepTheo")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(tenchuky4);
                                }

                                // The names cross over: field "tt" gets taiLieuDoDac, while field
                                // "TaiLieuDoDac" gets the converted text of the measurement box.
                                if (fieldName == "tt")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(taiLieuDoDac);
                                }

                                if (fieldName == "TaiLieuDoDac")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(chucdanhchukk);
                                }
                                if (fieldName == "SoThuaDat")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(dr["Ma_Thua"].ToString());
                                }
                                if (fieldName == "ToBanDo")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(dr["SH_BD"].ToString());
                                }
                                if (fieldName == "DiaChiDat")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(diachithuadat);
                                }
                                if (fieldName == "DienTich")
                                {
                                    myMergeField.Select();
                                    // The area is typed via ToString, with the point turned into a
                                    // comma when decimalCommaCheck is ticked, so 152.4 gives
                                    // "152,4".
                                    if (!decimalCommaCheck.Checked)
                                    {
                                        oWordApp.Selection.TypeText(dientich.ToString());
                                    }
                                    else
                                    {
                                        oWordApp.Selection.TypeText(dientich.ToString().Replace(".", ","));
                                    }
                                }
                                if (fieldName == "HinhThucSuDung")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(hinhthucsd);
                                }
                                if (fieldName == "MDSuDung")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(mdsd);
                                }
                                if (fieldName == "HanSuDung")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(thoihansd);
                                }
                                if (fieldName == "HanCheSuDungDat")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(hanche);
                                }

                                // Both certificate numbers arrive already formatted and padded by
                                // the steps after the insert.
                                if (fieldName == "SoPhatHanh")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(SoPhatHanhGCN);
                                }
                                if (fieldName == "SoVaoSo")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(SoVaoSoGCN);
                                }
                                if (fieldName == "NguonGoc")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(nguongoc);
                                }
                                if (fieldName == "GiayToVeNguonGoc")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(NgayCapGCN);
                                }
                                // The field NgayDangKyLanDau receives the variable
                                // NgayVaoSoDiaChinh, which was filled from the NgayDangKyLanDau
                                // column or, for province code 89, from NgayCapCu.
                                if (fieldName == "NgayDangKyLanDau")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(NgayVaoSoDiaChinh);
                                }
                                // The template field "NgayVaoSoDiaChinh" receives
                                // NgayDangkyLanDau. That variable holds the NgayVaoSoDiaChinh
                                // column, or the certificate date when chkNgayVaoSoLaNgayCapGCN
                                // is ticked.
                                if (fieldName == "NgayVaoSoDiaChinh")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(NgayDangkyLanDau);
                                }
                                if (fieldName == "HanCheQSDThuaLienKe")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(hanchequyen);
                                }
                                if (fieldName == "NghiaVuTaiChinh")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(nghiavutaichinh);
                                }
                                if (fieldName == "SoHoSo")
                                {
                                    myMergeField.Select();
                                    oWordApp.Selection.TypeText(lockdthc);
                                }

                            }
                        }
                        // The .doc goes next to the PDF in the map sheet folder, under the same
                        // base name.
                        object fileName1 = thulinhcsdl2 + "\\" + GlobalDefining.strMaXa + "-" + dr["SH_BD"].ToString() + "-" + dr["Ma_Thua"].ToString() + ".doc";

                        // A failed save is ignored, and the row carries on with the PDF export.
                        try
                        {
                            ((_Document)oWordDoc).SaveAs(ref fileName1,
                                                      ref oMissing, ref oMissing, ref oMissing,
                                                      ref oMissing, ref oMissing, ref oMissing,
                                                      ref oMissing, ref oMissing, ref oMissing,
                                                      ref oMissing, ref oMissing, ref oMissing,
                                                      ref oMissing, ref oMissing, ref oMissing);
                        }
                        catch
                        {
                        }
                        // Exports the whole document as PDF, not opened afterwards, optimised for
                        // print, without bookmarks and not as PDF/A. A failed export is ignored,
                        // so the SoDiaChinh row written earlier still names the file.
                        try
                        {
                            Microsoft.Office.Interop.Word.Document wordDocument = oWordDoc;
                            string outputFileName = thulinhcsdl2 + "\\" + filename;
                            WdExportFormat exportFormat = WdExportFormat.wdExportFormatPDF;
                            bool openAfterExport = false;
                            WdExportOptimizeFor optimizeFor = WdExportOptimizeFor.wdExportOptimizeForPrint;
                            WdExportRange exportRange = WdExportRange.wdExportAllDocument;
                            int startPage = 1;
                            int endPage = 1;
                            WdExportItem exportItem = WdExportItem.wdExportDocumentContent;
                            bool includeDocProps = false;
                            bool keepIRM = true;
                            WdExportCreateBookmarks createBookmarks = WdExportCreateBookmarks.wdExportCreateNoBookmarks;
                            bool docStructureTags = true;
                            bool bitmapMissingFonts = true;
                            bool useISO19005_1 = false;
                            // Missing.Value fills the last optional by-reference argument.
                            object oEndOfDoc = System.Reflection.Missing.Value;
                            ((_Document)wordDocument).ExportAsFixedFormat(outputFileName,
                              exportFormat, openAfterExport, optimizeFor,
                              exportRange, startPage, endPage, exportItem,
                              includeDocProps, keepIRM, createBookmarks, docStructureTags,
                              bitmapMissingFonts, useISO19005_1, ref oEndOfDoc);
                        }
                        catch
                        {
                        }


                        ((_Document)oWordDoc).Close(ref oSaveChanges, ref oMissing, ref oMissing);

                        // After the document is closed, the Word instance is quit so that each row
                        // leaves no application behind.
                        oWordApp.Visible = false;

                        ((_Application)oWordApp).Quit(ref oMissing, ref oMissing, ref oMissing);

                        // Releasing both COM references drops the runtime's hold on this row's
                        // Word objects before the next row creates new ones.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(oWordApp);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(oWordDoc);



                        // After quitting, the processes named "winword" that were not running before
                        // this row's Word was started are killed.
                        foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName("winword"))
                        {
                            // Processes in the earlier snapshot are skipped. Errors from a process
                            // that has already ended or cannot be killed are ignored.
                            if (Array.Exists(wordTruoc, q => q.Id == p.Id)) continue;
                            try
                            {
                                // Waiting for the exit means the process is gone before the next
                                // row starts Word again.
                                p.Kill();
                                p.WaitForExit();
                            }
                            catch (Win32Exception)
                            {
                            }
                            catch (InvalidOperationException)
                            {
                            }
                        }

                        // The Excel area text follows the same comma rule as the Word field.
                        string ttdientich = dientich.ToString();
                        if (decimalCommaCheck.Checked) ttdientich = ttdientich.Replace(".", ",");
                        // Each sheet holds 200 parcels. The 201st raises sodong to 201, closes
                        // sheet Q<sgd> with its print options, and opens the next sheet with
                        // sodong reset to 1 for that parcel. At 40 rows per block, 200 single-row
                        // parcels fill 8000 rows, within the 9999 rows declared for each table.
                        if (sodong > 200)
                        {
                            sgd++;
                            sodong = 1;

                            // These sheet options repeat the ones written at the end of the method
                            // (margins, paper, zoom and pane selection), so the two copies must
                            // stay alike.
                            lv13.WriteLine(" " + "</Table> ");

                            lv13.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
                            lv13.WriteLine("   <PageSetup>");
                            lv13.WriteLine("   <Header x:Margin='0.31496062992125984'/>");
                            lv13.WriteLine("   <Footer x:Margin='0.31496062992125984'/>");
                            lv13.WriteLine("   <PageMargins x:Bottom='0.39370078740157483' x:Left='0.89'");
                            lv13.WriteLine("    x:Right='0.74803149606299213' x:Top='0.39370078740157483'/>");
                            lv13.WriteLine("  </PageSetup>");
                            lv13.WriteLine("  <Unsynced/>");
                            lv13.WriteLine("  <Print>");
                            lv13.WriteLine("   <ValidPrinterInfo/>");

                            lv13.WriteLine("   <PaperSizeIndex>9</PaperSizeIndex>");
                            lv13.WriteLine("   <HorizontalResolution>600</HorizontalResolution>");
                            lv13.WriteLine("   <VerticalResolution>300</VerticalResolution>");
                            lv13.WriteLine("  </Print>");
                            lv13.WriteLine("  <Zoom>80</Zoom>");
                            lv13.WriteLine("  <Selected/>");
                            lv13.WriteLine("  <Panes>");
                            lv13.WriteLine("   <Pane>");
                            lv13.WriteLine("     <Number>3</Number>");
                            lv13.WriteLine("    <ActiveRow>15</ActiveRow>");
                            lv13.WriteLine("   <RangeSelection>R16C1:R22C11</RangeSelection>");
                            lv13.WriteLine("  </Pane>");
                            lv13.WriteLine("   </Panes>");
                            lv13.WriteLine("  <ProtectObjects>False</ProtectObjects>");
                            lv13.WriteLine("  <ProtectScenarios>False</ProtectScenarios>");
                            lv13.WriteLine(" </WorksheetOptions>");

                            lv13.WriteLine(" " + "</Worksheet>");
                            // Later sheets are named Q2, Q3 and so on, from sgd.
                            lv13.WriteLine("    " + "<Worksheet ss:Name='Q" + sgd + "'> ");
                            lv13.WriteLine("  " + "<Table ss:ExpandedColumnCount='12' ss:ExpandedRowCount='9999' x:FullColumns='1' ");
                            lv13.WriteLine("   " + "x:FullRows='1' ss:StyleID='s64' ss:DefaultColumnWidth='40.5' ");
                            lv13.WriteLine("   " + "ss:DefaultRowHeight='20.0625'> ");
                            lv13.WriteLine("   " + "<Column ss:StyleID='s65' ss:AutoFitWidth='0' ss:Span='10'/> ");
                            lv13.WriteLine("   " + "<Column ss:Index='12' ss:StyleID='s64' ss:AutoFitWidth='0' ss:Width='5.25'/> ");
                        }


                        // Each block is 40 rows spanning columns 1 to 11. Every merged cell with
                        // MergeDown n is followed by n reserved rows, e.g. the title's MergeDown 2
                        // is matched by the next Row with Span 1, which stands for two rows. These
                        // counts must stay in step, or later rows shift into merged areas.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='1' ss:MergeDown='2'/> ");
                        // The title cell uses the HTML namespace so that B and Font tags can
                        // format parts of its text. The side cells span two columns each, giving 2
                        // + 7 + 2 = 11 columns.
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='6' ss:MergeDown='2' ss:StyleID='s103'><ss:Data      ss:Type='String' xmlns='http://www.w3.org/TR/REC-html40'><B>SỔ ĐỊA CHÍNH (ĐIỆN TỬ)<Font        html:Size='10'>&#10; PHẦN ĐĂNG KÝ THỬA ĐẤT&#10;</Font></B></ss:Data></Cell> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='1' ss:MergeDown='2'><Data ss:Type='String'>Chữ ký điện tử</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Span='1'/> ");
                        lv13.WriteLine(" " + "<Row  ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:StyleID='m239576804'><Data ss:Type='String'>I - Thửa đất </Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:MergeDown='3' ss:StyleID='m239576884'><ss:Data      ss:Type='String' xmlns='http://www.w3.org/TR/REC-html40'>1.1  Số thửa: " + dr["Ma_Thua"].ToString() + "      1.2 Số tờ: " + dr["SH_BD"].ToString() + " &#13;&#10;1.3  Địa chỉ thửa đất: " + System.Security.SecurityElement.Escape(diachithuadat.Trim()) + " &#13;&#10;1.4  Diện tích: " + ttdientich + " &#13;m<Sup>2</Sup><Font>&#10;1.5  Tài liệu đo đạc sử dụng: " + System.Security.SecurityElement.Escape(chucdanhchukk.Trim()) + "</Font></ss:Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        // Span 1 and the 24.75-point row give the three rows reserved under the
                        // parcel cell's MergeDown 3.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Span='1'/> ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Height='24.75'/> ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        // Section II's heading takes its wording from chuvo.
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:StyleID='m239576904'><Data ss:Type='String'>II - " + chuvo.Trim() + " </Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        // Without chkVoChongChung21, the second person gets a separate "2.2"
                        // entry. With it ticked, the spouse is listed under the first person with
                        // one shared address.
                        if (!chkVoChongChung21.Checked)
                        {
                            lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:MergeDown='4' ss:StyleID='m239579656'><Data      ss:Type='String'>2.1  Người thứ nhất &#13;&#10;  - Tên: " + tenchuky + "&#13;&#10;");
                            lv13.WriteLine(" - Địa chỉ: " + diachi1.Trim() + "&#13;&#10;");
                            // Without the box, a second person from HO_TEN(V/C) is written with
                            // tenvochong and diachi2. Otherwise a co-owner's name from tenchuky3
                            // is written, or an empty "2.2" label, which province code 56 leaves
                            // out.
                            if (tenchuky2.Trim() != "")
                            {
                                lv13.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: " + tenvochong.Trim() + "&#13;&#10; - Địa chỉ: " + diachi2.Trim() + "</Data></Cell> ");
                            }
                            else
                            {
                                if (tenchuky3.Trim() == "")
                                {
                                    if (GlobalDefining.strMaTinh != "56")
                                    {
                                        lv13.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: </Data></Cell> ");
                                    }
                                    else lv13.WriteLine("</Data></Cell> ");
                                }
                                else
                                {
                                    lv13.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: " + tenchuky3.Trim() + "&#13;&#10;</Data></Cell> ");
                                }
                            }
                        }
                        else
                        {
                            // With the box ticked, tenchuky is trimmed and the spouse line is
                            // placed under the first person.
                            lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:MergeDown='4' ss:StyleID='m239579656'><Data      ss:Type='String'>2.1  Người thứ nhất &#13;&#10; - Tên: " + tenchuky.Trim() + "&#13;&#10;");
                            // The spouse line, prefixed by the relation heading, sits under the
                            // first person, and a single shared address follows. Without a spouse,
                            // the second-person cases are the same as in the branch above.
                            if (tenchuky2.Trim() != "")
                            {
                                lv13.WriteLine("           " + tieudechuvo + tenvochong.Trim() + "&#13;&#10;");
                                lv13.WriteLine(" - Địa chỉ: " + diachi1.Trim() + "</Data></Cell> ");

                            }
                            else
                            {
                                if (tenchuky3.Trim() == "")
                                {
                                    if (GlobalDefining.strMaTinh != "56")
                                    {
                                        lv13.WriteLine(" - Địa chỉ: " + diachi1.Trim() + "&#13;&#10;");
                                        lv13.WriteLine("2.2 Người thứ hai &#13;&#10; - Tên: </Data></Cell> ");
                                    }
                                    else lv13.WriteLine(" - Địa chỉ: " + diachi1.Trim() + "</Data></Cell> ");

                                }
                                else
                                {
                                    lv13.WriteLine(" - Địa chỉ: " + diachi1.Trim() + "&#13;&#10;");
                                    lv13.WriteLine("2.2 Người thứ hai &#13;&#10;- Tên: " + tenchuky3.Trim() + "&#13;&#10;</Data></Cell> ");
                                }



                            }

                        }
                        lv13.WriteLine(" " + "</Row>  ");
                        // Span 3 reserves the four rows under the person cell's MergeDown 4.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Span='3'/> ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        // Section III's heading takes its wording from quyen.
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:StyleID='m239576924'><Data ss:Type='String'>III - " + quyen.Trim() + "</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        // Section III lists the form of use, land type, term, origin
                        // (nguongocsudung, not the NguonGoc field's text), financial duties,
                        // restrictions and adjacent-parcel rights. Its MergeDown 6 is matched by
                        // itself plus the following Row with Span 5.
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:MergeDown='6' ss:StyleID='m239579676'><Data      ss:Type='String'>3.1 Hình thức sử dụng: " + hinhthucsd.Trim() + " &#13;&#10;3.2 Loại đất: " + mdsd.Trim() + "&#13;&#10;3.3 Thời hạn sử dụng: ");
                        lv13.WriteLine(" " + thoihansd.Trim() + "&#13;&#10;3.4 Nguồn gốc sử dụng:  " + nguongocsudung.Trim() + "&#13;&#10;");
                        lv13.WriteLine("3.5 Nghĩa vụ tài chính: " + nghiavutaichinh + "&#13;&#10;3.6 Hạn chế sử dụng:" + hanche.Trim() + "&#13;&#10;3.7 Quyền sử dụng hạn chế đối với thửa đất liền kề: " + hanchequyen + "</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Span='5'/> ");
                        lv13.WriteLine(" " + "<Row  ss:AutoFitHeight='0'> ");
                        // Section IV is fixed text with "./." for every entry; nothing from the
                        // row is written there.
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:StyleID='m239576924'><Data ss:Type='String'>IV - Tài sản gắn liền với đất </Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:MergeDown='5' ss:StyleID='m239576824'><Data      ss:Type='String'>4.1 Tài sản thứ nhất: &#13;&#10;a)Đặc điểm của tài sản:./.&#13;&#10;Chủ sở hữu:&#13;&#10;Hình thức sở hữu:./.&#13;&#10;Thời hạn sở hữu:./.&#13;&#10;b) Chủ sở hữu thứ hai:./.&#10;4.2 Tài sản thứ hai (ghi đối với trường hợp có nhiều tài sản):./.</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        // Span 4 reserves the five rows under the asset cell's MergeDown 5.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Span='4'/> ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:StyleID='m239576924'><Data ss:Type='String'>V - Tình trạng pháp lý về quyền sử dụng đất, quyền sở hữu tài sản gắn liền với đất</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        // Section V holds item 5.1 from the variable NgayVaoSoDiaChinh, item 5.2
                        // from NgayDangkyLanDau, item 5.3 from the origin-document text held in
                        // NgayCapGCN, item 5.4 with the untrimmed serial (a run of spaces when
                        // there is none) and the formatted book number, and item 5.5 with the
                        // record number.
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:MergeDown='4' ss:StyleID='m239576864'><Data      ss:Type='String'>5.1 Thời điểm nhận hồ sơ đăng ký lần đầu: " + NgayVaoSoDiaChinh.Trim() + "&#13;&#10;5.2 Thời điểm đăng ký vào sổ địa chính: " + NgayDangkyLanDau.Trim() + "&#13;&#10;5.3 Giấy tờ về nguồn gốc sử dụng, sở hữu:" + NgayCapGCN.Trim() + "&#13;&#10;5.4 Giấy chứng nhận: Số seri: " + SoPhatHanhGCN + "                ,Số vào sổ cấp GCN: " + SoVaoSoGCN.Trim() + " &#13;&#10;5.5 Hồ sơ thủ tục đăng ký số: " + lockdthc.Trim() + "</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        // Span 3 reserves the four rows under the legal-status cell's MergeDown 4.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Span='3'/> ");
                        lv13.WriteLine(" " + "<Row  ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='10' ss:StyleID='m239579716'><Data ss:Type='String'>VI - Thay đổi về sử dụng đất, sở hữu tài sản gắn liền với đất</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        // Section VI is a header row plus two empty rows of 11 cells each, framed
                        // by s66 to s74, with m239576844 over the seven content columns of the
                        // header row.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s66'><Data ss:Type='String'>Thời điểm đăng ký</Data></Cell> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s68'/> ");
                        lv13.WriteLine(" " + "<Cell ss:MergeAcross='6' ss:StyleID='m239576844'><Data ss:Type='String'>Nội dung thay đổi và cơ sở pháp lý</Data></Cell> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s69'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s68'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s67'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s70'/> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s71'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s73'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s72'/> ");
                        lv13.WriteLine(" " + "<Cell ss:StyleID='s74'/> ");
                        lv13.WriteLine(" " + "</Row>  ");
                        // A 6.75-point row separates this block from the next one.
                        lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0' ss:Height='6.75'/> ");
                        GiayToPhapLy = "";
                        // The progress bar moves one step per owner row and wraps back to 0 after
                        // 100.
                        if (progressBar.Value < 100)
                            progressBar.Value += 1;
                        else progressBar.Value = 0;
                    }
                }

            }

            // When no parcel was found, Q1 still gets this closing, so the workbook stays well
            // formed but empty.
            lv13.WriteLine(" " + "<Row ss:AutoFitHeight='0'/> ");
            lv13.WriteLine(" " + "</Table> ");
            // These are the closing options of the last sheet; earlier sheets got the same block
            // at rollover.
            lv13.WriteLine("<WorksheetOptions xmlns='urn:schemas-microsoft-com:office:excel'>");
            lv13.WriteLine("   <PageSetup>");
            lv13.WriteLine("   <Header x:Margin='0.31496062992125984'/>");
            lv13.WriteLine("   <Footer x:Margin='0.31496062992125984'/>");
            lv13.WriteLine("   <PageMargins x:Bottom='0.39370078740157483' x:Left='0.89'");
            lv13.WriteLine("    x:Right='0.74803149606299213' x:Top='0.39370078740157483'/>");
            lv13.WriteLine("  </PageSetup>");
            lv13.WriteLine("  <Unsynced/>");
            lv13.WriteLine("  <Print>");
            lv13.WriteLine("   <ValidPrinterInfo/>");

            lv13.WriteLine("   <PaperSizeIndex>9</PaperSizeIndex>");
            lv13.WriteLine("   <HorizontalResolution>600</HorizontalResolution>");
            lv13.WriteLine("   <VerticalResolution>300</VerticalResolution>");
            lv13.WriteLine("  </Print>");
            lv13.WriteLine("  <Zoom>80</Zoom>");
            lv13.WriteLine("  <Selected/>");
            lv13.WriteLine("  <Panes>");
            lv13.WriteLine("   <Pane>");
            lv13.WriteLine("     <Number>3</Number>");
            lv13.WriteLine("    <ActiveRow>15</ActiveRow>");
            lv13.WriteLine("   <RangeSelection>R16C1:R22C11</RangeSelection>");
            lv13.WriteLine("  </Pane>");
            lv13.WriteLine("   </Panes>");
            lv13.WriteLine("  <ProtectObjects>False</ProtectObjects>");
            lv13.WriteLine("  <ProtectScenarios>False</ProtectScenarios>");
            lv13.WriteLine(" </WorksheetOptions>");

            lv13.WriteLine(" " + "</Worksheet>");
            lv13.WriteLine("</Workbook>");

            // Closing flushes the writer's buffer; until then the file on disk may be incomplete.
            lv13.Close();
        }
    }
}
