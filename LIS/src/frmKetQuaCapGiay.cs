/*
 * Builds a certificate-issuance summary for the current commune as an Excel XML spreadsheet. For
 * each code in groupOrder, the click handler runs three count-and-sum queries on ThuaDat through
 * CountAndArea and writes one row with WriteRow. Each query narrows the one before it. The
 * constructor reads the commune title once into lblTieuDe, and the report takes it from there.
 * Numbers go out in invariant format, so WriteRow tags them as Number cells whatever the machine's
 * locale.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Kết quả cấp giấy chứng nhận: per land-use group (the groups of
    /// getWhereStringByTranTypeAndEachPhieu), the registered parcels, the eligible ones and the
    /// ones with a certificate, written to &lt;MaXa&gt;KetQuaCapGiay.xls in the commune folder.
    /// </summary>
    public partial class frmKetQuaCapGiay : Form
    {
        private ProcessData processData;

        // Group numbers in report order with their names; the numbers are the tran_type codes.
        private static readonly int[] groupOrder = { 1, 2, 3, 4, 5, 12, 13, 6, 7, 8, 9, 10, 11, 14, 15, 16 };
        /// <summary>
        /// This array runs parallel to groupOrder: entry i names code groupOrder[i], so both need
        /// the same length (16) and order. For example, index 5 pairs code 12 with "Đất ở tại nông
        /// thôn".
        /// </summary>
        private static readonly string[] groupNames = { "Đất sản xuất nông nghiệp", "Đất lâm nghiệp", "Đất nuôi trồng thủy sản", "Đất làm muối", "Đất nông nghiệp khác",
            "Đất ở tại nông thôn", "Đất ở tại đô thị", "Đất xây dựng trụ sở cơ quan", "Đất quốc phòng", "Đất an ninh", "Đất xây dựng công trình sự nghiệp",
            "Đất sản xuất, kinh doanh phi nông nghiệp", "Đất có mục đích công cộng", "Đất tôn giáo, tín ngưỡng", "Đất nghĩa trang, nghĩa địa", "Đất phi nông nghiệp khác" };

        public frmKetQuaCapGiay()
        {
            InitializeComponent();
            processData = new ProcessData();
            prbar.Minimum = 0;
            // One progress step per group, so the bar is full after the last row.
            prbar.Maximum = groupOrder.Length;
            prbar.Step = 1;
            // The connection is opened only to read the title and is closed right after.
            processData.OpenConnect();
            lblTieuDe.Text = new Data.LandRecordQueries().GetFullAddressWithTitles(processData.oConnect);
            processData.oConnect.Close();
        }

        /// <summary>
        /// Counts, per group: parcels and area registered (DN), eligible for a certificate and
        /// with a certificate number; then writes the workbook that btnOpenKetQua_Click opens.
        /// </summary>
        private void btnKetQuaCapGiay_Click(object sender, EventArgs e)
        {
            string folder = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            // The StreamWriter replaces any earlier report of the same name. It is not in a using
            // block, so an exception in the loop leaves it open.
            StreamWriter w = new StreamWriter(folder + "\\" + GlobalDefining.strMaXa + "KetQuaCapGiay.xls");
            w.WriteLine("<?xml version='1.0'?>");
            w.WriteLine("<?mso-application progid='Excel.Sheet'?>");
            w.WriteLine("<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'>");
            w.WriteLine("<Worksheet ss:Name='KetQuaCapGiay'><Table>");
            // The label text goes through ConvertToUnicode before it is written to the sheet.
            WriteRow(w, new string[] { "Kết quả cấp giấy chứng nhận - " + new Data.FontConverter().ConvertToUnicode(lblTieuDe.Text) });
            WriteRow(w, new string[] { "STT", "Loại đất", "Số thửa đăng ký", "Diện tích đăng ký (m2)", "Số thửa đủ điều kiện", "Diện tích đủ điều kiện (m2)", "Số thửa đã cấp giấy", "Diện tích đã cấp giấy (m2)" });
            prbar.Value = 0;
            for (int i = 0; i < groupOrder.Length; i++)
            {
                // abs(...) = 1 accepts both 1 and -1 as a true flag. The group condition is
                // wrapped in parentheses so its own ORs cannot escape the Ma_Xa and owner filter.
                // It must add no ?, because CountAndArea binds only one parameter.
                string where = " Ma_Xa = ? and Ma_CSD In (Select Ma_CSD From ChuSD Where abs(DN) = 1) and (" + getWhereStringByTranTypeAndEachPhieu(groupOrder[i]) + ")";
                double[] dangKy = CountAndArea(where);
                // Both narrower counts build on the registered condition. The issued count does
                // not require the eligible flag.
                double[] duDieuKien = CountAndArea(where + " and abs(DuDieuKienCapGiay) = 1");
                double[] daCap = CountAndArea(where + " and SoGCN is not null and SoGCN <> ''");
                // STT is the position i + 1, not the code; for example, i = 5 writes STT 6 for
                // code 12.
                WriteRow(w, new string[] { (i + 1).ToString(), groupNames[i], Num(dangKy[0]), Num(dangKy[1]), Num(duDieuKien[0]), Num(duDieuKien[1]), Num(daCap[0]), Num(daCap[1]) });
                prbar.PerformStep();
            }
            w.WriteLine("</Table></Worksheet></Workbook>");
            w.Close();
            prbar.Value = 0;
            MessageBox.Show("Đã tạo xong thông tin kết quả cấp giấy chứng nhận !", GlobalDefining.messCaption);
        }

        /// <summary>Number of parcels and their summed area (m2) for a ThuaDat condition with one ? for Ma_Xa.</summary>
        private double[] CountAndArea(string where)
        {
            // The connection is never opened here. OleDbDataAdapter.Fill opens a closed connection
            // and closes it again. The parameter name is ignored, because OLE DB binds ? by
            // position.
            OleDbCommand cmd = new OleDbCommand("Select Count(Ma_Thua) As SoThua, Sum(Dien_Tich) As DienTich From ThuaDat Where " + where, new OleDbConnection(GlobalDefining.sConn));
            cmd.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            DataTable t = new DataTable();
            new OleDbDataAdapter(cmd).Fill(t);
            double count = 0, area = 0;
            if (t.Rows.Count > 0)
            {
                // Sum over no rows is null, which ToString turns into "". TryParse then leaves 0,
                // so an empty group writes 0 and 0.
                double.TryParse(t.Rows[0]["SoThua"].ToString(), out count);
                double.TryParse(t.Rows[0]["DienTich"].ToString(), out area);
            }
            // Area is rounded to two decimals; for example, 1234.5678 becomes 1234.57.
            return new double[] { count, Math.Round(area, 2) };
        }

        private static string Num(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static void WriteRow(StreamWriter w, string[] cells)
        {
            w.Write("<Row>");
            foreach (string c in cells)
            {
                double d;
                // A cell is typed Number only when its whole text parses in the invariant culture.
                // So "6" becomes a number and "Loại đất" stays String. NumberStyles.Float rejects
                // thousands separators.
                bool number = double.TryParse(c, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && c.Length > 0;
                // Escape turns &, <, >, quotes and apostrophes into entities so names cannot break
                // the XML.
                w.Write("<Cell><Data ss:Type='" + (number ? "Number" : "String") + "'>" + System.Security.SecurityElement.Escape(c) + "</Data></Cell>");
            }
            w.WriteLine("</Row>");
        }
    }
}
