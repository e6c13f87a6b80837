/*
 * Shows rows joined from the ChuSD, ThuaDat and DTSD tables in a grid, then writes that grid to an
 * Excel file named after the current commune code and opens it. The constructor builds the helper
 * objects and loads the grid straight away, so the grid is already filled before the export button
 * can be clicked. JustOnly keeps one shared instance in a static field, and the closing handler
 * clears that field so the next call builds a new form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;

namespace LIS
{
    public partial class frmExportExcelMellaza : Form
    {
        /// <summary>
        /// Runs the query; its oDataSet holds the result table that the grid binds to.
        /// </summary>
        ProcessData prd;
        string strSQL;
        Library d;
        ConvertFont cf;
        GridView2Excel g;

        public static frmExportExcelMellaza fForm;

        public frmExportExcelMellaza()
        {
            InitializeComponent();
            prd = new ProcessData();
            cf = new ConvertFont();
            d = new Library();
            g = new GridView2Excel();
            prd = new ProcessData();   
            lblTieuDe.Text = cf.cUni(GlobalDefining.strTieuDe);        
            loadThuaDat();
        }

        private void loadThuaDat()
        {
            // Columns selected as '' are empty placeholders that still appear as grid columns.
            // Dien_Tich is read twice, the second time as SuDungRieng. Rows are matched on user
            // code, user type code and commune code, and sorted by SH_BD then Ma_Thua.
            strSQL = "  Select SH_BD, Ma_Thua, Dien_Tich, ToCu, ThuaCu, Ma_MDSD, Dien_Tich as SuDungRieng,  NguonGocTat, HanSuDung, ";
            strSQL += " QuaTrinhThayDoi, '' as SoNha, '' as TenDuong , Dia_Danh, VietTat, '' as NhomDangKy, ";
            strSQL += " Ho_CSD & ' ' & Ten_CSD as HoTen, Gioi_Tinh, Nam_Sinh , '' as NamMat, LoaiGiayTo1, SO_CMND as SoGiayTo, ";
            // The IIF uses Dia_Chi when either address field equals one of the listed literals,
            // and Dia_DanhO otherwise; the XamCanh column applies the same test to give '0' or
            // '1'.
            strSQL += " Ngay_Cap as NgayCap, CAP_TAI as NoiCap ,SoNha as SoNhaChu1, '' as TenDuongChu, IIF(Dia_Chi = 'X©m canh' or Dia_DanhO ='x©m canh' or Dia_DanhO ='X©m Canh', Dia_Chi, Dia_DanhO) AS DiaChiChu1, [HO_TEN(V/C)] as HoTenChu2, NamSinhVC as NamSinh2, ";
            strSQL += " '' as NamMat2, LoaiGiayTo2, CMNDVC as SoGiayTo2, NgayCapVC as NgayCap2, CapTaiVC as NoiCap2 ,'' as SoNha2, '' as TenDuongChu2, DiaChiVC as DiaChi2, ";
            strSQL += " MSLoaiGCN as LoaiGCN, '' as DotCapGiay, SoPhatHanhGCN, MaVach, SoGCN ,NgayCapGCN, '' as SoHoSoGoc2, CanCuPhapLy,  ";
            strSQL += " ChuHo, DN, LoaiDon, DuDieuKienCapGiay, DienTichTho ,IIF(Dia_Chi = 'X©m canh' or Dia_DanhO ='x©m canh' or Dia_DanhO ='X©m Canh','0', '1') as XamCanh, '' as SoHoKhau, '' as NgayCapHoKhau,  ";
            strSQL += " DienTichCu, DienTichThoCu, MDSDCu, SoPhatHanhCu, SoVaoSoGCNCu ,NgayCapCu, CoQuanCapCu, DiaChiCu,  ";
            strSQL += " HanSuDungCu, NguoiSDCu, LyDo, GhiChu, NamThanhLapBDCu ,HanCheQSDD,HanCheQSDThuaLienKe, ThoiDiemSuDungDat,  ";
            strSQL += " NoiCapGCN, NguonGocDatO,NguonGoc, GiayToVeNguonGoc, NgayDangKyLanDau ,NgayVaoSoDiaChinh, DienTich2 as DienTich3, HanSuDung2 as HanSuDung3,  ";
            strSQL += " NguonGocTat2, DongChuSuDung, MSDanToc1, MSDanToc2, NguoiKyGCN ,UyQuyenKy, MucDichChinh, SuDungChung, NghiaVuTaiChinh, ";
            strSQL += " a.Ma_CSD   From ChuSD a, ThuaDat b, DTSD c ";
            strSQL += " Where  a.Ma_CSD = b.Ma_CSD and a.Ma_DTSD = c.Ma_DTSD ";
            strSQL += " and a.Ma_Xa = b.Ma_Xa  ";
            strSQL += " order by SH_BD, Ma_Thua   ";
                        
            prd.ConnectDB(strSQL);
            // When the query returns no table nothing is bound, so the grid stays empty and lbTong
            // stays blank.
            if (prd.oDataSet.Tables.Count > 0)
            {
                prd.oDataSet.Tables[0].TableName = "MDSD";

                dgvThuaDat.DataSource = prd.oDataSet.Tables["MDSD"];              
                // These lookups by name depend on the aliases in the query, so renaming an alias
                // there makes these lines fail.
                dgvThuaDat.Columns["HoTen"].HeaderText = "Họ tên";
                dgvThuaDat.Columns["HoTen"].Width = 95;

                dgvThuaDat.Columns["SoGiayTo"].HeaderText = "Số CMND";
                dgvThuaDat.Columns["SoGiayTo"].Width = 80;

                dgvThuaDat.Columns["NGAYCAP"].HeaderText = "Ngày cấp"; 
                dgvThuaDat.Columns["NGAYCAP"].Width = 80;

                dgvThuaDat.Columns["NoiCap"].HeaderText = "Nơi cấp";
                dgvThuaDat.Columns["NoiCap"].Width = 106;

                dgvThuaDat.Columns["Ma_CSD"].HeaderText = "Mã CSD";
                // A width of 5 nearly hides Ma_CSD while keeping it as a grid column.
                dgvThuaDat.Columns["Ma_CSD"].Width = 5;

                System.Data.DataTable tbl = prd.oDataSet.Tables[0];

                if (tbl.Rows.Count > 0)
                {
                    // For example, 37 rows gives "Có  37 thửa đất".
                    lbTong.Text = "Có  " + tbl.Rows.Count + " thửa đất";
                }
                else
                {
                    lbTong.Text = "Không có thửa đất nào";
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string xa = GlobalDefining.strMaXa;

            // For commune code 12345 this gives "12345ExcelMellaza.xls".
            string fileName = xa + "ExcelMellaza.xls";

            // ToExcel is given only the file name. The check below looks for the file under
            // StartupPath, in a folder named after the commune code, and shows the message when it
            // is not found there.
            g.ToExcel(dgvThuaDat, fileName, "ThongTin", "DANH SÁCH CHỦ SỬ DỤNG, THỬA ĐẤT ");
            string dir = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName;
            FileInfo fi = new FileInfo(dir);
            if (fi.Exists)
            {
                // Starting the .xls path opens it in whichever program the system associates with
                // that extension.
                System.Diagnostics.Process.Start(dir);
            }
            else
            {
                MessageBox.Show("Vui lòng export thông tin ra excel trước khi mở xem !", GlobalDefining.messCaption);
            }
        }
        
        /// <summary>
        /// Returns the cached form, or builds one on the first call or after the previous one has
        /// closed.
        /// </summary>
        public static frmExportExcelMellaza JustOnly()
        {
            if (fForm == null) fForm = new frmExportExcelMellaza();
            return fForm;
        }

        private void frmExportExcelMellaza_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the field makes JustOnly create a new form instead of returning this closed
            // one.
            fForm = null;
        }
    }
}
