/*
 * Applies schema changes and data clean-ups to a land-records database through Access-style SQL
 * (Text(n), Memo, YesNo, Val, & concatenation), sending each statement through prd.DoSQL. Every
 * method reuses the form's shared str field as a scratch buffer for the statement it is about to
 * run. Some steps need others to have run first: DoiTuongSDQL must exist before updateMdsdDtsd
 * fills it, NoiCapGCN, DonViCap and the LoaiDon default come from altThuaDat before
 * updateNoiCapGCN reads them, and updateDTSD_DSN reads the filled DoiTuongSDQL. The last method
 * reads rows with prd.ConnectDB into prd.oDataSet and writes an update back for each one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
using LIS.Components;

namespace UpdateDatabase
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Issues the ThuaDat, ChiTietTaiLieuDoDac, TKDatNongNghiep, SoDiaChinh and ChuSD column
        /// adds and type changes one statement at a time, mixing in data fixes that depend on the
        /// new columns. There is no try/catch here, so whether an ADD for a column that already
        /// exists stops the remaining steps depends on how DoSQL handles the failure.
        /// </summary>
        private void altThuaDat()
        {
            str = "ALTER TABLE ThuaDat add  NgayThayDoiSuDungDat  Text(50) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add  SoTangHam  Text(20) Null";
            prd.DoSQL(str);




            str = "ALTER TABLE ChiTietTaiLieuDoDac add  PhuongPhapDo  Text(255) Null";
            prd.DoSQL(str);



            str = "ALTER TABLE ChiTietTaiLieuDoDac add  DoChinhXac  Text(255) Null";
            prd.DoSQL(str);



            str = "ALTER TABLE TKDatNongNghiep ALTER COLUMN  TenLoaiDat Text(80) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat add  SoHieuBanDoGoc  Text(255) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add  NguonGocKhac  Text(255) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add  DienTichPhapLy  double Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat add  NgayGiaoGCN  Text(255) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add   ThongTinNhaThayDoi  Text(255) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add   TenCongTrinh  Text(255) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat add  MDSDChiTiet2  Text(255) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add  ThoiDiemHinhThanhTaiSan  Text(255) Null";
            prd.DoSQL(str);



            str = "ALTER TABLE ThuaDat add   HanSuDungDatO  Text(255) Null";
            prd.DoSQL(str);



            str = "ALTER TABLE ThuaDat add  SuDungChung Text(12) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add  MucDichChinh Text(12) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat add  UyQuyenKy YesNo Null";
            prd.DoSQL(str);

            // Rewrites the asterisk-delimited land-use codes into the plus-joined form, and
            // collapses several sources into one target. For example 'ONT*CLN*', 'ONT*LNQ*' and
            // 'ONT*LNK*' all become 'ONT+CLN'. Matching is exact, so a code with any other
            // spelling or ordering is left as it is.
            str = "Update ThuaDat set Ma_MDSD = 'ONT+CLN'  Where ma_MDSD = 'ONT*CLN*' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set Ma_MDSD = 'ONT+CLN'  Where ma_MDSD = 'ONT*LNQ*' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set Ma_MDSD = 'ONT+CLN'  Where ma_MDSD = 'ONT*LNK*' ";
            prd.DoSQL(str);

            str = "Update ThuaDat set Ma_MDSD = 'ODT+CLN'  Where ma_MDSD = 'ODT*CLN*' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set Ma_MDSD = 'ODT+CLN'  Where ma_MDSD = 'ODT*LNQ*' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set Ma_MDSD = 'ODT+CLN'  Where ma_MDSD = 'ODT*LNK*' ";
            prd.DoSQL(str);


            str = "Update ThuaDat set Ma_MDSD = 'ONT+BHK'  Where ma_MDSD = 'ONT*BHK*' ";
            prd.DoSQL(str);
            str = "Update ThuaDat set Ma_MDSD = 'ONT+NHK'  Where ma_MDSD = 'ONT*NHK*' ";
            prd.DoSQL(str);


            str = "Update ThuaDat set Ma_MDSD = 'ONT+CLN+NTS'  Where ma_MDSD = 'ONT*CLN*NTS*' ";
            prd.DoSQL(str);




            // Changing NghiaVuTaiChinh to Memo lifts the 255-character limit of a Text column for
            // this field.
            str = "ALTER TABLE ThuaDat ALTER COLUMN  NghiaVuTaiChinh Memo Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat add  DiaChiChuCu Text(255) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  ALTER COLUMN  Dia_Danh Text(255) Null";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add COLUMN DaDangKy YesNo null ";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat add COLUMN KhuDanCu YesNo null ";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat add COLUMN MaVachCu TEXT(50) null ";
            prd.DoSQL(str);
            // Gives LoaiDon a value on every row. updateNoiCapGCN depends on this, because a NULL
            // LoaiDon matches neither its "= 0" test nor its "<> 0" test.
            str = "update ThuaDat set LoaiDon = 1 Where LoaiDon is null ";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add COLUMN HinhThucSoHuu Number null ";
            prd.DoSQL(str);

            // Backfills only rows left NULL by the column add just above, so a rerun does not
            // overwrite values that were already set.
            str = "update ThuaDat set HinhThucSoHuu = 5 Where HinhThucSoHuu is null ";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat add COLUMN SoHoSoGoc TEXT(50) null ";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat add COLUMN KyHieuBienDong TEXT(50) null ";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat add COLUMN HanCheQSDThuaLienKe TEXT(255) null ";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat add  NoiCapGCN Text(50) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  DonViCap int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  GiayToVeNguonGoc Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  NgayDangKyLanDau Text(20) null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  NguoiKyGCN Text(250) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  NguoiKyGCNCu Text(250) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE SoDiaChinh  add  GiayToVeNguonGoc Text(250) null";
            prd.DoSQL(str);
            str = "ALTER TABLE SoDiaChinh  add  NgayDangKyLanDau Text(20) null";
            prd.DoSQL(str);



            // These ALTER COLUMN statements change the existing area and ownership-share columns
            // to float, with NULL allowed.
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  DienTichXayDung float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  DienTichSan float Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  ALTER COLUMN  HinhThucSoHuuChung float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  HinhThucSoHuuRieng float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  DienTichXayDungCu float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  DienTichSanCu float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  HinhThucSoHuuChungCu float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  HinhThucSoHuuRiengCu float Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  add  DienTichRungRieng float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  DienTichRungChung float Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  ThoiHanSoHuuRung float Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  add ChungGiayCN Memo Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ChuSD  add  DienThoai Text(20) Null";
            prd.DoSQL(str);




            str = "ALTER TABLE ThuaDat  add  DiaChiCu Text(255) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  add  DienTich2 Double Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  TachHop Byte Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  ThuaCuTach Byte Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  ChuyenMotPhanDT Double Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  CungGiayCN int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  DotXetDuyet int Null";
            prd.DoSQL(str);

            str = "alter table ThuaDat add NamThanhLapBDCu Text(250) null ";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat  ALTER COLUMN  CanCuPhapLy Memo Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  ALTER COLUMN  HanSuDung Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  SoPhatHanhGCN Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  SoPhatHanhCu Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  SoVaoSoGCNCu Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  SoGCN Text(150) Null";
            prd.DoSQL(str);

            // Repeats statements issued above. NamThanhLapBDCu is requested here as Text(255),
            // where the first add used Text(250), and the ALTER COLUMN statements reapply
            // definitions the earlier lines already set.
            str = "alter table ThuaDat add NamThanhLapBDCu Text(255) null ";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  CanCuPhapLy Memo Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  SoPhatHanhCu Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  ALTER COLUMN  SoVaoSoGCNCu Text(255) Null";
            prd.DoSQL(str);

            str = "ALTER TABLE ThuaDat  add  NgayVaoSoDiaChinh Text(25) Null";
            prd.DoSQL(str);


            // MSLoaiGCN is added and then backfilled with 11 wherever it is NULL, so existing
            // parcels get a value in the new column.
            str = "ALTER TABLE ThuaDat  add  MSLoaiGCN int Null";
            prd.DoSQL(str);
            str = "Update ThuaDat set MSLoaiGCN = 11  Where MSLoaiGCN is null  ";
            prd.DoSQL(str);


            str = "ALTER TABLE ThuaDat  add  DiaChiNhaCu Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  LoaiNha Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  LoaiNhaCu Text(255) Null";
            prd.DoSQL(str);
            str = "ALTER TABLE ThuaDat  add  KetCauCu Text(255) Null";
            prd.DoSQL(str);

            // MucDichChinh is a Text(12) column, so the default is written as the string '1'
            // rather than a number. Only rows that are still NULL are touched.
            str = " update ThuaDat set  MucDichChinh = '1' Where MucDichChinh is null ";
            prd.DoSQL(str);
        }


        /// <summary>
        /// Copies the structure and rows of Dia_Danh into a new table named DiaDanh with SELECT
        /// INTO. The source table is left in place.
        /// </summary>
        private void updateDiaDanhTable()
        {
            str = "SELECT * INTO  DiaDanh FROM Dia_Danh ";
            prd.DoSQL(str);
        }








        /// <summary>
        /// Fills NoiCapGCN and DonViCap from LoaiDon, but only on rows where DonViCap is still
        /// NULL, so rows already classified keep their values on a rerun. For example, LoaiDon 0
        /// with DonViCap NULL becomes 'CH'/0, and LoaiDon 1 becomes 'CS'/2.
        /// </summary>
        private void updateNoiCapGCN()
        {
            //update noi cap gcn cua ho ca nhan va ho gia dinh
            str = "update ThuaDat set  NoiCapGCN = 'CH' , DonViCap = 0 Where LoaiDon = 0 and DonViCap is null ";
            prd.DoSQL(str);

            //update noi cap gcn cua cac to chuc, doi tuong khac.....
            str = "update ThuaDat set  NoiCapGCN = 'CS', DonViCap = 2 Where LoaiDon <> 0 and DonViCap is null ";
            prd.DoSQL(str);
        }

        /// <summary>
        /// Recomputes DonViCap from the NoiCapGCN code on every matching row, overwriting any
        /// existing value: 'CH' gives 0, 'CT' gives 1 and 'CS' gives 2. Rows with any other code,
        /// or a NULL code, keep their DonViCap.
        /// </summary>
        private void updateNoiCapGCN2()
        {
            str = "update ThuaDat set  DonViCap  = 0  Where  NoiCapGCN = 'CH'";
            prd.DoSQL(str);

            str = "update ThuaDat set  DonViCap  = 1  Where  NoiCapGCN = 'CT'";
            prd.DoSQL(str);

            str = "update ThuaDat set  DonViCap  = 2  Where  NoiCapGCN = 'CS'";
            prd.DoSQL(str);
        }


        private void updateDatabaseNew2()
        {
            // The view is dropped first so the CREATE below can define it again. The empty catch
            // lets the method go on when the view does not exist yet.
            try
            {
                str = "Drop view QueryGhiChu";
                prd.DoSQL(str);
            }
            catch { }
            try
            {
                // The view lists parcels that carry a note, sorted by map sheet and parcel number.
                // The condition GhiChu<>'' leaves out both empty notes and NULL notes, because a
                // comparison with NULL is not true.
                str = "CREATE VIEW QueryGhiChu As ";
                str = str + "SELECT SH_BD, Ma_Thua, Ma_CSD, GhiChu, Ma_Xa, SoTrang, NgayVaoSoDiaChinh ";
                str = str + " FROM ThuaDat ";
                str = str + " WHERE GhiChu<>'' ";
                str = str + " ORDER BY SH_BD, Ma_Thua ";
                prd.DoSQL(str);
            }
            catch { }
        }

        private void updateDatabaseNew()
        {
            // All four drops share one try block, so if one of them throws, the drops after it are
            // skipped and execution moves on to the CREATE block.
            try
            {
                str = "Drop VIEW QueryDSNopDon";
                prd.DoSQL(str);
                str = "Drop VIEW QueryTrangDSNopDon";
                prd.DoSQL(str);
                str = "Drop VIEW QueryTrangSoGiayChungNhan";
                prd.DoSQL(str);
                str = "Drop VIEW QueryGiayChungNhan";
                prd.DoSQL(str);
            }
            catch { }
            try
            {
                // The CREATE statements also share one try block. If one fails, for example
                // because its view was not dropped above, every later CREATE in the block is
                // skipped silently.
                str = "CREATE VIEW QueryTrangSoGiayChungNhan As ";
                str = str + " SELECT DISTINCT [TrangSoGCN], a.Ma_Xa, QuyenSo ";
                str = str + " FROM ThuaDat AS a, Chusd AS b ";
                str = str + " WHERE a.Ma_CSD=b.Ma_CSD And TrangSoGCN<>0 ";
                prd.DoSQL(str);

                str = "CREATE VIEW QueryGiayChungNhan As ";
                // Val(SoGCN) turns the certificate number text into a number in the ThuTu column
                // so results can be ordered numerically; '12' sorts after '9' rather than before
                // it. ABS(DN)=1 accepts both -1, which is how Access stores true, and 1.
                str = str + " SELECT DISTINCT [HO_CSD], [TEN_CSD], [GIOI_TINH], [Dia_danho], [DIA_CHI], [TENTC], [MA_DTSD], [CHUHO], [SoPhatHanhGCN], [SoGCN], [TrangSoGCN], [DN], [vochong], [GioiTinhDongSuDung], [HO_TEN(V/C)], NgayCapGCN,  SoNha, QuyenSo, Val(SoGCN) as ThuTu ";
                str = str + " FROM ChuSD AS a, ThuaDat AS b ";
                str = str + " WHERE a.Ma_CSD=b.Ma_CSD And a.Ma_Xa=b.Ma_Xa And ABS(DN)=1 and ABS(DuDieuKienCapGiay) = 1 ";
                prd.DoSQL(str);

                // The escaped \" produces double quotes in the SQL, so Ho & " " & Ten joins
                // surname and given name with a space into HoTen.
                str = "CREATE VIEW QueryDSNopDon AS SELECT DISTINCT ThuTu, Trang, Ho & \" \" & Ten AS HoTen, DTSuDung, LoaiDon, Diadanh, DiaChi, ToBanDo, DienTich, DienTichTho, ThuaSo, MDSuDung, NguonGoc, Ma_Xa ";
                str = str + " FROM DaDangKy";
                prd.DoSQL(str);

                str = "CREATE VIEW QueryTrangDSNopDon AS SELECT DISTINCT Trang, Ma_Xa, DiaDanh, DTSuDung, LoaiDon ";
                str = str + " FROM DaDangKy";
                prd.DoSQL(str);


                // QueryGiayChungNhan2 is the same as QueryGiayChungNhan, with SH_BD and Ma_Thua
                // added. It is not in the drop list above, so this CREATE succeeds only when the
                // view is absent. Because it is the last statement in the block, a failure here
                // affects only this view.
                str = "CREATE VIEW QueryGiayChungNhan2 As ";
                str = str + " SELECT DISTINCT SH_BD, Ma_Thua, [HO_CSD], [TEN_CSD], [GIOI_TINH], [Dia_danho], [DIA_CHI], [TENTC], [MA_DTSD], [CHUHO], [SoPhatHanhGCN], [SoGCN], [TrangSoGCN], [DN], [vochong], [GioiTinhDongSuDung], [HO_TEN(V/C)], NgayCapGCN,  SoNha, QuyenSo, Val(SoGCN) as ThuTu ";
                str = str + " FROM ChuSD AS a, ThuaDat AS b ";
                str = str + " WHERE a.Ma_CSD=b.Ma_CSD And a.Ma_Xa=b.Ma_Xa And ABS(DN)=1 and ABS(DuDieuKienCapGiay) = 1 ";
                prd.DoSQL(str);
            }
            catch { }
        }

        /// <summary>
        /// Adds the DoiTuongSDQL column to LoaiDat, which updateMdsdDtsd fills and updateDTSD_DSN
        /// selects.
        /// </summary>
        private void addDoiTuongSDQL()
        {
            str = "ALTER TABLE LoaiDat  add  DoiTuongSDQL Text(20) Null";
            prd.DoSQL(str);
        }

        /// <summary>
        /// Classifies LoaiDat rows into DoiTuongSDQL groups through a series of UPDATEs. When a
        /// code matches more than one statement, the last matching statement decides its value. For
        /// example, DVH is set to 'TCN' by the second statement and then to 'TSN' further down.
        /// Codes named in no statement keep whatever value they already had.
        /// </summary>
        private void updateMdsdDtsd()
        {
            str = "Update LoaiDat set DoiTuongSDQL = 'TCN' Where MDSuDung = 'DCT' ";
            str += " or MDSuDung = 'DPC' or MDSuDung = 'CQP' or MDSuDung = 'CAN' ";
            str += " or MDSuDung = 'DDD' ";
            str += " or MDSuDung = 'DNL' or MDSuDung = 'DCH' or MDSuDung = 'DKV' ";
            str += " or MDSuDung = 'DRA' ";
            str += " or MDSuDung = 'RPH' or MDSuDung = 'RDD' or MDSuDung = 'RSX'  ";
            str += " or MDSuDung = 'RDN' or MDSuDung = 'RDT' or MDSuDung = 'RDM'  ";
            str += " or MDSuDung = 'RPN' or MDSuDung = 'RPT' or MDSuDung = 'RPM'  ";
            str += " or MDSuDung = 'RSN' or MDSuDung = 'RST' or MDSuDung = 'RSM'  ";

            prd.DoSQL(str);

            // DCH is set to 'TCN' here and in the first statement, so both give the same result.
            // DVH, DGD, DYT, DSK, DTT, DKH, DMT and DKT are changed again by the single-code
            // updates at the end.
            str = "Update LoaiDat set DoiTuongSDQL = 'TCN' Where  MDSuDung = 'DVH' or MDSuDung = 'DGD' ";
            str += " or MDSuDung = 'DYT' or MDSuDung = 'DSK' or MDSuDung = 'DCH' or MDSuDung = 'NTD'";
            str += " or MDSuDung = 'DTT' or MDSuDung = 'DKH' or MDSuDung = 'DMT' or MDSuDung = 'DKT'";
            prd.DoSQL(str);

            str = "Update LoaiDat set DoiTuongSDQL = 'TTG' Where MDSuDung = 'TON' or MDSuDung = 'TIN' ";
            str += " or MDSuDung = 'ONT+TON' or MDSuDung = 'ONT+TIN' ";
            str += " or MDSuDung = 'TON+HNK' or MDSuDung = 'TIN+HNK' ";
            str += " or MDSuDung = 'TON+CLN' or MDSuDung = 'TIN+CLN' ";
            prd.DoSQL(str);

            str = "Update LoaiDat set DoiTuongSDQL = 'TNG' Where  ";
            str += " MDSuDung = 'DNG' ";
            prd.DoSQL(str);

            str = "Update LoaiDat set DoiTuongSDQL = 'TKT' Where MDSuDung = 'SKK' ";
            str += " or MDSuDung = 'SKN' or MDSuDung = 'SCT'  or MDSuDung = 'SKC' ";
            str += " or MDSuDung = 'SKS' or MDSuDung = 'TMD' ";
            str += " or MDSuDung = 'DBV' ";
            prd.DoSQL(str);

            str = "Update LoaiDat set DoiTuongSDQL = 'TCQ' Where MDSuDung = 'DGT' ";
            str += " or MDSuDung = 'DTL' or MDSuDung = 'BCS' or MDSuDung = 'NCS' or MDSuDung = 'DCS' ";
            str += " or MDSuDung = 'MVT' or MDSuDung = 'MVR' or MDSuDung = 'MVK' ";
            str += " or MDSuDung = 'SON' or MDSuDung = 'MNC'  or MDSuDung = 'MCS' ";
            prd.DoSQL(str);


            // These single-code updates run last, so they override the grouped statements above
            // for the codes they name.
            str = "Update LoaiDat set DoiTuongSDQL = 'TCN'  Where MDSuDung = 'CQP' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TCN'  Where MDSuDung = 'CAN' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DMT' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DKT' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TXH'  Where MDSuDung = 'DXH' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DVH' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DYT' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DGD' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DTT' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DKH' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'DSK' ";
            prd.DoSQL(str);
            str = "Update LoaiDat set DoiTuongSDQL = 'TSN'  Where MDSuDung = 'TSC' ";
            prd.DoSQL(str);





        }




        /// <summary>
        /// Sets the owner type Ma_DTSD to '4' for every owner that has a parcel whose land-use code
        /// is one of the six listed. The query joins ChuSD, ThuaDat, LoaiDat and DTSD through WHERE
        /// conditions, so a parcel whose code has no LoaiDat row, or whose owner type has no DTSD
        /// row, is not selected.
        /// </summary>
        private void updateDTSD_DSN()
        {
            str = "SELECT Ho_CSD & ' ' & Ten_CSD as HoTen, VietTat, DoiTuongSDQL, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, a.Ma_CSD ";
            str = str + " FROM ChuSD AS a, ThuaDat AS b, LoaiDat AS c, DTSD AS d  ";
            str = str + " WHERE (a.Ma_CSD = b.Ma_CSD  and b.Ma_MDSD = c.MDSuDung and a.Ma_DTSD = d.Ma_DTSD   ) and ";
            str = str + "  ( Ma_MDSD = 'DTS' or Ma_MDSD = 'DGD' or Ma_MDSD = 'DTT' or Ma_MDSD = 'DVH' or Ma_MDSD = 'DKH' or Ma_MDSD = 'DSK' ) ";
            str = str + "     ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89 , SH_BD, Ma_Thua ";
            // ConnectDB runs the SELECT and puts the result in prd.oDataSet. Only Tables[0] is
            // read after that.
            prd.ConnectDB(str);
            // If no table or no rows come back, the method does nothing.
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    for (int i = 0; i < tbl.Rows.Count; i++)
                    {
                        DataRow row = tbl.Rows[i];
                        // Of the selected columns, only Ma_CSD is used. An owner with several
                        // matching parcels appears once per parcel, so the same update is issued
                        // more than once, always with the same result.
                        str = "Update ChuSD set Ma_DTSD = '4'";
                        // Doubling single quotes keeps a Ma_CSD containing an apostrophe from
                        // ending the SQL string literal early.
                        str = str + " Where  Ma_CSD = '" + row["Ma_CSD"].ToString().Replace("'", "''") + "'";
                        prd.DoSQL(str);
                        // The progress bar goes back to 0 once its value passes 99, so on long
                        // runs it keeps cycling instead of stopping at the end.
                        if (prbar.Value > 99) prbar.Value = 0;
                        else prbar.PerformStep();
                    }
                }
            }
        }
    }
}
