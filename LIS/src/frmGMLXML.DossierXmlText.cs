/*
 * Builds one XML dossier for a single land parcel, identified by map sheet and parcel number, from
 * the joined ChuSD and ThuaDat tables plus the ChiTietTaiLieuDoDac, HoSoQuet and Paper tables.
 * getStrXML runs each query through prd, using the two helpers to turn sheet, parcel, commune and
 * record keys into SQL literals. It reads one owner/parcel row and appends sections in a fixed
 * order: registration status, certificate, land-use right, the parcel with up to four use
 * purposes, the owner as person, spouse, household or organization, addresses, survey document and
 * scanned files. It depends on form state (the Excel option and the progress bar) and on shared
 * fields such as maxNguoiID, strDiaChi and strPath, and it updates ChuSD before reading.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using LIS.Components;

namespace LIS
{
	public partial class frmGMLXML : System.Windows.Forms.Form
	{

		/// <summary>
		/// Renders a value as an SQL integer literal when it parses as a whole number, otherwise as
		/// a quoted string literal. NumberStyles.Integer accepts surrounding whitespace and a
		/// leading sign, so " 7" becomes 7 and "-3" becomes -3, while "12a" becomes '12a' and
		/// O'Hara becomes 'O''Hara'. A null value fails the parse and ends up as ''. The map sheet,
		/// parcel and scanned-record keys in the WHERE clauses below go through it.
		/// </summary>
		private static string sqlSoNguyen(string value)
		{
			long n;
			// The invariant culture keeps both the parse and the rewritten number independent of
			// the machine's regional settings, so the literal never carries group separators or a
			// local sign format.
			if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
				return n.ToString(CultureInfo.InvariantCulture);
			return "'" + sqlChuoi(value) + "'";
		}

		/// <summary>
		/// Escapes a value for use inside a single-quoted SQL string by doubling each apostrophe,
		/// with null treated as an empty string; the caller adds the surrounding quotes.
		/// </summary>
		private static string sqlChuoi(string value)
		{
			return (value ?? "").Replace("'", "''");
		}

		/// <summary>
		/// Builds the HoSoXml element for sheet to and parcel thua, with dangkyID as the
		/// registration number and iDiaChiID as the fallback owner address id. Every section is
		/// produced only when the owner/parcel query returns a row; otherwise the result holds just
		/// the opening tag, ThongTinSoDiaChinh and the closing tag. Outside Excel mode the XML
		/// declaration and ThongTinHoSo root wrap the element and the text is also saved to disk;
		/// in both modes the built text is returned.
		/// </summary>
		private string getStrXML(string dangkyID, string to, string thua, int iDiaChiID)
		{
            string strXML = "";

            // needGCN decides whether DC_TinhHinhDangKy gets real values or placeholders.
            // coDuThongTin is set and reset by several sections, and by the end it only governs
            // whether an empty ThongTinHoSoQuet element is written.
            bool needGCN = false;
            bool coDuThongTin = false;
            string strMaCSD = "";
            string MaMDSD = "";
            // getMaThuaDat supplies the id for this sheet and parcel; it becomes thuaDatId in both
            // the land-use right and the parcel, and the starting value for the use-purpose ids.
            long MaThuaDatID = getMaThuaDat(to, thua);
            string maNhomDanToc = "";
            string maNhomDanToc2 = "";
            string strDiaChiChuan = "";
            // iLD is written as loaiDoiTuong and drives the owner switch: for Ma_DTSD "1" it is 0,
            // 1 or 2 depending on ChuHo and the spouse name, for codes 10 to 13 it is 4, and for
            // any other code it is 3.
            int iLD = 0;
            bool daCoToChuc = false;
            string strMaDTSD = "";
            // Up to four use-purpose codes, each paired with an area in dienTichPL1 to
            // dienTichPL4, a term in thoiHan1 to thoiHan4 and an origin in nguonGoc1 to nguonGoc4.
            // An empty code means that purpose is not written, except the first, which is written
            // whenever Ma_MDSD is non-empty.
            string firstMDSD = "";
            string secondMDSD = "";
            string thirdMDSD = "";
            string fourthMDSD = "";
            string hanSuDung = "";

            // All areas stay 0 when the corresponding column is blank or not a number, since every
            // read goes through double.TryParse.
            double dSoLieu = 0;
            double dienTichPL1 = 0;
            double dienTichPL2 = 0;
            double dienTichPL3 = 0;
            double dienTichPL4 = 0;
            string thoiHan1 = "";
            string thoiHan2 = "";
            string thoiHan3 = "";
            string thoiHan4 = "";
            // soTaiSan and soBienNhan end up holding SoPhatHanhGCN and SoGCN, or their older
            // fallbacks, and together they gate both the certificate and the land-use right
            // sections.
            string soTaiSan = "";
            string soBienNhan = "";
            string strTenChu = "";
            string strMaDiaChiChu = "";
            string dienTichPhapLy = "";
            string strCapTo = "";
            string strCapThua = "";
            string nguonGoc = "";
            string nguonGoc1 = "";
            string nguonGoc2 = "";
            string nguonGoc3 = "";
            string nguonGoc4 = "";
            string strDiaChiThua = "";

            // Use-purpose ids start at the parcel id and grow by one for each extra purpose
            // written, so a parcel id of 5000 with three purposes gives 5000, 5001 and 5002. Each
            // origin record reuses the id of its purpose.
            long MaMucDichSuDungID = 0;
            MaMucDichSuDungID = MaThuaDatID;

            // VoChongID stays 0 unless a spouse block is written; theoVoChong records the owner's
            // gender flag and decides which of the two ids goes into voId and which into chongId.
            long VoChongID = 0, CaNhanID = 0;
            bool theoVoChong = true;
            bool hasOtherDoiTuong = false;
            string strDiaChiMDSD = "";
            long giayChungNhanID = 0;
            // ma_LoaiGCN starts as "11", which remains the certificate type for province code "80"
            // when neither of that branch's rules changes it.
            string ma_LoaiGCN = "11";
            string ngayCap = "";
            string strMaVach = "";

            // A non-numeric dangkyID leaves the parse at 0, so the certificate id is then
            // maxNguoiID itself; with dangkyID "15" and maxNguoiID 1000 it is 1015. The same id is
            // reused as quyenSuDungDatId.
            long.TryParse(dangkyID, out  giayChungNhanID);
            giayChungNhanID = giayChungNhanID + maxNguoiID;

            // Copies [HO_TEN(V/C)] into HoTenVoChong on every ChuSD row where HoTenVoChong is null
            // or empty, across the whole table rather than only this parcel's owner. It runs
            // before the select so that HoTenVoChong, which later decides spouse output, is
            // already filled.
            str = "Update ChuSD" +
                  " set HoTenVoChong = [HO_TEN(V/C)]" + 
                  " Where HoTenVoChong is null or HoTenVoChong = ''";
            prd.DoSQL(str);


            // tình hình đăng ky
            string[] str_TaiLieuDoDac = getTaiLieuDoDac(to);
            // A fresh GUID is made on each call, so exporting the same parcel twice gives
            // different tinhHinhDangKyId values.
            string strTinhHinhDangKyID = System.Guid.NewGuid().ToString();

            // In Excel mode the declaration and the ThongTinHoSo root are left out, so the
            // returned text is a bare HoSoXml element.
            if (!optTheoFileExcel.Checked)
            {
                strXML = "<?xml version = '1.0' encoding = 'utf-8'?>\n";
                strXML += "<ThongTinHoSo>\n";
            }

            strXML += " <HoSoXml xmlns:xsi = 'http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd = 'http://www.w3.org/2001/XMLSchema'>\n";


            // One joined row per owner and parcel: ChuSD a and ThuaDat b are matched on Ma_CSD and
            // limited to the current commune, map sheet and parcel number. Only Rows[0] is read
            // below, so if the join yields several rows only the first returned is used. The sheet
            // and parcel go through sqlSoNguyen, the commune code through sqlChuoi.
            str = " SELECT  SH_BD, Ma_Thua, Dien_Tich, DienTichCu,  ToCu, ThuaCu, b.Dia_Danh ";
            str += " , DiaChiCu , LyDo, NguonGoc, ThoiDiemSuDungDat, ChuaDuDieuKien , HanCheQSDD, Ma_MDSD  ";
            str += " , MDSDCu,  DienTichTho,  DienTichCu, DienTichPhapLy, SuDungChung,  HanSuDung ";
            str += " , NguonGocTat , NguonGocDatO , ngaydangkylandau  ";
            str += " , DienTich2 ";
            str += " , DienTichCu4 ";
            str += " , NguonGocTat2,  MDSDCu3, DienTich2, DienTichCu3 ";
            str += " , HanSuDung2, HanSuDung3, HanSuDungCu3,HanSuDungDatO,  MDSD4 , MDSDCu4, DienTich4, DienTichCu4 ";
            str += " , HanSuDung4, HanSuDungCu4, NguonGocTat4 ";
            str += " , a.Ma_CSD, a.Ma_DTSD, Ho_CSD , MSCSDSH, Ten_CSD , Nam_Sinh,  Gioi_Tinh  ";
            str += " , LoaiGiayTo1, So_CMND ,  Ngay_Cap , Cap_Tai   ";
            str += " ,Dia_Chi ,Dia_DanhO,  SoNha    ";
            str += " ,  MSDanToc1  ";
            str += " , [HO_TEN(V/C)], HoTenVoChong,  NamSinhVC   ";
            str += " , LoaiGiayTo2,  CMNDVC ,  NgayCapVC , CapTaiVC   ";
            str += " , DiaChiVC, MSDanToc2, DongChuSuDung  ";
            str += " , ChuHo , b.LoaiDon , DuDieuKienCapGiay ";
            str += " , DN , MSLoaiGCN, MaVach, SoPhatHanhGCN, DonViCap, NoiCapGCN, SoGCN ";
            str += " , NgayVaoSoDiaChinh, NgayCapGCN , UyQuyenKy , NguoiKyGCN, GhiChu, SoPhatHanhCu, SoVaoSoGCNCu , NgayCapCu, MaVachCu ";
            str += " , DienThoai, GiayToVeNguonGoc ,  TenCongTrinh , CoQuanCapCu, MucDichChinh , NghiaVuTaiChinh, CanCuPhapLy  ";
            str += " , Maxa1, TenXa1, Maxa2, TenXa2, MaQuan1, TenQuan1, MaQuan2, TenQuan2, MaTinh1, tenTinh1, MaTinh2, TenTinh2 ";
            str += " , TenDuongPho1, tenToDanPho1, TenDuongPho2, tenToDanPho2 ";
            str += " from ChuSD a, ThuaDat b  Where a.Ma_CSD = b.Ma_CSD  ";
            str += "    and b.Ma_Xa = '" + sqlChuoi(GlobalDefining.strMaXa) + "' ";
            str += " and SH_BD = " + sqlSoNguyen(to) + " and Ma_Thua = " + sqlSoNguyen(thua);


            // The result is read from prd.oDataSet after ConnectDB; both the table count and the
            // row count are checked before any section is written.
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
			{
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
				{
                    DataRow r = t.Rows[0];
                    // strMaCSD is the owner key later reused as caNhanId, toChucId and
                    // giayToTuyThanId; MaMDSD is the raw purpose string, which may hold several
                    // codes joined by '+'.
                    strMaCSD = r["Ma_CSD"].ToString().Trim();
                    MaMDSD = r["Ma_MDSD"].ToString().Trim();
                    
                    firstMDSD = MaMDSD;

                    // The fourth purpose code comes from its own column whatever Ma_MDSD holds,
                    // but its area, term and origin are only read when Ma_MDSD is longer than
                    // three characters; otherwise they stay 0 and empty.
                    fourthMDSD = r["MDSD4"].ToString().Trim();

                    hanSuDung = r["HanSuDung"].ToString().Trim();

                    nguonGoc = r["NguonGocTat"].ToString().Trim();

                    // Dien_Tich is the total parcel area written as dienTich. double.TryParse here
                    // uses the current culture's decimal separator.
                    double.TryParse(r["Dien_Tich"].ToString().Trim(), out dSoLieu);
                    strDiaChiThua = r["Dia_Danh"].ToString().Trim();
                    strCapTo = r["ToCu"].ToString().Trim();
                    strCapThua = r["ThuaCu"].ToString().Trim();
                    dienTichPhapLy = r["DienTichPhapLy"].ToString().Trim();
                    // strDiaChiMDSD keeps the bare Dia_Danh for tenToDanPho, while strDiaChiThua
                    // becomes Dia_Danh, a comma and the shared strDiaChi, or strDiaChi alone when
                    // Dia_Danh is blank; Dia_Danh "X" and strDiaChi "Y" give "X, Y".
                    strDiaChiMDSD = strDiaChiThua;
                    if (strDiaChiThua != "") strDiaChiThua += ", ";
                    strDiaChiThua += strDiaChi;

                    // Single-purpose default: the first purpose takes the whole area, the
                    // HanSuDung term and the NguonGocTat origin.
                    double.TryParse(r["Dien_Tich"].ToString().Trim(), out dienTichPL1);
                    thoiHan1 = hanSuDung;

                    nguonGoc1 = nguonGoc;

                    // A purpose string longer than three characters is treated as multi-purpose.
                    // The first area comes from DienTichTho, the third from DienTich2, the fourth
                    // from DienTich4, and the second is what remains of the total. Terms and
                    // origins shift with them, so the base HanSuDung and NguonGocTat now belong to
                    // the second purpose.
                    if (r["Ma_MDSD"].ToString().Trim().Length > 3)
                    {
                        double.TryParse(r["DienTichTho"].ToString().Trim(), out dienTichPL1);

                        double.TryParse(r["DienTich2"].ToString().Trim(), out dienTichPL3);

                        double.TryParse(r["DienTich4"].ToString().Trim(), out dienTichPL4);

                        // With Dien_Tich 500, DienTichTho 200, DienTich2 50 and DienTich4 0, the
                        // second purpose gets 500 - 200 - 50 - 0 = 250.
                        dienTichPL2 = dSoLieu - dienTichPL1 - dienTichPL3 - dienTichPL4;

                        thoiHan1 = r["HanSuDungDatO"].ToString().Trim();

                        thoiHan2 = hanSuDung;

                        thoiHan3 = r["HanSuDung2"].ToString().Trim();
                        thoiHan4 = r["HanSuDung4"].ToString().Trim();


                        nguonGoc2 = nguonGoc;
                        nguonGoc1 = r["NguonGocDatO"].ToString().Trim();
                        nguonGoc3 = r["NguonGocTat2"].ToString().Trim();
                        nguonGoc4 = r["NguonGocTat4"].ToString().Trim();

                        // With "AAA+BBB+CCC" and DienTich2 of 0, secondMDSD becomes everything
                        // after the first '+', "BBB+CCC", and no third purpose is written; with a
                        // non-zero DienTich2 the codes go one per slot, "BBB" and "CCC". A string
                        // longer than three characters without '+' keeps the whole text as
                        // firstMDSD and leaves the second and third empty, though the area split
                        // above still applies.
                        string[] aMaMDSD = MaMDSD.Split('+');
                        if (aMaMDSD.Length > 1)
                        {
                            firstMDSD = aMaMDSD[0];

                            if (dienTichPL3 == 0)
                            {
                                secondMDSD = MaMDSD.Substring(firstMDSD.Length + 1);
                            }
                            else
                            {
                                secondMDSD = aMaMDSD[1];
                                if (aMaMDSD.Length > 2)
                                {
                                    thirdMDSD = aMaMDSD[2];
                                }
                            }

                        }
                    }

                    // The DN flag counts as set only in the forms "True", "-1" or "1"; any other
                    // text, blank included, leaves needGCN false unless Excel mode forces it on
                    // the next line.
                    if (r["DN"].ToString().Trim() == "True"
                        || r["DN"].ToString().Trim() == "-1"
                        || r["DN"].ToString().Trim() == "1")
                    {
                        needGCN = true;
                    }
                    if (optTheoFileExcel.Checked) needGCN = true;


                    // When SoPhatHanhGCN is blank or "0", SoPhatHanhCu replaces it, and
                    // SoVaoSoGCNCu and NgayCapCu replace SoGCN and NgayCapGCN only where those are
                    // also blank ("0" counts as blank for SoGCN but not for the date). A usable
                    // SoPhatHanhGCN blocks all three fallbacks.
                    soTaiSan = "";
                    soBienNhan = "";
                    ngayCap = "";
                    soTaiSan = r["SoPhatHanhGCN"].ToString().Trim();
                    soBienNhan = r["SoGCN"].ToString().Trim();
                    ngayCap = r["NgayCapGCN"].ToString().Trim();
                    strMaVach = r["maVach"].ToString().Trim();

                    if (soTaiSan == "" || soTaiSan == "0")
                    {
                        soTaiSan = r["SoPhatHanhCu"].ToString().Trim();

                        if (soBienNhan == "" || soBienNhan == "0") soBienNhan = r["SoVaoSoGCNCu"].ToString().Trim();
                        if (ngayCap == "") ngayCap = r["NgayCapCu"].ToString().Trim();
                    }


                    // The three right flags default to use only. Subject codes 10 to 13 switch to
                    // management only; otherwise an MSCSDSH of "SDSH" adds ownership to use.
                    // Ma_DTSD is compared without trimming, so the stored text must match exactly.
                    strMaDTSD = r["MA_DTSD"].ToString();
                    bool coQuyenSuDung = true;
                    bool coQuyenSoHuu = false;
                    bool coQuyenQuanLy = false;

                    if (strMaDTSD == "10" || strMaDTSD == "11" || strMaDTSD == "12" || strMaDTSD == "13")
                    {
                        coQuyenSuDung = false;
                        coQuyenSoHuu = false;
                        coQuyenQuanLy = true;
                    }
                    else
                    {
                        if (r["MSCSDSH"].ToString().Trim() == "SDSH")
                        {
                            coQuyenSuDung = true;
                            coQuyenSoHuu = true;
                            coQuyenQuanLy = false;
                        }
                    }

                    // soThuTu is dangkyID parsed as an int, 0 when it is not a whole number.
                    int MaThuaDangKy = 0;
                    int.TryParse(dangkyID, out MaThuaDangKy);


                    // Worked cases for Ma_DTSD "1": ChuHo "True" gives 2 whatever the spouse field
                    // holds; ChuHo blank with HoTenVoChong "X" gives 1; both blank give 0. Codes
                    // 10 to 13 give 4 and every other code, blank included, gives 3.
                    string strChuHo = r["ChuHo"].ToString().Trim();
                    if (strMaDTSD == "1")
                    {
                        if (strChuHo == "True" || strChuHo == "1")
                        {
                            iLD = 2;
                        }
                        else
                        {

                            if (r["HoTenVoChong"].ToString().Trim() != "")
                            {
                                iLD = 1;
                            }
                            else
                            {
                                iLD = 0;
                            }
                        }
                    }
                    else
                    {

                        if (strMaDTSD == "10" || strMaDTSD == "11" || strMaDTSD == "12" || strMaDTSD == "13")
                        {
                            iLD = 4;
                        }
                        else
                        {
                            iLD = 3;
                        }
                    }

                    // With needGCN set, the registration element carries the GUID, commune code,
                    // first-registration date, soThuTu, owner id and the computed right flags;
                    // otherwise it holds empty ids and the fixed flags 1, 0, 0 whatever the
                    // subject type.
                    if (needGCN == true)
                    {
                        strXML += "   <DC_TinhHinhDangKy>\n";
                        strXML += "      <tinhHinhDangKyId>" + strTinhHinhDangKyID + "</tinhHinhDangKyId>\n";
                        strXML += "      <maXa>" + GlobalDefining.strMaXa + "</maXa>\n";
                        strXML += "      <ngayTiepNhan></ngayTiepNhan>\n";
                        strXML += "      <ngayDangKy>" + r["ngaydangkylandau"].ToString() + "</ngayDangKy>\n";
                        strXML += "      <soThuTu>" + MaThuaDangKy + "</soThuTu>\n";
                        strXML += "      <daiDienKhaiTrinhId>" + r["Ma_CSD"].ToString() + "</daiDienKhaiTrinhId>\n";
                        strXML += "      <coQuyenSuDung>" + (coQuyenSuDung ? 1 : 0) + "</coQuyenSuDung>\n";
                        strXML += "      <coQuyenSoHuu>" + (coQuyenSoHuu ? 1 : 0) + "</coQuyenSoHuu>\n";
                        strXML += "      <coQuyenQuanLy>" + (coQuyenQuanLy ? 1 : 0) + "</coQuyenQuanLy>\n";

                        strXML += "   </DC_TinhHinhDangKy>\n";
                        coDuThongTin = true;
                    }
                    else
                    {
                        strXML += "   <DC_TinhHinhDangKy>\n";
                        strXML += "      <tinhHinhDangKyId></tinhHinhDangKyId>\n";
                        strXML += "      <soThuTu></soThuTu>\n";
                        strXML += "      <daiDienKhaiTrinhId></daiDienKhaiTrinhId>\n";
                        strXML += "      <coQuyenSuDung>1</coQuyenSuDung>\n";
                        strXML += "      <coQuyenSoHuu>0</coQuyenSoHuu>\n";
                        strXML += "      <coQuyenQuanLy>0</coQuyenQuanLy>\n";

                        strXML += "   </DC_TinhHinhDangKy>\n";
                    }

                    // The progress bar steps once per finished section and drops back to 0 after
                    // reaching 100, so it cycles rather than tracking real progress; the same step
                    // follows each later section.
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }

                    // The certificate is written only when soTaiSan or soBienNhan, after the
                    // fallbacks above, holds something other than blank or "0". The same test
                    // gates the land-use right below, so both are filled or both are empty.
                    if ((soTaiSan != "" && soTaiSan != "0") || (soBienNhan != "" && soBienNhan != "0"))
                    {

                        strXML += "   <ThongTinGiayChungNhan>\n";

                        string strBienNhan = "";
                        string instituteName = "CH";
                        int soBienNhan1 = 0;

                        strBienNhan = soBienNhan;
                        // Outside province code "80", the type comes from MSLoaiGCN and soVaoSo is
                        // NoiCapGCN, a space and SoGCN padded to five digits, so "CH" with 123
                        // gives "CH 00123". A non-numeric SoGCN pads 0 into "00000", and a blank
                        // or "0" SoGCN gives an empty soVaoSo even when the SoVaoSoGCNCu fallback
                        // filled soBienNhan.
                        ma_LoaiGCN = "11";
                        if (GlobalDefining.strMaTinh != "80" )
                        {
                            ma_LoaiGCN = r["MSLoaiGCN"].ToString().Trim();
                            strBienNhan = r["SoGCN"].ToString().Trim();
                            int.TryParse(r["SoGCN"].ToString().Trim(), out soBienNhan1);
                            if (strBienNhan != "" && strBienNhan != "0")
                            {
                                instituteName = r["NoiCapGCN"].ToString().Trim();
                                strBienNhan = instituteName + " " + string.Format("{0:00000}", soBienNhan1);
                            }
                            else
                            {
                                strBienNhan = "";
                            }
                            strBienNhan = strBienNhan.Trim();
                        }
                        else
                        {
                            // For province code "80", a numeric non-zero SoGCN gives the
                            // five-digit form with type "6", so 45 becomes "00045". Otherwise
                            // soBienNhan, possibly the fallback, is kept as it is, and the type
                            // becomes "6" only when it contains "H" but not "CH", in a
                            // case-sensitive check, leaving "11" in all other cases.
                            int.TryParse(r["SoGCN"].ToString().Trim(), out soBienNhan1);
                            if (soBienNhan1 != 0)
                            {
                                strBienNhan = string.Format("{0:00000}", soBienNhan1);
                                ma_LoaiGCN = "6";
                            }
                            else
                            {
                                strBienNhan = soBienNhan;
                                if (!soBienNhan.Contains("CH") && soBienNhan.Contains("H")) ma_LoaiGCN = "6";
                            }
                        }

                        strXML += "      <DC_GiayChungNhan>\n";
                        // The certificate id derived from dangkyID and maxNguoiID appears again in
                        // the land-use right, which is how the two records refer to each other.
                        strXML += "         <giayChungNhanId>" + giayChungNhanID + "</giayChungNhanId>\n";
                        strXML += "         <loaiGiayChungNhan>" + ma_LoaiGCN + "</loaiGiayChungNhan>\n";
                        strXML += "         <soVaoSo>" + strBienNhan + "</soVaoSo>\n";
                        strXML += "         <soPhatHanh>" + soTaiSan + "</soPhatHanh>\n";
                        strXML += "         <maVach>" + strMaVach + "</maVach>\n";
                        strXML += "         <ngayCap>" + ngayCap + "</ngayCap>\n";
                        strXML += "         <banQuet></banQuet>\n";
                        strXML += "      </DC_GiayChungNhan>\n";
                        strXML += "   </ThongTinGiayChungNhan>\n";

                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    else
                    {
                        // No usable certificate number gives a self-closing element, and the
                        // land-use right below is then empty as well.
                        strXML += "   <ThongTinGiayChungNhan />\n";
                    }
                    strXML += "   <ThongTinDangKySoHuuChungRieng />\n";

                    if ((soTaiSan != "" && soTaiSan != "0") || (soBienNhan != "" && soBienNhan != "0")) // giay chung nhan
                    {
                        strXML += "   <ThongTinQuyenSuDungDat>\n";
                        strXML += "     <DC_QuyenSuDungDat>\n";

                        // The right record ties together the owner key, the parcel id, the
                        // use-purpose id and the certificate id. It is written before any
                        // increment of MaMucDichSuDungID, so it always refers to the first
                        // purpose.
                        strXML += "         <quyenSuDungDatId>" + giayChungNhanID + "</quyenSuDungDatId>\n";
                        strXML += "         <loaiDoiTuong>" + iLD + "</loaiDoiTuong>\n";
                        strXML += "         <chuId>" + r["Ma_CSD"].ToString() + "</chuId>\n";
                        strXML += "         <thuaDatId>" + MaThuaDatID + "</thuaDatId>\n";
                        strXML += "         <mucDichSuDungId>" + MaMucDichSuDungID + "</mucDichSuDungId>\n";
                        strXML += "         <giayChungNhanId>" + giayChungNhanID + "</giayChungNhanId>\n";
                        strXML += "         <nghiaVuTaiChinhId />\n";
                        strXML += "         <hanCheQuyenId />\n";
                        strXML += "     </DC_QuyenSuDungDat>\n";
                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                        strXML += "   </ThongTinQuyenSuDungDat>\n";
                    }
                    else
                    {
                        strXML += "   <ThongTinQuyenSuDungDat />\n";
                    }

                    // The ownership, transaction and other asset sections are written empty;
                    // ThongTinTaiSan stays open until after the parcel and the fixed list of empty
                    // asset elements that follow it.
                    strXML += "<ThongTinQuyenQuanLyDat />\n";
                    strXML += "<ThongTinQuyenSoHuuTaiSanGanLienVoiDat />\n";
                    strXML += "<ThongTinDangKySoHuuChungRieng />\n";
                    strXML += "   <ThongTinGiaoDich />\n";
                    strXML += "<ThongTinGiaoDichBaoDam />\n";
                    strXML += "<ThongTinTaiSan>\n";

                    strXML += "<ThongTinThuaDat>\n";
                    strXML += "   <DC_ThuaDat>\n";
                    strXML += "      <thuaDatId>" + MaThuaDatID + "</thuaDatId>\n";
                    strXML += "      <maXa>" + GlobalDefining.strMaXa + "</maXa>\n";
                    strXML += "      <soHieuToBanDo>" + to + "</soHieuToBanDo>\n";
                    strXML += "      <soThuTuThua>" + thua + "</soThuTuThua>\n";
                    // ToCu and ThuaCu are written when present and as self-closing elements when
                    // blank; DienTichPhapLy follows the same rule.
                    if (strCapTo != "")
                    {
                        strXML += "      <soHieuToBanDoCu>" + strCapTo + "</soHieuToBanDoCu>\n";
                    }
                    else
                    {
                        strXML += "      <soHieuToBanDoCu />\n";
                    }
                    if (strCapThua != "")
                    {
                        strXML += "      <soThuTuThuaCu>" + strCapThua + "</soThuTuThuaCu>\n";
                    }
                    else
                    {
                        strXML += "      <soThuTuThuaCu />\n";
                    }
                    // The area is formatted with the current culture, so on a machine whose
                    // decimal separator is a comma 250.5 is written as 250,5; the same applies to
                    // every purpose area.
                    strXML += "      <dienTich>" + dSoLieu + "</dienTich>\n";
                    if (dienTichPhapLy != "")
                    {
                        strXML += "      <dienTichPhapLy>" + dienTichPhapLy + "</dienTichPhapLy>\n";
                    }
                    else
                    {
                        strXML += "      <dienTichPhapLy />\n";
                    }
                    strXML += "      <laDoiTuongChiemDat>0</laDoiTuongChiemDat>\n";
                    strXML += "      <diaChi>" + strDiaChiThua + "</diaChi>\n";
                    // loaiThuaDat comes from getLoaiThua called with soTaiSan and an empty second
                    // argument.
                    strXML += "      <loaiThuaDat>" + getLoaiThua(soTaiSan, "") + "</loaiThuaDat>\n";          
                    strXML += "      <taiLieuDoDacId>" + str_TaiLieuDoDac [0]+ "</taiLieuDoDacId>\n";

                    // inSoLieuCu is 1 only for province code "80".
                    if (GlobalDefining.strMaTinh == "80")
                    {
                        strXML += "      <inSoLieuCu>1</inSoLieuCu>\n";
                    }
                    else
                    {
                        strXML += "      <inSoLieuCu>0</inSoLieuCu>\n";
                    }
                    strXML += "      <ThongTinMucDichSuDung>\n";
                    // A blank Ma_MDSD skips all purposes and writes a single placeholder purpose
                    // instead.
                    if (MaMDSD != "")
                    {
                        strXML += "         <DC_MucDichSuDung>\n";
                        strXML += "            <mucDichSuDungId>" + (MaMucDichSuDungID) + "</mucDichSuDungId>\n";
                        strXML += "            <soThuTuMucDichSuDung>" + 1 + "</soThuTuMucDichSuDung>\n";
                        strXML += "            <maMucDichSuDung>" + firstMDSD + "</maMucDichSuDung>\n";
                        strXML += "            <maMucDichSuDungQuyHoach />\n";
                        strXML += "            <dienTich>" + dienTichPL1 + "</dienTich>\n";
                        strXML += "            <thoiHanSuDung>" + thoiHan1 + "</thoiHanSuDung>\n";
                        strXML += "            <ThongTinNguonGocDat>\n";
                        // Origin handling, repeated for every purpose: the exact value "NCQ" gives
                        // an empty nguonGoc and a nguonGocChuyenQuyen from
                        // getNguonGocChuyenQuyenViLIS; a value with fewer than two '-' is written
                        // unchanged; with two or more, the part before the first '-' goes to
                        // getNguonGocChuyenQuyen and the trimmed rest becomes nguonGoc. "A-B-C"
                        // gives "A" and "B-C", while "A-B" stays "A-B".
                        if (firstMDSD != "")
                        {
                            if (nguonGoc1 != "NCQ")
                            {
                                // Split yields one more piece than there are separators, so
                                // subtracting one gives the number of '-' characters.
                                int indexNguonGocDat = nguonGoc1.Split('-').Length - 1;
                                if (indexNguonGocDat < 2)
                                {
                                    strXML += "               <DC_NguonGocDat>\n";
                                    strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                    strXML += "                  <nguonGoc>" + nguonGoc1 + "</nguonGoc>\n";
                                    strXML += "                  <nguonGocChuyenQuyen />\n";
                                    strXML += "                  <nguonGocChiTiet />\n";
                                    strXML += "                  <dienTich />\n";
                                    strXML += "               </DC_NguonGocDat>\n";

                                }
                                else
                                {
                                    string[] arNGD = nguonGoc1.Split('-');
                                    // Substring skips the first piece and its dash; arNGD[0] still
                                    // holds the original first piece when it is passed to
                                    // getNguonGocChuyenQuyen.
                                    nguonGoc1 = nguonGoc1.Substring(arNGD[0].Length + 1).Trim();
                                    strXML += "               <DC_NguonGocDat>\n";
                                    strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                    strXML += "                  <nguonGoc>" + nguonGoc1 + "</nguonGoc>\n";
                                    strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arNGD[0]) + "</nguonGocChuyenQuyen>\n";
                                    strXML += "                  <nguonGocChiTiet />\n";
                                    strXML += "                  <dienTich />\n";
                                    strXML += "               </DC_NguonGocDat>\n";
                                }
                            }
                            else
                            {

                                strXML += "               <DC_NguonGocDat>\n";
                                strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                strXML += "                  <nguonGoc />\n";
                                strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(nguonGoc1) + "</nguonGocChuyenQuyen>\n";
                                strXML += "                  <nguonGocChiTiet />\n";
                                strXML += "                  <dienTich />\n";
                                strXML += "               </DC_NguonGocDat>\n";

                            }
                        }
                        else
                        {
                            strXML += "               <DC_NguonGocDat />\n";
                        }
                        strXML += "            </ThongTinNguonGocDat>\n";
                        strXML += "         </DC_MucDichSuDung>\n";

                        // The second purpose takes the next id, the remaining area dienTichPL2,
                        // the base HanSuDung term and the NguonGocTat origin, under the same
                        // origin rules as the first.
                        if (secondMDSD != "")
                        {
                            MaMucDichSuDungID = MaMucDichSuDungID + 1;
                            strXML += "         <DC_MucDichSuDung>\n";
                            strXML += "            <mucDichSuDungId>" + (MaMucDichSuDungID) + "</mucDichSuDungId>\n";
                            strXML += "            <soThuTuMucDichSuDung>" + 2 + "</soThuTuMucDichSuDung>\n";
                            strXML += "            <maMucDichSuDung>" + secondMDSD + "</maMucDichSuDung>\n";
                            strXML += "            <maMucDichSuDungQuyHoach />\n";
                            strXML += "            <dienTich>" + dienTichPL2 + "</dienTich>\n";
                            strXML += "            <thoiHanSuDung>" + thoiHan2 + "</thoiHanSuDung>\n";
                            strXML += "            <ThongTinNguonGocDat>\n";
                            if (secondMDSD != "")
                            {
                                if (nguonGoc2 != "NCQ")
                                {
                                    int indexNguonGocDat = nguonGoc2.Split('-').Length - 1;
                                    if (indexNguonGocDat < 2)
                                    {
                                        strXML += "               <DC_NguonGocDat>\n";
                                        strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                        strXML += "                  <nguonGoc>" + nguonGoc2 + "</nguonGoc>\n";
                                        strXML += "                  <nguonGocChuyenQuyen />\n";
                                        strXML += "                  <nguonGocChiTiet />\n";
                                        strXML += "                  <dienTich />\n";
                                        strXML += "               </DC_NguonGocDat>\n";

                                    }
                                    else
                                    {
                                        string[] arNGD = nguonGoc2.Split('-');
                                        nguonGoc2 = nguonGoc2.Substring(arNGD[0].Length + 1).Trim();
                                        strXML += "               <DC_NguonGocDat>\n";
                                        strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                        strXML += "                  <nguonGoc>" + nguonGoc2 + "</nguonGoc>\n";
                                        strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arNGD[0]) + "</nguonGocChuyenQuyen>\n";
                                        strXML += "                  <nguonGocChiTiet />\n";
                                        strXML += "                  <dienTich />\n";
                                        strXML += "               </DC_NguonGocDat>\n";
                                    }
                                }
                                else
                                {

                                    strXML += "               <DC_NguonGocDat>\n";
                                    strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                    strXML += "                  <nguonGoc />\n";
                                    strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(nguonGoc2) + "</nguonGocChuyenQuyen>\n";
                                    strXML += "                  <nguonGocChiTiet />\n";
                                    strXML += "                  <dienTich />\n";
                                    strXML += "               </DC_NguonGocDat>\n";

                                }
                            }
                            else
                            {
                                strXML += "               <DC_NguonGocDat />\n";
                            }
                            strXML += "            </ThongTinNguonGocDat>\n";
                            strXML += "         </DC_MucDichSuDung>\n";

                        }

                        // A third purpose exists only when Ma_MDSD split into at least three codes
                        // and DienTich2 was non-zero; it uses DienTich2, HanSuDung2 and
                        // NguonGocTat2.
                        if (thirdMDSD != "")
                        {


                            MaMucDichSuDungID = MaMucDichSuDungID + 1;
                            strXML += "         <DC_MucDichSuDung>\n";
                            strXML += "            <mucDichSuDungId>" + (MaMucDichSuDungID) + "</mucDichSuDungId>\n";
                            strXML += "            <soThuTuMucDichSuDung>" + 3 + "</soThuTuMucDichSuDung>\n";
                            strXML += "            <maMucDichSuDung>" + thirdMDSD + "</maMucDichSuDung>\n";
                            strXML += "            <maMucDichSuDungQuyHoach />\n";
                            strXML += "            <dienTich>" + dienTichPL3 + "</dienTich>\n";
                            strXML += "            <thoiHanSuDung>" + thoiHan3 + "</thoiHanSuDung>\n";
                            strXML += "            <ThongTinNguonGocDat>\n";
                            if (thirdMDSD != "")
                            {
                                if (nguonGoc3 != "NCQ")
                                {
                                    int indexNguonGocDat = nguonGoc3.Split('-').Length - 1;
                                    if (indexNguonGocDat < 2)
                                    {
                                        strXML += "               <DC_NguonGocDat>\n";
                                        strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                        strXML += "                  <nguonGoc>" + nguonGoc3 + "</nguonGoc>\n";
                                        strXML += "                  <nguonGocChuyenQuyen />\n";
                                        strXML += "                  <nguonGocChiTiet />\n";
                                        strXML += "                  <dienTich />\n";
                                        strXML += "               </DC_NguonGocDat>\n";

                                    }
                                    else
                                    {
                                        string[] arNGD = nguonGoc3.Split('-');
                                        nguonGoc3 = nguonGoc3.Substring(arNGD[0].Length + 1).Trim();
                                        strXML += "               <DC_NguonGocDat>\n";
                                        strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                        strXML += "                  <nguonGoc>" + nguonGoc3 + "</nguonGoc>\n";
                                        strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arNGD[0]) + "</nguonGocChuyenQuyen>\n";
                                        strXML += "                  <nguonGocChiTiet />\n";
                                        strXML += "                  <dienTich />\n";
                                        strXML += "               </DC_NguonGocDat>\n";
                                    }
                                }
                                else
                                {

                                    strXML += "               <DC_NguonGocDat>\n";
                                    strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                    strXML += "                  <nguonGoc />\n";
                                    strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(nguonGoc3) + "</nguonGocChuyenQuyen>\n";
                                    strXML += "                  <nguonGocChiTiet />\n";
                                    strXML += "                  <dienTich />\n";
                                    strXML += "               </DC_NguonGocDat>\n";

                                }
                            }
                            else
                            {
                                strXML += "               <DC_NguonGocDat />\n";
                            }
                            strXML += "            </ThongTinNguonGocDat>\n";
                            strXML += "         </DC_MucDichSuDung>\n";
                        }


                        // The fourth purpose comes from MDSD4 with DienTich4, HanSuDung4 and
                        // NguonGocTat4. Its id is one past the last id used, so without a second
                        // or third purpose it takes the parcel id plus 1, while
                        // soThuTuMucDichSuDung still reads 4.
                        if (fourthMDSD != "")
                        {
                            MaMucDichSuDungID = MaMucDichSuDungID + 1;
                            strXML += "         <DC_MucDichSuDung>\n";
                            strXML += "            <mucDichSuDungId>" + (MaMucDichSuDungID) + "</mucDichSuDungId>\n";
                            strXML += "            <soThuTuMucDichSuDung>" + 4 + "</soThuTuMucDichSuDung>\n";
                            strXML += "            <maMucDichSuDung>" + fourthMDSD + "</maMucDichSuDung>\n";
                            strXML += "            <maMucDichSuDungQuyHoach />\n";
                            strXML += "            <dienTich>" + dienTichPL4 + "</dienTich>\n";
                            strXML += "            <thoiHanSuDung>" + thoiHan4 + "</thoiHanSuDung>\n";
                            strXML += "            <ThongTinNguonGocDat>\n";
                            if (fourthMDSD != "")
                            {
                                if (nguonGoc4 != "NCQ")
                                {
                                    int indexNguonGocDat = nguonGoc4.Split('-').Length - 1;
                                    if (indexNguonGocDat < 2)
                                    {
                                        strXML += "               <DC_NguonGocDat>\n";
                                        strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                        strXML += "                  <nguonGoc>" + nguonGoc4 + "</nguonGoc>\n";
                                        strXML += "                  <nguonGocChuyenQuyen />\n";
                                        strXML += "                  <nguonGocChiTiet />\n";
                                        strXML += "                  <dienTich />\n";
                                        strXML += "               </DC_NguonGocDat>\n";

                                    }
                                    else
                                    {
                                        string[] arNGD = nguonGoc4.Split('-');
                                        nguonGoc4 = nguonGoc4.Substring(arNGD[0].Length + 1).Trim();
                                        strXML += "               <DC_NguonGocDat>\n";
                                        strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                        strXML += "                  <nguonGoc>" + nguonGoc4 + "</nguonGoc>\n";
                                        strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arNGD[0]) + "</nguonGocChuyenQuyen>\n";
                                        strXML += "                  <nguonGocChiTiet />\n";
                                        strXML += "                  <dienTich />\n";
                                        strXML += "               </DC_NguonGocDat>\n";
                                    }
                                }
                                else
                                {

                                    strXML += "               <DC_NguonGocDat>\n";
                                    strXML += "                  <nguonGocDatId>" + (MaMucDichSuDungID) + "</nguonGocDatId>\n";
                                    strXML += "                  <nguonGoc />\n";
                                    strXML += "                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(nguonGoc4) + "</nguonGocChuyenQuyen>\n";
                                    strXML += "                  <nguonGocChiTiet />\n";
                                    strXML += "                  <dienTich />\n";
                                    strXML += "               </DC_NguonGocDat>\n";

                                }
                            }
                            else
                            {
                                strXML += "               <DC_NguonGocDat />\n";
                            }
                            strXML += "            </ThongTinNguonGocDat>\n";
                            strXML += "         </DC_MucDichSuDung>\n";
                        }

                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    else
                    {
                        // The placeholder purpose for a blank Ma_MDSD fills only the sequence
                        // number 1.
                        strXML += "         <DC_MucDichSuDung>\n";
                        strXML += "            <mucDichSuDungId></mucDichSuDungId>\n";
                        strXML += "            <soThuTuMucDichSuDung>1</soThuTuMucDichSuDung>\n";
                        strXML += "            <maMucDichSuDung></maMucDichSuDung>\n";
                        strXML += "            <maMucDichSuDungQuyHoach />\n";
                        strXML += "            <dienTich></dienTich>\n";
                        strXML += "            <thoiHanSuDung></thoiHanSuDung>\n";
                        strXML += "            <ThongTinNguonGocDat>\n";
                        strXML += "               <DC_NguonGocDat>\n";
                        strXML += "                  <nguonGocDatId></nguonGocDatId>\n";
                        strXML += "                  <nguonGoc></nguonGoc>\n";
                        strXML += "                  <nguonGocChuyenQuyen />\n";
                        strXML += "                  <dienTich />\n";
                        strXML += "               </DC_NguonGocDat>\n";
                        strXML += "            </ThongTinNguonGocDat>\n";
                        strXML += "         </DC_MucDichSuDung>\n";
                    }


                    strXML += "      </ThongTinMucDichSuDung>\n";
                    strXML += "      <ThongTinDiaChiChuan>\n";

                    // The parcel's standard address id is looked up from Dia_Danh; comparing it
                    // with the owner's address id later decides how many DC_DiaChi records are
                    // written.
                    strDiaChiChuan = getMaDiaDanhO(r["Dia_Danh"].ToString().Trim());

                    strXML += "            <DiaChiChuan>\n";
                    strXML += "               <diaChiId>" + strDiaChiChuan + "</diaChiId>\n";
                    strXML += "            </DiaChiChuan>\n";
                    strXML += "      </ThongTinDiaChiChuan>\n";
                    strXML += "   </DC_ThuaDat>\n";
                    strXML += "</ThongTinThuaDat>\n";
                    strXML += "<ThongTinNhaRiengLe />\n";
                    strXML += "<ThongTinKhuChungCu />\n";
                    strXML += "<ThongTinNhaChungCu />\n";
                    strXML += "<ThongTinCanHo />\n";
                    strXML += "<ThongTinCongTrinhXayDung />\n";
                    strXML += "<ThongTinCongTrinhNgam />\n";
                    strXML += "<ThongTinRungTrong />\n";
                    strXML += "<ThongTinCayLauNam />\n";
                    strXML += "</ThongTinTaiSan>\n";


                    strXML += "<ThongTinChu>\n";



                    // Owner address: a Dia_DanhO of "xâm canh" in any letter case keeps Dia_Chi
                    // plus a trailing space and takes iDiaChiID as the id. Otherwise the text is
                    // SoNha, Dia_DanhO and the shared strDiaChi, so "12", "X" and "Y" give "12 X,
                    // Y", and the id comes from getMaDiaDanhO, falling back to iDiaChiID when that
                    // returns empty.
                    string strDiaDanh1 = r["Dia_Chi"].ToString().Trim();
                    string diaDanhO = r["Dia_DanhO"].ToString().Trim();

                    strTenChu = r["Ho_CSD"].ToString() + " " + r["Ten_CSD"].ToString();

                    // From here on ma_LoaiGCN no longer holds the certificate type: it holds the
                    // getkyHieuLoaiDoiTuong result, written as loaiDoiTuongSuDungDat and
                    // loaiToChuc.
                    ma_LoaiGCN = getkyHieuLoaiDoiTuong(r["Ma_DTSD"].ToString());


                    if (diaDanhO.ToLower() == "xâm canh")
                    {
                        strDiaDanh1 = r["Dia_Chi"].ToString().Trim() + " ";

                        strMaDiaChiChu = iDiaChiID.ToString();
                    }
                    else
                    {
                        strDiaDanh1 = diaDanhO;

                        strMaDiaChiChu = getMaDiaDanhO(diaDanhO);
                        if (strMaDiaChiChu == "") strMaDiaChiChu = iDiaChiID.ToString();

                        diaDanhO = r["SoNha"].ToString().Trim();
                        if (diaDanhO != "") // có số nhà
                        {
                            strDiaDanh1 = diaDanhO + " " + strDiaDanh1;
                        }


                        if (strDiaDanh1 != "")
                        {
                            strDiaDanh1 = strDiaDanh1 + ", " + strDiaChi.Trim();
                        }
                        else
                        {
                            strDiaDanh1 = strDiaChi.Trim();
                        }
                    }

                    // Subject types 0 to 2 produce ThongTinCaNhan followed by ThongTinVoChong,
                    // ThongTinHoGiaDinh or both empty; types 3 and 4 fall to the default branch,
                    // which writes the person sections empty and one ThongTinToChuc record.
                    switch (iLD)
                    {
                        case 0:
                        case 1:
                        case 2:

                            // A blank or "-1" owner key gives a placeholder person with empty
                            // values; otherwise the key is parsed into CaNhanID, which stays 0
                            // when it is not numeric.
                            if (strMaCSD != "" && strMaCSD != "-1")
                            {
                                strXML += "   <ThongTinCaNhan>\n";
                                long.TryParse(strMaCSD, out CaNhanID);

                                maNhomDanToc = r["MSDanToc1"].ToString().Trim();

                                // A blank MSDanToc1 defaults danTocId to "1"; the spouse's
                                // MSDanToc2 gets no such default.
                                if (maNhomDanToc == "") maNhomDanToc = "1";

                                strXML += "      <DC_CaNhan>\n";

                                strXML += "         <caNhanId>" + (CaNhanID) + "</caNhanId>\n";
                                strXML += "         <loaiDoiTuongSuDungDat>" + ma_LoaiGCN + "</loaiDoiTuongSuDungDat>\n";
                                strXML += "         <ngaySinh />\n";
                                // SecurityElement.Escape turns <, >, &, quotes and apostrophes in
                                // the owner name into XML entities before it is written.
                                string strTenDayDuChuSH = System.Security.SecurityElement.Escape(strTenChu.Trim());

                                strXML += "         <hoTen>" + strTenDayDuChuSH + "</hoTen>\n";
                                strXML += "         <namSinh>" + r["nam_Sinh"].ToString().Trim() + "</namSinh>\n";
                                // gioi_Tinh "True" or "1" writes gioiTinh 1 and sets theoVoChong;
                                // anything else writes 0. The spouse below always gets the
                                // opposite value.
                                if (r["gioi_Tinh"].ToString() == "True" || r["gioi_Tinh"].ToString() == "1")
                                {
                                    strXML += "         <gioiTinh>1</gioiTinh>\n";
                                    theoVoChong = true;
                                }
                                else
                                {
                                    strXML += "         <gioiTinh>0</gioiTinh>\n";
                                    theoVoChong = false;
                                }
                                strXML += "         <maSoThue></maSoThue>\n";
                                strXML += "         <quocTichId>VNM</quocTichId>\n";

                                strXML += "         <danTocId>" + maNhomDanToc + "</danTocId>\n";
                                strXML += "         <diaChi>" + strDiaDanh1 + "</diaChi>\n";
                                strXML += "         <ThongTinDiaChiChuan>\n";
                                strXML += "            <DiaChiChuan>\n";
                                strXML += "               <diaChiId>" + strMaDiaChiChu + "</diaChiId>\n";
                                strXML += "            </DiaChiChuan>\n";
                                strXML += "         </ThongTinDiaChiChuan>\n";

                                strXML += "         <ThongTinGiayToTuyThan>\n";

                               
                                // The identity document is written only when So_CMND is not blank,
                                // and it takes strMaCSD as its id.
                                if (r["So_CMND"].ToString().Trim() != "")
                                {
                                    strXML += "            <DC_GiayToTuyThan>\n";
                                    strXML += "               <giayToTuyThanId>" + strMaCSD + "</giayToTuyThanId>\n";
                                    strXML += "               <loaiGiayToTuyThan>" + r["loaiGiayTo1"].ToString().Trim() + "</loaiGiayToTuyThan>\n";
                                    strXML += "               <soGiayTo>" + r["So_CMND"].ToString().Trim() + "</soGiayTo>\n";
                                    strXML += "               <ngayCap>" + r["Ngay_Cap"].ToString().Trim() + "</ngayCap>\n";
                                    strXML += "               <noiCap>" + r["Cap_Tai"].ToString().Trim() + "</noiCap>\n";
                                    strXML += "            </DC_GiayToTuyThan>\n";
                                    coDuThongTin = true;
                                }
                                else
                                {
                                    strXML += "         <DC_GiayToTuyThan />\n";
                                }
                                strXML += "         </ThongTinGiayToTuyThan>\n";

                                strXML += "      </DC_CaNhan>\n";


                                // The spouse block is written when HoTenVoChong, possibly filled
                                // by the update at the top, is not empty. Its id is maxNguoiID
                                // plus the owner's id, so 1000 and 42 give 1042.
                                if(r["HoTenVoChong"].ToString() != "" )
                                {
                                    VoChongID = maxNguoiID + CaNhanID;
                                    hasOtherDoiTuong = true;
                                    
                                    maNhomDanToc2 = r["MSDanToc2"].ToString().Trim();

                                    strXML += "      <DC_CaNhan>\n";

                                    strXML += "         <caNhanId>" + (VoChongID) + "</caNhanId>\n";
                                    strXML += "         <loaiDoiTuongSuDungDat>" + ma_LoaiGCN + "</loaiDoiTuongSuDungDat>\n";
                                    strXML += "         <hoTen>" + r["HoTenVoChong"].ToString() + "</hoTen>\n";
                                    strXML += "         <ngaySinh />\n";
                                    strXML += "         <namSinh>" + r["namSinhVC"].ToString() + "</namSinh>\n";
                                    if (r["gioi_Tinh"].ToString() == "True" || r["gioi_Tinh"].ToString() == "1")
                                    {
                                        strXML += "         <gioiTinh>0</gioiTinh>\n";
                                    }
                                    else
                                    {
                                        strXML += "         <gioiTinh>1</gioiTinh>\n";
                                    }
                                    strXML += "         <maSoThue></maSoThue>\n";
                                    strXML += "         <quocTichId>VNM</quocTichId>\n";
                                    strXML += "         <danTocId>" + maNhomDanToc2 + "</danTocId>\n";
                                    // The spouse's address falls back to the owner's composed
                                    // address when diaChiVC is empty, and its ThongTinDiaChiChuan
                                    // always holds an empty DiaChiChuan.
                                    if (r["diaChiVC"].ToString() != "")
                                    {
                                        strXML += "         <diaChi>" + r["diaChiVC"].ToString() + "</diaChi>\n";
                                    }
                                    else
                                    {
                                        strXML += "         <diaChi>" + strDiaDanh1 + "</diaChi>\n";
                                    }

                                    strXML += "         <ThongTinGiayToTuyThan>\n";
                                    
                                    if (r["CMNDVC"].ToString() != "")
                                    {
                                        strXML += "            <DC_GiayToTuyThan>\n";
                                        strXML += "               <giayToTuyThanId>" + (VoChongID) + "</giayToTuyThanId>\n";
                                        strXML += "               <loaiGiayToTuyThan>" + r["loaiGiayTo2"].ToString() + "</loaiGiayToTuyThan>\n";
                                        strXML += "               <soGiayTo>" + r["CMNDVC"].ToString() + "</soGiayTo>\n";
                                        strXML += "               <ngayCap>" + r["NgayCapVC"].ToString() + "</ngayCap>\n";
                                        strXML += "               <noiCap>" + r["CapTaiVC"].ToString() + "</noiCap>\n";
                                        strXML += "            </DC_GiayToTuyThan>\n";
                                    }
                                    else
                                    {
                                        strXML += "         <DC_GiayToTuyThan />\n";
                                    }

                                    strXML += "         </ThongTinGiayToTuyThan>\n";
                                    strXML += "         <ThongTinDiaChiChuan>\n";        
                                    strXML += "            <DiaChiChuan />\n";                                    
                                    strXML += "         </ThongTinDiaChiChuan>\n";     


                                    strXML += "      </DC_CaNhan>\n";

                                }
                                strXML += "   </ThongTinCaNhan>\n";

                                if (prbar.Value < 100)
                                {
                                    prbar.Value++;
                                }
                                else
                                {
                                    prbar.Value = 0;
                                }
                            }
                            else
                            {
                                strXML += "   <ThongTinCaNhan>\n";
                                strXML += "      <DC_CaNhan>\n";
                                strXML += "         <caNhanId></caNhanId>\n";
                                strXML += "         <hoTen></hoTen>\n";
                                strXML += "         <namSinh></namSinh>\n";
                                strXML += "         <gioiTinh>0</gioiTinh>\n";
                                strXML += "         <quocTichId>VNM</quocTichId>\n";
                                strXML += "         <danTocId>1</danTocId>\n";
                                strXML += "         <diaChi></diaChi>\n";
                                strXML += "         <ThongTinGiayToTuyThan>\n";
                                strXML += "            <DC_GiayToTuyThan>\n";
                                strXML += "               <giayToTuyThanId></giayToTuyThanId>\n";
                                strXML += "               <loaiGiayToTuyThan></loaiGiayToTuyThan>\n";
                                strXML += "               <soGiayTo></soGiayTo>\n";
                                strXML += "               <ngayCap></ngayCap>\n";
                                strXML += "               <noiCap></noiCap>\n";
                                strXML += "            </DC_GiayToTuyThan>\n";
                                strXML += "         </ThongTinGiayToTuyThan>\n";
                                strXML += "         <ThongTinDiaChiChuan>\n";
                                strXML += "            <DiaChiChuan>\n";
                                strXML += "               <diaChiId></diaChiId>\n";
                                strXML += "            </DiaChiChuan>\n";
                                strXML += "         </ThongTinDiaChiChuan>\n";
                                strXML += "      </DC_CaNhan>\n";
                                strXML += "   </ThongTinCaNhan>\n";
                            }

                            // The couple record uses CaNhanID as its own id. With theoVoChong set,
                            // meaning the owner's gioiTinh was 1, the owner goes into chongId and
                            // the spouse into voId; otherwise the two are swapped.
                            if (iLD == 1)
                            {
                                strXML += "   <ThongTinVoChong>\n";
                                strXML += "         <DC_VoChong>\n";
                                strXML += "         <voChongId>" + CaNhanID + "</voChongId>\n";
                                if (theoVoChong)
                                {
                                    strXML += "         <voId>" + VoChongID + "</voId>\n";
                                    strXML += "         <chongId>" + CaNhanID + "</chongId>\n";
                                }
                                else
                                {
                                    strXML += "         <voId>" + CaNhanID + "</voId>\n";
                                    strXML += "         <chongId>" + VoChongID + "</chongId>\n";
                                }
                                strXML += "         </DC_VoChong>\n";
                                strXML += "   </ThongTinVoChong>\n";
                            }
                            else if (iLD == 2)
                            {
                                // Household: the owner is both the household id and its head, the
                                // spouse id is added only when a spouse block was written, and the
                                // member list stays empty.
                                strXML += "   <ThongTinHoGiaDinh>\n";
                                strXML += "      <DC_HoGiaDinh>\n";
                                strXML += "         <hoGiaDinhId>" + CaNhanID + "</hoGiaDinhId>\n";
                                strXML += "         <chuHoId>" + CaNhanID + "</chuHoId>\n";
                                if (hasOtherDoiTuong)
                                {
                                    strXML += "         <voChongChuHoId>" + VoChongID + "</voChongChuHoId>\n";
                                }
                                else
                                {
                                    strXML += "         <voChongChuHoId />\n";
                                }
                                strXML += "         <diaChi>" + strDiaDanh1 + "</diaChi>\n";
                                strXML += "         <ThanhVienHoGiaDinh />\n";
                                strXML += "      </DC_HoGiaDinh>\n";
                                strXML += "   </ThongTinHoGiaDinh>\n";
                            }
                            else
                            {
                                strXML += "   <ThongTinVoChong />\n";
                                strXML += "   <ThongTinHoGiaDinh />\n";
                            }

                            break;
                        // Organization: the owner key becomes toChucId, the name is Ho_CSD and
                        // Ten_CSD with each "&" replaced by "và", and daCoToChuc stops the empty
                        // ThongTinToChuc that would otherwise follow.
                        default:
                            strXML += "   <ThongTinCaNhan />\n";
                            strXML += "   <ThongTinVoChong />\n";
                            strXML += "   <ThongTinHoGiaDinh />\n";

                            strXML += "   <ThongTinToChuc>\n";

                            strXML += "         <DC_ToChuc>\n";
                            long.TryParse(strMaCSD, out CaNhanID);
                            strXML += "            <toChucId>" + CaNhanID + "</toChucId>\n";
                            strXML += "            <loaiDoiTuongSuDungDat>" + ma_LoaiGCN + "</loaiDoiTuongSuDungDat>\n";
                            strXML += "            <tenToChuc>" + r["Ho_CSD"].ToString().Trim().Replace("&", "và") + " " + r["Ten_CSD"].ToString().Trim().Replace("&", "và") + "</tenToChuc>\n";
                            strXML += "            <tenVietTat />\n";
                            strXML += "            <tenToChucTa />\n";
                            strXML += "            <nguoiDaiDienId />\n";
                            strXML += "            <soQuyetDinh />\n";
                            strXML += "            <ngayQuyetDinh />\n";
                            strXML += "            <loaiQuyetDinhThanhLap />\n";
                            strXML += "            <maDoanhNghiep />\n";
                            strXML += "            <maSoThue />\n";
                            strXML += "            <loaiToChuc>" + ma_LoaiGCN + "</loaiToChuc>\n";
                            strXML += "            <diaChi>" + strDiaDanh1 + "</diaChi>\n";

                            strXML += "         <ThongTinDiaChiChuan>\n";
                            daCoToChuc = true;
                            strXML += "            <DiaChiChuan>\n";
                            strXML += "               <diaChiId>" + strMaDiaChiChu + "</diaChiId>\n";
                            strXML += "            </DiaChiChuan>\n";
                            strXML += "         </ThongTinDiaChiChuan>\n";


                            strXML += "         </DC_ToChuc>\n";

                            strXML += "   </ThongTinToChuc>\n";

                            if (prbar.Value < 100)
                            {
                                prbar.Value++;
                            }
                            else
                            {
                                prbar.Value = 0;
                            }


                            break;
                    }

                    // Only the person branches reach this with daCoToChuc false, so they get the
                    // empty organization element here.
                    if (!daCoToChuc)
                    {
                        strXML += "   <ThongTinToChuc />\n";
                    }
                   
                    strXML += "   <ThongTinCongDong />\n";
     
                    strXML += "</ThongTinChu>\n";


                    strXML += "<ThongTinDiaChi>\n";
                    // When the parcel and owner address ids differ, a parcel address is built from
                    // the commune, district and province fields, and, if the owner id is
                    // non-empty, an owner address from the row columns ending in 1. When they are
                    // equal, a single record combines the parcel id and names with the owner's
                    // house number, street and composed address.
                    if (strDiaChiChuan != strMaDiaChiChu)
                    {
                        strXML += "   <DC_DiaChi>\n";
                        strXML += "      <diaChiId>" + strDiaChiChuan + "</diaChiId>\n";
                        strXML += "      <soNha></soNha>\n";
                        strXML += "      <tenDuongPho></tenDuongPho>\n";
                        strXML += "      <tenToDanPho>" + strDiaChiMDSD + "</tenToDanPho>\n";
                        strXML += "      <maXa>" + GlobalDefining.strMaXa + "</maXa>\n";
                        strXML += "      <tenXa>" + strTenXa + "</tenXa>\n";
                        strXML += "      <maQuan>" + GlobalDefining.strMaHuyen + "</maQuan>\n";
                        strXML += "      <tenQuan>" + strTenHuyen + "</tenQuan>\n";
                        strXML += "      <maTinh>" + GlobalDefining.strMaTinh + "</maTinh>\n";
                        strXML += "      <tenTinh>" + strTenTinh + "</tenTinh>\n";
                        strXML += "      <diaChiChiTiet>" + strDiaChiThua + "</diaChiChiTiet>\n";
                        strXML += "   </DC_DiaChi>\n";

                        if (strMaDiaChiChu != "")
                        {
                            strXML += "   <DC_DiaChi>\n";
                            strXML += "      <diaChiId>" + strMaDiaChiChu + "</diaChiId>\n";
                            strXML += "      <soNha>" + r["soNha"].ToString().Trim() + "</soNha>\n";
                            strXML += "      <tenDuongPho>" + r["tenDuongPho1"].ToString().Trim() + "</tenDuongPho>\n";
                            strXML += "      <tenToDanPho>" + r["tenToDanPho1"].ToString().Trim() + "</tenToDanPho>\n";
                            strXML += "      <maXa>" + r["maXa1"].ToString().Trim() + "</maXa>\n";
                            strXML += "      <tenXa>" + r["tenXa1"].ToString().Trim() + "</tenXa>\n";
                            strXML += "      <maQuan>" + r["maQuan1"].ToString().Trim() + "</maQuan>\n";
                            strXML += "      <tenQuan>" + r["tenQuan1"].ToString() + "</tenQuan>\n";
                            strXML += "      <maTinh>" + r["maTinh1"].ToString().Trim() + "</maTinh>\n";
                            strXML += "      <tenTinh>" + r["tenTinh1"].ToString().Trim() + "</tenTinh>\n";
                            strXML += "      <diaChiChiTiet>" + strDiaDanh1 + "</diaChiChiTiet>\n";
                            strXML += "   </DC_DiaChi>\n";
                        }

                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }

                    }
                    else
                    {
                        strXML += "   <DC_DiaChi>\n";
                        strXML += "      <diaChiId>" + strDiaChiChuan + "</diaChiId>\n";
                        strXML += "      <soNha>" + r["soNha"].ToString().Trim() + "</soNha>\n";
                        strXML += "      <tenDuongPho>" + r["tenDuongPho1"].ToString().Trim() + "</tenDuongPho>\n";
                        strXML += "      <tenToDanPho>" + strDiaChiMDSD + "</tenToDanPho>\n";
                        strXML += "      <maXa>" + GlobalDefining.strMaXa + "</maXa>\n";
                        strXML += "      <tenXa>" + strTenXa + "</tenXa>\n";
                        strXML += "      <maQuan>" + GlobalDefining.strMaHuyen + "</maQuan>\n";
                        strXML += "      <tenQuan>" + strTenHuyen + "</tenQuan>\n";
                        strXML += "      <maTinh>" + GlobalDefining.strMaTinh + "</maTinh>\n";
                        strXML += "      <tenTinh>" + strTenTinh + "</tenTinh>\n";
                        strXML += "      <diaChiChiTiet>" + strDiaDanh1 + "</diaChiChiTiet>\n";
                        strXML += "   </DC_DiaChi>\n";

                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }

                    }


                    strXML += "</ThongTinDiaChi>\n";

                    #region taiLieuDoDac

                    // This query only decides whether DC_TaiLieuDoDac is written; its values come
                    // from str_TaiLieuDoDac read at the start, not from these rows. The map sheet
                    // is quoted as text here, unlike the numeric form used in the other queries.
                    str = " select *  ";
                    str += " from ChiTietTaiLieuDoDac Where ";
                    str += " SoBanVe = '" + sqlChuoi(to) + "' ";

                    prd.ConnectDB(str);
                    // Resetting coDuThongTin here discards the values set by earlier sections, so
                    // by the end it reflects only whether a scanned record was written.
                    coDuThongTin = false;
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        strXML += "   <ThongTinTaiLieuDoDac>\n";

                        t = prd.oDataSet.Tables[0];


                        if (t.Rows.Count > 0)
                        {
                            strXML += "       <DC_TaiLieuDoDac>\n";
                            strXML += "         <taiLieuDoDacId>" + str_TaiLieuDoDac[0] + "</taiLieuDoDacId>\n";
                            strXML += "         <maXa>" + GlobalDefining.strMaXa + "</maXa>\n";
                            strXML += "         <loaiBanDoDiaChinh>1</loaiBanDoDiaChinh>\n";
                            strXML += "         <donViDoDac>" + str_TaiLieuDoDac[1]  + "</donViDoDac>\n";
                            strXML += "         <phuongPhapDo>" + str_TaiLieuDoDac[3]  + "</phuongPhapDo>\n";
                            strXML += "         <mucDoChinhXac>" + str_TaiLieuDoDac[4]  + "</mucDoChinhXac>\n";
                            strXML += "         <tyLeDoDac>" + str_TaiLieuDoDac[2]  + "</tyLeDoDac>\n";
                            strXML += "         <ngayHoanThanh>" + str_TaiLieuDoDac[5]  + "</ngayHoanThanh>\n";
                            strXML += "       </DC_TaiLieuDoDac>\n";
                            if (prbar.Value < 100)
                            {
                                prbar.Value++;
                            }
                            else
                            {
                                prbar.Value = 0;
                            }
                        }

                        t.Dispose();
                        strXML += "   </ThongTinTaiLieuDoDac>\n";
                    }
                    else
                    {
                        strXML += "   <ThongTinTaiLieuDoDac />\n";
                    }

                    #endregion


                    strXML += "   <ThongTinNghiaVuTaiChinh />\n";
                    strXML += "   <ThongTinMienGiamNghiaVuTaiChinh />\n";
                    strXML += "   <ThongTinNoNghiaVuTaiChinh />\n";
                    strXML += "   <ThongTinHanCheQuyen />\n";


                    #region ThongTinHoSoQuet

                    // Scanned records for the parcel: grouping by every selected column returns
                    // each distinct combination once, ordered by MSHoSoQuet.
                    str = " Select MSHoSoQuet, MSXa, GiayMoiNhat, SoHieuToBanDo,SoThuTuThua, soHoSo, soBienNhan  ";
                    str += "  from HoSoQuet  " ;
                    str += " Where  SoHieuToBanDo =  " + sqlSoNguyen(to)  + " and SoThuTuThua = " +  sqlSoNguyen(thua)  ;
                    str += "  and MSXa = '" + sqlChuoi(GlobalDefining.strMaXa) + "' ";
                    str += " Group by  MSHoSoQuet, MSXa, GiayMoiNhat, SoHieuToBanDo,SoThuTuThua, soHoSo, soBienNhan ";
                    str += " order by  MSHoSoQuet ";

                    prd.ConnectDB(str);
                    coDuThongTin = false;
                    if (prd.oDataSet.Tables.Count > 0)
                    {

                        // t1 keeps the outer rows in a local because the inner Paper query below
                        // also goes through prd.ConnectDB and prd.oDataSet.
                        DataTable t1 = prd.oDataSet.Tables[0];

                        if (t1.Rows.Count > 0)
                        {
                            strXML += "  <ThongTinHoSoQuet>\n";

                            foreach (DataRow r1 in t1.Rows)
                            {
                                strXML += "     <DC_HoSoQuet>\n";
                                strXML += "        <hoSoQuetId>" + r1["MSHoSoQuet"].ToString() + "</hoSoQuetId>\n";
                                strXML += "       <kho />\n";
                                strXML += "        <day />\n";
                                strXML += "        <hop />\n";
                                // soThuTuHoSo takes the soBienNhan column of HoSoQuet, not the
                                // local variable with the similar name.
                                strXML += "        <soThuTuHoSo>" + r1["soBienNhan"].ToString()
                                                                  + "</soThuTuHoSo>\n";

                                strXML += "        <ThongTinChiTietHoSoQuet>\n";
                    
                                // The files of one scanned record, distinct by name, note, path
                                // and id; MSHoSoQuet passes through sqlSoNguyen, so a numeric key
                                // is compared as a number.
                                str = " Select  FileName, GhiChu, FilePath, MSPaper  ";
                                str += "  from Paper ";
                                str += " Where MSXa = '" + sqlChuoi(GlobalDefining.strMaXa) + "'";
                                str += " and MSHoSoQuet = " + sqlSoNguyen(r1["MSHoSoQuet"].ToString());
                                str += " Group by   ";
                                str += " FileName, GhiChu, FilePath, MSPaper  ";

                                prd.ConnectDB(str);
                                coDuThongTin = false;
                                if (prd.oDataSet.Tables.Count > 0)
                                {

                                    DataTable t2 = prd.oDataSet.Tables[0];

                                    if (t2.Rows.Count > 0)
                                    {
                                        foreach (DataRow r2 in t2.Rows)
                                        {
                                            strXML += "           <DC_ChiTietHoSoQuet>\n";

                                            // Each file gets a fresh GUID, so these ids change on
                                            // every export. FilePath is written as moTa, and a
                                            // file name containing "GCN", matched
                                            // case-sensitively, sets laGiayChungNhan to 1, while
                                            // any other name sets laGiayToVeNguonGoc to 1.
                                            strXML += "              <chiTietHoSoQuetId>" + System.Guid.NewGuid().ToString() + "</chiTietHoSoQuetId>\n";
                                            strXML += "              <tenFile>" + r2["FileName"].ToString() + "</tenFile>\n";
                                            strXML += "              <moTa>" + r2["FilePath"].ToString() + "</moTa>\n";
                                            if(r2["FileName"].ToString().Contains("GCN"))
                                            {
                                                strXML += "              <laGiayToVeNguonGoc>0</laGiayToVeNguonGoc>\n";
                                                strXML += "              <laGiayChungNhan>1</laGiayChungNhan>\n";
                                            }                                         
                                            else
                                            {
                                                strXML += "              <laGiayToVeNguonGoc>1</laGiayToVeNguonGoc>\n";
                                                strXML += "              <laGiayChungNhan>0</laGiayChungNhan>\n";
                                            }
                                            
                                            strXML += "           </DC_ChiTietHoSoQuet>\n";
                                        }
                                    }
                                }
                                strXML += "        </ThongTinChiTietHoSoQuet>\n";
                                // The flag is set after every scanned record, even one without
                                // files, so the empty ThongTinHoSoQuet below is written only when
                                // no scanned record row came back.
                                coDuThongTin = true;

                                strXML += "     </DC_HoSoQuet>\n";
                            }

                            if (prbar.Value < 100)
                            {
                                prbar.Value++;
                            }
                            else
                            {
                                prbar.Value = 0;
                            }
                            strXML += "  </ThongTinHoSoQuet>\n";
                        }
                        t.Dispose();
                    }
                    if (!coDuThongTin)
                    {
                        strXML += "   <ThongTinHoSoQuet/> \n";
                    }
                    #endregion

                }
            }

            // These closing elements are appended whether or not the owner row was found.
            strXML += "   <ThongTinSoDiaChinh />\n";
            strXML += "</HoSoXml>\n";


            if (!optTheoFileExcel.Checked)
            {
                // The file name joins the commune code, sheet and parcel with '-': strMaXa "001",
                // sheet "12" and parcel "345" give 001-12-345.xml under strPath, and an existing
                // file of that name is overwritten.
                string strFileName = GlobalDefining.strMaXa + "-" + to + "-" + thua + ".xml";
                string xmlPath1 = strPath + "\\" + strFileName;

                // A StreamWriter opened with only a path writes UTF-8 without a byte order mark,
                // matching the declaration. The root is closed only in this mode, so here the
                // returned string is a complete document, while in Excel mode it is a bare HoSoXml
                // fragment.
                System.IO.StreamWriter sw = new StreamWriter(xmlPath1);

                strXML += "</ThongTinHoSo>";

                sw.WriteLine(strXML);
                sw.Close();
            }
            


            // The text is returned in both modes; in Excel mode nothing is written to disk.
            return strXML;

		}
	}
}
