/*
 * Writes one land-registration dossier as an XML file for the certificate whose issue number is
 * sph. The file is named after the commune code and tothua. writeXMLDonDangKy runs a series of SQL
 * queries through prd.ConnectDB, most of them filtered on ThuaDat.SoPhatHanhGCN, and after each
 * call reads the first table of prd.oDataSet. It writes elements straight to a StreamWriter by
 * string concatenation, in a fixed order: registration status, certificate, land-use rights,
 * parcels with their purposes and origins, owner, addresses and scanned records. Local values
 * carry from one section to the next: iDTSD from the rights section picks the owner branch, and
 * the last parcel's address code is compared with the owner's. The progress bar prbar is stepped
 * as sections finish.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace LIS
{
    public partial class frmGMLXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the whole file in one pass, so element order in the output is exactly the order
        /// of the WriteLine calls below; moving a block moves its element. dangkyID is parsed as a
        /// number for the certificate and right ids and for soThuTu. tothua only shapes the file
        /// name. sph selects the rows through SoPhatHanhGCN. iDiaChiID is the fallback owner
        /// address code when no code is found for the owner's place name.
        /// </summary>
        private void writeXMLDonDangKy(string dangkyID, string tothua, string sph, int iDiaChiID)
        {
            // Reused in each section as a "wrote at least one record" flag: it is cleared before a
            // query and, if still false afterwards, the section falls back to an empty or
            // placeholder element.
            bool bSetTongSo = true;
            // Holds an owner code (Ma_CSD) as text; the parcel loop sets it per row, and the owner
            // section sets it again from the first owner row before it is parsed into nguoiID.
            string strDangKyID = "";

            string strTenTapTin = "";
            // The file name is the commune code, a dash, then tothua cut to its first 199
            // characters when it has 200 or more; e.g. a 250-character tothua keeps characters 0
            // to 198.
            if (tothua.Length < 200)
            {
                strTenTapTin = LIS.Components.GlobalDefining.strMaXa + "-" + tothua + ".xml";
            }
            else
            {
                strTenTapTin = LIS.Components.GlobalDefining.strMaXa + "-" + tothua.Substring(0, 199) + ".xml";
            }
            // strPath is not set in this method; the file is placed in that folder with a
            // backslash separator.
            string filepathCSDR = strPath + "\\" + strTenTapTin;


            // The StreamWriter(string) constructor creates or overwrites the file and writes
            // UTF-8, matching the encoding named in the hand-written declaration below; the writer
            // is closed by the Close call at the end of the method.
            StreamWriter swCSDR = new StreamWriter(filepathCSDR);
            string strDanToc = "";
            // Owner category derived in the rights section: 0, 1 and 2 are the person cases named
            // in the owner switch below, and 3 or 4 cover the other Ma_DTSD codes. It chooses the
            // branch of that switch and stays 0 if the rights query returns no row.
            int iDTSD = 0;
            // Set only in the organisation branch of the owner switch; while it is false, an empty
            // ThongTinToChuc element is written after the switch.
            bool isPhapNhan = false;
            // Becomes true when the first registration row's DN column reads "True", "-1" or "1";
            // only then is a filled DC_TinhHinhDangKy written.
            bool isFlagNhiem = false;
            // Parcel id from getMaThuaDat for a sheet and parcel number. It is also used as the
            // first land-use purpose id, so the rights section's mucDichSuDungId points at the
            // first purpose written for that parcel.
            long iThuaDatID = 0;
            // strMDSD is the parcel's full purpose code; strMDSD1 to strMDSD3 receive its
            // '+'-separated parts, and strMDSD4 comes from its own MDSD4 column.
            string strMDSD = "";
            string strMDSD1 = "";
            string strMDSD2 = "";
            string strMDSD3 = "";
            string strMDSD4 = "";
            // Areas parsed per parcel: dDienTich is the total, dDienTichTho the first purpose's
            // share, dDienTich2 and dDienTich4 the third and fourth purposes' shares, and
            // dDienTichCon what is left of the total for the second purpose.
            double dDienTich = 0;
            double dDienTichTho = 0;
            double dDienTichCon = 0;
            double dDienTich2 = 0;
            double dDienTich4 = 0;
            // Term of use per purpose, numbered like the purpose codes; strHSDDatO holds the first
            // purpose's term.
            string strHSD = "";
            string strHSDDatO = "";
            string strHSD2 = "";
            string strHSD3 = "";
            string strHSD4 = "";
            // Origin per purpose, numbered like the purpose codes; strNGDDatO holds the first
            // purpose's origin.
            string strNGD = "";
            string strNGDDatO = "";
            string strNGD2 = "";
            string strNGD3 = "";
            string strNGD4 = "";
            // Parcel place name followed by strDiaChi; the values from the last parcel row are the
            // ones written in ThongTinDiaChi.
            string strDiaChiThua = "";
            string strTenTo = "";
            int iSTTtt = 1;
            // Running purpose id: it starts at the parcel id and rises by one for each further
            // purpose that is written for that parcel.
            long iMDSDID = 0;
            // Address code of the last parcel written; it is compared with strMaDiaChiChinh to
            // decide whether one or two DC_DiaChi entries are written.
            string strMaDiaChiThua = "";
            string strMaDiaChi1 = "";
            string strMaDiaChi2 = "";
            string strMaDiaChi3 = "";
            // Owner id parsed from Ma_CSD. nguoiIDVC is the spouse id, made by adding maxNguoiID
            // to it, and nguoi2yn records that a spouse record was written.
            long nguoiID = 0;
            long nguoiIDVC = 0;
            bool nguoi2yn = false;
            // Starts true; the owner's gender sets it before the couple block reads it, except
            // when the placeholder person is written instead.
            bool isByCaNhan = true;
            // Owner's address code and full address text, built in the owner section and reused in
            // ThongTinDiaChi.
            string strMaDiaChiChinh = "";
            string strDiaChiChu = "";
            string strDiaChiPhu = "";
            string hoTen = "";
            string kyhieuloaidoituong = "";
            // Owner's commune, district and province codes and names, taken from the MaXa1 to
            // TenTinh1 columns of the first owner row; they fill the owner's DC_DiaChi entry.
            string strMaXa = "";
            string strTenXaChu = "";
            string strMaQuan = "";
            string strTenQuan = "";
            string strMaTinh = "";
            string strTenTinhChu = "";
            string strSoNha = "";
            string strTenDuong = "";
            string strTenToDanPho = "";
            DataTable tb = null;

            long lDangKyID = 0;
            // A dangkyID that is not a valid long leaves lDangKyID at 0 before the offset below is
            // added.
            long.TryParse(dangkyID, out lDangKyID);

            // Null becomes an empty string, and each apostrophe is doubled so the value can sit
            // inside the single-quoted SQL literal of the queries below; e.g. A'B becomes A''B.
            string strSoPhatHanh = (sph ?? "").Replace("'", "''");

            // Certificate and land-use-right ids are the parsed number shifted by maxNguoiID; e.g.
            // with maxNguoiID 100000, dangkyID "15" gives 100015 and an unparsable value gives
            // 100000.
            lDangKyID = lDangKyID + maxNguoiID;

            // The declaration uses single-quoted attributes. Every element below is written as raw
            // text, so each opening tag needs its closing tag in the same branch, or the file is
            // not well-formed.
            swCSDR.WriteLine("<?xml version = '1.0' encoding = 'utf-8'?>");
            // Root element; it is closed by the last WriteLine before the writer is closed.
            swCSDR.WriteLine("<HoSoXml xmlns:xsi = 'http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd = 'http://www.w3.org/2001/XMLSchema'>");
            #region tintrinh
            // str is not declared in this method and is overwritten by each query. This query
            // groups owner and registration fields for the certificate and orders by Ma_CSD
            // descending, so only the first row in that order is used below.
            str =     " select a.Ma_CSD, ngaydangkylandau, a.Ma_DTSD, DN   ";
            str = str+ " from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD ";
            str = str + "  and b.SoPhatHanhGCN = '" + strSoPhatHanh + "' ";
            str = str + " Group by a.Ma_CSD, ngaydangkylandau, Ma_DTSD, DN    ";
            str = str + " order by  a.Ma_CSD desc ";
            // After each ConnectDB call the method reads the first table of prd.oDataSet; if no
            // table comes back, the section is treated as empty.
            prd.ConnectDB(str);
            // Cleared here so that the placeholder block below is written unless a filled
            // registration record is.
            bSetTongSo = false;
            if (prd.oDataSet.Tables.Count > 0)
            {
                tb = prd.oDataSet.Tables[0];
                if (tb.Rows.Count > 0)
                {
                    DataRow oRow = tb.Rows[0];
                    string doituongsudung = oRow["Ma_DTSD"].ToString();
                    // The default rights are use only; the check below switches to management only
                    // for the listed owner codes.
                    int coquyensudung = 1; int coquyensohuu = 0; int coquyenquanly = 0;
                    /*Quan ly nha nuoc, don vi su nghiep, to chuc xa hoi khac, cac doi tuong khac, ban quan ly dat*/
                    if (doituongsudung == "10" || doituongsudung == "11" || doituongsudung == "12" || doituongsudung == "13")
                    { coquyensudung = 0; coquyensohuu = 0; coquyenquanly = 1; }
                    int iSTT = 0;
                    // DN is compared as text, so a boolean column ("True") and numeric ones ("-1"
                    // or "1") are all accepted; any other value, including empty, leaves the flag
                    // false.
                    if (oRow["DN"].ToString().Trim() == "True" ||
                        oRow["DN"].ToString().Trim() == "-1" || 
                        oRow["DN"].ToString().Trim() == "1" 
                        )
                    {
                        isFlagNhiem = true;
                    }

                    if (isFlagNhiem)
                    {
                        // soThuTu is dangkyID read as an int; a value that does not parse, or is
                        // out of int range, writes 0.
                        int.TryParse(dangkyID, out iSTT);
                        swCSDR.WriteLine("   <DC_TinhHinhDangKy>");
                        // A new GUID is made on each run, so this id differs each time the same
                        // certificate is exported.
                        swCSDR.WriteLine("      <tinhHinhDangKyId>" + System.Guid.NewGuid().ToString() + "</tinhHinhDangKyId>");
                        swCSDR.WriteLine("      <maXa>" + LIS.Components.GlobalDefining.strMaXa + "</maXa>");
                        swCSDR.WriteLine("      <ngayTiepNhan></ngayTiepNhan>");
                        swCSDR.WriteLine("      <ngayDangKy>" + oRow["ngaydangkylandau"].ToString() + "</ngayDangKy>");
                        swCSDR.WriteLine("      <soThuTu>" + iSTT + "</soThuTu>");
                        // The representative id is the owner code Ma_CSD from the same row.
                        swCSDR.WriteLine("      <daiDienKhaiTrinhId>" + oRow["Ma_CSD"].ToString() + "</daiDienKhaiTrinhId>");
                        swCSDR.WriteLine("      <coQuyenSuDung>" + coquyensudung + "</coQuyenSuDung>");
                        swCSDR.WriteLine("      <coQuyenSoHuu>" + coquyensohuu + "</coQuyenSoHuu>");
                        swCSDR.WriteLine("      <coQuyenQuanLy>" + coquyenquanly + "</coQuyenQuanLy>");
                        swCSDR.WriteLine("   </DC_TinhHinhDangKy>");
                        bSetTongSo = true;
                    }
                }

                // The progress bar climbs by one per step and wraps: at 99 it goes to 100, and at
                // 100 it resets to 0, so no known total is needed. The same pattern follows each
                // section below.
                if (prbar.Value < 100)
                { prbar.Value = prbar.Value + 1; }
                else
                { prbar.Value = 0; }

                // tb is disposed only inside this branch; when no table came back, nothing is
                // assigned to it.
                tb.Dispose();
            }
            // Placeholder written when there is no table, no row, or a row whose DN flag is off.
            // It carries default rights 1/0/0 and omits maXa, ngayTiepNhan and ngayDangKy.
            if (!bSetTongSo)
            {
                swCSDR.WriteLine("   <DC_TinhHinhDangKy>");
                swCSDR.WriteLine("      <tinhHinhDangKyId></tinhHinhDangKyId>");
                swCSDR.WriteLine("      <soThuTu></soThuTu>");
                swCSDR.WriteLine("      <daiDienKhaiTrinhId></daiDienKhaiTrinhId>");
                swCSDR.WriteLine("      <coQuyenSuDung>1</coQuyenSuDung>");
                swCSDR.WriteLine("      <coQuyenSoHuu>0</coQuyenSoHuu>");
                swCSDR.WriteLine("      <coQuyenQuanLy>0</coQuyenQuanLy>");
                swCSDR.WriteLine("   </DC_TinhHinhDangKy>");
            }
            #endregion 
            #region <ThongTinGiayChungNhan>
            bSetTongSo = false;
            // Distinct certificate fields for the issue number. Several rows come back if the
            // joined rows differ in any grouped column, and each one becomes its own
            // DC_GiayChungNhan.
            str = " select MSLoaiGCN, soPhatHanhGCN, SoGCN, donViCap,NoiCapGCN, b.MaVach,  ";
            str = str + " ngayCapGCN  ";
            str = str + " from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD ";
            str = str + "  and b.SoPhatHanhGCN = '" + strSoPhatHanh + "' ";
            str = str + " Group by MSLoaiGCN, soPhatHanhGCN, SoGCN, donViCap, NoiCapGCN,  b.MaVach, ngayCapGCN   ";
            str = str + " order by  soPhatHanhGCN ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                tb = prd.oDataSet.Tables[0];
                if (tb.Rows.Count > 0)
                {
                    swCSDR.WriteLine("   <ThongTinGiayChungNhan>");
                    foreach (DataRow oRow in tb.Rows)
                    {
                        string soVaoSo = "";
                        // The "CH" default is replaced when a number is present and dropped when
                        // it is not, so it is not written in either case.
                        string NoiCapGCN = "CH";
                        int intSoGCN = 0;
                        soVaoSo = oRow["SoGCN"].ToString().Trim();
                        // soVaoSo keeps the raw text for the empty and "0" test, while intSoGCN
                        // holds the parsed number; text that does not parse leaves 0.
                        int.TryParse(oRow["SoGCN"].ToString().Trim(), out intSoGCN);
                        if (soVaoSo != "" && soVaoSo != "0")
                        {
                            // The register number is the issuing-place prefix, a space and the
                            // number padded to five digits; e.g. NoiCapGCN "XY" with SoGCN "123"
                            // gives "XY 00123", and a non-numeric SoGCN gives "XY 00000".
                            NoiCapGCN = oRow["NoiCapGCN"].ToString().Trim(); soVaoSo = NoiCapGCN + " " + string.Format("{0:00000}", intSoGCN);
                        }
                        else
                        {
                            soVaoSo = "";
                        }
                        swCSDR.WriteLine("      <DC_GiayChungNhan>");
                        // Every certificate row gets the same lDangKyID, which the land-use-right
                        // records below also point to.
                        swCSDR.WriteLine("         <giayChungNhanId>" + lDangKyID + "</giayChungNhanId>");
                        swCSDR.WriteLine("         <loaiGiayChungNhan>" + oRow["MSLoaiGCN"].ToString().Trim() + "</loaiGiayChungNhan>");
                        swCSDR.WriteLine("         <soVaoSo>" + soVaoSo + "</soVaoSo>");
                        swCSDR.WriteLine("         <soPhatHanh>" + oRow["soPhatHanhGCN"].ToString().Trim() + "</soPhatHanh>");
                        swCSDR.WriteLine("         <maVach>" + oRow["MaVach"].ToString().Trim() + "</maVach>");
                        swCSDR.WriteLine("         <ngayCap>" + oRow["ngayCapGCN"].ToString() + "</ngayCap>");
                        swCSDR.WriteLine("         <banQuet></banQuet>");
                        swCSDR.WriteLine("      </DC_GiayChungNhan>");
                        bSetTongSo = true;
                    }
                    swCSDR.WriteLine("   </ThongTinGiayChungNhan>");

                    // Stepped once for the whole certificate list, not once per row.
                    if (prbar.Value < 100)
                    { prbar.Value = prbar.Value + 1; }
                    else
                    { prbar.Value = 0; }
                }
                tb.Dispose();

            }
            // With no table or no row, an empty ThongTinGiayChungNhan is written instead.
            if (!bSetTongSo)
            {
                swCSDR.WriteLine("   <ThongTinGiayChungNhan />");
            }
            // Written after the certificate section whether or not that section had rows.
            swCSDR.WriteLine("   <ThongTinDangKySoHuuChungRieng />");
            #endregion 
            #region <ThongTinQuyenSuDungDat>
            bSetTongSo = false;
            // Distinct owner and parcel pairs for the certificate, ordered by sheet and parcel
            // like the parcel section, so rights and parcels come out in the same order.
            str = " select a.Ma_CSD, a.Ma_DTSD, SH_BD, Ma_Thua, ChuHo, HoTenVoChong  ";
            str = str + " from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD ";
            str = str + "  and b.SoPhatHanhGCN = '" + strSoPhatHanh + "' ";
            str = str + " Group by a.Ma_CSD, a.Ma_DTSD, SH_BD, Ma_Thua, ChuHo, HoTenVoChong   ";
            str = str + " order by  SH_BD, Ma_Thua ";

            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                tb = prd.oDataSet.Tables[0];
                if (tb.Rows.Count > 0)
                {
                    swCSDR.WriteLine("   <ThongTinQuyenSuDungDat>");
                    DataRow oRow = tb.Rows[0];
                    // The owner category is taken from the first row only and applied to every
                    // right written below.
                    string doiTuongSuDung = oRow["Ma_DTSD"].ToString().Trim();
                    string strChuHo = oRow["ChuHo"].ToString().Trim();
                    // Trace: Ma_DTSD "1" with ChuHo "True" or "1" gives 2. Ma_DTSD "1" with ChuHo
                    // false and a non-empty HoTenVoChong gives 1, and with an empty spouse name
                    // gives 0. Ma_DTSD "10" to "13" gives 4, and any other code, such as "5",
                    // gives 3.
                    if (doiTuongSuDung == "1")
                    { 
                        if (strChuHo == "True"  || strChuHo == "1")
                        {
                            iDTSD = 2;
                        }
                        else 
                        {
                            if (oRow["HoTenVoChong"].ToString().Trim() != "")
                            {
                                iDTSD = 1;
                            }
                            else { iDTSD = 0; }
                        }
                    }
                    else
                    {
                       
                        if (doiTuongSuDung == "10" || doiTuongSuDung == "11" || doiTuongSuDung == "12" || doiTuongSuDung == "13")
                        {
                            iDTSD = 4;
                        }
                        else { iDTSD = 3; }
                    }
                    foreach (DataRow oRowA in tb.Rows)
                    {
                        // The parcel id is looked up from the sheet and parcel number;
                        // mucDichSuDungId repeats it because the parcel section gives each
                        // parcel's first purpose the parcel id.
                        iThuaDatID = getMaThuaDat(oRowA["SH_BD"].ToString(), oRowA["Ma_Thua"].ToString());
                        swCSDR.WriteLine("     <DC_QuyenSuDungDat>");
                        // The right id equals the certificate id, so all rights on one certificate
                        // share one id.
                        swCSDR.WriteLine("         <quyenSuDungDatId>" + lDangKyID + "</quyenSuDungDatId>");
                        swCSDR.WriteLine("         <loaiDoiTuong>" + iDTSD + "</loaiDoiTuong>");
                        swCSDR.WriteLine("         <chuId>" + oRowA["Ma_CSD"].ToString() + "</chuId>");
                        swCSDR.WriteLine("         <thuaDatId>" + iThuaDatID + "</thuaDatId>");
                        swCSDR.WriteLine("         <mucDichSuDungId>" + iThuaDatID + "</mucDichSuDungId>");
                        swCSDR.WriteLine("         <giayChungNhanId>" + lDangKyID + "</giayChungNhanId>");
                        swCSDR.WriteLine("         <nghiaVuTaiChinhId />");
                        swCSDR.WriteLine("         <hanCheQuyenId />");
                        swCSDR.WriteLine("     </DC_QuyenSuDungDat>");
                        bSetTongSo = true;
                        // Unlike the certificate section, the progress bar steps once per right
                        // here.
                        if (prbar.Value < 100)
                        { prbar.Value = prbar.Value + 1; }
                        else
                        { prbar.Value = 0; }

                    }
                    tb.Dispose();

                    swCSDR.WriteLine("   </ThongTinQuyenSuDungDat>");
                }

            }
            // With no table or no row, an empty ThongTinQuyenSuDungDat element is written.
            if (!bSetTongSo)
            {
                swCSDR.WriteLine("   <ThongTinQuyenSuDungDat />");
            }
            #endregion

            // Sections this export never fills are written as empty elements; ThongTinTaiSan stays
            // open until the asset sections below are written.
            swCSDR.WriteLine("<ThongTinQuyenQuanLyDat />");
            swCSDR.WriteLine("<ThongTinQuyenSoHuuTaiSanGanLienVoiDat />");
            swCSDR.WriteLine("<ThongTinDangKySoHuuChungRieng />");
            swCSDR.WriteLine("<ThongTinGiaoDich />");
            swCSDR.WriteLine("<ThongTinGiaoDichBaoDam />");
            swCSDR.WriteLine("<ThongTinTaiSan>");
            #region <ThongTinThuaDat>
            string cn = "";
            // The parcel query has no GROUP BY, so each joined ThuaDat row for the certificate
            // produces one DC_ThuaDat, in sheet-then-parcel order.
            cn = " SELECT  a.Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, DienTichCu,  ToCu, ThuaCu, b.Dia_Danh ";
            cn = cn + " , DiaChiCu , LyDo, NguonGoc, ThoiDiemSuDungDat, ChuaDuDieuKien ,  Ma_MDSD  ";
            cn = cn + " , MDSDCu,  DienTichTho,  DienTichCu, SuDungChung,  HanSuDung ";
            cn = cn + " , NguonGocTat , NguonGocDatO , ngaydangkylandau  ";
            cn = cn + " , DienTich2 ";
            cn = cn + " , DienTichCu4 ";
            cn = cn + " , NguonGocTat2,  MDSDCu3, DienTich2, DienTichCu3 ";
            cn = cn + " , HanSuDung2, HanSuDung3, HanSuDungCu3,HanSuDungDatO,  MDSD4 , MDSDCu4, DienTich4, DienTichCu4 ";
            cn = cn + " , HanSuDung4, HanSuDungCu4, NguonGocTat4 ";
            cn = cn + ", Dien_Tich, DienTichPhapLy ";            
            cn = cn + " from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD ";
            cn = cn + "  and b.SoPhatHanhGCN = '" + strSoPhatHanh + "' ";
            cn = cn + " order by  SH_BD, Ma_Thua ";

            prd.ConnectDB(cn);
            // The flag is not read in this section: the ThongTinThuaDat wrapper is written even
            // when no parcel row comes back.
            bSetTongSo = false;
            swCSDR.WriteLine("<ThongTinThuaDat>");

            if (prd.oDataSet.Tables.Count > 0)
            {
               DataTable  tb1 = prd.oDataSet.Tables[0];
               string strTD = "";
               string strHSCL = "";
               string strToCu = "";
               string strThuaCu = "";
               string strDT = "";
               string strDTPL = "";
               string strDC = "";
               // iCount starts at 1 and grows after each parcel, but a row with a combined purpose
               // code overwrites it first; it selects which of strMaDiaChi1 to strMaDiaChi3 takes
               // that parcel's address code.
               int iCount = 1;
             
               
                foreach (DataRow oRow1 in tb1.Rows)
                {
                    // Per-row reset of the second and third purpose codes and of the extra terms
                    // and origins, so a simple code that follows a combined one does not repeat
                    // the earlier parts.
                    strMDSD2 = "";
                    strMDSD3 = "";
                    strHSD2 = "";
                    strHSD3 = "";
                    strHSD4 = "";
                    strNGD2 = "";
                    strNGD3 = "";
                    strNGD4 = "";
                    // The parcel id also serves as the first purpose id; later purposes of this
                    // parcel take the following numbers.
                    iThuaDatID = getMaThuaDat(oRow1["SH_BD"].ToString().Trim(), oRow1["Ma_Thua"].ToString().Trim());
                    iMDSDID = iThuaDatID;
                    strTD = oRow1["SH_BD"].ToString().Trim();
                    strHSCL = oRow1["Ma_Thua"].ToString().Trim();
                    strToCu = oRow1["ToCu"].ToString().Trim();
                    strThuaCu = oRow1["ThuaCu"].ToString().Trim();
                    strDC = oRow1["Dia_Danh"].ToString().Trim();
                    strDT = oRow1["Dien_Tich"].ToString().Trim();
                    strDTPL = oRow1["DienTichPhapLy"].ToString().Trim();
                    strDangKyID = oRow1["Ma_CSD"].ToString().Trim();
                    strMDSD = oRow1["Ma_MDSD"].ToString().Trim();
                    // Until a combined code is split, the first purpose code is the whole code,
                    // and the first term and origin are the HanSuDung and NguonGocTat columns.
                    strMDSD1 = strMDSD;
                    strMDSD4 = oRow1["MDSD4"].ToString().Trim();
                    strHSD = oRow1["HanSuDung"].ToString().Trim();
                    strHSDDatO = strHSD;
                    strNGD = oRow1["NguonGocTat"].ToString().Trim();
                    strNGDDatO = strNGD;

                    // TryParse uses the current culture; a value that does not parse leaves 0.
                    double.TryParse(oRow1["Dien_Tich"].ToString().Trim(), out dDienTich);
                    strDiaChiThua = oRow1["Dia_Danh"].ToString().Trim();
                    strTenTo = strDiaChiThua;
                    // Place name and strDiaChi are joined with ", " only when the place name is
                    // not empty; e.g. "A" and "B" give "A, B", while "" and "B" give "B".
                    if (strDiaChiThua != "") strDiaChiThua = strDiaChiThua + ", ";
                    strDiaChiThua = strDiaChiThua + strDiaChi;
                    // For a simple code the single purpose gets the whole parcel area, parsed
                    // again from the trimmed Dien_Tich text.
                    double.TryParse(strDT, out dDienTichTho);
                    strHSDDatO = strHSD;
                    strNGDDatO = strNGD;

                    // A code longer than three characters is treated as a combined code: the
                    // separate area columns are read and the second purpose gets the remainder.
                    // E.g. Dien_Tich 300, DienTichTho 100, DienTich2 50 and DienTich4 0 give
                    // dDienTichCon 300 - 100 - 50 - 0 = 150.
                    if (oRow1["Ma_MDSD"].ToString().Trim().Length > 3)
                    {
                        double.TryParse(oRow1["DienTichTho"].ToString().Trim(), out dDienTichTho);
                        double.TryParse(oRow1["DienTich2"].ToString().Trim(), out dDienTich2);
                        double.TryParse(oRow1["DienTich4"].ToString().Trim(), out dDienTich4);
                        dDienTichCon = dDienTich - dDienTichTho - dDienTich2 - dDienTich4;
                        // For combined codes, the first purpose takes its term and origin from the
                        // DatO columns, the second from the base HanSuDung and NguonGocTat, the
                        // third from the "2" columns and the fourth from the "4" columns.
                        strHSDDatO = oRow1["HanSuDungDatO"].ToString().Trim();
                        strHSD2 = strHSD;
                        strHSD3 = oRow1["HanSuDung2"].ToString().Trim();
                        strHSD4 = oRow1["HanSuDung4"].ToString().Trim();

                        strNGD2 = strNGD;
                        strNGDDatO = oRow1["NguonGocDatO"].ToString().Trim();
                        strNGD3 = oRow1["NguonGocTat2"].ToString().Trim();
                        strNGD4 = oRow1["NguonGocTat4"].ToString().Trim();

                        // Trace with "X1+X2+X3": chuoi has three parts. If DienTich2 is 0, purpose
                        // 1 is "X1" and purpose 2 is the rest, "X2+X3", so no third purpose is
                        // written. Otherwise purposes 1 to 3 are "X1", "X2" and "X3".
                        string[] chuoi =  strMDSD.Split(new char[]{'+'});
                        iCount = chuoi.Length;
                        // A zero third-purpose area forces iCount to 2, whatever the number of
                        // parts.
                        if (dDienTich2 == 0) { iCount = 2; }
                        if (chuoi.Length > 1)
                        {

                            strMDSD1 = chuoi[0];

                            // The Substring skips the first part and its '+'; e.g. "X1+X2+X3"
                            // minus "X1+" leaves "X2+X3".
                            if (dDienTich2 == 0) { strMDSD2 = strMDSD.Substring(strMDSD1.Length + 1); iSTTtt = 2; }
                            else
                            {
                                strMDSD2 = chuoi[1];
                                // Any fourth part of the split is not used; the fourth purpose
                                // comes from the MDSD4 column instead.
                                if (chuoi.Length > 2)
                                {
                                    strMDSD3 = chuoi[2];
                                    iSTTtt = 3;
                                    if (dDienTich4 != 0) iSTTtt = 4;
                                }
                            }
                        }
                    }


                    // Only element 0 of getTaiLieuDoDac's result is used, as the survey document
                    // id.
                    string[] arrDiaDanhCu = getTaiLieuDoDac(strTD);
                    swCSDR.WriteLine("   <DC_ThuaDat>");
                    swCSDR.WriteLine("      <thuaDatId>" + iThuaDatID + "</thuaDatId>");
                    swCSDR.WriteLine("      <maXa>" + LIS.Components.GlobalDefining.strMaXa + "</maXa>");
                    swCSDR.WriteLine("      <soHieuToBanDo>" + strTD + "</soHieuToBanDo>");
                    swCSDR.WriteLine("      <soThuTuThua>" + strHSCL + "</soThuTuThua>");
                    // Old sheet and parcel numbers are written as self-closing elements when they
                    // are empty.
                    if (strToCu != "")
                    {
                        swCSDR.WriteLine("      <soHieuToBanDoCu>" + strToCu + "</soHieuToBanDoCu>");
                    }
                    else { swCSDR.WriteLine("      <soHieuToBanDoCu />"); }
                    if (strThuaCu != "")
                    {
                        swCSDR.WriteLine("      <soThuTuThuaCu>" + strThuaCu + "</soThuTuThuaCu>");
                    }
                    else { swCSDR.WriteLine("      <soThuTuThuaCu />"); }

                    swCSDR.WriteLine("      <dienTich>" + strDT + "</dienTich>");
                    swCSDR.WriteLine("      <dienTichPhapLy>" + strDTPL + "</dienTichPhapLy>");
                    swCSDR.WriteLine("      <laDoiTuongChiemDat>0</laDoiTuongChiemDat>");
                    swCSDR.WriteLine("      <diaChi>" + strDC + "</diaChi>");
                    swCSDR.WriteLine("      <taiLieuDoDacId>" + arrDiaDanhCu[0] + "</taiLieuDoDacId>");
                    // inSoLieuCu is 1 only when the global province code equals "80".
                    if (LIS.Components.GlobalDefining.strMaTinh == "80")
                    {
                        swCSDR.WriteLine("      <inSoLieuCu>1</inSoLieuCu>");
                    }
                    else
                    {
                        swCSDR.WriteLine("      <inSoLieuCu>0</inSoLieuCu>");
                    }
                    swCSDR.WriteLine("      <ThongTinMucDichSuDung>");
                    // An empty purpose code skips every purpose, MDSD4 included, and writes the
                    // placeholder purpose in the else branch near the end of this loop body.
                    if (strMDSD != "")
                    {
                        swCSDR.WriteLine("         <DC_MucDichSuDung>");
                        swCSDR.WriteLine("            <mucDichSuDungId>" + iMDSDID + "</mucDichSuDungId>");
                        swCSDR.WriteLine("            <soThuTuMucDichSuDung>" + 1 + "</soThuTuMucDichSuDung>");
                        swCSDR.WriteLine("            <maMucDichSuDung>" + strMDSD1 + "</maMucDichSuDung>");
                        swCSDR.WriteLine("            <maMucDichSuDungQuyHoach />");
                        // Area of the first purpose: the whole parcel for a simple code, the
                        // DienTichTho share for a combined one. The double is written in the
                        // current culture's default format.
                        swCSDR.WriteLine("            <dienTich>" + dDienTichTho + "</dienTich>");
                        swCSDR.WriteLine("            <thoiHanSuDung>" + strHSDDatO + "</thoiHanSuDung>");
                        swCSDR.WriteLine("            <ThongTinNguonGocDat>");

                        // With a non-empty full code, strMDSD1 is empty only when the code starts
                        // with '+', e.g. "+X2"; then an empty DC_NguonGocDat is written.
                        if (strMDSD1 != "")
                        {
                            // Origin rule, repeated for each purpose: "NCQ" writes an empty
                            // nguonGoc and passes "NCQ" to getNguonGocChuyenQuyenViLIS; any other
                            // value has its dashes counted.
                            if (strNGDDatO != "NCQ")
                            {
                                // Dash count: "A-B" gives 1 and is written unchanged, while
                                // "A-B-C" gives 2 and takes the split path below.
                                int intS = strNGDDatO.Split(new char[] { '-' }).Length - 1;
                                if (intS < 2)
                                {
                                    swCSDR.WriteLine("               <DC_NguonGocDat>");
                                    // Origin ids equal the purpose id, so each origin is tied to
                                    // its purpose.
                                    swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                    swCSDR.WriteLine("                  <nguonGoc>" + strNGDDatO + "</nguonGoc>");
                                    swCSDR.WriteLine("                  <nguonGocChuyenQuyen />");
                                    swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                    swCSDR.WriteLine("                  <dienTich />");
                                    swCSDR.WriteLine("               </DC_NguonGocDat>");
                                }
                                else
                                {
                                    // Trace with "A-B-C": arrNGD is ["A","B","C"]. The first part
                                    // and its dash are cut, so nguonGoc is "B-C", and "A" goes to
                                    // getNguonGocChuyenQuyen for the transfer origin.
                                    string[] arrNGD = strNGDDatO.Split(new char[] { '-' });
                                    strNGDDatO = strNGDDatO.Substring(arrNGD[0].Length + 1).Trim();
                                    string strDTNGD = arrNGD[0];
                                    swCSDR.WriteLine("               <DC_NguonGocDat>");
                                    swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                    swCSDR.WriteLine("                  <nguonGoc>" + strNGDDatO + "</nguonGoc>");                                    
                                    swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arrNGD[0]) + "</nguonGocChuyenQuyen>");
                                    swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                    swCSDR.WriteLine("                  <dienTich />");
                                    swCSDR.WriteLine("               </DC_NguonGocDat>");
                                }

                            }
                            else
                            {
                                swCSDR.WriteLine("               <DC_NguonGocDat>");
                                swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                swCSDR.WriteLine("                  <nguonGoc />");
                                swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(strNGDDatO) + "</nguonGocChuyenQuyen>");
                                swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                swCSDR.WriteLine("                  <dienTich />");
                                swCSDR.WriteLine("               </DC_NguonGocDat>");
                            }
                        }
                        else
                        {
                            swCSDR.WriteLine("               <DC_NguonGocDat />");
                        }
                        swCSDR.WriteLine("            </ThongTinNguonGocDat>");
                        swCSDR.WriteLine("         </DC_MucDichSuDung>");

                        // A second purpose exists only for combined codes. Its id is the previous
                        // id plus one, and its area is the remainder dDienTichCon.
                        if (strMDSD2 != "")
                        {
                            iMDSDID = iMDSDID + 1;
                            swCSDR.WriteLine("         <DC_MucDichSuDung>");
                            swCSDR.WriteLine("            <mucDichSuDungId>" + iMDSDID + "</mucDichSuDungId>");
                            swCSDR.WriteLine("            <soThuTuMucDichSuDung>" + 2 + "</soThuTuMucDichSuDung>");
                            swCSDR.WriteLine("            <maMucDichSuDung>" + strMDSD2 + "</maMucDichSuDung>");
                            swCSDR.WriteLine("            <maMucDichSuDungQuyHoach />");
                            swCSDR.WriteLine("            <dienTich>" + dDienTichCon + "</dienTich>");
                            // The second purpose's term and origin are the base HanSuDung and
                            // NguonGocTat columns, not the DatO ones.
                            swCSDR.WriteLine("            <thoiHanSuDung>" + strHSD2 + "</thoiHanSuDung>");
                            swCSDR.WriteLine("            <ThongTinNguonGocDat>");
                            if (strMDSD2 != "")
                            {
                                // Same origin rule as the first purpose, applied to strNGD2.
                                if (strNGD2 != "NCQ")
                                {
                                    int intS = strNGD2.Split(new char[] { '-' }).Length - 1;
                                    if (intS < 2)
                                    {
                                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                                        swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                        swCSDR.WriteLine("                  <nguonGoc>" + strNGD2 + "</nguonGoc>");
                                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen />");
                                        swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                        swCSDR.WriteLine("                  <dienTich />");
                                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                                    }
                                    else
                                    {
                                        string[] arrNGD = strNGD2.Split(new char[] { '-' });
                                        strNGD2 = strNGD2.Substring(arrNGD[0].Length + 1).Trim();
                                        string strDTNGD = arrNGD[0];
                                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                                        swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                        swCSDR.WriteLine("                  <nguonGoc>" + strNGD2 + "</nguonGoc>");
                                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arrNGD[0]) + "</nguonGocChuyenQuyen>");
                                        swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                        swCSDR.WriteLine("                  <dienTich />");
                                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                                    }
                                }
                                else
                                {
                                    swCSDR.WriteLine("               <DC_NguonGocDat>");
                                    swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                    swCSDR.WriteLine("                  <nguonGoc />");
                                    swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(strNGD2) + "</nguonGocChuyenQuyen>");
                                    swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                    swCSDR.WriteLine("                  <dienTich />");
                                    swCSDR.WriteLine("               </DC_NguonGocDat>");
                                }
                            }
                            else
                            {
                                swCSDR.WriteLine("               <DC_NguonGocDat />");
                            }
                            swCSDR.WriteLine("            </ThongTinNguonGocDat>");
                            swCSDR.WriteLine("         </DC_MucDichSuDung>");
                        }
                        // A third purpose is present only when the split found a third part and
                        // DienTich2 was not zero. Its area is dDienTich2, and its term and origin
                        // come from the "2" columns.
                        if (strMDSD3 != "")
                        {
                            iMDSDID = iMDSDID + 1;
                            swCSDR.WriteLine("         <DC_MucDichSuDung>");
                            swCSDR.WriteLine("            <mucDichSuDungId>" + iMDSDID + "</mucDichSuDungId>");
                            swCSDR.WriteLine("            <soThuTuMucDichSuDung>" + 3 + "</soThuTuMucDichSuDung>");
                            swCSDR.WriteLine("            <maMucDichSuDung>" + strMDSD3 + "</maMucDichSuDung>");
                            swCSDR.WriteLine("            <maMucDichSuDungQuyHoach />");
                            swCSDR.WriteLine("            <dienTich>" + dDienTich2 + "</dienTich>");
                            swCSDR.WriteLine("            <thoiHanSuDung>" + strHSD3 + "</thoiHanSuDung>");
                            swCSDR.WriteLine("            <ThongTinNguonGocDat>");
                            if (strMDSD3 != "")
                            {
                                // Same origin rule, applied to strNGD3 from NguonGocTat2.
                                if (strNGD3 != "NCQ")
                                {
                                    int intS = strNGD3.Split(new char[] { '-' }).Length - 1;
                                    if (intS < 2)
                                    {
                                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                                        swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                        swCSDR.WriteLine("                  <nguonGoc>" + strNGD3 + "</nguonGoc>");
                                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen />");
                                        swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                        swCSDR.WriteLine("                  <dienTich />");
                                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                                    }
                                    else
                                    {
                                        string[] arrNGD = strNGD3.Split(new char[] { '-' });
                                        strNGD3 = strNGD3.Substring(arrNGD[0].Length + 1).Trim();
                                        string strDTNGD = arrNGD[0];
                                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                                        swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                        swCSDR.WriteLine("                  <nguonGoc>" + strNGD3 + "</nguonGoc>");
                                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arrNGD[0]) + "</nguonGocChuyenQuyen>");
                                        swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                        swCSDR.WriteLine("                  <dienTich />");
                                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                                    }
                                }
                                else
                                {
                                    swCSDR.WriteLine("               <DC_NguonGocDat>");
                                    swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                    swCSDR.WriteLine("                  <nguonGoc />");
                                    swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(strNGD3) + "</nguonGocChuyenQuyen>");
                                    swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                    swCSDR.WriteLine("                  <dienTich />");
                                    swCSDR.WriteLine("               </DC_NguonGocDat>");
                                }

                            }
                            else
                            {
                                swCSDR.WriteLine("               <DC_NguonGocDat />");
                            }
                            swCSDR.WriteLine("            </ThongTinNguonGocDat>");
                            swCSDR.WriteLine("         </DC_MucDichSuDung>");
                        }


                        // The fourth purpose comes from the MDSD4 column, independent of the '+'
                        // split. Its id follows the last one written, so with no second or third
                        // purpose it is the parcel id plus one.
                        if (strMDSD4 != "")
                        {
                            iMDSDID = iMDSDID + 1;
                            swCSDR.WriteLine("         <DC_MucDichSuDung>");
                            swCSDR.WriteLine("            <mucDichSuDungId>" + iMDSDID + "</mucDichSuDungId>");
                            swCSDR.WriteLine("            <soThuTuMucDichSuDung>" + 4 + "</soThuTuMucDichSuDung>");
                            swCSDR.WriteLine("            <maMucDichSuDung>" + strMDSD4 + "</maMucDichSuDung>");
                            swCSDR.WriteLine("            <maMucDichSuDungQuyHoach />");
                            swCSDR.WriteLine("            <dienTich>" + dDienTich4 + "</dienTich>");
                            swCSDR.WriteLine("            <thoiHanSuDung>" + strHSD4 + "</thoiHanSuDung>");
                            swCSDR.WriteLine("            <ThongTinNguonGocDat>");
                            if (strMDSD4 != "")
                            {
                                // Same origin rule, applied to strNGD4 from NguonGocTat4.
                                if (strNGD4 != "NCQ")
                                {
                                    int intS = strNGD4.Split(new char[] { '-' }).Length - 1;
                                    if (intS < 2)
                                    {
                                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                                        swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                        swCSDR.WriteLine("                  <nguonGoc>" + strNGD4 + "</nguonGoc>");
                                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen />");
                                        swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                        swCSDR.WriteLine("                  <dienTich />");
                                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                                    }
                                    else
                                    {
                                        string[] arrNGD = strNGD4.Split(new char[] { '-' });
                                        strNGD4 = strNGD4.Substring(arrNGD[0].Length + 1).Trim();
                                        string strDTNGD = arrNGD[0];
                                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                                        swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                        swCSDR.WriteLine("                  <nguonGoc>" + strNGD4 + "</nguonGoc>");
                                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(arrNGD[0]) + "</nguonGocChuyenQuyen>");
                                        swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                        swCSDR.WriteLine("                  <dienTich />");
                                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                                    }
                                }
                                else
                                {
                                    swCSDR.WriteLine("               <DC_NguonGocDat>");
                                    swCSDR.WriteLine("                  <nguonGocDatId>" + iMDSDID + "</nguonGocDatId>");
                                    swCSDR.WriteLine("                  <nguonGoc />");
                                    swCSDR.WriteLine("                  <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(strNGD4) + "</nguonGocChuyenQuyen>");
                                    swCSDR.WriteLine("                  <nguonGocChiTiet />");
                                    swCSDR.WriteLine("                  <dienTich />");
                                    swCSDR.WriteLine("               </DC_NguonGocDat>");
                                }
                            }
                            else
                            {
                                swCSDR.WriteLine("               <DC_NguonGocDat />");
                            }
                            swCSDR.WriteLine("            </ThongTinNguonGocDat>");
                            swCSDR.WriteLine("         </DC_MucDichSuDung>");
                        }
                        // Stepped once per parcel that has a purpose code; a parcel without one
                        // does not step the bar.
                        if (prbar.Value < 100)
                        { prbar.Value = prbar.Value + 1; }
                        else
                        { prbar.Value = 0; }

                    }
                    else
                    {
                        // Placeholder purpose with empty ids and sequence number 1, written when
                        // the parcel has no purpose code.
                        swCSDR.WriteLine("         <DC_MucDichSuDung>");
                        swCSDR.WriteLine("            <mucDichSuDungId></mucDichSuDungId>");
                        swCSDR.WriteLine("            <soThuTuMucDichSuDung>1</soThuTuMucDichSuDung>");
                        swCSDR.WriteLine("            <maMucDichSuDung></maMucDichSuDung>");
                        swCSDR.WriteLine("            <maMucDichSuDungQuyHoach />");
                        swCSDR.WriteLine("            <dienTich></dienTich>");
                        swCSDR.WriteLine("            <thoiHanSuDung></thoiHanSuDung>");
                        swCSDR.WriteLine("            <ThongTinNguonGocDat>");
                        swCSDR.WriteLine("               <DC_NguonGocDat>");
                        swCSDR.WriteLine("                  <nguonGocDatId></nguonGocDatId>");
                        swCSDR.WriteLine("                  <nguonGoc></nguonGoc>");
                        swCSDR.WriteLine("                  <nguonGocChuyenQuyen />");
                        swCSDR.WriteLine("                  <dienTich />");
                        swCSDR.WriteLine("               </DC_NguonGocDat>");
                        swCSDR.WriteLine("            </ThongTinNguonGocDat>");
                        swCSDR.WriteLine("         </DC_MucDichSuDung>");
                    }
                    swCSDR.WriteLine("      </ThongTinMucDichSuDung>");
                    swCSDR.WriteLine("      <ThongTinDiaChiChuan>");

                    // The parcel address code comes from getMaDiaDanhO on the trimmed place name;
                    // the last parcel's value stays in strMaDiaChiThua for ThongTinDiaChi.
                    strMaDiaChiThua = getMaDiaDanhO(oRow1["Dia_Danh"].ToString().Trim());
                    swCSDR.WriteLine("            <DiaChiChuan>");
                    swCSDR.WriteLine("               <diaChiId>" + strMaDiaChiThua + "</diaChiId>");
                    swCSDR.WriteLine("            </DiaChiChuan>");
                    swCSDR.WriteLine("      </ThongTinDiaChiChuan>");


                    swCSDR.WriteLine("   </DC_ThuaDat>");

                    // Trace: with simple codes, the first parcel stores its code in strMaDiaChi1,
                    // the second in strMaDiaChi2, the third in strMaDiaChi3, and later ones in
                    // none. A combined code first sets iCount from its split, e.g. to 2 when
                    // DienTich2 is zero.
                    if (iCount == 1)
                    { strMaDiaChi1 = strMaDiaChiThua; }
                    else
                    {
                        if (iCount == 2)
                        {
                            strMaDiaChi2 = strMaDiaChiThua;
                        }
                        else
                        {
                            if (iCount == 3)
                            {
                                strMaDiaChi3 = strMaDiaChiThua;
                            }
                        }

                    }
                    iCount = iCount + 1;


                }
            }
            // The parcel wrapper is closed here even when no table or row came back.
            swCSDR.WriteLine("</ThongTinThuaDat>");
            #endregion

            #region Nha
            // The building, forest and perennial-tree asset sections are always written empty, and
            // ThongTinTaiSan is then closed.
            swCSDR.WriteLine("<ThongTinNhaRiengLe />");
            swCSDR.WriteLine("<ThongTinKhuChungCu />");
            swCSDR.WriteLine("<ThongTinNhaChungCu />");
            swCSDR.WriteLine("<ThongTinCanHo />");
            swCSDR.WriteLine("<ThongTinCongTrinhXayDung />");
            swCSDR.WriteLine("<ThongTinCongTrinhNgam />");
            #endregion
            #region Rung
            swCSDR.WriteLine("<ThongTinRungTrong />");
            #endregion
            #region Cay
            swCSDR.WriteLine("<ThongTinCayLauNam />");
            #endregion

            swCSDR.WriteLine("</ThongTinTaiSan>");

            #region ThongTinChu  
            // Owner query: distinct owner, spouse and address fields for the certificate in Ma_CSD
            // order. Only the first row is read, so with several owners only the first in that
            // order is exported.
            str = " Select a.Ma_CSD, a.Ma_DTSD, Ho_CSD , MSCSDSH, Ten_CSD , Nam_Sinh,  Gioi_Tinh  ";
            str = str + " , LoaiGiayTo1, So_CMND ,  Ngay_Cap , Cap_Tai   ";
            str = str + " , Dia_Chi ,Dia_DanhO,  SoNha    ";
            str = str + " , MSDanToc1  ";
            str = str + " , [HO_TEN(V/C)], HoTenVoChong,  NamSinhVC   ";
            str = str + " , LoaiGiayTo2,  CMNDVC ,  NgayCapVC , CapTaiVC   ";
            str = str + " , DiaChiVC, MSDanToc2, DongChuSuDung  ";
            str = str + " , ChuHo , b.LoaiDon , DuDieuKienCapGiay, DN ";
            str = str + " , Maxa1, TenXa1, Maxa2, TenXa2, MaQuan1, TenQuan1, MaQuan2, TenQuan2, MaTinh1, tenTinh1, MaTinh2, TenTinh2 ";
            str = str + " , TenDuongPho1, tenToDanPho1, TenDuongPho2, tenToDanPho2 ";
            str = str + " from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD ";
            str = str + "  and b.SoPhatHanhGCN = '" + strSoPhatHanh + "' ";
            str = str + " Group by a.Ma_CSD, a.Ma_DTSD, Ho_CSD , MSCSDSH, Ten_CSD , Nam_Sinh,  Gioi_Tinh  ";
            str = str + " , LoaiGiayTo1, So_CMND ,  Ngay_Cap , Cap_Tai   ";
            str = str + " , Dia_Chi ,Dia_DanhO,  SoNha    ";
            str = str + " , MSDanToc1  ";
            str = str + " , [HO_TEN(V/C)], HoTenVoChong,  NamSinhVC   ";
            str = str + " , LoaiGiayTo2,  CMNDVC ,  NgayCapVC , CapTaiVC   ";
            str = str + " , DiaChiVC, MSDanToc2, DongChuSuDung  ";
            str = str + " , ChuHo , b.LoaiDon , DuDieuKienCapGiay, DN ";
            str = str + " , Maxa1, TenXa1, Maxa2, TenXa2, MaQuan1, TenQuan1, MaQuan2, TenQuan2, MaTinh1, tenTinh1, MaTinh2, TenTinh2 ";
            str = str + " , TenDuongPho1, tenToDanPho1, TenDuongPho2, tenToDanPho2 ";
            str = str + " order by  a.Ma_CSD ";

            prd.ConnectDB(str);
            // With no table or no row, no ThongTinChu element is written at all, and the owner
            // address values keep their empty defaults for ThongTinDiaChi.
            if (prd.oDataSet.Tables.Count > 0)
            {

                tb = prd.oDataSet.Tables[0];

                int iSTT = 1;
                if (tb.Rows.Count > 0)
                {
                    DataRow oRow = tb.Rows[0];


                    swCSDR.WriteLine("<ThongTinChu>");
                    #region ThongTinCaNhan
                    strDangKyID = oRow["Ma_CSD"].ToString().Trim();
                    strDiaChiChu = oRow["Dia_Chi"].ToString().Trim();
                    strDiaChiPhu = oRow["Dia_DanhO"].ToString().Trim();
                    // The name joins Ho_CSD and Ten_CSD with one space; it is trimmed and escaped
                    // where it is written for a person.
                    hoTen = oRow["Ho_CSD"].ToString() + " " + oRow["Ten_CSD"].ToString();
                    // getkyHieuLoaiDoiTuong maps the raw Ma_DTSD to the symbol written as the
                    // land-user type and, for organisations, as the organisation type too.
                    kyhieuloaidoituong = getkyHieuLoaiDoiTuong(oRow["Ma_DTSD"].ToString());
                    strMaXa = oRow["MaXa1"].ToString();
                    strTenXaChu = oRow["TenXa1"].ToString();
                    strMaQuan = oRow["MaQuan1"].ToString();
                    strTenQuan = oRow["tenQuan1"].ToString();
                    strMaTinh = oRow["MaTinh1"].ToString();
                    strTenTinhChu = oRow["TenTinh1"].ToString();
                    strTenDuong = oRow["TenDuongPho1"].ToString();
                    strTenToDanPho = oRow["tentodanpho1"].ToString();
                    // The comparison is lower-cased, so any casing of this exact text takes the
                    // first branch: the address is Dia_Chi plus a trailing space, and the address
                    // code is iDiaChiID.
                    if (strDiaChiPhu.ToLower() == "xâm canh")
                    {
                        strDiaChiChu = oRow["Dia_Chi"].ToString().Trim() + " ";
                        strMaDiaChiChinh = iDiaChiID.ToString();
                    }
                    else
                    {
                        strDiaChiChu = strDiaChiPhu;
                        // Otherwise the code is looked up from the place name, falling back to
                        // iDiaChiID when the lookup returns an empty string.
                        strMaDiaChiChinh = getMaDiaDanhO(strDiaChiPhu);
                        if (strMaDiaChiChinh == "") strMaDiaChiChinh = iDiaChiID.ToString();
                        strDiaChiPhu = oRow["SoNha"].ToString().Trim();

                        // The address is assembled from house number, place name and strDiaChi;
                        // e.g. SoNha "12", Dia_DanhO "P" and strDiaChi "Q" give "12 P, Q", and
                        // with SoNha and Dia_DanhO both empty it is just "Q".
                        if (strDiaChiPhu != "")
                        {
                            strDiaChiChu = strDiaChiPhu + " " + strDiaChiChu;
                        }

                        if (strDiaChiChu != "")
                        {
                            strDiaChiChu = strDiaChiChu + ", " + strDiaChi.Trim();
                        }
                        else
                        {
                            strDiaChiChu = strDiaChi.Trim();
                        }
                    }

                    // iDTSD comes from the rights section; if that section found no row, it is
                    // still 0 and the person branch runs.
                    switch (iDTSD)
                    {
                        case 0://cá nhân
                        case 1://vợ chống
                        case 2://hộ gia đình                            
                            string strDiaChiCaNhan = "";
                            // A person record is written only for a non-empty owner code other
                            // than "-1"; otherwise a placeholder person with empty ids is written.
                            if (strDangKyID != "" && strDangKyID != "-1")
                            {
                                iSTT = 1;
                                swCSDR.WriteLine("   <ThongTinCaNhan>");

                                // An owner code that does not parse leaves nguoiID at 0.
                                long.TryParse(strDangKyID, out nguoiID);

                                strDanToc = oRow["MSDanToc1"].ToString().Trim();
                                // An empty ethnicity code is written as "1".
                                if (strDanToc == "") strDanToc = "1";
                                swCSDR.WriteLine("      <DC_CaNhan>");
                                swCSDR.WriteLine("         <caNhanId>" + nguoiID + "</caNhanId>");
                                swCSDR.WriteLine("         <loaiDoiTuongSuDungDat>" + kyhieuloaidoituong + "</loaiDoiTuongSuDungDat>");
                                swCSDR.WriteLine("         <ngaySinh />");
                                // SecurityElement.Escape turns &, <, >, double quote and
                                // apostrophe into XML entities before the name is written.
                                swCSDR.WriteLine("         <hoTen>" + System.Security.SecurityElement.Escape(hoTen.Trim()) + "</hoTen>");
                                swCSDR.WriteLine("         <namSinh>" + oRow["nam_Sinh"].ToString().Trim() + "</namSinh>");
                                if (oRow["gioi_Tinh"].ToString() == "True" || oRow["gioi_Tinh"].ToString() == "1")
                                {
                                    swCSDR.WriteLine("         <gioiTinh>1</gioiTinh>");
                                    // A male owner sets isByCaNhan to true, so the couple block
                                    // below writes the spouse as voId and the owner as
                                    // chongId.
                                    isByCaNhan = true;
                                }
                                else
                                {
                                    swCSDR.WriteLine("         <gioiTinh>0</gioiTinh>");
                                    isByCaNhan = false;
                                }
                                swCSDR.WriteLine("         <maSoThue></maSoThue>");
                                swCSDR.WriteLine("         <quocTichId>VNM</quocTichId>");
                                swCSDR.WriteLine("         <danTocId>" + strDanToc + "</danTocId>");
                                swCSDR.WriteLine("         <diaChi>" + strDiaChiCaNhan + "</diaChi>");
                                swCSDR.WriteLine("         <ThongTinDiaChiChuan>");
                                swCSDR.WriteLine("            <DiaChiChuan>");
                                swCSDR.WriteLine("               <diaChiId>" + strMaDiaChiChinh + "</diaChiId>");
                                swCSDR.WriteLine("            </DiaChiChuan>");
                                swCSDR.WriteLine("         </ThongTinDiaChiChuan>");
                                swCSDR.WriteLine("         <ThongTinGiayToTuyThan>");
                                // The identity document is written only when So_CMND is non-empty,
                                // and its id reuses the owner code; otherwise an empty
                                // DC_GiayToTuyThan stands in.
                                if (oRow["So_CMND"].ToString().Trim() != "")
                                {
                                    swCSDR.WriteLine("            <DC_GiayToTuyThan>");
                                    swCSDR.WriteLine("               <giayToTuyThanId>" + strDangKyID + "</giayToTuyThanId>");
                                    swCSDR.WriteLine("               <loaiGiayToTuyThan>" + oRow["loaiGiayTo1"].ToString().Trim() + "</loaiGiayToTuyThan>");
                                    swCSDR.WriteLine("               <soGiayTo>" + oRow["So_CMND"].ToString().Trim() + "</soGiayTo>");
                                    swCSDR.WriteLine("               <ngayCap>" + oRow["Ngay_Cap"].ToString().Trim() + "</ngayCap>");
                                    swCSDR.WriteLine("               <noiCap>" + oRow["Cap_Tai"].ToString().Trim() + "</noiCap>");
                                    swCSDR.WriteLine("            </DC_GiayToTuyThan>");
                                    bSetTongSo = true;
                                }
                                else
                                {
                                    swCSDR.WriteLine("         <DC_GiayToTuyThan />");
                                }
                                swCSDR.WriteLine("         </ThongTinGiayToTuyThan>");
                                swCSDR.WriteLine("      </DC_CaNhan>");
                                iSTT = iSTT + 1;

                                // A spouse record is written whenever HoTenVoChong is non-empty,
                                // whatever the owner category. The spouse id is maxNguoiID plus
                                // the owner id, e.g. 100000 + 42 = 100042.
                                if (oRow["HoTenVoChong"].ToString() != "")
                                {
                                    nguoiIDVC = maxNguoiID + nguoiID;
                                    nguoi2yn = true;
                                    strDanToc = oRow["MSDanToc2"].ToString().Trim();

                                    swCSDR.WriteLine("      <DC_CaNhan>");
                                    swCSDR.WriteLine("         <caNhanId>" + nguoiIDVC + "</caNhanId>");
                                    swCSDR.WriteLine("         <loaiDoiTuongSuDungDat>" + kyhieuloaidoituong + "</loaiDoiTuongSuDungDat>");
                                    swCSDR.WriteLine("         <hoTen>" + oRow["HoTenVoChong"].ToString() + "</hoTen>");
                                    swCSDR.WriteLine("         <ngaySinh />");
                                    swCSDR.WriteLine("         <namSinh>" + oRow["namSinhVC"].ToString() + "</namSinh>");
                                    // The spouse's gender is the opposite of the owner's: an owner
                                    // with 1 gives a spouse with 0, and any other owner value
                                    // gives 1.
                                    if (oRow["gioi_Tinh"].ToString() == "True" || oRow["gioi_Tinh"].ToString() == "1")
                                    {
                                        swCSDR.WriteLine("         <gioiTinh>0</gioiTinh>");
                                    }
                                    else
                                    {
                                        swCSDR.WriteLine("         <gioiTinh>1</gioiTinh>");
                                    }
                                    swCSDR.WriteLine("         <maSoThue></maSoThue>");
                                    swCSDR.WriteLine("         <quocTichId>VNM</quocTichId>");
                                    swCSDR.WriteLine("         <danTocId>" + strDanToc + "</danTocId>");


                                    // The spouse's own address is used when present; otherwise the
                                    // personal address string is written.
                                    if (oRow["diaChiVC"].ToString() != "")
                                    {
                                        swCSDR.WriteLine("         <diaChi>" + oRow["diaChiVC"].ToString() + "</diaChi>");
                                    }
                                    else
                                    {
                                        swCSDR.WriteLine("         <diaChi>" + strDiaChiCaNhan + "</diaChi>");
                                    }

                                    swCSDR.WriteLine("         <ThongTinGiayToTuyThan>");
                                    // The spouse's identity document id is the spouse id, so it
                                    // differs from the owner's, which uses the owner code.
                                    if (oRow["CMNDVC"].ToString() != "")
                                    {
                                        swCSDR.WriteLine("            <DC_GiayToTuyThan>");
                                        swCSDR.WriteLine("               <giayToTuyThanId>" + nguoiIDVC + "</giayToTuyThanId>");
                                        swCSDR.WriteLine("               <loaiGiayToTuyThan>" + oRow["loaiGiayTo2"].ToString() + "</loaiGiayToTuyThan>");
                                        swCSDR.WriteLine("               <soGiayTo>" + oRow["CMNDVC"].ToString() + "</soGiayTo>");
                                        swCSDR.WriteLine("               <ngayCap>" + oRow["NgayCapVC"].ToString() + "</ngayCap>");
                                        swCSDR.WriteLine("               <noiCap>" + oRow["CapTaiVC"].ToString() + "</noiCap>");
                                        swCSDR.WriteLine("            </DC_GiayToTuyThan>");
                                    }
                                    else
                                    {
                                        swCSDR.WriteLine("         <DC_GiayToTuyThan />");
                                    }
                                    swCSDR.WriteLine("         </ThongTinGiayToTuyThan>");
                                    // The spouse's standard-address element is written empty.
                                    swCSDR.WriteLine("         <ThongTinDiaChiChuan>");
                                    swCSDR.WriteLine("            <DiaChiChuan />");
                                    swCSDR.WriteLine("         </ThongTinDiaChiChuan>");
                                    swCSDR.WriteLine("      </DC_CaNhan>");
                                }

                                swCSDR.WriteLine("   </ThongTinCaNhan>");

                                if (prbar.Value < 100)
                                { prbar.Value = prbar.Value + 1; }
                                else
                                { prbar.Value = 0; }
                            }
                            else
                            {
                                swCSDR.WriteLine("   <ThongTinCaNhan>");
                                swCSDR.WriteLine("      <DC_CaNhan>");
                                swCSDR.WriteLine("         <caNhanId></caNhanId>");
                                swCSDR.WriteLine("         <hoTen></hoTen>");
                                swCSDR.WriteLine("         <namSinh></namSinh>");
                                swCSDR.WriteLine("         <gioiTinh>0</gioiTinh>");
                                swCSDR.WriteLine("         <quocTichId>VNM</quocTichId>");
                                swCSDR.WriteLine("         <danTocId>1</danTocId>");
                                swCSDR.WriteLine("         <diaChi></diaChi>");
                                swCSDR.WriteLine("         <ThongTinGiayToTuyThan>");
                                swCSDR.WriteLine("            <DC_GiayToTuyThan>");
                                swCSDR.WriteLine("               <giayToTuyThanId></giayToTuyThanId>");
                                swCSDR.WriteLine("               <loaiGiayToTuyThan></loaiGiayToTuyThan>");
                                swCSDR.WriteLine("               <soGiayTo></soGiayTo>");
                                swCSDR.WriteLine("               <ngayCap></ngayCap>");
                                swCSDR.WriteLine("               <noiCap></noiCap>");
                                swCSDR.WriteLine("            </DC_GiayToTuyThan>");
                                swCSDR.WriteLine("         </ThongTinGiayToTuyThan>");
                                swCSDR.WriteLine("         <ThongTinDiaChiChuan>");
                                swCSDR.WriteLine("            <DiaChiChuan>");
                                swCSDR.WriteLine("               <diaChiId></diaChiId>");
                                swCSDR.WriteLine("            </DiaChiChuan>");
                                swCSDR.WriteLine("         </ThongTinDiaChiChuan>");
                                swCSDR.WriteLine("      </DC_CaNhan>");
                                swCSDR.WriteLine("   </ThongTinCaNhan>");
                            }

                            // Couple link: voChongId is the owner id, and which of voId and
                            // chongId gets the owner depends on isByCaNhan.
                            if (iDTSD == 1)
                            {
                                swCSDR.WriteLine("   <ThongTinVoChong>");
                                swCSDR.WriteLine("         <DC_VoChong>");
                                swCSDR.WriteLine("         <voChongId>" + nguoiID + "</voChongId>");
                                if (isByCaNhan)
                                {
                                    swCSDR.WriteLine("         <voId>" + nguoiIDVC + "</voId>");
                                    swCSDR.WriteLine("         <chongId>" + nguoiID + "</chongId>");
                                }
                                else
                                {
                                    swCSDR.WriteLine("         <voId>" + nguoiID + "</voId>");
                                    swCSDR.WriteLine("         <chongId>" + nguoiIDVC + "</chongId>");
                                }
                                swCSDR.WriteLine("         </DC_VoChong>");
                                swCSDR.WriteLine("   </ThongTinVoChong>");
                            }
                            else
                            {
                                // Household record: the household id and the head-of-household id
                                // are both the owner id.
                                if (iDTSD == 2)
                                {
                                    swCSDR.WriteLine("   <ThongTinHoGiaDinh>");
                                    swCSDR.WriteLine("      <DC_HoGiaDinh>");
                                    swCSDR.WriteLine("         <hoGiaDinhId>" + nguoiID + "</hoGiaDinhId>");
                                    swCSDR.WriteLine("         <chuHoId>" + nguoiID + "</chuHoId>");
                                    // nguoi2yn is set only when a spouse record was written above.
                                    // The value written here is nguoiIDVC, the spouse's ID.
                                    if (nguoi2yn)
                                    {
                                        swCSDR.WriteLine("         <voChongChuHoId>" + nguoiIDVC + "</voChongChuHoId>");
                                    }
                                    else
                                    {
                                        swCSDR.WriteLine("         <voChongChuHoId />");
                                    }
                                    swCSDR.WriteLine("         <diaChi>" + strDiaChiCaNhan + "</diaChi>");
                                    swCSDR.WriteLine("         <ThanhVienHoGiaDinh />");
                                    swCSDR.WriteLine("      </DC_HoGiaDinh>");
                                    swCSDR.WriteLine("   </ThongTinHoGiaDinh>");
                                }
                                else
                                {
                                    // Single person (category 0): both the couple and the
                                    // household sections are written empty.
                                    swCSDR.WriteLine("   <ThongTinVoChong />");
                                    swCSDR.WriteLine("   <ThongTinHoGiaDinh />");
                                }
                            }
                            break;
                        //Các đối tượng có pháp nhân
                        default:

                            // Organisation path for categories 3 and 4: the person, couple and
                            // household sections are written empty first.
                            swCSDR.WriteLine("   <ThongTinCaNhan />");
                            swCSDR.WriteLine("   <ThongTinVoChong />");
                            swCSDR.WriteLine("   <ThongTinHoGiaDinh />");

                            swCSDR.WriteLine("   <ThongTinToChuc>");
                            swCSDR.WriteLine("         <DC_ToChuc>");
                            // nguoiID is read from the owner code, as in the person branch.
                            long.TryParse(strDangKyID, out nguoiID);
                            swCSDR.WriteLine("            <toChucId>" + nguoiID + "</toChucId>");
                            swCSDR.WriteLine("            <loaiDoiTuongSuDungDat>" + kyhieuloaidoituong + "</loaiDoiTuongSuDungDat>");
                            // Each '&' in the organisation name is replaced with the literal text
                            // "và" rather than an entity; Ho_CSD and Ten_CSD are joined with one
                            // space.
                            swCSDR.WriteLine("            <tenToChuc>" + oRow["Ho_CSD"].ToString().Trim().Replace("&", "và") + " " + oRow["Ten_CSD"].ToString().Trim().Replace("&", "và") + "</tenToChuc>");
                            swCSDR.WriteLine("            <tenVietTat />");
                            swCSDR.WriteLine("            <tenToChucTa />");
                            swCSDR.WriteLine("            <nguoiDaiDienId />");
                            swCSDR.WriteLine("            <soQuyetDinh />");
                            swCSDR.WriteLine("            <ngayQuyetDinh />");
                            swCSDR.WriteLine("            <loaiQuyetDinhThanhLap />");
                            swCSDR.WriteLine("            <maDoanhNghiep />");
                            swCSDR.WriteLine("            <maSoThue />");
                            swCSDR.WriteLine("            <loaiToChuc>" + kyhieuloaidoituong + "</loaiToChuc>");
                            // The organisation's address is the strDiaChiChu assembled above.
                            swCSDR.WriteLine("            <diaChi>" + strDiaChiChu + "</diaChi>");
                            swCSDR.WriteLine("         <ThongTinDiaChiChuan>");
                            isPhapNhan = true;
                            swCSDR.WriteLine("            <DiaChiChuan>");
                            swCSDR.WriteLine("               <diaChiId>" + strMaDiaChiChinh + "</diaChiId>");
                            swCSDR.WriteLine("            </DiaChiChuan>");                        
                            swCSDR.WriteLine("         </ThongTinDiaChiChuan>");
                            swCSDR.WriteLine("         </DC_ToChuc>");
                            bSetTongSo = true;
                            swCSDR.WriteLine("   </ThongTinToChuc>");
                            if (prbar.Value < 100)
                            { prbar.Value = prbar.Value + 1; }
                            else
                            { prbar.Value = 0; }
                            break;
                    }
                    // The person branches never set isPhapNhan, so each of them gets an empty
                    // ThongTinToChuc here.
                    if (!isPhapNhan)
                    { swCSDR.WriteLine("   <ThongTinToChuc />"); }
                    #endregion
                    // The community section is always written empty.
                    swCSDR.WriteLine("   <ThongTinCongDong />");
                    swCSDR.WriteLine("</ThongTinChu>");
                }
            }
            #endregion

            #region ThongTinDiaChi
            swCSDR.WriteLine("<ThongTinDiaChi>");

            // Compares the last parcel's address code with the owner's. When they differ, the
            // parcel address is written with commune values from the global settings and the
            // strTenXa, strTenHuyen and strTenTinh fields, then the owner address if it has a
            // code. When they match, one entry with the owner's place values is written, and only
            // if the code is non-empty.
            if (strMaDiaChiThua != strMaDiaChiChinh)
            {
                swCSDR.WriteLine("   <DC_DiaChi>");
                swCSDR.WriteLine("      <diaChiId>" + strMaDiaChiThua + "</diaChiId>");
                swCSDR.WriteLine("      <soNha></soNha>");
                swCSDR.WriteLine("      <tenDuongPho></tenDuongPho>");
                swCSDR.WriteLine("      <tenToDanPho>" + strTenTo + "</tenToDanPho>");
                swCSDR.WriteLine("      <maXa>" + LIS.Components.GlobalDefining.strMaXa + "</maXa>");
                swCSDR.WriteLine("      <tenXa>" + strTenXa + "</tenXa>");
                swCSDR.WriteLine("      <maQuan>" + LIS.Components.GlobalDefining.strMaHuyen + "</maQuan>");
                swCSDR.WriteLine("      <tenQuan>" + strTenHuyen + "</tenQuan>");
                swCSDR.WriteLine("      <maTinh>" + LIS.Components.GlobalDefining.strMaTinh + "</maTinh>");
                swCSDR.WriteLine("      <tenTinh>" + strTenTinh + "</tenTinh>");
                // The full parcel address is the last parcel's place name and strDiaChi, joined as
                // traced in the parcel loop.
                swCSDR.WriteLine("      <diaChiChiTiet>" + strDiaChiThua + "</diaChiChiTiet>");
                swCSDR.WriteLine("   </DC_DiaChi>");

                // No owner address entry is written when the owner code is empty, e.g. when the
                // owner query returned no row.
                if (strMaDiaChiChinh != "")
                {
                    swCSDR.WriteLine("   <DC_DiaChi>");
                    swCSDR.WriteLine("      <diaChiId>" + strMaDiaChiChinh + "</diaChiId>");
                    swCSDR.WriteLine("      <soNha>" + strSoNha + "</soNha>");
                    swCSDR.WriteLine("      <tenDuongPho>" + strTenDuong + "</tenDuongPho>");
                    swCSDR.WriteLine("      <tenToDanPho>" + strTenToDanPho + "</tenToDanPho>");
                    swCSDR.WriteLine("      <maXa>" + strMaXa + "</maXa>");
                    swCSDR.WriteLine("      <tenXa>" + strTenXaChu + "</tenXa>");
                    swCSDR.WriteLine("      <maQuan>" + strMaQuan + "</maQuan>");
                    swCSDR.WriteLine("      <tenQuan>" + strTenQuan + "</tenQuan>");
                    swCSDR.WriteLine("      <maTinh>" + strMaTinh + "</maTinh>");
                    swCSDR.WriteLine("      <tenTinh>" + strTenTinhChu + "</tenTinh>");
                    swCSDR.WriteLine("      <diaChiChiTiet>" + strDiaChiChu + "</diaChiChiTiet>");
                    swCSDR.WriteLine("   </DC_DiaChi>");
                }

                if (prbar.Value < 100)
                { prbar.Value = prbar.Value + 1; }
                else
                { prbar.Value = 0; }
            }
            else
            {
                // Equal codes that are both empty write no DC_DiaChi, leaving an empty
                // ThongTinDiaChi wrapper.
                if (strMaDiaChiThua != "")
                {                    
                    swCSDR.WriteLine("   <DC_DiaChi>");
                    swCSDR.WriteLine("      <diaChiId>" + strMaDiaChiThua + "</diaChiId>");                    
                    swCSDR.WriteLine("      <soNha>" + strSoNha + "</soNha>");
                    swCSDR.WriteLine("      <tenDuongPho></tenDuongPho>");
                    swCSDR.WriteLine("      <tenToDanPho>" + strTenToDanPho + "</tenToDanPho>");
                    swCSDR.WriteLine("      <maXa>" + strMaXa + "</maXa>");
                    swCSDR.WriteLine("      <tenXa>" + strTenXaChu + "</tenXa>");
                    swCSDR.WriteLine("      <maQuan>" + strMaQuan + "</maQuan>");
                    swCSDR.WriteLine("      <tenQuan>" + strTenQuan + "</tenQuan>");
                    swCSDR.WriteLine("      <maTinh>" + strMaTinh + "</maTinh>");
                    swCSDR.WriteLine("      <tenTinh>" + strTenTinhChu + "</tenTinh>");
                    swCSDR.WriteLine("      <diaChiChiTiet>" + strDiaChiChu + "</diaChiChiTiet>");
                    swCSDR.WriteLine("   </DC_DiaChi>");
                }

                if (prbar.Value < 100)
                { prbar.Value = prbar.Value + 1; }
                else
                { prbar.Value = 0; }
            }
            swCSDR.WriteLine("</ThongTinDiaChi>");
            // The survey, financial-obligation and restriction sections are always written empty.
            swCSDR.WriteLine("   <ThongTinTaiLieuDoDac />");
            swCSDR.WriteLine("   <ThongTinNghiaVuTaiChinh />");
            swCSDR.WriteLine("   <ThongTinMienGiamNghiaVuTaiChinh />");
            swCSDR.WriteLine("   <ThongTinNoNghiaVuTaiChinh />");
            swCSDR.WriteLine("   <ThongTinHanCheQuyen />");
            #endregion
            #region ThongTinHoSoQuet            
            // Scanned dossiers are matched on the sheet and parcel number of the certificate's
            // parcels and limited to the current commune.
            str = " Select MSHoSoQuet, MSXa, GiayMoiNhat, SoHieuToBanDo,SoThuTuThua, soHoSo, soBienNhan  ";
            str = str + "  from HoSoQuet a, ThuaDat b ";
            str = str + " Where  a.SoHieuToBanDo =  b.SH_BD and a.SoThuTuThua = b.Ma_Thua ";
            str = str + "  and b.SoPhatHanhGCN = '" + strSoPhatHanh + "' ";
            str = str + "  and a.MSXa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            str = str + " Group by  MSHoSoQuet, MSXa, GiayMoiNhat, SoHieuToBanDo,SoThuTuThua, soHoSo, soBienNhan ";
            str = str + " order by  MSHoSoQuet ";
            prd.ConnectDB(str);
            bSetTongSo = false;
            if (prd.oDataSet.Tables.Count > 0)
            {
                tb = prd.oDataSet.Tables[0];
                if (tb.Rows.Count > 0)
                {

                    swCSDR.WriteLine("  <ThongTinHoSoQuet>");
                    foreach (DataRow oRow in tb.Rows)
                    {
                        swCSDR.WriteLine("     <DC_HoSoQuet>");
                        swCSDR.WriteLine("        <hoSoQuetId>" + oRow["MSHoSoQuet"].ToString() + "</hoSoQuetId>");
                        swCSDR.WriteLine("       <kho />");
                        swCSDR.WriteLine("        <day />");
                        swCSDR.WriteLine("        <hop />");
                        swCSDR.WriteLine("        <soThuTuHoSo>" + oRow["soBienNhan"].ToString() + "</soThuTuHoSo>");

                        swCSDR.WriteLine("        <ThongTinChiTietHoSoQuet>");
                        // This nested query per dossier reuses str and prd, while the outer
                        // foreach still walks tb, which refers to the table taken before this
                        // call. MSHoSoQuet is inserted into the SQL without quotes.
                        str = " Select  FileName, GhiChu, FilePath, MSPaper  ";
                        str = str + "  from Paper ";
                        str = str + " Where MSXa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                        str = str + " and MSHoSoQuet = " + oRow["MSHoSoQuet"].ToString();
                        str = str + " Group by   ";
                        str = str + " FileName, GhiChu, FilePath, MSPaper  ";
                        prd.ConnectDB(str);
                        bSetTongSo = false;
                        if (prd.oDataSet.Tables.Count > 0)
                        {
                            DataTable tb2 = prd.oDataSet.Tables[0];
                            if (tb2.Rows.Count > 0)
                            {
                                foreach (DataRow oRow2 in tb2.Rows)
                                {
                                    swCSDR.WriteLine("           <DC_ChiTietHoSoQuet>");
                                    // Each scanned file gets a new GUID, so these ids change on
                                    // every export.
                                    swCSDR.WriteLine("              <chiTietHoSoQuetId>" + System.Guid.NewGuid().ToString() + "</chiTietHoSoQuetId>");
                                    swCSDR.WriteLine("              <tenFile>" + oRow2["FileName"].ToString() + "</tenFile>");
                                    swCSDR.WriteLine("              <moTa>" + oRow2["FilePath"].ToString() + "</moTa>");
                                    // Contains is case-sensitive: a file name with "GCN" is
                                    // flagged as the certificate, and any other file as an origin
                                    // document.
                                    if (oRow2["FileName"].ToString().Contains("GCN"))
                                    {
                                        swCSDR.WriteLine("              <laGiayToVeNguonGoc>0</laGiayToVeNguonGoc>");
                                        swCSDR.WriteLine("              <laGiayChungNhan>1</laGiayChungNhan>");
                                    }
                                    else
                                    {
                                        swCSDR.WriteLine("              <laGiayToVeNguonGoc>1</laGiayToVeNguonGoc>");
                                        swCSDR.WriteLine("              <laGiayChungNhan>0</laGiayChungNhan>");
                                    }
                                    swCSDR.WriteLine("           </DC_ChiTietHoSoQuet>");
                                }
                            }
                        }
                        swCSDR.WriteLine("        </ThongTinChiTietHoSoQuet>");
                        // Cleared and set again for each dossier, so it ends true whenever at
                        // least one dossier row was written.
                        bSetTongSo = true;
                        swCSDR.WriteLine("     </DC_HoSoQuet>");
                    }



                    // Stepped once for the whole scanned section.
                    if (prbar.Value < 100)
                    { prbar.Value = prbar.Value + 1; }
                    else
                    { prbar.Value = 0; }
                    swCSDR.WriteLine("  </ThongTinHoSoQuet>");
                }
                tb.Dispose();
            }
            // With no table or no dossier row, an empty ThongTinHoSoQuet element is written.
            if (!bSetTongSo)
            {
                swCSDR.WriteLine("   <ThongTinHoSoQuet/> ");
            }
            #endregion
            swCSDR.WriteLine("   <ThongTinSoDiaChinh />");
            swCSDR.WriteLine("</HoSoXml>");
            // Close flushes the buffered text and releases the file; the XML is complete on disk
            // only after this call.
            swCSDR.Close();            
        }

        
    }
}
