/*
 * Holds the private state of LandSummaryExporter: many table-handling objects, a ProcessData
 * instance, a LandRecordQueries context, a report title and output folder, a WinForms binding
 * manager and two FontConverter fields. The constructor assigns none of them.
 */
using LIS.Components;
using LIS.ExcelComponents;
using System.Windows;
using System.Windows.Forms;

namespace Data
{
    internal partial class LandSummaryExporter
    {
        /// <summary>
        /// None of these fields has an initializer, and the empty constructor adds no assignment,
        /// so each keeps its type's default value until something sets it.
        /// </summary>
        private clsTableSoMucKe LandIndexTable;
        private clXu_ly_bangDSThuaDaTach ParcelSplitTable;
        private CLSXuLyBangDatNongNghiep AgriLandTable;
        private clXu_lyBangTKDatPhiNongNghiep NonAgriLandSummaryTable;
        private clXu_lyBangTKDatDai LandSummaryTable;
        private clXu_lyBangTKChuSuDung UserSummaryTable;
        private CLSXuLyBangQuerySoDiaChinhExcel CadastreBookQueryTable;
        private clXu_lyQueryMucLucSoDiaChinhExcel CadastreIndexQueryTable;
        private CLSXuLyBangQuerySoGiayChungNhanExcel registryData;
        private CLSXuLyBangTongHopMucKe IndexSummaryTable;
        private CLSXuLyBangTieuDeTongHopMucKe IndexSummaryHeaderTable;
        private CLSXuLyBangQueryThongKe13A Statistics13ATable;
        private CLSXuLyBangQueryTongDienTichToThuaTheoMDSD ParcelAreaByPurposeTable;
        private CLSXuLyBangQueryTongThuaVaDienTichTo ParcelAndAreaTotalTable;
        private CLSXuLyBangQueryDSNopDon SubmittedApplicationsTable;
        private CLSXuLyBangQueryDSChuaNopDonXN302 UnsubmittedApplicationsTable;
        private CLSXuLyBangChuaDangKy UnregisteredTable;
        private CLSXuLyBangQueryDSDuDKCapGiay EligibleForCertificateTable;
        private CLSXuLyBangQueryTongDienTichThonAp VillageAreaTotalTable;
        private CLSXuLyBangQueryTongDienTichThonApTheoMDSD VillageAreaByPurposeTable;
        private CLSXuLyBangQueryDSChuaDuDKCapGiay IneligibleForCertificateTable;
        private CLSXuLyBangQueryTongDienTichThonApCDDKCG VillageAreaCertifiedTable;
        private CLSXuLyBangQueryTongDienTichThonApTheoMDSDCDDKCG VillageAreaCertifiedByPurposeTable;
        private CLSXuLyBangTrangCuoiDSDDKCG LastPageEligibleTable;
        private CLSXuLyBangQuery13B Statistics13BTable;
        private CLSXuLyBangQuery13BTongChuSuDung Statistics13BUserTotalTable;
        private CLSXuLyBangQuerySoGiayChungNhanExcel2 CertificateBookQuery2Table;
        private CLSXuLyBangQueryDSDuDKCapDoiGCN CertificateExchangeEligibleTable;
        private CLSXuLyBangThuaDat ParcelTable;
        /// <summary>
        /// GenericTable and SecondaryTable share the type clXu_ly_bang, so two separate objects of
        /// that type can be held at the same time.
        /// </summary>
        private clXu_ly_bang GenericTable;
        private clXu_ly_bang SecondaryTable;
        private CLSXuLyBangQueryTongHopSoSanhTheoGCNCapHC ComparisonByCertificateTable;
        /// <summary>
        /// ComparisonTable, ComparisonSecondTable and ComparisonThirdTable are three independent
        /// slots of one type, each set on its own.
        /// </summary>
        private CLSXuLyBangQueryTongHopSoSanh ComparisonTable;
        private CLSXuLyBangQueryTongHopSoSanh ComparisonSecondTable;
        private CLSXuLyBangQueryTongHopSoSanh ComparisonThirdTable;
        private CLSXuLyBangDiaDanh PlaceNameTable;

        /// <summary>
        /// DataProcessor and Context are also left unset by the constructor.
        /// </summary>
        private ProcessData DataProcessor;
        private LandRecordQueries Context;

        /// <summary>
        /// Both strings start as null, not as empty strings, so any read before assignment has to
        /// handle null.
        /// </summary>
        private string ReportTitle;
        private string OutputFolder;
        /// <summary>
        /// BindingManagerBase is an abstract WinForms class, so this field is a reference that
        /// stays null until assigned.
        /// </summary>
        private System.Windows.Forms.BindingManagerBase RecordBindingManager;

        private CLSXuLyBangTrangSoMucKe IndexPageTable;
        private CLSXuLyBangQueryMucKeNoiDungThayDoi IndexChangesTable;
        private CLSXuLyBangQueryTrangTongHopMucKe IndexSummaryPageTable;
        private CLSXuLyBangQueryDienTichTrangTongHopMucKe IndexSummaryAreaTable;
        private CLSXuLyBangQueryDienTichTrangTongHopMucKe2 IndexSummaryAreaSecondTable;
        private CLSXuLyBangQueryTrangSoDiaChinh CadastrePageTable;
        private CLSXuLyBangQueryGhiChu NotesTable;
        private CLSXuLyBangQueryTrangSoDiaChinhChuyenTiep CadastrePageTransferTable;
        private CLSXuLyBangQueryTrangSoGiayChungNhan certificatePageData;
        private CLSXuLyBangQueryGiayChungNhan certificateData;
        private FontConverter fontConverter;
        /// <summary>
        /// textFormatter has the same type as fontConverter but is a separate field with its own
        /// reference.
        /// </summary>
        private FontConverter textFormatter;

        /// <summary>
        /// Takes no arguments and does no work, so creating an instance loads no data, opens no
        /// files and leaves every field at its default.
        /// </summary>
        public LandSummaryExporter()
        {
        }
    }
}
