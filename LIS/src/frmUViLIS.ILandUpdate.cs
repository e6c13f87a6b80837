using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

using LIS.Components;

namespace LIS
{
    public partial class frmUViLIS : System.Windows.Forms.Form
    {
        #region updateDatabaseiLand(Update iLand Data from Vilis)
        /// <summary>
        /// Brings the ViLis schema up to the newer layout by adding columns and tables one
        /// statement at a time, then seeds the contractor admin. Each ALTER sits in its own try
        /// with an empty catch so the method can be rerun: a column that already exists makes its
        /// statement fail, and the remaining statements still run. Where several statements share
        /// one try, the first failure skips the rest of that block.
        /// </summary>
        private void updateDatabaseiLand()
        {
            //Add column for Xa (LIS bộ mới)
            #region Xa
            try
            {
                //Thời điểm tổng hợp dữ liệu nvarchar(500)
                str = "ALTER TABLE Xa add  ThoiDiem nvarchar(500) Null";
                // prd.DoSQL gives false for a column that already exists and does not throw, so
                // the later Xa columns are still added.
                prd.DoSQL(str);

                //Tổng diện tích cấp GCN, double
                str = "ALTER TABLE Xa add  TongDienTich float Null";
                prd.DoSQL(str);

                //Tổng số thửa, int
                str = "ALTER TABLE Xa add  TongThua int Null";
                prd.DoSQL(str);

                //Tổng số thửa đã cấp GCN, int
                str = "ALTER TABLE Xa add  TongThuaDDK int Null";
                prd.DoSQL(str);

                //Tổng số chủ, int
                str = "ALTER TABLE Xa add  TongChu int Null";
                prd.DoSQL(str);

                //Tổng số chủ đã đăng ký, int
                str = "ALTER TABLE Xa add  SoChuDDK int Null";
                prd.DoSQL(str);

                //Số đơn cấp mới
                str = "ALTER TABLE Xa add  SoDonCapMoi int Null";
                prd.DoSQL(str);

                //Số đơn cấp đổi
                str = "ALTER TABLE Xa add  SoDonCapDoi int Null";
                prd.DoSQL(str);

                //Tổng số đơn biến động
                str = "ALTER TABLE Xa add  SoDonBienDong int Null";
                prd.DoSQL(str);
            }
            catch
            {
            }
            #endregion


            //Add column for ThuaDat (LIS bộ mới)
            try
            {
                //Mã số sử dụng cũ
                str = "ALTER TABLE Thuadat  ALTER COLUMN  MDSDCu nvarchar(500) Null";
                // Widens MDSDCu on the ViLis side. If the column is missing it fails silently here
                // and is added at 500 characters further down.
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Mã số sử dụng
                str = "ALTER TABLE ThuaDat add  MaMDSD nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Mã loại đất
                str = "ALTER TABLE ThuaDat add  MaLoaiDat nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            //Hợp thửa
            try
            {
                // Creates HopThua with an identity primary key. If the table already exists the
                // statement fails and the existing table is left as it is.
                str = " CREATE TABLE HopThua( ";
                str += " MSHopThua int PRIMARY KEY IDENTITY(1, 1) NOT NULL,  XaID int  NULL, ";
                str += " ToBanDo int  NULL, ThuaSo int  NULL, ToCu nvarchar(50)  NULL, ";
                str += " ThuaCu nvarchar(50)  NULL, DienTich float NULL, DienTichThoCu float NULL, DiaChi    nvarchar(250)  NULL, ";
                str += " SoPhatHanh nvarchar(150)  NULL, SoVaoSo nvarchar(150), NgayCap nvarchar(50),  HanSuDungCu nvarchar(250)  NULL, ";
                str += " MDSDCu nvarchar(150)  NULL, CoQuanCapCu nvarchar(150), NamThanhLapBDCu nvarchar(250)  NULL, ";
                str += " MaVachCu nvarchar(150)  NULL, NguoiSDCu nvarchar(150), DiaChiChuCu nvarchar(250)  NULL)		";		

                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Thửa ứng với cùng giấy CN, ThuaDat.CungGCN=0(tất cả đều bằng 0), sẽ bỏ trống (Null)
                str = "ALTER TABLE ThuaDat add  CungGCN int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //ThuaDat.TachHop, tất cả đều bằng 0, sẽ bỏ trống (Null)
                str = "ALTER TABLE ThuaDat add  TachHop int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Thửa cũ ban đầu
                str = "ALTER TABLE ThuaDat add  ThuaCuTach int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Chuyển một phần diện tích, bỏ trống sẽ bằng 0
                str = "ALTER TABLE ThuaDat add  ChuyenMotPhanDT float Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Chứng thư điện tử các GCN cũ, GCN khác
                str = "ALTER TABLE ThuaDat add  ChungGiayCN nvarchar(2000) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Nguồn gốc cho tiền sử dụng đất
                str = "ALTER TABLE ThuaDat add  NguonGoc nvarchar(2000) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Thời điểm vào sử dụng
                str = "ALTER TABLE ThuaDat add  ThoiDiemSuDungDat nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Cập nhật trên cơ sở dữ liệu cũ
                str = "ALTER TABLE Thuadat  ALTER COLUMN  MDSDCu nvarchar(500) Null";
                // The same widening is applied to the old database through prd, so both sides
                // accept values up to 500 characters.
                prd.DoSQL(str);
            }
            catch
            {
            }

            //Thêm cột cho bảng Nguoi
            try
            {
                //Tạm trú
                str = "ALTER TABLE Nguoi  add  diaDanhO nvarchar(100) Null";
                // DoSQLViLis gives false for a column that already exists and does not throw, so
                // DN and NguoiID are still added. DN is also tried again in the next block.
                DoSQLViLis(str);

                //Doanh nghiep(DN)
                str = "ALTER TABLE Nguoi  add  DN bit Null";
                DoSQLViLis(str);

                //Add column NguoiID to table ThuaDat
                str = "ALTER TABLE ThuaDat  add  NguoiID int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            //Thêm cột DN cho bảng Nguoi (doanh nghiệp)
            try
            {
                //Doanh nghiep(DN)
                str = "ALTER TABLE Nguoi  add  DN bit Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Số nhà
                str = "ALTER TABLE Nguoi  add  SoNha nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            #region More column for ThuaDat(LIS bộ mới)
            try
            {
                //Chủ sử dụng: Loại chủ sử dụng: 
                //1. Cá nhân hoặc hộ gia đình
                //2. Cộng đồng
                //3. Tổ chức
                //4. Tố chức nước ngoài
                //5. Cơ quan nhà nước
                //6. Cơ sở tôn giáo
                //7. Doanh nghiệp
                //8. Cha mẹ người chưa thành niên
                //9. Giám đốc
                str = "ALTER TABLE ThuaDat  add  MaCSD int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Mục đích sử dụng
                str = "ALTER TABLE ThuaDat  add  MucDichSuDung nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }
            
            try
            {
                //Ký hiệu biến động
                str = "ALTER TABLE ThuaDat  add   KyHieuBienDong nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Số thửa
                str = "ALTER TABLE ThuaDat  add  ThuaSo nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Loại đơn
                str = "ALTER TABLE ThuaDat  add  LoaiDon int Null";
                DoSQLViLis(str);

                // Backfills null LoaiDon with 1 for existing rows. It runs only if the ALTER
                // succeeded, because a failed ALTER jumps to the catch, so rows nulled later are
                // not defaulted on a rerun.
                str = "update ThuaDat  set  LoaiDon = 1 Where LoaiDon is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Loại giấy CN
                str = "ALTER TABLE ThuaDat  add  MSLoaiGiayCN int  Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //LyDoCN
                str = "ALTER TABLE ThuaDat  add  LyDo nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Nguồn gốc tại 2
                str = "ALTER TABLE ThuaDat  add  NguonGocTat2 nvarchar(50)  Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Hạn chế QSD
                str = "ALTER TABLE ThuaDat  add  HanCheQSDD nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Địa danh
                str = "ALTER TABLE ThuaDat  add  DiaDanh nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Lý do không đủ điều kiện
                str = "ALTER TABLE ThuaDat  add  lyDoKhongDuDieuKienCG nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Thửa đất cấp đồng thời với tài sản gắn liền với đất
                str = "ALTER TABLE ThuaDat  add  DangKy bit Null";
                DoSQLViLis(str);

                // DangKy defaults to 0 only on the run that adds the column, for the same reason
                // as LoaiDon.
                str = "update ThuaDat  set  DangKy = 0 Where DangKy is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Ghi chú
                str = "ALTER TABLE ThuaDat  add  GhiChu nvarchar(1000) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Đủ điều kiện cấp Giấy chứng nhận
                str = "ALTER TABLE ThuaDat  add  DuDieuKienCapGiay bit Null";
                DoSQLViLis(str);
                // The same pattern is used for DuDieuKienCapGiay, whose defaults run only when the
                // column is first added. The repeated block below fails at its ALTER on any run
                // after this one succeeds.
                str = "update ThuaDat  set  DuDieuKienCapGiay = 0 Where DuDieuKienCapGiay is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Đủ điều kiện cấp Giấy chứng nhận
                str = "ALTER TABLE ThuaDat  add  DuDieuKienCapGiay bit Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  DuDieuKienCapGiay = 0 Where DuDieuKienCapGiay is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Nơi cấp GCN(CS, UBn, Tỉnh)
                str = "ALTER TABLE ThuaDat  add  NoiCapGCN nvarchar(10) Null";
                DoSQLViLis(str);
                // Existing rows get NoiCapGCN 'CS', DonViCap 2 and HinhThucSoHuu 5 as defaults,
                // each only in the run that creates its column.
                str = "update ThuaDat  set  NoiCapGCN = N'CS' Where NoiCapGCN is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Đơn vị cấp
                str = "ALTER TABLE ThuaDat  add  DonViCap int Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  DonViCap = 2 Where DonViCap is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Hình thức sở hử hữu
                str = "ALTER TABLE ThuaDat  add  HinhThucSoHuu int Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  HinhThucSoHuu = 5 Where HinhThucSoHuu is null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Quá trình thay đổi
                str = "ALTER TABLE ThuaDat  add  QuaTrinhThayDoi nvarchar(1000) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Thời điểm biến động
                str = "ALTER TABLE ThuaDat  add  ThoiDiemBienDong nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Địa chỉ chủ cũ
                str = "ALTER TABLE ThuaDat  add  DiaChiChuCu nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NgayDangKyLanDau
                str = "ALTER TABLE ThuaDat  add  NgayDangKyLanDau nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //HanCheQSDThuaLienKe
                str = "ALTER TABLE ThuaDat  add  HanCheQSDThuaLienKe nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //hanSuDung2
                str = "ALTER TABLE ThuaDat  add  hanSuDung2 nvarchar(50)  Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //hanSuDungDatO
                str = "ALTER TABLE ThuaDat  add  hanSuDungDatO nvarchar(50)  Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Add SoHoSoGoc column to ThuaDat table
                str = "ALTER TABLE ThuaDat  add  SoHoSoGoc nvarchar(50)  Null";
                DoSQLViLis(str);
            }
            catch
			{
			}
			
			//Add column for ThuaDat(LIS bộ mới)
            try
            {
                //Giấy tờ về nguồn gốc
                str = "ALTER TABLE ThuaDat  add  GiayToVeNguonGoc nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Giấy tờ kèm theo
                str = "ALTER TABLE ThuaDat  add  GiayToKemTheo nvarchar(Max) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Hạn sử dụng của GCN cũ
                str = "ALTER TABLE ThuaDat  add  HanSuDungCu nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Diện tích thửa theo số liệu cấp giấy (Số thực)
                str = "ALTER TABLE ThuaDat  add  DienTichTho float Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Diện tích thổ cư (theo số liệu cấp giấy tại giấy CN)
                str = "ALTER TABLE ThuaDat  add  DienTich2 float Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Diện tích thửa đất theo QĐ
                str = "ALTER TABLE ThuaDat  add  DienTichCu float Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Diện tích thổ cư cũ
                str = "ALTER TABLE ThuaDat  add  DienTichThoCu float Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Mã số sử dụng cũ
                str = "ALTER TABLE ThuaDat  add  MDSDCu nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Người SD cũ
                str = "ALTER TABLE ThuaDat  add  NguoiSDCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Địa chỉ SD cũ
                str = "ALTER TABLE ThuaDat  add  DiaChiCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Cơ quan cấp GCN
                str = "ALTER TABLE ThuaDat  add   CoQuanCapCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Loại GCN cũ
                //1	GCN cấp lần đầu(Cho hộ gia đình, cá nhân sử dụng trong hạn mức đất nông nghiệp được giao)
                //2	GCN cho đất nông nghiệp sử dụng không trả tiền
                //3	GCN cho đất nông nghiệp trả tiền trong hạn mức
                //4	GCN nhà ở trả tiền trong hạn mức
                //5	GCN nhà ở không trả tiền trong hạn mức
                //6	GCN diện tích vượt hạn mức nhà ở
                //7	GCN diện tích đất vượt hạn mức nông nghiệp
                //8	GCN diện tích đất đang sử dụng phù hợp quy hoạch
                //9	GCN diện tích đất mở rộng nhà ở
                //10 GCN diện tích đất mở rộng
                //11 GCN diện tích đất còn lại
                str = "ALTER TABLE ThuaDat  add  MSLoaiGCN int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Số phát hành cũ
                str = "ALTER TABLE ThuaDat  add   SoPhatHanhGCN nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //SoGCN
                str = "ALTER TABLE ThuaDat  add   SoGCN nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Mã vạch
                str = "ALTER TABLE ThuaDat  add   MaVach nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NamThanhLapBDCu
                //1	Năm thành lập hồ sơ địa chính cũ
                //2	Năm thành lập bản đồ địa chính cũ(khi tạm ứng nếu có)
                //3	Thông tin thu thập trong quá trình đăng ký lần đầu trên bản đồ địa chính cũ
                //4	Đối với thông tin ghi trong giấy chứng nhận hoặc hồ sơ cấp giấy chứng nhận(nếu có)
                //5	Không có thông tin
                str = "ALTER TABLE ThuaDat  add   NamThanhLapBDCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Số phát hành cũ
                str = "ALTER TABLE ThuaDat  add  SoPhatHanhCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Số vào số cũ
                str = "ALTER TABLE ThuaDat  add  SoVaoSoGCNCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NgayCapCu
                //1	Năm cấp GCN cũ
                //2	Năm thành lập hồ sơ địa chính cũ
                //3	Năm thành lập bản đồ địa chính cũ(khi tạm ứng nếu có)
                //4	Thông tin thu thập trong quá trình đăng ký đã đăng ký lần đầu trên sổ cũ
                //5	Thông tin thu thập trong quá trình đăng ký lần đầu trên bản đồ địa chính cũ
                //6	Đối với thông tin ghi trong giấy chứng nhận hoặc hồ sơ cấp giấy chứng nhận(nếu có)
                //7	Không có thông tin
                str = "ALTER TABLE ThuaDat  add   NgayCapCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Mã vạch cũ
                str = "ALTER TABLE ThuaDat  add   MaVachCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NguonGocTat(Nguồn gốc từ nhận chuyển nhượng hoặc tặng, cho QSDĐ)
                //1	Được Nhà nước công nhận QSDĐ như giao đất có thu tiền sử dụng đất
                //2	Nhận chuyển nhượng hoặc tặng, cho QSDĐ
                //3	Nhận thừa kế QSDĐ
                //4	Nhận góp vốn bằng QSDĐ
                //5	Nhận QSDĐ của DN được cổ phần hóa
                //6	Thuê đất của nhà nước trả tiền thuê đất hàng năm
                //7	Thuê đất của nhà nước một lần cho cả thời gian th
                //8	Được Nhà nước giao đất không thu tiền sử dụng đất
                //9	Nguồn gốc khác
                //10	Nhận QSDĐ đã được SĐĐ
                //11	Không có thông tin					
                str = "ALTER TABLE ThuaDat  add  NguonGocTat nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NguonGocTat2(Nguồn gốc từ nhận chuyển nhượng hoặc tặng, cho QSDĐ tại 2)
                //1	Được Nhà nước công nhận QSDĐ như giao đất có thu tiền sử dụng đất
                //2	Nhận chuyển nhượng hoặc tặng, cho QSDĐ
                //3	Nhận thừa kế QSDĐ
                //4	Nhận góp vốn bằng QSDĐ
                //5	Nhận QSDĐ của DN được cổ phần hóa
                //6	Thuê đất của nhà nước trả tiền thuê đất hàng năm
                //7	Thuê đất của nhà nước một lần cho cả thời gian th
                //8	Được Nhà nước giao đất không thu tiền sử dụng đất
                //9	Nguồn gốc khác
                //10	Nhận QSDĐ đã được SĐĐ
                //11	Không có thông tin					
                str = "ALTER TABLE ThuaDat  add  NguonGocTat2 nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NguonGocDatO(Nguồn gốc từ nhận chuyển nhượng hoặc tặng, cho QSDĐ đất O )
                //1	Được Nhà nước công nhận QSDĐ như giao đất có thu tiền sử dụng đất
                //2	Nhận chuyển nhượng hoặc tặng, cho QSDĐ
                //3	Nhận thừa kế QSDĐ
                //4	Nhận góp vốn bằng QSDĐ
                //5	Nhận QSDĐ của DN được cổ phần hóa
                //6	Thuê đất của nhà nước trả tiền thuê đất hàng năm
                //7	Thuê đất của nhà nước một lần cho cả thời gian th
                //8	Được Nhà nước giao đất cho đơn vị sự nghiệp công lập tự chủ tài chính thuê đất
                //9	Được Nhà nước giao đất cho tổ chức tôn giáo, tổ chức tôn giáo tự chủ tài chính thuê
                //10	Nhận QSDĐ đã được SĐĐ
                //11	Không có thông tin					
                str = "ALTER TABLE ThuaDat  add  NguonGocDatO nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Add column soDienThoai to Nguoi table
                str = "ALTER TABLE Nguoi  add  soDienThoai nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //HanSuDung (theo mã hạn sử dụng (HanSuDung))
                //1	Đến 15 tháng 10 năm 1993
                //2	Đến 01 tháng 7 năm 2004
                //3	Không thời hạn
                //4	Có thời hạn đến ngày  tháng  năm
                //5	Có thời hạn đến ngày 01 tháng 01 năm 2011
                //6	Không có thông tin
                str = "ALTER TABLE ThuaDat  add  HanSuDung nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //HanSuDung2 (theo mã hạn sử dụng (HanSuDung2))
                //1	Đến 15 tháng 10 năm 1993
                //2	Đến 01 tháng 7 năm 2004
                //3	Không thời hạn
                //4	Có thời hạn đến ngày  tháng  năm
                //5	Có thời hạn đến ngày 01 tháng 01 năm 2011
                //6	Không có thông tin
                str = "ALTER TABLE ThuaDat  add  HanSuDung2 nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //HanSuDungDatO (theo mã hạn sử dụng (HanSuDungDatO))
                //1	Đến 15 tháng 10 năm 1993
                //2	Đến 01 tháng 7 năm 2004
                //3	Không thời hạn
                //4	Có thời hạn đến ngày  tháng  năm
                //5	Có thời hạn đến ngày 01 tháng 01 năm 2011
                //6	Không có thông tin
                str = "ALTER TABLE ThuaDat  add  HanSuDungDatO nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //NgayCapGCN
                //1	Năm cấp GCN
                //2	Năm thành lập hồ sơ địa chính
                //3	Năm thành lập bản đồ địa chính
                //4	Thông tin thu thập trong quá trình đăng ký lần đầu
                //5	Đối với thông tin ghi trong giấy chứng nhận hoặc hồ sơ cấp giấy chứng nhận(nếu có)
                //6	Không có thông tin
                str = "ALTER TABLE ThuaDat  add  NgayCapGCN nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //SDChung
                //1	Không chung
                //2	Sử dụng chung
                str = "ALTER TABLE ThuaDat  add  SDChung nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //MucDichChinh(mã mục đích chính trên giấy CN)
                //1	Trồng lúa
                //2	Trồng cây hàng năm khác
                //3	Trồng cây lâu năm
                //4	Đất rừng sản xuất
                //5	Đất rừng phòng hộ
                //6	Đất rừng đặc dụng
                //7	Đất nuôi trồng thủy sản
                //8	Đất làm muối
                //9	Không có thông tin
                str = "ALTER TABLE ThuaDat  add  MucDichChinh nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Nghĩa vụ tài chính
                str = "ALTER TABLE ThuaDat  add  NghiaVuTaiChinh nvarchar(1000) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //KyHieuNguonGoc2
                str = "ALTER TABLE DaMucDichSuDung  add  KyHieuNguonGoc2 nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Giới tính người đại diện nhóm chủ
                str = "ALTER TABLE Nguoi  add  codetendc int Null";
                DoSQLViLis(str);

                //Giới tính chủ 1
                str = "ALTER TABLE Nguoi  add  codeten int Null";
                DoSQLViLis(str);

                //Giới tính chủ 2
                str = "ALTER TABLE Nguoi  add  codeten2 int Null";
                DoSQLViLis(str);

                //Giới tính chủ 3
                str = "ALTER TABLE Nguoi  add  codeten3 int Null";
                DoSQLViLis(str);

                //Giới tính chủ 4
                str = "ALTER TABLE Nguoi  add  codeten4 int Null";
                DoSQLViLis(str);

                //Giới tính chủ 5
                str = "ALTER TABLE Nguoi  add  codeten5 int Null";
                DoSQLViLis(str);

                //Giới tính chủ 6
                str = "ALTER TABLE Nguoi  add  codeten6 int Null";
                DoSQLViLis(str);

                //Giới tính chủ 7
                str = "ALTER TABLE Nguoi  add  codeten7 int Null";
                DoSQLViLis(str);

                //Giới tính chủ 8
                str = "ALTER TABLE Nguoi  add  codeten8 int Null";
                DoSQLViLis(str);

                //Số căn cước công dân thông tin chủ 9
                str = "ALTER TABLE Nguoi  add  codeten9 nvarchar(50) null";
                DoSQLViLis(str);

                //Giới tính thành viên trong hộ gia đình
                str = "ALTER TABLE Nguoi  add  codeten89 int Null";
                DoSQLViLis(str);

                //Giới tính người đại diện hộ gia đình
                str = "ALTER TABLE Nguoi  add  codeten99 int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Ký hiệu số
                str = "ALTER TABLE LoaiMucDichSuDung  add kyHieuSo int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            try
            {
                //Chủ sử dụng
                str = "ALTER TABLE Nguoi  add  MaCSD int Null";
                DoSQLViLis(str);
            }
            catch
            {
            }


            //Add column for NguoiDung
            try
            {
                //NguoiDung for admin2
                str = "ALTER TABLE NguoiDung  add  matkhau2 nvarchar(50)  Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            //Add column for ThuaDat
            try
            {
                //KyHieuBienDong
                str = "ALTER TABLE ThuaDat  add   KyHieuBienDong nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }

            //Add column for NguoiDung
            try
            {
                //NguoiDung for admin2
                str = "ALTER TABLE NguoiDung  add   laDonViThiCong bit Null";
                DoSQLViLis(str);
            }
            catch
            {
            }
            #endregion

            //Đơn vị thi công
            try
            {
                // Inserts the contractor admin only when no NguoiDung row named admin2 exists, so
                // repeated runs do not create duplicates. This depends on the laDonViThiCong
                // column added just above.
                if (getAdmin2() == false)
                {
                    str = "Insert into NguoiDung(tenDangNhap, matkhau, hoTenNguoiDung, vaitro, laquantrihethong, laDonViThiCong, trangthai) Values(";
                    str += "N'admin2', 'ADMIN2_PASSWORD_PLACEHOLDER', N'Quản trị đơn vị thi công', 3, 1, 1, 1 ) ";
                    DoSQLViLis(str);
                }
            }
            catch
            {
            }

            
            //Update database old Vilis
            try
            {
                str = "ALTER TABLE Thuadat  ALTER COLUMN  MDSDCu nvarchar(500) Null";
                prd.DoSQL(str);
            }
            catch
            {
            }
        }
        #endregion

        #region getAdmin2
        /// <summary>
        /// Returns true when at least one NguoiDung row has login admin2. If the query yields no
        /// table, the result is false.
        /// </summary>
        private bool getAdmin2()
        {
            bool myKetqua = false;

            str = "Select  *   From NguoiDung  Where  TenDangNhap = N'admin2'";
            ConnectViLis(str);

            if (oDataSetViLis.Tables.Count > 0)
            {
                DataTable oDataTable = oDataSetViLis.Tables[0];

                if (oDataTable.Rows.Count > 0)
                {                    
                    myKetqua = true;
                }
                oDataTable.Dispose();
            }

            return myKetqua;
        }
        #endregion

        #region addLoaiDat;
        /// <summary>
        /// Adds land-use type NTS(LUK) under parent 184 if it is not already present, so the method
        /// can be run more than once.
        /// </summary>
        private void addLoaiDat()
        {
            Boolean n = false;

            //Check addLoaiDat
            str = "Select * from LoaiMucDichSuDung Where kyHieuMucDich = N'NTS(LUK)' ";
            prd.ConnectDB(str);

            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable oDataTable = prd.oDataSet.Tables[0];
                if (oDataTable.Rows.Count > 0)
                {
                    n = true;
                }
                else
                {
                    n = false;
                }
                oDataTable.Dispose();
            }

            if (n == false)
            {
                // The widening must come before the insert. The code holds 8 characters and goes
                // into a column resized to 9; without the resize the insert could be rejected or
                // cut short. The insert is not in a try, so a failure throws to the caller.
                str = "ALTER TABLE LoaiMucDichSuDung  ALTER COLUMN  kyHieuMucDich nvarchar(9) Null";
                prd.DoSQL(str);

                //Add NTS(LUK) to table LoaiMucDichSuDung                
                str = "Insert LoaiMucDichSuDung(chaId, thuTuSapXep, kyHieuMucDich,  tenMucDich, tenDayDu, thoiHan, chiTiet,bCapGiay,  loaiMoi , TrangThai ) ";
                str += "values (184, N'1.3.1', N'NTS(LUK)', N'Đất nuôi trồng thuỷ sản - Đất trồng lúa nước còn lại', ";
                str += "  N'Đất nuôi trồng thuỷ sản - Đất trồng lúa nước còn lại', 50, 1, 1, 1, 1)";
                prd.DoSQL(str);
            }
        }
        #endregion

        #region addLoaiDat2;
        /// <summary>
        /// Removes ONT(LUK) on every call, then adds LUK(NTS) under parent 154 if it is missing.
        /// </summary>
        private void addLoaiDat2()
        {
            Boolean n = false;

            //Removed ONT(LUK) to table LoaiMucDichSuDung
            str = "Delete from LoaiMucDichSuDung  Where  kyHieuMucDich = N'ONT(LUK)'";
            prd.DoSQL(str);


            //Check addLoaiDat
            str = "Select * from LoaiMucDichSuDung Where kyHieuMucDich = N'LUK(NTS)' ";
            prd.ConnectDB(str);

            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable oDataTable = prd.oDataSet.Tables[0];
                if (oDataTable.Rows.Count > 0)
                {
                    n = true;
                }
                else
                {
                    n = false;
                }
                oDataTable.Dispose();
            }

            if (n == false)
            {
                str = "ALTER TABLE LoaiMucDichSuDung  ALTER COLUMN  kyHieuMucDich nvarchar(9) Null";
                prd.DoSQL(str);

                //Add LUK(NTS) to table LoaiMucDichSuDung
                str = "Insert LoaiMucDichSuDung(chaId, thuTuSapXep, kyHieuMucDich,  tenMucDich, tenDayDu, thoiHan, chiTiet,bCapGiay,  loaiMoi , TrangThai ) ";
                str += "values (154, N'1.1.1.1.4', N'LUK(NTS)', N'Đất trồng lúa nước còn lại - Đất nuôi trồng thuỷ sản', ";
                str += "  N'Đất trồng lúa nước còn lại - Đất nuôi trồng thuỷ sản', 50, 1, 1, 1, 1)";
                prd.DoSQL(str);
            }
        }
        #endregion
                
        #region Button event

        #region btnUpdateILand_Click
        /// <summary>
        /// Only widens MDSDCu and creates HopThua on the ViLis database. Errors are swallowed, so
        /// the success message is shown even when both statements fail.
        /// </summary>
        private void btnUpdateILand_Click(object sender, System.EventArgs e)
        {
            //Hợp thửa
            try
            {
                str = "ALTER TABLE Thuadat  ALTER COLUMN  MDSDCu nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch
            {
            }
            try
            {
                str = " CREATE TABLE HopThua( ";
                str += " MSHopThua int PRIMARY KEY IDENTITY(1, 1) NOT NULL,  XaID int  NULL, ";
                str += " ToBanDo int  NULL, ThuaSo int  NULL, ToCu nvarchar(50)  NULL, ";
                str += " ThuaCu nvarchar(50)  NULL, DienTich float NULL, DienTichThoCu float NULL, DiaChi    nvarchar(250)  NULL, ";
                str += " SoPhatHanh nvarchar(150)  NULL, SoVaoSo nvarchar(150), NgayCap nvarchar(50),  HanSuDungCu nvarchar(250)  NULL, ";
                str += " MDSDCu nvarchar(150)  NULL, CoQuanCapCu nvarchar(150), NamThanhLapBDCu nvarchar(250)  NULL, ";
                str += " MaVachCu nvarchar(150)  NULL, NguoiSDCu nvarchar(150), DiaChiChuCu nvarchar(250)  NULL)		";

                DoSQLViLis(str);

            }
            catch
            {
            }           


            System.Windows.Forms.MessageBox.Show("Đã cập nhật cơ sở dữ liệu ViLis !", GlobalDefining.messCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        #endregion
        
        #endregion

        #region updateThuaDatNew
        /// <summary>
        /// Copies land-use codes and areas from the legacy THUADAT and MucDichSuDung rows of the
        /// commune GlobalDefining.strMaXa into the new ThuaDat and daMucDichSuDung rows of commune
        /// strMaXaMoi. Parcels are matched only on sheet number and parcel number, so a legacy
        /// parcel with no counterpart updates nothing and raises no error.
        /// </summary>
        private void updateThuaDatNew()
        {            
            str = " select *  from THUADAT ";
            str += " Where ";
            // The commune code is quoted with single quotes doubled so that a quote in the code
            // cannot end the literal early; a null code becomes an empty string and then matches
            // no rows.
            str += " Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
            str += " order by  SH_BD, Ma_Thua";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];

                foreach (DataRow dr in t.Rows)
                {
                    str = " Update ThuaDat set  mucDichSuDungGhep = N'" + dr["Ma_MDSD"].ToString().Replace("'", "''") + "' ";
                    str += " , MaMDSD = N'" + dr["Ma_MDSD"].ToString().Replace("'", "''") + "' ";
                    str += " , MaLoaiDat = N'" + dr["Ma_LD"].ToString().Replace("'", "''") + "' ";
                    // The area is written as a quoted N'' string into DienTich, so the server must
                    // convert the text to the column type. The value is formatted with the
                    // invariant culture so the decimal separator is a point.
                    str += " , DienTich = N'" + Convert.ToString(dr["Dien_Tich"], CultureInfo.InvariantCulture).Replace("'", "''") + "'";
                    // SH_BD, Ma_Thua and strMaXaMoi are put into the statement unquoted, so they
                    // must hold plain numbers. An empty value leaves "= and" in the SQL and that
                    // row's update fails.
                    str += " Where soHieuToBanDo = " + dr["SH_BD"].ToString();
                    str += " and soThuTuThua = " + dr["Ma_Thua"].ToString();
                    str += " and XaID = " + strMaXaMoi;
                    DoSQLViLis(str);

                    ip = ip + 1;
                    // The counter wraps after 1001 rows and the bar is reset to zero, so the bar
                    // shows progress within the current block of rows, not across the whole job.
                    // For example, at row 1500 the bar sits at its 499th step. The bar's Maximum
                    // must cover at least 1001 steps for this to display fully.
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            //Update DienTich and MaLoaiDat to daMucDichSuDung
            //Gan MaMDSD cho daMucDichSuDung
            str = "Select * from MucDichSuDung where MSXa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' order by SoHieuToBanDo, SoThuTuThua, MSChu, MucDichSuDung desc";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];

                foreach (DataRow dr in t.Rows)
                {
                    // ONT and ODT rows update only the daMucDichSuDung rows with type id 191 or
                    // 192. Every other purpose updates all rows except those two ids. This keeps
                    // residential and non-residential areas apart when one parcel has both.
                    if (dr["MucDichSuDung"].ToString() != "ONT" && dr["MucDichSuDung"].ToString() != "ODT")
                    {
                        // DienTich is put into the statement without quotes, formatted with the
                        // invariant culture; a null area is written as NULL.
                        str = " Update daMucDichSuDung  set DienTich = " + sqlNumber(dr["DienTich"]);
                        str += " Where soHieuToBanDo = " + dr["soHieuToBanDo"].ToString();
                        str += " and soThuTuThua = " + dr["soThuTuThua"].ToString();
                        str += " and ( loaiMucDichSuDungId <> 191 and loaiMucDichSuDungId <> 192 ) ";
                        str += " and XaID = " + strMaXaMoi;
                        DoSQLViLis(str);
                    }
                    else
                    {
                        str = " Update daMucDichSuDung  set DienTich = " + sqlNumber(dr["DienTich"]);
                        str += " Where soHieuToBanDo = " + dr["soHieuToBanDo"].ToString();
                        str += " and soThuTuThua = " + dr["soThuTuThua"].ToString();
                        str += " and ( loaiMucDichSuDungId = 191 or loaiMucDichSuDungId = 192 ) ";
                        str += " and XaID = " + strMaXaMoi;
                        DoSQLViLis(str);
                    }

                    ip = ip + 1;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }

            //ODT - Lâu dài
            str = "Update daMucDichSuDung set thoiHanSuDung = N'Lâu dài', thoiHanSuDungLauDai = 0,  ngayHetHanSuDung = null   ";
            str += " Where ( loaiMucDichSuDungId = 191 or loaiMucDichSuDungId = 192 ) ";
            str += " and XaID = " + strMaXaMoi;
            DoSQLViLis(str);
        }

        #endregion
    }
}
