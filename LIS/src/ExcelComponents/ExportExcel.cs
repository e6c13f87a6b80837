/*
 * Declares the private state of the ExportExcel partial class: one field per table-handling
 * object, grouped into regions by report, plus a ProcessData reference, a Library reference, two
 * strings and a WinForms binding manager. No field here has an initializer or is readonly, so each
 * one holds null until a member of the class assigns it, and dereferencing it before then throws
 * NullReferenceException. Because the class is partial, every other part of ExportExcel reads and
 * writes these same instance fields. Several fields share a type, so separate instances of one
 * handler type can be held side by side.
 */
using LIS.Components;
using System.Windows.Forms;

namespace LIS.ExcelComponents
{
    partial class ExportExcel
    {
        #region Xứ lý số mục kê
        /// <summary>
        /// As a field, an assigned object outlives a single method call and stays visible to every
        /// method of the class until it is reassigned.
        /// </summary>
        private clsTableSoMucKe tableSoMucKe;
        private clXu_ly_bangDSThuaDaTach bangDSThuaDaTach;

        // thêm số mục kê đất nông nghiệp
        private CLSXuLyBangDatNongNghiep bangTKDatNongNghiep;
        // thêm số mục kê đất phi nông nghiệp
        private clXu_lyBangTKDatPhiNongNghiep bangTKDatPhiNongNghiep;
        // thêm số mục kệ đất ở
        private clXu_lyBangTKDatDai bangTKDatDai;
        // thêm số mục kệ chủ sử dụng
        private clXu_lyBangTKChuSuDung bangTKChuSuDung;
        // Trang sổ mục kê
        private CLSXuLyBangTrangSoMucKe bangTrangSoMucKe;
        // Bảng câu query mục kê nội dung thay đổi
        private CLSXuLyBangQueryMucKeNoiDungThayDoi bangQueryMucKeNoiDungThayDoi;
        // Bảng câu query trang tổng hợp mục kê
        private CLSXuLyBangQueryTrangTongHopMucKe bangQueryTrangTongHopMucKe;

        #endregion        

        #region Xứ lý sổ địa chính
        // Bảng câu qyery sổ địa chính
        private CLSXuLyBangQuerySoDiaChinhExcel bangQuerySoDiaChinhExcel;
        // Bảng câu qyery mục lục sổ địa chính
        private clXu_lyQueryMucLucSoDiaChinhExcel bangQueryMucLucSoDiaChinhExcel;
        private CLSXuLyBangQueryGiayChungNhan bangQueryGiayChungNhan;
        private CLSXuLyBangQueryTrangSoGiayChungNhan bangQueryTrangSoGiayChungNhan;
        private CLSXuLyBangQueryGhiChu bangQueryGhiChu;
        private CLSXuLyBangQueryTrangSoDiaChinhChuyenTiep bangQueryTrangSoDiaChinhChuyenTiep;
        private CLSXuLyBangQueryTrangSoDiaChinh bangQueryTrangSoDiaChinh;
        

        #endregion

        #region Xứ lý sổ giấy chứng nhận
        // Bảng câu qyery sổ giấy chứng nhạn
        private CLSXuLyBangQuerySoGiayChungNhanExcel bangQuerySoGiayChungNhanExcel;
        #endregion

        #region Xứ lý Tổng hợp mục kê
        // Bảng dữ liệu của tổng hợp mục kê
        private CLSXuLyBangTongHopMucKe bangTongHopMucKe; 
        // Bảng dữ liệu của Tiêu đề tổng hợp mục kê
        private CLSXuLyBangTieuDeTongHopMucKe bangTieuDeTongHopMucKe; 

        #endregion

        #region Xứ lý tổng hợp sổ mục kê
        private CLSXuLyBangQueryThongKe13A bangQueryThongKe13A;
        private CLSXuLyBangQueryTongDienTichToThuaTheoMDSD bangQueryTongDienTichToThuaTheoMDSD;
        private CLSXuLyBangQueryTongThuaVaDienTichTo bangQueryTongThuaVaDienTichTo;
        #endregion

        #region Xử lý Biểu mẫu 10/ĐK
        private CLSXuLyBangQueryDSNopDon bangQueryDSNopDon;
        #endregion

