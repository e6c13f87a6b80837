/*
 * Builds the SpreadsheetML workbook of parcels not yet eligible for a certificate, as text written
 * line by line to an .xls file. The parcel query is loaded whole and sorted in its view so that
 * the parcels of each place come together. The first sheet is then written with a header row and a
 * subtotal row each time the place changes. The second sheet copies the per-place rows of
 * TrangCuoiDSCDDKCG and ends with sums over its non-empty places. WriteTitleRows and WriteRow
 * produce every row. The fontConverter field, set at the start of the export, must exist before
 * WriteTitleRows runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LIS.ExcelComponents;

namespace Data
{
    partial class LandSummaryExporter
    {
        /// <summary>
        /// Writes the list of parcels not yet eligible for a certificate to
        /// &lt;StartupPath&gt;\&lt;strMaXa&gt;\&lt;strMaXa&gt;DSChuaDuDkCapGiay.xls (SpreadsheetML).
        /// frmDanhSachChuaDuDieuKienCapGiay first numbers the pages (TrangCDDKCG, ThuTuDSCDDKCG)
        /// and rebuilds TrangCuoiDSCDDKCG; this reads both back. Sheet DSTheoDiaDanh lists the
        /// parcels place by place (Dia_danhO), each place closed by its parcel count and area;
        /// sheet TongHopToanxa gives owners, parcels and area per place and for the commune.
        /// The titles and the data are TCVN3 in the database and are written as Unicode.
        /// </summary>
        public void ChinhLyHoSoCapNhatCapBangXoaNhap(ProgressBar progressBar, string communeTitle, string districtTitle, string provinceTitle)
        {
            // Built without SQL, so it holds every row of QueryDSChuaDuDieuKienCapGiay. The loop
            // below reads its columns Dia_danhO, ThuTuDSCDDKCG, SH_BD, Ma_Thua, HoTen, Dia_Chi,
            // Dien_Tich, MDSuDung, NguonGoc and TrangCDDKCG.
            IneligibleForCertificateTable = new CLSXuLyBangQueryDSChuaDuDKCapGiay();
            // The class keeps the name TrangCuoiDSDDKCG, but this SQL reads TrangCuoiDSCDDKCG. The
            // second sheet reads Dia_DanhO, SoChu, SoThua and DienTich from it.
            LastPageEligibleTable = new CLSXuLyBangTrangCuoiDSDDKCG("select * from TrangCuoiDSCDDKCG");
            fontConverter = new FontConverter();
            // Place first keeps each place's parcels together, which the place-break loop depends
            // on. Within a place, rows follow the page numbering, then map sheet and parcel.
            IneligibleForCertificateTable.DefaultView.Sort = "Dia_danhO, ThuTuDSCDDKCG, SH_BD, Ma_Thua";

            // The commune code is both the folder and the file prefix. The folder must already
            // exist, or StreamWriter throws DirectoryNotFoundException. An existing file is
            // overwritten.
            StreamWriter writer = new StreamWriter(Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + LIS.Components.GlobalDefining.strMaXa + "DSChuaDuDkCapGiay.xls");
            writer.WriteLine("<?xml version='1.0'?>");
            writer.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            writer.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:o='urn:schemas-microsoft-com:office:office'");
            writer.WriteLine(" xmlns:x='urn:schemas-microsoft-com:office:excel' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
            writer.WriteLine(" <Styles>");
            writer.WriteLine("  <Style ss:ID='Default' ss:Name='Normal'><Font ss:FontName='Times New Roman' ss:Size='11'/></Style>");
            writer.WriteLine("  <Style ss:ID='s1'><Alignment ss:Horizontal='Center'/><Font ss:FontName='Times New Roman' ss:Size='12' ss:Bold='1'/></Style>");
            // s2 draws a thin line on all four sides of a data cell. s3 inherits those borders
            // through ss:Parent and adds bold, for headers and total rows.
            writer.WriteLine("  <Style ss:ID='s2'><Borders><Border ss:Position='Bottom' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Left' ss:LineStyle='Continuous' ss:Weight='1'/>"
                + "<Border ss:Position='Right' ss:LineStyle='Continuous' ss:Weight='1'/><Border ss:Position='Top' ss:LineStyle='Continuous' ss:Weight='1'/></Borders></Style>");
            writer.WriteLine("  <Style ss:ID='s3' ss:Parent='s2'><Font ss:FontName='Times New Roman' ss:Size='11' ss:Bold='1'/></Style>");
            writer.WriteLine(" </Styles>");

            writer.WriteLine(" <Worksheet ss:Name='DSTheoDiaDanh'>");
            writer.WriteLine("  <Table>");
            WriteTitleRows(writer, communeTitle, districtTitle, provinceTitle, "DANH SÁCH CÁC THỬA ĐẤT CHƯA ĐỦ ĐIỀU KIỆN CẤP GIẤY CHỨNG NHẬN");
            WriteRow(writer, "s3", "STT", "Họ và tên", "Địa chỉ", "Tờ bản đồ", "Thửa số", "Diện tích (m²)", "Mục đích sử dụng", "Nguồn gốc", "Trang");
            // A null place means no group is open yet, so the first row opens a group without
            // closing one.
            string place = null;
            int placeParcels = 0;
            decimal placeArea = 0;
            for (int i = 0; i < IneligibleForCertificateTable.So_dong; i++)
            {
                System.Data.DataRowView row = IneligibleForCertificateTable.DefaultView[i];
                // The rows for places A, A, B give: header A, two parcels, "Cộng A" with 2 thửa,
                // header B, one parcel. The final "Cộng B" is written after the loop.
                if (place != row["Dia_danhO"].ToString())
                {
                    if (place != null)
                        WriteRow(writer, "s3", "", "Cộng " + fontConverter.ConvertToUnicode(place), "", "", placeParcels + " thửa", placeArea.ToString(), "", "", "");
                    place = row["Dia_danhO"].ToString();
                    placeParcels = 0;
                    placeArea = 0;
                    WriteRow(writer, "s3", "", fontConverter.ConvertToUnicode(place), "", "", "", "", "", "", "");
                }
                placeParcels++;
                // A parcel with no area still counts toward the place's parcels but adds 0 m² to
                // its area.
                placeArea += row["Dien_Tich"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Dien_Tich"]);
                WriteRow(writer, "s2", row["ThuTuDSCDDKCG"].ToString(), fontConverter.ConvertToUnicode(row["HoTen"].ToString()), fontConverter.ConvertToUnicode(row["Dia_Chi"].ToString()),
                    row["SH_BD"].ToString(), row["Ma_Thua"].ToString(), row["Dien_Tich"].ToString(), row["MDSuDung"].ToString(),
                    fontConverter.ConvertToUnicode(row["NguonGoc"].ToString()), row["TrangCDDKCG"].ToString());
                if (progressBar.Value < progressBar.Maximum)
                    progressBar.PerformStep();
            }
            // Closes the last open place. With no rows, place stays null and the sheet holds only
            // the titles and the column header.
            if (place != null)
                WriteRow(writer, "s3", "", "Cộng " + fontConverter.ConvertToUnicode(place), "", "", placeParcels + " thửa", placeArea.ToString(), "", "", "");
            writer.WriteLine("  </Table>");
            writer.WriteLine(" </Worksheet>");

            // As in DSDuDkCapGiay's TongHopToanxa: places without parcels or area are left out of
            // the totals.
            writer.WriteLine(" <Worksheet ss:Name='TongHopToanxa'>");
            writer.WriteLine("  <Table>");
            WriteTitleRows(writer, communeTitle, districtTitle, provinceTitle, "TỔNG HỢP CHƯA ĐỦ ĐIỀU KIỆN CẤP GIẤY CHỨNG NHẬN");
            WriteRow(writer, "s3", "Địa danh", "Số chủ", "Số thửa", "Diện tích (m²)");
            for (int i = 0; i < LastPageEligibleTable.So_dong; i++)
            {
                System.Data.DataRowView row = LastPageEligibleTable.DefaultView[i];
                WriteRow(writer, "s2", fontConverter.ConvertToUnicode(row["Dia_DanhO"].ToString()), row["SoChu"].ToString(), row["SoThua"].ToString(), row["DienTich"].ToString());
            }
            // Only places with both parcels and area enter the sums. For rows (3 owners, 5
            // parcels, 800) and (1, 0, 0), the totals are 3, 5, 800. When no row qualifies, Sum
            // gives DBNull, whose text is empty, so the total cells are written empty.
            WriteRow(writer, "s3", "Tổng cộng",
                LastPageEligibleTable.Compute("Sum(SoChu)", "SoThua <> 0 And DienTich <> 0").ToString(),
                LastPageEligibleTable.Compute("Sum(SoThua)", "SoThua <> 0 And DienTich <> 0").ToString(),
                LastPageEligibleTable.Compute("Sum(DienTich)", "SoThua <> 0 And DienTich <> 0").ToString());
            writer.WriteLine("  </Table>");
            writer.WriteLine(" </Worksheet>");
            writer.WriteLine("</Workbook>");
            writer.Close();
        }

        private void WriteTitleRows(StreamWriter writer, string communeTitle, string districtTitle, string provinceTitle, string title)
        {
            // The commune line spans 4 columns (MergeAcross 3). The other two titles span 9, the
            // width of the first sheet's header. The commune name is converted to Unicode before
            // it is escaped and upper-cased.
            writer.WriteLine("   <Row><Cell ss:MergeAcross='3' ss:StyleID='s1'><Data ss:Type='String'>UBND " + System.Security.SecurityElement.Escape(fontConverter.ConvertToUnicode(communeTitle)).ToUpper() + "</Data></Cell></Row>");
            writer.WriteLine("   <Row><Cell ss:MergeAcross='8' ss:StyleID='s1'><Data ss:Type='String'>" + title + "</Data></Cell></Row>");
            writer.WriteLine("   <Row><Cell ss:MergeAcross='8' ss:StyleID='s1'><Data ss:Type='String'>Tại " + System.Security.SecurityElement.Escape(fontConverter.ConvertToUnicode(communeTitle + ", " + districtTitle + ", " + provinceTitle)) + "</Data></Cell></Row>");
        }

        /// <summary>
        /// One row of cells; a value that reads as a number is written as a Number cell.
        /// </summary>
        private static void WriteRow(StreamWriter writer, string style, params string[] values)
        {
            writer.Write("   <Row>");
            foreach (string value in values)
            {
                decimal number;
                // "12" becomes a Number cell, while "5 thửa" or "Cộng …" stays a String. Codes
                // such as SH_BD or Ma_Thua that parse as numbers are written as Number cells too.
                bool isNumber = value != "" && decimal.TryParse(value, out number);
                writer.Write("<Cell ss:StyleID='" + style + "'><Data ss:Type='" + (isNumber ? "Number" : "String") + "'>" + System.Security.SecurityElement.Escape(value) + "</Data></Cell>");
            }
            writer.WriteLine("</Row>");
        }
    }
}
