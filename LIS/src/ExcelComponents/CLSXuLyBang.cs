/*
 * Defines one small subclass of clXu_ly_bang per table or saved query that the exports read. Each
 * class differs only in the fixed name it hands the base and in the default SELECT of its
 * parameterless constructor. The parameterised constructor passes the caller's SQL unchanged
 * beside that same fixed name. No class adds members of its own, so every behaviour comes from
 * clXu_ly_bang. The exporter uses DefaultView, So_dong and Compute on these objects.
 */
using System;
using System.Data;

namespace LIS.ExcelComponents
{
    // Table classes of the exports (ExportExcel, Data.LandSummaryExporter), in the shape of
    // clsTableSoMucKe: without an argument each loads its table or saved query (a view in
    // Database\mellaza.sql) whole; with an SQL string, the rows that SQL selects.
    public class CLSXuLyBangDatNongNghiep : clXu_ly_bang
    {
        /// <summary>
        /// The name stays TKDatNongNghiep whichever constructor is used; only the SQL changes.
        /// </summary>
        public CLSXuLyBangDatNongNghiep()
            : base("TKDatNongNghiep", "select * from TKDatNongNghiep")
        {
        }
        public CLSXuLyBangDatNongNghiep(string pChuoi_SQL)
            : base("TKDatNongNghiep", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// The class name is spelled differently from its neighbours, but the pattern is the same:
    /// fixed name TKChuSuDung, with default or caller SQL.
    /// </summary>
    public class clXu_lyBangTKChuSuDung : clXu_ly_bang
    {
        public clXu_lyBangTKChuSuDung()
            : base("TKChuSuDung", "select * from TKChuSuDung")
        {
        }
        /// <summary>
        /// Any SQL text is accepted; it is neither checked nor combined with the default SELECT.
        /// </summary>
        public clXu_lyBangTKChuSuDung(string pChuoi_SQL)
            : base("TKChuSuDung", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// Loads TrangSoMucKe whole unless the caller supplies a narrower SELECT.
    /// </summary>
    public class CLSXuLyBangTrangSoMucKe : clXu_ly_bang
    {
        public CLSXuLyBangTrangSoMucKe()
            : base("TrangSoMucKe", "select * from TrangSoMucKe")
        {
        }
        public CLSXuLyBangTrangSoMucKe(string pChuoi_SQL)
            : base("TrangSoMucKe", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// TongHopMucKe pairs with the TrangSoMucKe class above in the same shape. Each loads
    /// independently of the other.
    /// </summary>
    public class CLSXuLyBangTongHopMucKe : clXu_ly_bang
    {
        public CLSXuLyBangTongHopMucKe()
            : base("TongHopMucKe", "select * from TongHopMucKe")
        {
        }
        public CLSXuLyBangTongHopMucKe(string pChuoi_SQL)
            : base("TongHopMucKe", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// ChuaDangKy as name and default source. A filtered load passes its own WHERE inside
    /// pChuoi_SQL.
    /// </summary>
    public class CLSXuLyBangChuaDangKy : clXu_ly_bang
    {
        public CLSXuLyBangChuaDangKy()
            : base("ChuaDangKy", "select * from ChuaDangKy")
        {
        }
        public CLSXuLyBangChuaDangKy(string pChuoi_SQL)
            : base("ChuaDangKy", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// The ineligible-list exporter builds this class with SQL on TrangCuoiDSCDDKCG. The base still
    /// receives TrangCuoiDSDDKCG, because the name never follows the SQL.
    /// </summary>
    public class CLSXuLyBangTrangCuoiDSDDKCG : clXu_ly_bang
    {
        public CLSXuLyBangTrangCuoiDSDDKCG()
            : base("TrangCuoiDSDDKCG", "select * from TrangCuoiDSDDKCG")
        {
        }
        public CLSXuLyBangTrangCuoiDSDDKCG(string pChuoi_SQL)
            : base("TrangCuoiDSDDKCG", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// ThuaDat is the parcel table. The owner screens update its Ma_CSD and DaDangKy columns by
    /// Ma_Xa, so a caller filtering here usually narrows by the same columns.
    /// </summary>
    public class CLSXuLyBangThuaDat : clXu_ly_bang
    {
        public CLSXuLyBangThuaDat()
            : base("ThuaDat", "select * from ThuaDat")
        {
        }
        /// <summary>
        /// With SQL the rows are whatever that SQL selects, even columns outside ThuaDat, while the
        /// name stays ThuaDat.
        /// </summary>
        public CLSXuLyBangThuaDat(string pChuoi_SQL)
            : base("ThuaDat", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// Dia_Danh holds the place names. The owner form reads DD_ID and Ten_DD from it and filters by
    /// Ma_Xa.
    /// </summary>
    public class CLSXuLyBangDiaDanh : clXu_ly_bang
    {
        public CLSXuLyBangDiaDanh()
            : base("Dia_Danh", "select * from Dia_Danh")
        {
        }
        public CLSXuLyBangDiaDanh(string pChuoi_SQL)
            : base("Dia_Danh", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// From this class on, the names begin with Query: the default SELECT reads a saved query
    /// rather than a table, with the same constructor pair.
    /// </summary>
    public class CLSXuLyBangQueryMucKeNoiDungThayDoi : clXu_ly_bang
    {
        public CLSXuLyBangQueryMucKeNoiDungThayDoi()
            : base("QueryMucKeNoiDungThayDoi", "select * from QueryMucKeNoiDungThayDoi")
        {
        }
        public CLSXuLyBangQueryMucKeNoiDungThayDoi(string pChuoi_SQL)
            : base("QueryMucKeNoiDungThayDoi", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryTrangTongHopMucKe is a separate source from the TongHopMucKe table above, each with its
    /// own class.
    /// </summary>
    public class CLSXuLyBangQueryTrangTongHopMucKe : clXu_ly_bang
    {
        public CLSXuLyBangQueryTrangTongHopMucKe()
            : base("QueryTrangTongHopMucKe", "select * from QueryTrangTongHopMucKe")
        {
        }
        public CLSXuLyBangQueryTrangTongHopMucKe(string pChuoi_SQL)
            : base("QueryTrangTongHopMucKe", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// Name and default source are both QuerySoDiaChinhExcel.
    /// </summary>
    public class CLSXuLyBangQuerySoDiaChinhExcel : clXu_ly_bang
    {
        public CLSXuLyBangQuerySoDiaChinhExcel()
            : base("QuerySoDiaChinhExcel", "select * from QuerySoDiaChinhExcel")
        {
        }
        public CLSXuLyBangQuerySoDiaChinhExcel(string pChuoi_SQL)
            : base("QuerySoDiaChinhExcel", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// Another class whose name breaks the prefix pattern: the fixed name is
    /// QueryMucLucSoDiaChinhExcel.
    /// </summary>
    public class clXu_lyQueryMucLucSoDiaChinhExcel : clXu_ly_bang
    {
        public clXu_lyQueryMucLucSoDiaChinhExcel()
            : base("QueryMucLucSoDiaChinhExcel", "select * from QueryMucLucSoDiaChinhExcel")
        {
        }
        public clXu_lyQueryMucLucSoDiaChinhExcel(string pChuoi_SQL)
            : base("QueryMucLucSoDiaChinhExcel", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryGiayChungNhan, loaded whole by default.
    /// </summary>
    public class CLSXuLyBangQueryGiayChungNhan : clXu_ly_bang
    {
        public CLSXuLyBangQueryGiayChungNhan()
            : base("QueryGiayChungNhan", "select * from QueryGiayChungNhan")
        {
        }
        public CLSXuLyBangQueryGiayChungNhan(string pChuoi_SQL)
            : base("QueryGiayChungNhan", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryTrangSoGiayChungNhan as name and default source; a caller's SQL replaces only the
    /// SELECT.
    /// </summary>
    public class CLSXuLyBangQueryTrangSoGiayChungNhan : clXu_ly_bang
    {
        public CLSXuLyBangQueryTrangSoGiayChungNhan()
            : base("QueryTrangSoGiayChungNhan", "select * from QueryTrangSoGiayChungNhan")
        {
        }
        public CLSXuLyBangQueryTrangSoGiayChungNhan(string pChuoi_SQL)
            : base("QueryTrangSoGiayChungNhan", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryGhiChu, same constructor pair.
    /// </summary>
    public class CLSXuLyBangQueryGhiChu : clXu_ly_bang
    {
        public CLSXuLyBangQueryGhiChu()
            : base("QueryGhiChu", "select * from QueryGhiChu")
        {
        }
        public CLSXuLyBangQueryGhiChu(string pChuoi_SQL)
            : base("QueryGhiChu", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// The ChuyenTiep variant and the plain QueryTrangSoDiaChinh below are two distinct saved
    /// queries, each with its own class.
    /// </summary>
    public class CLSXuLyBangQueryTrangSoDiaChinhChuyenTiep : clXu_ly_bang
    {
        public CLSXuLyBangQueryTrangSoDiaChinhChuyenTiep()
            : base("QueryTrangSoDiaChinhChuyenTiep", "select * from QueryTrangSoDiaChinhChuyenTiep")
        {
        }
        public CLSXuLyBangQueryTrangSoDiaChinhChuyenTiep(string pChuoi_SQL)
            : base("QueryTrangSoDiaChinhChuyenTiep", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryTrangSoDiaChinh : clXu_ly_bang
    {
        public CLSXuLyBangQueryTrangSoDiaChinh()
            : base("QueryTrangSoDiaChinh", "select * from QueryTrangSoDiaChinh")
        {
        }
        public CLSXuLyBangQueryTrangSoDiaChinh(string pChuoi_SQL)
            : base("QueryTrangSoDiaChinh", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// The names ending in 2 here and for QueryDienTichTrangTongHopMucKe2 are separate queries.
    /// They are not overloads of the classes without the suffix.
    /// </summary>
    public class CLSXuLyBangQuerySoGiayChungNhanExcel : clXu_ly_bang
    {
        public CLSXuLyBangQuerySoGiayChungNhanExcel()
            : base("QuerySoGiayChungNhanExcel", "select * from QuerySoGiayChungNhanExcel")
        {
        }
        public CLSXuLyBangQuerySoGiayChungNhanExcel(string pChuoi_SQL)
            : base("QuerySoGiayChungNhanExcel", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQuerySoGiayChungNhanExcel2 : clXu_ly_bang
    {
        public CLSXuLyBangQuerySoGiayChungNhanExcel2()
            : base("QuerySoGiayChungNhanExcel2", "select * from QuerySoGiayChungNhanExcel2")
        {
        }
        public CLSXuLyBangQuerySoGiayChungNhanExcel2(string pChuoi_SQL)
            : base("QuerySoGiayChungNhanExcel2", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryThongKe13A as name and default source.
    /// </summary>
    public class CLSXuLyBangQueryThongKe13A : clXu_ly_bang
    {
        public CLSXuLyBangQueryThongKe13A()
            : base("QueryThongKe13A", "select * from QueryThongKe13A")
        {
        }
        public CLSXuLyBangQueryThongKe13A(string pChuoi_SQL)
            : base("QueryThongKe13A", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// Query13B and the Query13BTongChuSuDung class below name two separate sources.
    /// </summary>
    public class CLSXuLyBangQuery13B : clXu_ly_bang
    {
        public CLSXuLyBangQuery13B()
            : base("Query13B", "select * from Query13B")
        {
        }
        public CLSXuLyBangQuery13B(string pChuoi_SQL)
            : base("Query13B", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQuery13BTongChuSuDung : clXu_ly_bang
    {
        public CLSXuLyBangQuery13BTongChuSuDung()
            : base("Query13BTongChuSuDung", "select * from Query13BTongChuSuDung")
        {
        }
        public CLSXuLyBangQuery13BTongChuSuDung(string pChuoi_SQL)
            : base("Query13BTongChuSuDung", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryTongDienTichToThuaTheoMDSD, loaded whole by default.
    /// </summary>
    public class CLSXuLyBangQueryTongDienTichToThuaTheoMDSD : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongDienTichToThuaTheoMDSD()
            : base("QueryTongDienTichToThuaTheoMDSD", "select * from QueryTongDienTichToThuaTheoMDSD")
        {
        }
        public CLSXuLyBangQueryTongDienTichToThuaTheoMDSD(string pChuoi_SQL)
            : base("QueryTongDienTichToThuaTheoMDSD", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryTongThuaVaDienTichTo : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongThuaVaDienTichTo()
            : base("QueryTongThuaVaDienTichTo", "select * from QueryTongThuaVaDienTichTo")
        {
        }
        public CLSXuLyBangQueryTongThuaVaDienTichTo(string pChuoi_SQL)
            : base("QueryTongThuaVaDienTichTo", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryDSNopDon, same constructor pair.
    /// </summary>
    public class CLSXuLyBangQueryDSNopDon : clXu_ly_bang
    {
        public CLSXuLyBangQueryDSNopDon()
            : base("QueryDSNopDon", "select * from QueryDSNopDon")
        {
        }
        public CLSXuLyBangQueryDSNopDon(string pChuoi_SQL)
            : base("QueryDSNopDon", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryDienTichTrangTongHopMucKe : clXu_ly_bang
    {
        public CLSXuLyBangQueryDienTichTrangTongHopMucKe()
            : base("QueryDienTichTrangTongHopMucKe", "select * from QueryDienTichTrangTongHopMucKe")
        {
        }
        public CLSXuLyBangQueryDienTichTrangTongHopMucKe(string pChuoi_SQL)
            : base("QueryDienTichTrangTongHopMucKe", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryDienTichTrangTongHopMucKe2 : clXu_ly_bang
    {
        public CLSXuLyBangQueryDienTichTrangTongHopMucKe2()
            : base("QueryDienTichTrangTongHopMucKe2", "select * from QueryDienTichTrangTongHopMucKe2")
        {
        }
        public CLSXuLyBangQueryDienTichTrangTongHopMucKe2(string pChuoi_SQL)
            : base("QueryDienTichTrangTongHopMucKe2", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// The digits are part of the query name QueryDSChuaNopDonXN302 and are passed as they stand.
    /// </summary>
    public class CLSXuLyBangQueryDSChuaNopDonXN302 : clXu_ly_bang
    {
        public CLSXuLyBangQueryDSChuaNopDonXN302()
            : base("QueryDSChuaNopDonXN302", "select * from QueryDSChuaNopDonXN302")
        {
        }
        public CLSXuLyBangQueryDSChuaNopDonXN302(string pChuoi_SQL)
            : base("QueryDSChuaNopDonXN302", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// The class name shortens DieuKien to DK, but the base receives the full name
    /// QueryDSDuDieuKienCapGiay.
    /// </summary>
    public class CLSXuLyBangQueryDSDuDKCapGiay : clXu_ly_bang
    {
        public CLSXuLyBangQueryDSDuDKCapGiay()
            : base("QueryDSDuDieuKienCapGiay", "select * from QueryDSDuDieuKienCapGiay")
        {
        }
        public CLSXuLyBangQueryDSDuDKCapGiay(string pChuoi_SQL)
            : base("QueryDSDuDieuKienCapGiay", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// Likewise, the base receives QueryDSChuaDuDieuKienCapGiay. The ineligible-list exporter
    /// builds this class without SQL and sorts its view by Dia_danhO, ThuTuDSCDDKCG, SH_BD and
    /// Ma_Thua.
    /// </summary>
    public class CLSXuLyBangQueryDSChuaDuDKCapGiay : clXu_ly_bang
    {
        public CLSXuLyBangQueryDSChuaDuDKCapGiay()
            : base("QueryDSChuaDuDieuKienCapGiay", "select * from QueryDSChuaDuDieuKienCapGiay")
        {
        }
        public CLSXuLyBangQueryDSChuaDuDKCapGiay(string pChuoi_SQL)
            : base("QueryDSChuaDuDieuKienCapGiay", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryTongDienTichThonAp. This class and the three after it differ only in the query name:
    /// TheoMDSD splits by purpose, and CDDKCG marks the ineligible-list variants.
    /// </summary>
    public class CLSXuLyBangQueryTongDienTichThonAp : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongDienTichThonAp()
            : base("QueryTongDienTichThonAp", "select * from QueryTongDienTichThonAp")
        {
        }
        public CLSXuLyBangQueryTongDienTichThonAp(string pChuoi_SQL)
            : base("QueryTongDienTichThonAp", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryTongDienTichThonApTheoMDSD : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongDienTichThonApTheoMDSD()
            : base("QueryTongDienTichThonApTheoMDSD", "select * from QueryTongDienTichThonApTheoMDSD")
        {
        }
        public CLSXuLyBangQueryTongDienTichThonApTheoMDSD(string pChuoi_SQL)
            : base("QueryTongDienTichThonApTheoMDSD", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryTongDienTichThonApCDDKCG : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongDienTichThonApCDDKCG()
            : base("QueryTongDienTichThonApCDDKCG", "select * from QueryTongDienTichThonApCDDKCG")
        {
        }
        public CLSXuLyBangQueryTongDienTichThonApCDDKCG(string pChuoi_SQL)
            : base("QueryTongDienTichThonApCDDKCG", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryTongDienTichThonApTheoMDSDCDDKCG : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongDienTichThonApTheoMDSDCDDKCG()
            : base("QueryTongDienTichThonApTheoMDSDCDDKCG", "select * from QueryTongDienTichThonApTheoMDSDCDDKCG")
        {
        }
        public CLSXuLyBangQueryTongDienTichThonApTheoMDSDCDDKCG(string pChuoi_SQL)
            : base("QueryTongDienTichThonApTheoMDSDCDDKCG", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryDSDuDKCapDoiGCN, same constructor pair.
    /// </summary>
    public class CLSXuLyBangQueryDSDuDKCapDoiGCN : clXu_ly_bang
    {
        public CLSXuLyBangQueryDSDuDKCapDoiGCN()
            : base("QueryDSDuDKCapDoiGCN", "select * from QueryDSDuDKCapDoiGCN")
        {
        }
        public CLSXuLyBangQueryDSDuDKCapDoiGCN(string pChuoi_SQL)
            : base("QueryDSDuDKCapDoiGCN", pChuoi_SQL)
        {
        }
    }
    /// <summary>
    /// QueryTongHopSoSanhTheoGCNCapHC and the plain QueryTongHopSoSanh below are two distinct
    /// sources.
    /// </summary>
    public class CLSXuLyBangQueryTongHopSoSanhTheoGCNCapHC : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongHopSoSanhTheoGCNCapHC()
            : base("QueryTongHopSoSanhTheoGCNCapHC", "select * from QueryTongHopSoSanhTheoGCNCapHC")
        {
        }
        public CLSXuLyBangQueryTongHopSoSanhTheoGCNCapHC(string pChuoi_SQL)
            : base("QueryTongHopSoSanhTheoGCNCapHC", pChuoi_SQL)
        {
        }
    }
    public class CLSXuLyBangQueryTongHopSoSanh : clXu_ly_bang
    {
        public CLSXuLyBangQueryTongHopSoSanh()
            : base("QueryTongHopSoSanh", "select * from QueryTongHopSoSanh")
        {
        }
        public CLSXuLyBangQueryTongHopSoSanh(string pChuoi_SQL)
            : base("QueryTongHopSoSanh", pChuoi_SQL)
        {
        }
    }
}
