-- Stand-in schema of the ViLIS 2.0 database (SQL Server) for the SqlClient stand-in: only the
-- tables and columns that the ViLIS screens' T-SQL uses, in SQLite's dialect. An empty ViLIS
-- database: sqlite3 <SqlServer folder>/<instance>/<catalog>.mdf < vilis.sql
-- Each table's <Table>ID is its IDENTITY key; Paper<MaXa> and HopThua are made by the code itself.

CREATE TABLE ThuaDat (
    ThuaDatID INTEGER PRIMARY KEY AUTOINCREMENT,
    ChuaGiaoDat BIT,
    DangKy NVARCHAR(255),
    DatDoThi BIT,
    DiaChi NVARCHAR(255),
    DiaChiChuCu NVARCHAR(255),
    DiaChiCu NVARCHAR(255),
    DienTich FLOAT,
    DienTichCu FLOAT,
    DienTichPhapLy FLOAT,
    DienTichThoCu FLOAT,
    DonViCap INT,
    DonViChinhSua INT,
    DuDieuKienCapGiay BIT,
    GhiChu NVARCHAR(255),
    HanCheQSDD NVARCHAR(255),
    HanSuDungCu NVARCHAR(255),
    hinhTheThuaDat BIT,
    HinhThucSoHuu INT,
    inSoLieuCu BIT,
    KhuDanCu BIT,
    LoaiDon INT,
    LyDo NVARCHAR(255),
    maCSD NVARCHAR(255),
    MaLoaiDat NVARCHAR(255),
    MaMDSD NVARCHAR(255),
    MaThua NVARCHAR(255),
    MDSDCu NVARCHAR(255),
    MucDichSuDungGhep NVARCHAR(255),
    NguoiSDCu NVARCHAR(255),
    NguonGoc NVARCHAR(255),
    NguonGocHinhThanh NVARCHAR(255),
    NoiCapGCN NVARCHAR(255),
    qtsd NVARCHAR(255),
    SoHieuToBanDo INT,
    soHieuToBanDoCu NVARCHAR(255),
    SoHieuToBanDoGoc NVARCHAR(255),
    SoPhatHanhCu NVARCHAR(255),
    SoThuTuThua INT,
    soThuTuThuaCu NVARCHAR(255),
    SoVaoSoGCNCu NVARCHAR(255),
    TaiLieuDoDacID INT,
    Tdsdd NVARCHAR(255),
    ThoiDiemHinhThanh NVARCHAR(255), -- the transfer keeps the owner's code here (frmViLis)
    ThoiDiemSuDungDat DATETIME,
    trangThai BIT,
    xaID INT
);
CREATE TABLE Nguoi (
    NguoiID INTEGER PRIMARY KEY AUTOINCREMENT,
    chuaXacDinhGioiTinh2 BIT,
    DaChet BIT,
    DaChet2 BIT,
    DanTocId INT,
    DanTocID2 NVARCHAR(255),
    DiaChi NVARCHAR(255),
    DiaChi2 NVARCHAR(255),
    DuThua NVARCHAR(255),
    GioiTinh BIT,
    GioiTinh2 BIT,
    HoDem NVARCHAR(255),
    Hodem2 NVARCHAR(255),
    HoGiaDinh BIT,
    HoTen NVARCHAR(255),
    HoTen2 NVARCHAR(255),
    InHoOngBa BIT,
    LoaiDoiTuongID INT,
    maCSD NVARCHAR(255),
    NamMat INT,
    NamMat2 INT,
    NamSinh INT,
    NamSinh2 INT,
    NguoiSuaID INT,
    QuocTichID11 NVARCHAR(255),
    QuocTichID12 NVARCHAR(255),
    QuocTichID21 NVARCHAR(255),
    QuocTichID22 NVARCHAR(255),
    TEN NVARCHAR(255),
    Ten2 NVARCHAR(255),
    trangThai BIT,
    voChongDongSuDung BIT,
    XaID INT
);
CREATE TABLE GiayChungNhan (
    GiayChungNhanID INTEGER PRIMARY KEY AUTOINCREMENT,
    CanCuPhapLy NVARCHAR(255),
    CoInMaVach BIT,
    CoQuanCap NVARCHAR(255),
    DaCongNhanPhapLy BIT,
    DonViCap INT,
    DonViChinhSua INT,
    FontIndex INT,
    GhiChuTrang2 NVARCHAR(255),
    HinhThucSoHuu INT,
    KyThay BIT,
    LoaiGiayChungNhanID INT,
    MaVach NVARCHAR(255),
    NgayHetHan DATETIME,
    NgayVaoSo DATETIME,
    NgayVaoSoCu DATETIME,
    nguoiThamDinhId INT,
    oid INT,
    SoHieuGiayChungNhan NVARCHAR(255),
    SoHieuGiayChungNhanID INT,
    SoHoSoGoc NVARCHAR(255),
    SoHoSoGocCu NVARCHAR(255),
    soHoSoGocGoiY NVARCHAR(255),
    SoMaVachGoiY NVARCHAR(255),
    soPhatHanh NVARCHAR(255),
    soToTrinh INT,
    soVaoSo INT,
    SovaoSoCu INT,
    SoVaoSoGiayChungNhanID INT,
    SoVaoSoMax INT,
    TenNguoiKy NVARCHAR(255),
    thamDinhHoSoCapTinh BIT,
    ThoiHan INT,
    TinhTrangGiayChungNhan NVARCHAR(255),
    trangThai BIT,
    UyQuyenKy BIT,
    XaID INT
);
CREATE TABLE DaMucDichSuDung (
    DaMucDichSuDungID INTEGER PRIMARY KEY AUTOINCREMENT,
    dienTich FLOAT,
    LaMucDichChinh BIT,
    loaiMucDichSuDungId INT,
    LoaiMucDichSuDungKiemkeID INT,
    LoaiMucDichSuDungQuyHoachID INT,
    mucDichSuDungChiTiet NVARCHAR(255),
    ngayHetHanSuDung DATETIME,
    oid INT,
    SoHieu NVARCHAR(255),
    SoHieuToBanDo INT,
    SoThuTuThua INT,
    SuDungChung BIT,
    thoiHanSuDung NVARCHAR(255),
    thoiHanSuDungLauDai NVARCHAR(255),
    thuaDatId INT,
    trangThai BIT,
    XaID INT
);
CREATE TABLE DangKyThua (
    DangKyThuaID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaDangKy BIT,
    DaMucDichSuDungID INT,
    DonDangKyID INT,
    DongSuDung BIT,
    DuDieuKien BIT,
    giayChungNhanId INT,
    LoaiMucDichSuDungKiemkeID INT,
    maCSD NVARCHAR(255),
    ngayDangKy DATETIME,
    NguoiID INT,
    ThoiHanSuDung NVARCHAR(255),
    ThuadatID INT,
    trangThai BIT,
    XaID INT
);
CREATE TABLE Xa (
    XaID INTEGER PRIMARY KEY AUTOINCREMENT,
    HuyenId INT,
    MaXa NVARCHAR(255),
    TenXa NVARCHAR(255)
);
CREATE TABLE Huyen (
    HuyenID INTEGER PRIMARY KEY AUTOINCREMENT,
    MaHuyen NVARCHAR(255),
    TenHuyen NVARCHAR(255),
    TinhID INT
);
CREATE TABLE Tinh (
    TinhID INTEGER PRIMARY KEY AUTOINCREMENT,
    MaTinh NVARCHAR(255),
    TenTinh NVARCHAR(255)
);
CREATE TABLE LoaiMucDichSuDung (
    LoaiMucDichSuDungID INTEGER PRIMARY KEY AUTOINCREMENT,
    bCapGiay BIT,
    chaId INT,
    chiTiet BIT,
    kyHieuMucDich NVARCHAR(255),
    loaiMoi BIT,
    tenDayDu NVARCHAR(255),
    tenMucDich NVARCHAR(255),
    thoiHan INT,
    thuTuSapXep INT,
    TrangThai BIT
);
CREATE TABLE LoaiNguonGocSuDungDat (
    LoaiNguonGocSuDungDatID INTEGER PRIMARY KEY AUTOINCREMENT,
    maNguonGocSuDungDat NVARCHAR(255),
    NguonGocMoi BIT,
    tenNguonGocSuDungDat NVARCHAR(255),
    trangThai BIT
);
CREATE TABLE LoaiDoiTuong (
    LoaiDoiTuongID INTEGER PRIMARY KEY AUTOINCREMENT,
    KyHieuLoaiDoiTuong NVARCHAR(255),
    TrangThai BIT
);
CREATE TABLE HoSoQuet (
    HoSoQuetID INTEGER PRIMARY KEY AUTOINCREMENT,
    DanhSachHoSoQuetID INT,
    dayHoSo2 NVARCHAR(255),
    GhiChu NVARCHAR(255),
    giayMoiNhat NVARCHAR(255),
    HoTen NVARCHAR(255),
    KhoHoSo NVARCHAR(255),
    khoHoSo2 NVARCHAR(255),
    loaiGiay INT,
    nenBanDo NVARCHAR(255),
    NgayCap DATETIME,
    NgayVaoSoCu DATETIME,
    SoBienNhan NVARCHAR(255),
    SoCMND NVARCHAR(255),
    SoGiayChungNhan NVARCHAR(255),
    SoHoSo NVARCHAR(255),
    SoHoSoGoc NVARCHAR(255),
    SoSerialGCN NVARCHAR(255),
    SoVaoSo INT,
    SoVaoSoCu INT,
    TrangThai BIT,
    XaID INT
);
CREATE TABLE DanhSachHoSoQuet (
    DanhSachHoSoQuetID INTEGER PRIMARY KEY AUTOINCREMENT,
    GhiChu NVARCHAR(255),
    TrangThai BIT
);
CREATE TABLE ThongTinHoSoQuet (
    ThongTinHoSoQuetID INTEGER PRIMARY KEY AUTOINCREMENT,
    GhiChu NVARCHAR(255),
    hoSoQuetId INT,
    SoHieuToBanDo INT,
    SoHieuToBanDoCu NVARCHAR(255),
    SoThuTuThua INT,
    SoThuTuThuaCu NVARCHAR(255),
    TrangThai BIT
);
CREATE TABLE DonDangKy (
    DonDangKyID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaiDienKhaiTrinhID INT,
    dieuKienDonDangKy NVARCHAR(255),
    DongSuDung BIT,
    GhiChu NVARCHAR(255),
    MaDon NVARCHAR(255),
    maHoSoLuu NVARCHAR(255),
    MaVach NVARCHAR(255),
    oid INT,
    SaoLuuID INT,
    TrangThai BIT,
    XaID INT
);
CREATE TABLE NguoiDonDangKy (
    NguoiDonDangKyID INTEGER PRIMARY KEY AUTOINCREMENT,
    DonDangKyID INT,
    NguoiID INT,
    TrangThai BIT
);
CREATE TABLE SoVaoSoGiayChungNhan (
    SoVaoSoGiayChungNhanID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaSuDung BIT,
    DonViCap INT,
    soVaoSo INT,
    TrangThai BIT,
    XaID INT
);
CREATE TABLE SoHieuGiayChungNhan (
    SoHieuGiayChungNhanID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaSuDung BIT,
    oid INT,
    SoHieuGiayChungNhan NVARCHAR(255),
    TrangThai BIT,
    XaID INT
);
CREATE TABLE DiaChi (
    DiaChiID INTEGER PRIMARY KEY AUTOINCREMENT,
    duongId INT,
    ngoPho NVARCHAR(255),
    soNha NVARCHAR(255),
    toDanPhoId INT,
    trangThai BIT
);
CREATE TABLE LienKetDiaChi (
    LienKetDiaChiID INTEGER PRIMARY KEY AUTOINCREMENT,
    diaChiId INT,
    laDiaChiChuThe BIT,
    laDiaChiCu BIT,
    nguoiId INT,
    ThuaDatId INT,
    trangThai BIT,
    XaID INT
);
CREATE TABLE NguoiDung (
    NguoiDungID INTEGER PRIMARY KEY AUTOINCREMENT,
    hoTenNguoiDung NVARCHAR(255),
    laDonViThiCong BIT,
    laquantrihethong BIT,
    matkhau NVARCHAR(255),
    tenDangNhap NVARCHAR(255),
    trangthai BIT,
    vaitro INT
);
CREATE TABLE ToDanPho (
    ToDanPhoID INTEGER PRIMARY KEY AUTOINCREMENT,
    TenToDanPho NVARCHAR(255),
    TrangThai BIT,
    XaID INT
);
CREATE TABLE Duong (
    DuongID INTEGER PRIMARY KEY AUTOINCREMENT,
    tenDuong NVARCHAR(255)
);
CREATE TABLE TaiLieuDoDac (
    TaiLieuDoDacID INTEGER PRIMARY KEY AUTOINCREMENT,
    donViDoDac NVARCHAR(255),
    donViNghiemThu NVARCHAR(255),
    ketCauHem NVARCHAR(255),
    loaiTaiLieuDoDacId INT,
    SoBanVe NVARCHAR(255),
    thoiDiemHoanThanhDo DATETIME,
    TrangThai BIT,
    tyLe FLOAT
);
CREATE TABLE NguonGocGiaoDat (
    NguonGocGiaoDatID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaMucDichSuDungID INT,
    LoaiMucDichSuDungKiemkeID INT,
    LoaiNguonGocSuDungDatID INT,
    ThuaDatID INT,
    TrangThai BIT
);
CREATE TABLE QuanLySoDienTu (
    QuanLySoDienTuID INTEGER PRIMARY KEY AUTOINCREMENT,
    TrangThai BIT,
    XaID INT
);
CREATE TABLE SoDienTu (
    SoDienTuID INTEGER PRIMARY KEY AUTOINCREMENT,
    diaChiThuaDat NVARCHAR(255),
    dienTich FLOAT,
    fileName NVARCHAR(255),
    filePath NVARCHAR(255),
    hanCheSuDung NVARCHAR(255),
    hinhThucSuDung NVARCHAR(255),
    loaiDat NVARCHAR(255),
    maNguonGocSuDung NVARCHAR(255),
    nghiaVuTaiChinh NVARCHAR(255),
    nguonGocSuDung NVARCHAR(255),
    quanLySoDienTuId INT,
    quyenSuDungHanCheThuaDatLienKe NVARCHAR(255),
    SoThua INT,
    SoToBanDo INT,
    taiLieuDoDacSuDung NVARCHAR(255),
    thoiDiemKy DATETIME,
    thoiHanSuDung NVARCHAR(255),
    thuaDatId INT,
    TrangThai BIT
);
CREATE TABLE SoDienTuNguoi (
    SoDienTuNguoiID INTEGER PRIMARY KEY AUTOINCREMENT,
    diaChi NVARCHAR(255),
    GiayTo NVARCHAR(255),
    NguoiId INT,
    SoDienTuId INT,
    Ten NVARCHAR(255),
    ThuTu INT,
    TrangThai BIT
);
CREATE TABLE SoDienTuQuaTrinhThayDoi (
    SoDienTuQuaTrinhThayDoiID INTEGER PRIMARY KEY AUTOINCREMENT,
    bienDongId INT,
    noiDungThayDoi NVARCHAR(255),
    SoDienTuId INT,
    thoiDiemDangKy DATETIME,
    TrangThai BIT
);
CREATE TABLE GhiChuGiayChungNhan (
    GhiChuGiayChungNhanID INTEGER PRIMARY KEY AUTOINCREMENT,
    conHieuLuc BIT,
    giayChungNhanId INT,
    noiDungGhiChu NVARCHAR(255),
    TrangThai BIT,
    XaID INT
);
CREATE TABLE GhiChuDaMucDichSuDung (
    GhiChuDaMucDichSuDungID INTEGER PRIMARY KEY AUTOINCREMENT,
    daMucDichSuDungId INT,
    ghiChu NVARCHAR(255),
    LoaiMucDichSuDungKiemkeID INT,
    ThuaDatId INT,
    thuaId INT,
    TrangThai BIT,
    xaId INT
);
CREATE TABLE DaMucDichSuDungPhapLy (
    DaMucDichSuDungPhapLyID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaCongNhanPhapLy BIT,
    DaMucDichSuDungID INT,
    GiayChungNhanID INT,
    LoaiMucDichSuDungKiemkeID INT,
    ThuaDatId INT,
    TrangThai BIT,
    XaID INT
);
CREATE TABLE NguoiPhapLy (
    NguoiPhapLyID INTEGER PRIMARY KEY AUTOINCREMENT,
    DaCongNhanPhapLy BIT,
    GiayChungNhanID INT,
    GiayChungNhanNguoiDaiDienID INT,
    laNguoiDaiDien BIT,
    NguoiID INT,
    SoPhapLy NVARCHAR(255),
    TrangThai BIT,
    XaID INT
);
CREATE TABLE ThongTinBoSung (
    ThongTinBoSungID INTEGER PRIMARY KEY AUTOINCREMENT,
    LaThongTinChinh BIT,
    laThongTinCuaChuThe BIT,
    LoaiGiayTo NVARCHAR(255),
    NgayCap DATETIME,
    NguoiID INT,
    NoiCap NVARCHAR(255),
    SoGiayTo NVARCHAR(255),
    TrangThai BIT
);
CREATE TABLE DanToc (
    DanTocID INTEGER PRIMARY KEY AUTOINCREMENT,
    tenDanToc NVARCHAR(255),
    trangThai BIT
);
