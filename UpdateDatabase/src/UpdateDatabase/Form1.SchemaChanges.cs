/*
 * Upgrades an existing Access (Jet) land-records database in place, one SQL statement at a time.
 * Each method builds a statement in the form's shared `str` field and sends it through
 * `prd.DoSQL`. Most methods add, retype or drop columns, or create lookup tables and seed their
 * rows. `updateDangKy` also reads rows back through `prd.ConnectDB` and `prd.oDataSet`, then
 * numbers the rebuilt DangKy table while stepping the `prbar` progress bar. Some statements depend
 * on tables made by other methods here, so the order of calls matters: NghiaVuTaiChinh must exist
 * before any method alters it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;

namespace UpdateDatabase
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adds, retypes and drops columns on ThuaDat, ChuSD, DongChuSuDung, LoaiDat, DTSD and
        /// NghiaVuTaiChinh. Each statement is assigned to the shared `str` and executed at once, so
        /// each one stands alone. No step checks whether a column already exists before adding or
        /// altering it. The statements that touch NghiaVuTaiChinh need the table made by
        /// updateNghiaVuTaiChinh to be present already.
        /// </summary>
        private void altTable()
        {
            //1.Them truong ten moi han che
            str = "ALTER TABLE ThuaDat add COLUMN  TenHanCheKhac Text(250) Null";
            prd.DoSQL(str);
            //2.Them truong dien tich han che
            str = "ALTER TABLE ThuaDat add COLUMN  DienTichHanCheKhac float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat   add NgayCapCMNDCu Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat   add MaSoThueCu Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add SoGiayToCu1 Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add SoGiayToCu2 Text(50) Null";
            prd.DoSQL(str);
            // ALTER COLUMN only works on a column that already exists, and it changes that
            // column's type in place. Here DiaChiXamCanh becomes Memo, the Access long-text type,
            // so it is no longer bound by the 255-character Text limit.
            str = "ALTER TABLE DongChuSuDung  ALTER COLUMN  DiaChiXamCanh MeMo Null";
            prd.DoSQL(str);
            // Sets PhuHopQuyHoach to Text(250) at this point. Further down the same column is
            // retyped to YesNo, so whatever type it ends with comes from the later statements.
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  PhuHopQuyHoach Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NgayCapCMNDCu Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add DienTichHanCheLoGioi float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add DienTichHanCheDuongDien float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add DienTichHanCheThuyGioi float Null";
            prd.DoSQL(str);
            // MSLoaiGCNCu is an int. It has the same type as the MSLoaiGCN key used when rows are
            // inserted into LoaiGiayCN in updateLoaiNghiaVuTaiChinh.
            str = "ALTER TABLE ThuaDat  add MSLoaiGCNCu int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NguoiKyGCNCu Text(255) Null";
            prd.DoSQL(str);
            //----------Cong AX
            //Ngày 15/07/2013 Bổ sung mục đích XD
            str = "ALTER TABLE LoaiDat  add SapXep int Null";
            prd.DoSQL(str);
            // Ten_LD and TEN_DTSD, below, are both set to Text(150). ALTER COLUMN rewrites the
            // full type, so the length given here becomes the new limit for those columns.
            str = "ALTER TABLE LoaiDat  ALTER COLUMN Ten_LD Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DTSD  add SapXep int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DTSD  ALTER COLUMN TEN_DTSD Text(150) Null";
            prd.DoSQL(str);
            //Ngày 22/07/2013
            str = "ALTER TABLE NghiaVuTaiChinh  add SoHoaDon Text(250) Null";
            // NghiaVuTaiChinh must already exist for this ADD to work. That table is created by
            // updateNghiaVuTaiChinh.
            prd.DoSQL(str);
            str = "ALTER TABLE NghiaVuTaiChinh  add NgayNopTien Text(50) Null";
            prd.DoSQL(str);
            //Ngày 25/07/2013
            str = "ALTER TABLE ThuaDat  ALTER COLUMN PhuHopQuyHoach YesNo Null";
            // These three statements act as a pair plus a fill. ALTER COLUMN turns an existing
            // PhuHopQuyHoach into YesNo. ADD creates the column as YesNo where it is missing. The
            // Update then gives every row still Null the value true, so existing parcels start out
            // as true rather than empty.
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add PhuHopQuyHoach YesNo Null";
            prd.DoSQL(str);
            // Only rows whose PhuHopQuyHoach is Null are touched. Any row already holding true or
            // false keeps its value.
            str = "Update ThuaDat Set  PhuHopQuyHoach = true Where PhuHopQuyHoach is Null";
            prd.DoSQL(str);

            // The ThuaDat columns with a "Cu" suffix keep a second set of owner and document
            // values next to the current ones. Their names end in an empty suffix or in 2,
            // matching the 1 and 2 used for the ChuSD document number columns above.
            str = "ALTER TABLE ThuaDat  add NguoiSDCu2 Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add SoCMNDCu Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add SoCMNDCu2 Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NguonGocSuDungCu Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NamSinhChuSDCu Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NamSinhChuSDCu2 Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add LoaiGiayToCu1 Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add LoaiGiayToCu2 Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add GioiTinhNguoiSDCu YesNo Null";
            prd.DoSQL(str);
            ////Thông tin về phần diện tích thay đổi
            str = "ALTER TABLE ThuaDat  add DienTichCu1 float Null";
            // DienTichCu, MDSDCu, NguonGocCu and HanSuDungCu each get four numbered slots, 1 to 4,
            // all added at once. The four values with the same number belong together as one
            // entry.
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add DienTichCu2 float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add DienTichCu3 float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add DienTichCu4 float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add MDSDCu1 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add MDSDCu2 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add MDSDCu3 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add MDSDCu4 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NguonGocCu1 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NguonGocCu2 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NguonGocCu3 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add NguonGocCu4 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add HanSuDungCu1 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add HanSuDungCu2 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add HanSuDungCu3 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add HanSuDungCu4 Text(150) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  add DienTichCu2 float Null";
            prd.DoSQL(str);

            //Thay đổi cấu trúc giấy chứng nhận
            //Xoa bot cot 
            str = " alter table ThuaDat DROP COLUMN DienTichRungRieng ";
            // Each DROP COLUMN deletes the column and every value it holds in all ThuaDat rows.
            // Nothing in this method copies those values out first, so code that still reads these
            // columns will no longer find them.
            prd.DoSQL(str);
            //9,DienTichRungChung,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN DienTichRungChung ";
            prd.DoSQL(str);
            //10,ThoiHanSoHuuRung,Text,150,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN ThoiHanSoHuuRung ";
            prd.DoSQL(str);
            //11,ThongTinRungTrenGCNCu,Memo,0,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN ThongTinRungTrenGCNCu ";
            prd.DoSQL(str);
            //12,NguonVonTrongRung,Text,1,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN NguonVonTrongRung ";
            prd.DoSQL(str);
            //13,HoSoGiaoRung,Text,150,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN HoSoGiaoRung ";
            prd.DoSQL(str);
            //14,ThongTinRungCoThayDoi,Memo,0,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN ThongTinRungCoThayDoi ";
            prd.DoSQL(str);
            //15,TieuKhu,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN TieuKhu ";
            prd.DoSQL(str);
            //16,LoKhoanh,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN LoKhoanh ";
            prd.DoSQL(str);
            //17,DienTichCoRung,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN DienTichCoRung ";
            prd.DoSQL(str);
            //18,TuTrongRung,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN TuTrongRung ";
            prd.DoSQL(str);
            //19,MSTrangThaiRung,Number,B,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN MSTrangThaiRung ";
            prd.DoSQL(str);
            //20,LoaiCayGanVoiDat,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN LoaiCayGanVoiDat ";
            prd.DoSQL(str);
            //21,DienTichCoCay,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN DienTichCoCay";
            prd.DoSQL(str);
            //22,NguonGocTaoLapCay,Number,B,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN NguonGocTaoLapCay ";
            prd.DoSQL(str);
            //23,ThongTinCayCoThayDoi,Memo,0,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN ThongTinCayCoThayDoi ";
            prd.DoSQL(str);
            //24,ThongTinCayTrenGCNCu,Memo,0,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN ThongTinCayTrenGCNCu ";
            prd.DoSQL(str);
            //25,DTDatODiaPhuong,Number,9,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN DTDatODiaPhuong ";
            prd.DoSQL(str);
            //26,SoGCNDatODiaPhuong,Text,150,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN SoGCNDatODiaPhuong ";
            prd.DoSQL(str);
            //27,NgayCapDatODiaPhuong,Text,10,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN NgayCapDatODiaPhuong ";
            prd.DoSQL(str);
            //28,NgayCapDatODiaPhuongKhac,Text,250,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN NgayCapDatODiaPhuongKhac ";
            prd.DoSQL(str);
            //29,SoGCNDatODiaPhuongKhac,Text,250,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN SoGCNDatODiaPhuongKhac ";
            prd.DoSQL(str);
            //30,DTDatODiaPhuongKhac,Number,1,0.0,0,0
            str = " alter table ThuaDat DROP COLUMN DTDatODiaPhuongKhac ";
            prd.DoSQL(str);

            

            //Ngày 30/8/2013
            str = "ALTER TABLE ChuSD  add COLUMN  maSoThue Text(150) Null";
            // This block uses the ADD COLUMN form, like the first statements of the method. It
            // gives ChuSD a maSoThue and an Email column.
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add COLUMN  Email Text(150) Null";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Creates the LoaiHanChe lookup table with LoaiHanCheID as its primary key, then seeds
        /// four rows with IDs 1 to 4. Running it again would try to create the table and insert the
        /// same keys a second time.
        /// </summary>
        private void updateLoaiHanChe()
        {
            //Ngay 05082013
            str = "CREATE TABLE LoaiHanChe(LoaiHanCheID int, tenLoaiHanChe Text(255) null, CONSTRAINT LoaiHanChe PRIMARY KEY (LoaiHanCheID))";
            // The CONSTRAINT clause names the primary-key index LoaiHanChe, the same name as the
            // table. ThuaDat.loaiHanCheID, added in altTableLienKetDiaChi, holds values drawn from
            // this key.
            prd.DoSQL(str);
            str = "Insert into LoaiHanChe(LoaiHanCheID, tenLoaiHanChe ) Values ('1', 'Hạn chế quyền sử dụng')";
            prd.DoSQL(str);
            str = "Insert into LoaiHanChe(LoaiHanCheID, tenLoaiHanChe ) Values ('2', 'Hạn chế quyền sở hữu')";
            prd.DoSQL(str);
            str = "Insert into LoaiHanChe(LoaiHanCheID, tenLoaiHanChe ) Values ('3', 'Hạn chế có cả quyền sử dụng thửa đất và quyền sở hữu tài sản gắn liền với đất')";
            prd.DoSQL(str);
            str = "Insert into LoaiHanChe(LoaiHanCheID, tenLoaiHanChe ) Values ('4', 'Hạn chế quyền quản lý')";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Builds the LoaiVanBanHanChe lookup in the same way, a create followed by seeded rows,
        /// but with twelve rows keyed 1 to 12. The IDs are written as quoted literals even though
        /// LoaiVanBanHanCheID is declared int.
        /// </summary>
        private void updateLoaiVanBanHanChe()
        {
            //Ngay 05082013
            str = "CREATE TABLE LoaiVanBanHanChe(LoaiVanBanHanCheID int, tenLoaiVanBanHanChe Text(255) null, CONSTRAINT LoaiHanChe PRIMARY KEY (LoaiVanBanHanCheID))";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('1', 'Chuyển đơn kiến nghị phản ánh của công dân')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('2', 'Phối hợp tòa án')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('3', 'Công văn')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('4', 'Quyết định')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('5', 'Biên bản hòa giải')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('6', 'Đơn ngăn chặn')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('7', 'Cơ quan cảnh sát điều tra')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('8', 'Quyết định khẩn cấp tạm thời')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('9', 'Thông báo ngăn chặn')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('10', 'Biên bản Ủy ban nhân dân huyện/thành phố')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('11', 'Nợ tiền sử dụng đất')";
            prd.DoSQL(str);
            str = "Insert into LoaiVanBanHanChe(LoaiVanBanHanCheID, tenLoaiVanBanHanChe ) Values ('12', 'Phối hợp thi hành án')";
            prd.DoSQL(str);
        }
        //Ngay 22/07/2013
        private void updateLoaiCheDoNo()
        {
            // Creates the LoaiCheDoNo lookup with two rows, keyed 1 and 2.
            // NghiaVuTaiChinh.loaiCheDoNoID holds values from this key, but no constraint links
            // the two tables.
            str = "CREATE TABLE LoaiCheDoNo(loaiCheDoNoID int, tenLoaiCheDoNo Text(255) null, CONSTRAINT loaiCheDoNo PRIMARY KEY (loaiCheDoNoID))";
            prd.DoSQL(str);
            str = "Insert into LoaiCheDoNo(loaiCheDoNoID, tenLoaiCheDoNo ) Values ('1', 'Không được nợ')";
            prd.DoSQL(str);
            str = "Insert into LoaiCheDoNo(loaiCheDoNoID, tenLoaiCheDoNo ) Values ('2', 'Được nợ')";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Creates the LoaiCheDoMienGiam lookup with three rows, keyed 1 to 3.
        /// NghiaVuTaiChinh.loaiCheDoMienGiamID holds values from this key.
        /// </summary>
        private void updateLoaiCheDoMienGiam()
        {
            str = "CREATE TABLE LoaiCheDoMienGiam(loaiCheDoMienGiamID int, tenLoaiCheDoMienGiam Text(255) null, CONSTRAINT LoaiCheDoMienGiam PRIMARY KEY (LoaiCheDoMienGiamID))";
            prd.DoSQL(str);
            str = "Insert into LoaiCheDoMienGiam(LoaiCheDoMienGiamID, tenLoaiCheDoMienGiam ) Values ('1', 'Không được miễn giảm')";
            prd.DoSQL(str);
            str = "Insert into LoaiCheDoMienGiam(LoaiCheDoMienGiamID, tenLoaiCheDoMienGiam ) Values ('2', 'Được miễn')";
            prd.DoSQL(str);
            str = "Insert into LoaiCheDoMienGiam(LoaiCheDoMienGiamID, tenLoaiCheDoMienGiam ) Values ('3', 'Được giảm')";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Creates and seeds the LoaiNghiaVuTaiChinh lookup with ten rows. It then changes
        /// NghiaVuTaiChinh and LoaiGiayCN, so those two tables must already exist when this method
        /// runs.
        /// </summary>
        private void updateLoaiNghiaVuTaiChinh()
        {
            //Bo sung 
            str = "CREATE TABLE LoaiNghiaVuTaiChinh(loaiNghiaVuTaiChinhID int, tenLoaiNghiaVuTaiChinh Text(255) null, CONSTRAINT LoaiNghiaVuTaiChinh PRIMARY KEY (LoaiNghiaVuTaiChinhID))";
            prd.DoSQL(str);
            // IDs 1 to 5 name the kinds of obligation. IDs 6 to 10 repeat those five in the same
            // order for the case where a recorded debt has been fully paid. So ID n+5 is the
            // paid-off form of ID n: 6 pairs with 1, and 10 pairs with 5.
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('1', 'Tiền sử dụng đất')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('2', 'Tiền thuê đất')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('3', 'Tiền thuế sử dụng đất')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('4', 'Thuế chuyển quyền')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('5', 'Lệ phí trước bạ')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('6', 'Đã nộp xong tiền sử dụng đất ghi nợ')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('7', 'Đã nộp xong tiền thuê đất ghi nợ')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('8', 'Đã nộp xong tiền thuế sử dụng đất ghi nợ')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('9', 'Đã nộp xong tiền thuế chuyển quyền ghi nợ')";
            prd.DoSQL(str);
            str = "Insert into LoaiNghiaVuTaiChinh(LoaiNghiaVuTaiChinhID, tenLoaiNghiaVuTaiChinh ) Values ('10', 'Đã nộp xong tiền lệ phí trước bạ ghi nợ')";
            prd.DoSQL(str);
            //Update 
            str = "Update LoaiNghiaVuTaiChinh Set tenLoaiNghiaVuTaiChinh = 'Tiền thuế sử dụng đất'  Where LoaiNghiaVuTaiChinhID = 3 ";
            // Sets the name of ID 3 by key, apart from the Insert. A row 3 that existed before
            // this run therefore also ends up with this exact text.
            prd.DoSQL(str);
            //Alter
            str = "ALTER TABLE NghiaVuTaiChinh ALTER Column tongSoTien FLOAT NULL";
            // Sets tongSoTien, soTienMienGiam and soTienNo to FLOAT NULL by ALTER COLUMN. The same
            // types are declared in the CREATE of updateNghiaVuTaiChinh, so these statements only
            // change anything on a table built with other types.
            prd.DoSQL(str);
            str = "ALTER TABLE NghiaVuTaiChinh ALTER Column soTienMienGiam FLOAT NULL";
            prd.DoSQL(str);
            str = "ALTER TABLE NghiaVuTaiChinh ALTER Column soTienNo FLOAT NULL";
            prd.DoSQL(str);
            //Ngay 07/10/2013
            str = "Insert into LoaiGiayCN(MSLoaiGCN, LoaiGCN, TenLoaiGCN, VietTatLoaiGCN,  ThuTu ) Values ('12', 'GCN 2024 theo NĐ 101', 'GCN QSDĐ & QSHNƠ và TSKGLVĐ theo NĐ 101','2024', '1')";
            // Adds LoaiGiayCN row 12 with ThuTu 1. The following Update moves row 11 to ThuTu 2,
            // so the two rows end up with distinct ThuTu values.
            prd.DoSQL(str);
            str = "Update LoaiGiayCN Set ThuTu = 2  Where MSLoaiGCN = 11 ";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Creates NghiaVuTaiChinh with an AUTOINCREMENT key, so inserted rows get their
        /// NghiaVuTaiChinhID from Jet. The parcel is identified by MSXa, SoHieuToBanDo and
        /// SoThuTuThua, the same trio used for DangKy in updateDangKy.
        /// </summary>
        private void updateNghiaVuTaiChinh()
        {
            // The statement is built from several pieces. Each piece ends in a comma and a space,
            // so the joined text stays a single valid column list. The last piece closes it with
            // the primary-key constraint.
            str = "CREATE TABLE NghiaVuTaiChinh(NghiaVuTaiChinhID AUTOINCREMENT, MSXa Text(20) null, SoHieuToBanDo int null, SoThuTuThua int null, loaiNghiaVuTaiChinhID int null,  ";
            str += " tongSoTien FLOAT null,  soTienMienGiam FLOAT null,  soTienNo FLOAT null,  ";
            str += " ngayBatDau Text(20) null, loaiCheDoNoID int null, soQuyetDinhNo Text(255) null, ngayQuyetDinhNo Text(50) null,coQuanQuyetDinhNo Text(255) null, ";
            str += " loaiCheDoMienGiamID int null, soQuyetDinhMienGiam Text(255) null, ngayQuyetDinhMienGiam Text(20) null, coQuanQuyetDinhMienGiam Text(255) null, ";
            str += " hoanThanh bit, ";
            str += " CONSTRAINT NghiaVuTaiChinh PRIMARY KEY (NghiaVuTaiChinhID))";
            prd.DoSQL(str);
        }
        ////Ngay 29/07/2013
        private void createTableThuaDatCu()
        {
            // Creates ThuaDatCu, which holds one row per former parcel identity. The old map sheet
            // and parcel numbers are kept as Text(50), while the current SoHieuToBanDo and
            // SoThuTuThua stay int.
            str = "CREATE TABLE ThuaDatCu(ThuaDatCuID AUTOINCREMENT, MSXa Text(20) null,SoHieuToBanDo int null, SoThuTuThua int null, SoHieuToBanDoCu Text(50) null, SoThuTuThuaCu Text(50) null, DienTichCu float null,  ";
            str += " DienTichThoCu float null,DienTichCu2 float null, LoaiDatCu Text(50) null, HanSuDungCu Text(255) null, NguonGocCu Text(50) null, DiaChiDatCu Text(50) null, SoPhatHanhCu Text(255) null,SoVaoSoCu Text(255) null, ";
            str += " NgayCapCu Text(255) null, MaVachCu Text(255) null, NguoiKyGCN Text(255) null, MSLoaiGCN Number null, GhiChu memo null,  ";
            str += " CONSTRAINT ThuaDatCu PRIMARY KEY (ThuaDatCuID))";
            prd.DoSQL(str);
            // DienTichCu2, MSLoaiGCN, NguoiKyGCN and GhiChu already appear in the CREATE above.
            // These ADDs therefore only help a ThuaDatCu built earlier without those columns. On a
            // table made just now, the columns are already present.
            str = "ALTER TABLE ThuaDatCu  add DienTichCu2 float null";
            prd.DoSQL(str);
            //30/8/2013
            str = "ALTER TABLE ThuaDatCu  add MSLoaiGCN int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDatCu  add NguoiKyGCN Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDatCu  add GhiChu memo Null";
            prd.DoSQL(str);
        }
        //Ngay 09/08/2013
        private void altTableLienKetDiaChi()
        {
            #region Bo sung dia chi  
            //-------Chủ sử dụng
            str = "ALTER TABLE ChuSD  add tenKhuPho1 Text(250) Null";
            // Adds address and restriction columns to ChuSD, DongChuSuDung and ThuaDat. The ChuSD
            // address fields come in two parallel sets, suffixed 1 and 2, each running from house
            // number up to province code and name.
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenKhuPho2 Text(250) Null";
            prd.DoSQL(str);
            // These Updates fill tenKhuPho1 and tenKhuPho2 only where they are Null or an empty
            // string, copying the value of tenToDanPho1. Rows that already have a value keep it.
            str = "Update ChuSD  Set tenKhuPho1  = tenToDanPho1 Where tenKhuPho1 is Null or tenKhuPho1 = '' ";
            prd.DoSQL(str);
            str = "Update ChuSD  Set tenKhuPho2  = tenToDanPho1 Where tenKhuPho2 is Null or tenKhuPho2 = '' ";
            prd.DoSQL(str);
            //Dien đơn
            str = "ALTER TABLE DongChuSuDung  add tenKhuPho Text(250) Null";
            // DongChuSuDung gets one unsuffixed address set (tenKhuPho, maXa/tenXa,
            // maQuan/tenQuan, maTinh/tenTinh). It uses the same Text sizes as the ChuSD sets:
            // codes are Text(10), ward and district names Text(150), province names Text(100).
            prd.DoSQL(str);
            str = "ALTER TABLE DongChuSuDung  add maXa Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DongChuSuDung  add tenXa Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DongChuSuDung  add maQuan Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DongChuSuDung  add tenQuan Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DongChuSuDung add maTinh Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DongChuSuDung  add tenTinh Text(100) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat ALTER COLUMN  HanCheQSDD memo Null";
            prd.DoSQL(str);
            //--Địa chỉ thường trú
            //-- Trường mới
            str = "ALTER TABLE ChuSD  add soNha1 Text(150) Null";
            // The columns suffixed 1 and those suffixed 2, from this line on, have the same names
            // and sizes. The only difference between the two sets is the number at the end.
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenDuongPho1 Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenToDanPho1 Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add maXa1 Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenXa1 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add maQuan1 Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenQuan1 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add maTinh1 Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenTinh1 Text(100) Null";
            prd.DoSQL(str);
            //--Địa chỉ tạm trú
            str = "ALTER TABLE ChuSD  add soNha2 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenDuongPho2 Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenToDanPho2 Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add maXa2 Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenXa2 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add maQuan2 Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenQuan2 Text(150) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add maTinh2 Text(10) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add tenTinh2 Text(100) Null";
            prd.DoSQL(str);
            //Phần hạn chế.
            str = "ALTER TABLE ThuaDat ALTER COLUMN  HanCheQSDD memo Null";
            prd.DoSQL(str);
            // loaiHanCheID holds a key from the LoaiHanChe table built by updateLoaiHanChe.
            // noiDungHanChe is Text(1500), which is longer than the 255-character Text limit of
            // Access.
            str = "ALTER TABLE ThuaDat  add loaiHanCheID int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add hanCheMotPhan bit Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add dienTichHanChe Number Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add noiDungHanChe Text(1500) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add soVanBanHanChe Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add ngayVanBanHanChe Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add coQuanBanHanhVanBanHanChe Text(50) Null";
            prd.DoSQL(str);
            //Phần liên kết giấy chứng nhận
            str = "ALTER TABLE ThuaDat  add giayChungNhanID Text(20) Null";
            prd.DoSQL(str);
            //----01/10/2013 Sửa thành option
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  dienTichHanChe Number Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  hanCheMotPhan bit Null";
            prd.DoSQL(str);
            #endregion
        }
        /// <summary>
        /// Rebuilds DangKy from scratch from the ChuSD and ThuaDat join, then gives each row a
        /// DonDangKy number. Step 2 numbers rows that have a certificate number: each distinct pair
        /// of Ma_Xa and SoPhatHanhGCN gets one number, 1 to n. Step 3 numbers the rows without one,
        /// parcel by parcel, starting just past that range. Both steps move the progress bar once
        /// per Update.
        /// </summary>
        private void updateDangKy()
        {
            //Drop table 
            String str = "Drop Table DangKy";
            // SELECT ... INTO always creates a new table, so any old DangKy is dropped before
            // being rebuilt.
            prd.DoSQL(str);
            //Bước 1 : Generator
            //    Tạo công thức
            //     + Tạo Source.
            str = "Select *  into DangKy   From (";
            // The join matches a ChuSD row to ThuaDat rows by both Ma_CSD and Ma_Xa. The columns
            // are renamed to DangKy's own names: MSXa, MSChu, SoHieuToBanDo, SoThuTuThua,
            // SoPhatHanh, MaVach and DangKy.
            str += "   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua, SoPhatHanhGCN as SoPhatHanh, MaVach, DN as DangKy  ";
            str += "   From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
            str += "   and a.Ma_Xa = b.Ma_Xa   )";
            prd.DoSQL(str);
            //     + Tạo khóa
            str = "ALTER TABLE DangKy add  MSDangKy  AutoIncrement ";
            // An AutoIncrement column added to a table that already has rows fills those rows with
            // numbers as well. That lets the primary key below be placed on MSDangKy.
            prd.DoSQL(str);
            str = "ALTER TABLE DangKy add  DonDangKy int  null ";
            prd.DoSQL(str);
            str = "ALTER TABLE DangKy add  GhiChu memo  null ";
            prd.DoSQL(str);
            str = "Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)";
            prd.DoSQL(str);
            //Bước 2. Duyệt so phat hanh va dat don
            str = "SELECT  b.Ma_Xa, SoPhatHanhGCN from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
            // Rows whose SoPhatHanhGCN is '0' or Null are left out here; step 3 handles them.
            // Grouping by Ma_Xa and SoPhatHanhGCN gives one row per certificate in each Ma_Xa.
            // Sorting by SoPhatHanhGCN compares the values as text.
            str += " and SoPhatHanhGCN <> '0' and SoPhatHanhGCN is not null  Group by b.Ma_Xa, SoPhatHanhGCN ";
            str += " order by SoPhatHanhGCN ";
            // ConnectDB runs the query and puts the result in prd.oDataSet. The code reads the
            // first table and checks that there is at least one table and one row.
            prd.ConnectDB(str);
            int i = 1;
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable odt = prd.oDataSet.Tables[0];
                if (odt.Rows.Count > 0)
                {
                    i = 1;
                    // i runs from 1 to Rows.Count and reads row i - 1, so the first group gets
                    // DonDangKy 1. Every DangKy row with that SoPhatHanh and MSXa shares the
                    // number. When the loop ends, i equals Rows.Count + 1.
                    for (i = 1; i < odt.Rows.Count + 1; i++)
                    {
                        DataRow otr = odt.Rows[i - 1];
                        str = "Update DangKy set DonDangKy = " + (i).ToString();
                        // Each single quote in the values is doubled, so a value containing an
                        // apostrophe stays inside its string literal.
                        str += " Where SoPhatHanh = '" + otr["SoPhatHanhGCN"].ToString().Replace("'", "''") + "' and MSXa = '" + otr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                        prd.DoSQL(str);
                        // The bar is stepped once per Update. Once Value passes 99 it is set back
                        // to 0 and starts filling again, so it shows activity rather than how far
                        // the work has gone.
                        if (prbar.Value > 99)
                        {
                            prbar.Value = 0;
                        }
                        else
                        {
                            prbar.PerformStep();
                        }
                    }
                }
                odt.Dispose();
            }
            //Bước 3 : update vao So tho dat khi
            str = "SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
            // This query picks up the rows with no certificate number ('0' or Null) and sorts them
            // by SH_BD, then Ma_Thua. These rows are not grouped, so each parcel row gets a number
            // of its own.
            str += " and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
            str += " order by SH_BD, Ma_Thua ";
            prd.ConnectDB(str);
            // Step 3 numbering starts two past the step 2 range. For example, 5 certificate groups
            // leave i at 6, and this line makes it 8, so the first parcel here gets 8, the next 9,
            // and so on. If step 2 found no rows, i is still 1 and numbering starts at 3.
            i = i + 2;
            long DonDangKy = 0;
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable odt = prd.oDataSet.Tables[0];
                if (odt.Rows.Count > 0)
                {
                    for (int j = 0; j < odt.Rows.Count; j++)
                    {
                        DataRow otr = odt.Rows[j];
                        // DonDangKy is i + j, with j counting from 0. Consecutive rows get
                        // consecutive numbers, in the SH_BD and Ma_Thua order of the query.
                        DonDangKy = i + j;
                        str = "Update DangKy set DonDangKy = " + DonDangKy.ToString();
                        // SH_BD and Ma_Thua go into the text without quotes, to match the int
                        // columns SoHieuToBanDo and SoThuTuThua. Only MSXa is quoted. If two
                        // result rows name the same parcel, the later Update overwrites the
                        // earlier number.
                        str += " Where SoHieuToBanDo = " + otr["SH_BD"].ToString() + " and SoThuTuThua = " + otr["Ma_Thua"].ToString() + " and MSXa = '" + otr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                        prd.DoSQL(str);
                        if (prbar.Value > 99)
                        {
                            prbar.Value = 0;
                        }
                        else
                        {
                            prbar.PerformStep();
                        }
                    }
                }
                odt.Dispose();
            }
        }
    }
}