        #region Xử lý Biểu mẫu ĐC 01
        private CLSXuLyBangQueryDienTichTrangTongHopMucKe bangQueryDienTichTrangTongHopMucKe;
        /// <summary>
        /// This is a separate type from the field above, not a second instance of the same type, so
        /// each field can only hold its own kind of object.
        /// </summary>
        private CLSXuLyBangQueryDienTichTrangTongHopMucKe2 bangQueryDienTichTrangTongHopMucKe2;
        #endregion

        #region Xử lý Đơn đăng kí
        private CLSXuLyBangQueryDSChuaNopDonXN302 bangQueryDSChuaNopDonXN302; 
        #endregion

        #region Xử lý Biểu XN102
        private CLSXuLyBangChuaDangKy bangChuaDangKy;
        #endregion

        #region Xử lý Danh sách đủ điều kiện cấp giấy
        private CLSXuLyBangQueryDSDuDKCapGiay bangQueryDSDuDKCapGiay;
        #endregion

        #region Xử lý thông kê số liệu
        private CLSXuLyBangQueryTongDienTichThonAp bangQueryTongDienTichThonAp;
        private CLSXuLyBangQueryTongDienTichThonApTheoMDSD bangQueryTongDienTichThonApTheoMDSD; 
        #endregion

        #region Xử lý bảng tổng hợp danh sách thửa đủ điều kiện cấp GCNQSD đất_05a/ĐKCG khi cần đo đạc lập BĐ địa chính
        private CLSXuLyBangQueryTongDienTichThonApCDDKCG bangQueryTongDienTichThonApCDDKCG;
        private CLSXuLyBangQueryTongDienTichThonApTheoMDSDCDDKCG bangQueryTongDienTichThonApTheoMDSDCDDKCG;
        private CLSXuLyBangTrangCuoiDSDDKCG bangTrangCuoiDSDDKCG;
        private CLSXuLyBangQueryDSChuaDuDKCapGiay bangQueryDSChuaDuDieuKienCapGiay; 

        #endregion
        #region XỬ lý biểu 13B

        private CLSXuLyBangQuery13B bangQuery13B;
        private CLSXuLyBangQuery13BTongChuSuDung bangQuery13BTongChuSuDung;
        #endregion

        #region Xử lý từ sổ giấy chứng nhận
        private CLSXuLyBangQuerySoGiayChungNhanExcel2 bangQuerySoGiayChungNhanExcel2;
        #endregion

        #region Xử lý thông kê cấp hoàn chỉnh mới
        private CLSXuLyBangQueryDSDuDKCapDoiGCN BangQueryDSDuDKCapDoiGCN;
        #endregion

        #region Xử lý sổ thửa đất
        private CLSXuLyBangThuaDat BangThuaDat;
        /// <summary>
        /// This field shares the clXu_ly_bang type with BangChuSd below. The two are independent
        /// references, so assigning one leaves the other unchanged.
        /// </summary>
        private clXu_ly_bang BangThuaDatBieu123; 
        #endregion  
        /// <summary>
        /// This field sits outside every region. Regions only group code in the editor and change
        /// nothing about access or lifetime.
        /// </summary>
        private clXu_ly_bang BangChuSd;

        #region Xử lý hợp sơ so sánh thống kê
        private CLSXuLyBangQueryTongHopSoSanhTheoGCNCapHC bangQueryTongHopSoSanhTheoGCNCapHC;
        private CLSXuLyBangQueryTongHopSoSanh bangQueryTongHopSoSanh;
        /// <summary>
        /// countQueryTongHopSS and bangLocDiaDanhO have the same type as bangQueryTongHopSoSanh.
        /// Three distinct fields let up to three separate instances be kept at once.
        /// </summary>
        private CLSXuLyBangQueryTongHopSoSanh countQueryTongHopSS;
        private CLSXuLyBangQueryTongHopSoSanh bangLocDiaDanhO;
        #endregion

        #region
        private CLSXuLyBangDiaDanh BangDiaDanh; 
        #endregion

        private LIS.Components.ProcessData prd;

        private LIS.Components.Library d;
        /// <summary>
        /// As class-level fields, these strings keep whatever value the last method stored in them.
        /// They stay null until first set.
        /// </summary>
        private string strSQL;
        private string strCapHanhChinh;
        /// <summary>
        /// A BindingManagerBase tracks the current position over a bound list and raises
        /// PositionChanged and CurrentChanged when that position moves. This field stays null until
        /// it is assigned, for example from a BindingContext indexer.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase DanhSachThuaDat;

    }
}
