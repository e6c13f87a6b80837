/*
 * Copies land records from a source database, read through ConnectMDB, into the local owner table
 * CHUSD, the parcel table ThuaDat and the co-owner table DongChuSuDung, all inside one click
 * handler. The HOSO pass inserts one owner and one parcel per row, and the two rows share a
 * running Ma_CSD number. The source keys To_Anh and Thua_Anh are parked in spare columns:
 * NamMat/NamMatVC on owners and ThoiHanSoHuu/TenCongTrinhCu on parcels. The Old_HoSo, W_Don and
 * W_InCN passes match parcels through those parked keys, and DONGSOHUU adds co-owners. Only then
 * are the keys nulled and MergeDuplicateOwners called.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using LIS.Components;
using System.Data.OleDb;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        /// <summary>
        /// Runs every pass in sequence inside the click event. Each statement is built by string
        /// concatenation in the shared sqlText field. Most source text values have single quotes
        /// doubled so they stay inside their quoted SQL literal.
        /// </summary>
        private void ImportFromOtherSoftwareClick(object sender, EventArgs e)
        {
            // The bar is hidden again only after the last step, just before the completion
            // message.
            prbar.Visible = true;

            // The Ma_CSD counter shared by each owner insert and its parcel insert. It starts at 0
            // and is incremented before use, so the first HOSO row gets 1, the second gets 2, and
            // so on. That leaves '-1' free for the placeholder owner inserted next.
            long iValue = 0;
            // Adds a placeholder owner for the current commune (GlobalDefining.strMaXa) with
            // Ma_CSD '-1' and Ma_DTSD '3', ahead of any imported rows.
            sqlText = "Insert into CHUSD(Ma_Xa,MSCSDSH, HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('"
            + GlobalDefining.strMaXa +"','SD', '..Thïng r¸c','..','-1','3') ";
            bool bExec = processData.DoSQL(sqlText);
            // Adds a Dia_Danh row with DD_ID '10'. Its name literal is the same one written into
            // Dia_DanhO for every imported owner below.
            sqlText = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" +GlobalDefining.strMaXa +"', ";
            sqlText += " 'X©m canh', '10')";
            processData.DoSQL(sqlText);
            //Chuyển cấu trúc từ  FileMDB vào Phần mềm
            sqlText = "select * from HOSO order by TO_ANH,THUA_ANH";
            // ConnectMDB runs the query, and the rows are then read from oDataSetMDB.Tables[0].
            // The pass is skipped when the data set has no table. Ordering by TO_ANH, THUA_ANH
            // fixes the order in which Ma_CSD numbers are handed out.
            ConnectMDB(sqlText);
            if (oDataSetMDB.Tables.Count > 0)
            {
                DataRow dr;
                string strHo, MaTinhTrang;
                DateTime dTime;
                string sTime = "";
                string strBienMoTa="",strSql1, mscsd="";
                currentTable = oDataSetMDB.Tables[0];

                foreach (DataRow r in currentTable.Rows)
                {
                    dr = r;
                    // Incremented before either statement is built, so this row's owner and parcel
                    // get the same number. That shared number is the only link between the two
                    // inserts.
                    iValue++;

                    // The 31 columns listed across these lines must match, one for one and in
                    // order, the values appended by the branches below, ending with QuocTich.
                    // Adding or dropping a branch without changing the list breaks the insert.
                    sqlText = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa, MSCSDSH,  MA_DTSD, HO_CSD, TEN_CSD, NAM_SINH, Gioi_Tinh,";
                    sqlText += " Dia_DanhO, Dia_Chi, [HO_TEN(V/C)],HoTenVoChong, NamSinhVC,  DiaChiVC, DN, ChuHo, VoChong,";
                    sqlText += " SO_CMND, NGAY_CAP, CAP_TAI,CMND_VC_PLACEHOLDER".Length > 0 ? "" : "";
                    sqlText += " SO_CMND, NGAY_CAP, CAP_TAI,CMNDVC, NgayCapVC,  CapTaiVC, SO_HOKHAU, NgayCapHK, DongChuSuDung,";
                    sqlText += " NamMat, NamMatVC, codeten2, codeten3, QuocTich )";
                    sqlText += " Values( '" + iValue + "', '" + GlobalDefining.strMaXa +"', 'SD'";
                    // LOAIQL goes through Convert.ToInt32 and then MapGradeCode. A non-numeric
                    // value throws FormatException and ends the handler partway through, with
                    // earlier rows already written. An empty value falls back to '3'.
                    if (dr["LOAIQL"].ToString().Trim() != "")
                        sqlText += ",'" + MapGradeCode(Convert.ToInt32(dr["LOAIQL"].ToString().Trim())) + "' ";
                    else sqlText += ", '3' ";
                    // HO, ten and nam_Sinh are tested without trimming. A whitespace-only value is
                    // therefore written as quoted text rather than null.
                    if (dr["HO"].ToString() != "")
                        sqlText += ",'" + dr["HO"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["ten"].ToString() != "")
                        sqlText += ",'" + dr["ten"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["nam_Sinh"].ToString() != "")
                        sqlText += ",'" + dr["nam_Sinh"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // Gioi_Tinh stores the inverse of the source flag: "1" or "True" becomes
                    // False, and anything else, including empty, becomes True.
                    if (dr["gioiTinh"].ToString() == "1" || dr["gioiTinh"].ToString() == "True")
                        sqlText += ", False ";
                    else sqlText += ", True ";
                    // Dia_DanhO gets the fixed literal added to Dia_Danh above, not a value from
                    // the row.
                    sqlText += ", 'X©m canh' ";
                    if (dr["DiaChi"].ToString() != "")
                        sqlText += ",'" + dr["DiaChi"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // The spouse name is surname, space, given name. When both parts are empty the
                    // result is one space, which trims to empty and gives null. The same value
                    // fills both [HO_TEN(V/C)] and HoTenVoChong.
                    strHo = dr["Ho_VC"].ToString() + " " + dr["Ten_VC"].ToString();
                    if (strHo.Trim() != "")
                        sqlText += ",'" + strHo.Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (strHo.Trim() != "")
                        sqlText += ",'" + strHo.Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["nam_Sinh_VC"].ToString() != "")
                        sqlText += ",'" + dr["nam_Sinh_VC"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["DIACHI_VC"].ToString().Trim() != "")
                        sqlText += ",'" + dr["DIACHI_VC"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // DN is True for any non-empty LOAIHOSO other than "0". An empty value or "0"
                    // gives False.
                    if (dr["LOAIHOSO"].ToString().Trim()!="")
                    {
                        if (dr["LOAIHOSO"].ToString().Trim()!="0")
                            sqlText += ", true ";
                        else sqlText += ", False ";
                    }
                    else sqlText += ", False ";
                    // ChuHo is True only for a trimmed "1" or "True".
                    if (dr["hoGiaDinh"].ToString().Trim() == "1" || dr["hoGiaDinh"].ToString().Trim() == "True")
                        sqlText += ", True ";
                    else sqlText += ", False ";
                    // VoChong is True for every imported owner.
                    sqlText += ", True ";
                    if (dr["CMND"].ToString().Trim() != string.Empty)
                        sqlText += ",'" + dr["CMND"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // These identity and household dates are copied as raw text. They are not
                    // reparsed the way NgayKy_CN is below.
                    if (dr["CMND_NGAYCAP"].ToString().Trim() != "")
                        sqlText += ",'" + dr["CMND_NGAYCAP"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // The length test uses the untrimmed value. Under 21 characters the value is
                    // kept whole, otherwise only its first 19 are kept. For example, 20 characters
                    // stay as they are and a 25-character value becomes 19.
                    if (dr["CMND_NOICAP"].ToString().Trim() != "")
                    { if(dr["CMND_NOICAP"].ToString().Length<21)
                        sqlText += ",'" + dr["CMND_NOICAP"].ToString().Replace("'", "''") + "' ";
                        else
                            sqlText += ",'" + dr["CMND_NOICAP"].ToString().Substring(0,19).Replace("'", "''") + "' ";
                    }
                    else sqlText += ", null ";
                    if (dr["CMND_VC"].ToString().Trim() != "")
                        sqlText += ",'" + dr["CMND_VC"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["CMND_NGAYCAP_VC"].ToString().Trim() != "")
                        sqlText += ",'" + dr["CMND_NGAYCAP_VC"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["CMND_NOICAP_VC"].ToString().Trim() != "")
                        sqlText += ",'" + dr["CMND_NOICAP_VC"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["SOHOKHAU"].ToString().Trim() != "")
                        sqlText += ",'" + dr["SOHOKHAU"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["SOHOKHAU_NGAY"].ToString().Trim() != "")
                        sqlText += ",'" + dr["SOHOKHAU_NGAY"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    
                    // DongChuSuDung is True whenever DONG_SOHUU holds any text, whatever that text
                    // is.
                    if (dr["DONG_SOHUU"].ToString().Trim() != "")
                        sqlText += ", true ";
                    else sqlText += ", False ";
                    // To_Anh and Thua_Anh land in NamMat and NamMatVC, which the W_Don pass
                    // matches on to set DN. To_BD_CT and so_Thua_CT fill codeten2 and codeten3.
                    if (dr["To_Anh"].ToString().Trim() != "")
                        sqlText += ", '" + dr["To_Anh"].ToString().Replace("'", "''") + "'";
                    else
                        sqlText += ", null ";

                    if (dr["Thua_Anh"].ToString().Trim() != "")
                        sqlText += ", '" + dr["Thua_Anh"].ToString().Replace("'", "''") + "'";
                    else
                        sqlText += ", null ";
                    if (dr["To_BD_CT"].ToString().Trim() != "")
                        sqlText += ", '" + dr["To_BD_CT"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["so_Thua_CT"].ToString().Trim() != "")
                        sqlText += ",'" + dr["so_Thua_CT"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    sqlText += ",  'ViÖt Nam')";
                    bExec = processData.DoSQL(sqlText);

                    //Xu phan thua -
                    sqlText = "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dia_Danh,Dien_Tich, ";
                    sqlText += " HinhThucSuDungRieng,HinhThucSuDungChung,  DienTichTho, Ma_MDSD, ";
                    sqlText += " MDSDKiemKe, Ma_LD,  NguonGocTat, NguonGoc, NguonGocDatO, SoPhatHanhGCN, SoGCN, NgayCapGCN,  ";
                    sqlText += " HanCheQSDD, GhiChu,QuaTrinhThayDoi,ThoiHanSoHuu,TenCongTrinhCu, ";
                    sqlText += " LoaiDon, DuDieuKienCapGiay )";
                    // The 25 ThuaDat values follow the column list above in order. Ma_CSD receives
                    // the same iValue as the owner just inserted.
                    sqlText += " Values( '" + GlobalDefining.strMaXa + "', '" + iValue + "'";
                    // Here an empty map sheet or parcel number writes 0, whereas the owner insert
                    // writes null. The sheet test is not trimmed, so whitespace is written as
                    // quoted text.
                    if (dr["To_BD_CT"].ToString() != "")
                        sqlText += ", '" + dr["To_BD_CT"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", 0 ";
                    if (dr["so_Thua_CT"].ToString().Trim() != "")
                        sqlText += ",'" + dr["so_Thua_CT"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", 0 ";
                    // XU_DONG goes into Dia_Danh. It is kept whole under 48 characters and cut to
                    // its first 48 otherwise.
                    if (dr["XU_DONG"].ToString().Trim() != "")
                    {
                        if (dr["XU_DONG"].ToString().Length < 48)
                            sqlText += ",'" + dr["XU_DONG"].ToString().Replace("'", "''") + "' ";
                        else
                            sqlText += ",'" + dr["XU_DONG"].ToString().Substring(0, 48).Replace("'", "''") + "' ";
                    }
                    else sqlText += ", null ";
                    // One source value fills two columns: DIEN_TICH goes into Dien_Tich and
                    // HinhThucSuDungRieng, and HinhThucSuDungChung gets '0'. An empty area gives
                    // 0, 0, 0.
                    if (dr["DIEN_TICH"].ToString().Trim() != "")
                        sqlText += ",'" + dr["DIEN_TICH"].ToString().Replace("'", "''") + "', '" + dr["DIEN_TICH"].ToString().Replace("'", "''") + "', '0' ";
                    else sqlText += ", 0, 0, 0 ";
                    if (dr["DIEN_TICH_NHA"].ToString().Trim() != "")
                        sqlText += ", '" + dr["DIEN_TICH_NHA"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", 0 ";
                    //Ma Mo ta
                    strBienMoTa = "";
                    strSql1 = "";
                    mscsd = "";
                    // "55" only survives on the fallback path. When LRD is present it is replaced
                    // by the GetLandTypeCode result before use.
                    MaTinhTrang = "55";
                    if (dr["LRD"].ToString().Trim() != "")
                    {
                        // A chain of lookups: LRD gives strBienMoTa, which then gives both mscsd
                        // and MaTinhTrang. These three fill Ma_MDSD, MDSDKiemKe and Ma_LD.
                        strSql1 = dr["LRD"].ToString();
                        strBienMoTa = CodeLookup.GetLandUsePurpose(processData.oConnect, strSql1);
                        mscsd = CodeLookup.GetCertificateUsePurposeByUse(processData.oConnect, strBienMoTa);
                        MaTinhTrang = CodeLookup.GetLandTypeCode(processData.oConnect, strBienMoTa);
                        // With a certificate purpose, the values are the purpose, mscsd and the
                        // type code. Without one, the purpose is repeated in MDSDKiemKe. If the
                        // purpose lookup is also empty, the fixed 'BCS', 'BCS', '55' is used, the
                        // same as for an empty LRD.
                        if (mscsd != "")
                            sqlText += ",'" + strBienMoTa.Replace("'", "''") + "','" + mscsd + "', '" + MaTinhTrang + "'";
                        else
                        {
                            if (strBienMoTa != "")
                                sqlText += ",'" + strBienMoTa.Replace("'", "''") + "','" + strBienMoTa.Replace("'", "''") + "', '" + MaTinhTrang + "'";
                            else
                                sqlText += ", 'BCS', 'BCS', '55' ";
                        }
                    }
                    else
                        sqlText += ", 'BCS', 'BCS', '55' ";

                    string strMDSDCu = "", ND_MaSu ="", ND_MaTen = "";
                    if (dr["NGUONGOC_SD"].ToString().Trim() != "")
                    {
                        strMDSDCu = dr["NGUONGOC_SD"].ToString().Trim();
                        // ConvertCodeToLabel turns the source code into ND_MaSu, and GetOriginName
                        // then gives ND_MaTen. These fill NguonGocTat and NguonGoc. With only a
                        // code, NguonGoc is null. With neither, the fixed 'CN-KTT' pair used for
                        // an empty NGUONGOC_SD is written.
                        ND_MaSu = ConvertCodeToLabel(strMDSDCu);
                        ND_MaTen = CodeLookup.GetOriginName(processData.oConnect, ND_MaSu);
                        if (ND_MaTen != "")
                            sqlText += ",'" + ND_MaSu.Replace("'", "''") + "','" + ND_MaTen + "'";
                        else
                        {
                            
                            if (ND_MaSu != "")
                                sqlText += ",'" + ND_MaSu.Replace("'", "''") + "', null ";
                            else
                            {
                                sqlText += ", 'CN-KTT'";
                                sqlText += ", 'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
                            }
                        }
                    }
                    else
                    {
                        sqlText += ", 'CN-KTT'";
                        sqlText += ", 'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
                    }
                    // NguonGocDatO gets 'CN-CTT' when LRD contains an uppercase 'T' anywhere,
                    // since the char comparison is case-sensitive. An empty LRD gives null.
                    if (dr["LRD"].ToString().Trim().Contains('T'))
                        sqlText += ", 'CN-CTT'";
                    else sqlText += ", null";
                    // Giay_CN and VaoSo are the only fields in this row passed through
                    // certificateFormatter.TCVN2Unicode, before their quotes are doubled.
                    if (dr["Giay_CN"].ToString().Trim() != "")
                        sqlText += ",'" + certificateFormatter.TCVN2Unicode(dr["Giay_CN"].ToString()).Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["VaoSo"].ToString().Trim() != "")
                        sqlText += ",'" + certificateFormatter.TCVN2Unicode(dr["VaoSo"].ToString()).Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["NgayKy_CN"].ToString() != "")
                    { 
                        // The result of TryParse is not used. When parsing fails, dTime is the
                        // DateTime default, so "1/1/1" is written. On success the day/month/year
                        // parts are written without zero padding and parsed under the current
                        // culture.
                        bool bKT = DateTime.TryParse(dr["NgayKy_CN"].ToString(), out dTime);
                        sTime = dTime.Day + "/" + dTime.Month + "/" + dTime.Year;
                        sqlText += ",'" + sTime + "' ";
                    }
                    else sqlText += ", null ";
                    // The mapping follows column order, not names: DIEN_TICH_LG fills HanCheQSDD,
                    // GCN_GHI_CHU fills GhiChu and GHI_CHU fills QuaTrinhThayDoi.
                    if (dr["DIEN_TICH_LG"].ToString().Trim() != "")
                        sqlText += ",'" + dr["DIEN_TICH_LG"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["GCN_GHI_CHU"].ToString().Trim() != "")
                        sqlText += ",'" + dr["GCN_GHI_CHU"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["GHI_CHU"].ToString().Trim() != "")
                        sqlText += ",'" + dr["GHI_CHU"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // To_Anh and Thua_Anh are parked in ThoiHanSoHuu and TenCongTrinhCu. Every
                    // later ThuaDat update matches on them. A row with empty keys gets nulls and
                    // can never be matched.
                    if (dr["To_Anh"].ToString().Trim() != "")
                        sqlText += ",'" + dr["To_Anh"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["Thua_Anh"].ToString().Trim() != "")
                        sqlText += ",'" + dr["Thua_Anh"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // LoaiDon codes: three spellings map to 1 and two to 2. Every other value,
                    // including empty, maps to 0.
                    if (dr["LyDo"].ToString() != "")
                    {
                        if (dr["LyDo"].ToString().Trim() == "cÊp l¹i" || dr["LyDo"].ToString().Trim() == "cÊp ®æi" || dr["LyDo"].ToString().Trim() == "CÊp l¹i")
                            sqlText += ", 1 ";
                        else if(dr["LyDo"].ToString().Trim() == "biÕn ®éng" || dr["LyDo"].ToString().Trim() == "BiÕn ®éng")
                                sqlText += ", 2 ";
                        else if(dr["LyDo"].ToString().Trim() == "CÊp míi" || dr["LyDo"].ToString().Trim() == "cÊp míi")
                                    sqlText += ", 0 ";
                        else sqlText += ", 0 ";
                    }
                    else sqlText += ", 0 ";
                    // DuDieuKienCapGiay is False for every imported parcel.
                    sqlText += ", False ) ";

                    bExec = processData.DoSQL(sqlText);

                    // The bar cycles from 0 to 100 and wraps back to 0 rather than tracking a
                    // total. For example, the 101st step after a reset returns it to 0.
                    if (prbar.Value < 100)
                        prbar.Value++;
                    else
                        prbar.Value = 0;
                }
            }
            //Chuyen cap nhat thua thay doi Loai Hinh Thua
            sqlText = "select  To_BD_CT, So_Thua_CT,  b.* from HOSO a, Old_HoSo b Where a.TO_Anh  = b.To_Anh and a.Thua_Anh = b.Thua_Anh";
            // The inner join returns only Old_HoSo rows whose To_Anh/Thua_Anh pair also exists in
            // HOSO. Every field is assigned in this pass, so missing source values become null on
            // the parcel.
            ConnectMDB(sqlText);
            if (oDataSetMDB.Tables.Count > 0)
            {
                DataRow dr;
                DateTime dTime;
                currentTable = oDataSetMDB.Tables[0];
                foreach (DataRow r in currentTable.Rows)
                {
                    dr = r;
                    sqlText = "Update ThuaDat set ";
                    string strHo = "";

                    // Built like the spouse name: both parts empty gives one space, which trims to
                    // empty and so gives null.
                    strHo = dr["old_Ho"].ToString().Trim() + " " + dr["old_Ten"].ToString();
                    if (strHo.Trim() != string.Empty)
                        sqlText += " NguoiSDCu = '" + strHo.Trim().Replace("'", "''") + "'";
                    else sqlText += " NguoiSDCu = null ";

                    if (dr["Old_DiaChi"].ToString().Trim() != string.Empty)
                        sqlText += ", DiaChiCu = '" + dr["Old_DiaChi"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ", DiaChiCu = null ";


                    if (dr["Old_LRD"].ToString().Trim() != "")
                    {
                        string BM1 = dr["Old_LRD"].ToString();
                        // For example, "18T" loses its 'T', "18" becomes "20", and the lookup
                        // result for "20" is wrapped as "ONT*…*" or "ODT*…*". Every 'T' is
                        // removed, not just a trailing one.
                        if (BM1.Contains('T'))
                        {
                            BM1 = BM1.Replace("T", "");
                            if (BM1 == "17" || BM1 == "18") BM1 = "20";
                            BM1 = CodeLookup.GetLandUsePurpose(processData.oConnect, BM1);
                            // pMa_CapHanhChinh values 1, 6, 7, 8 and 10 select the ONT prefix.
                            // Every other value, including empty, selects ODT.
                            if (pMa_CapHanhChinh == "1" || pMa_CapHanhChinh == "6" || pMa_CapHanhChinh == "7" || pMa_CapHanhChinh == "8" || pMa_CapHanhChinh == "10")
                                BM1 = "ONT*" + BM1 + "*";
                            else
                                BM1 = "ODT*" + BM1 + "*";
                        }
                        else
                        {
                            if (BM1 == "17" || BM1 == "18") BM1 = "20";
                            BM1 = CodeLookup.GetLandUsePurpose(processData.oConnect, BM1);
                        }

                        // The wrapped form is never empty, so 'BCS' is written only when a lookup
                        // without 'T' returns empty or Old_LRD is empty.
                        if (BM1 != "")
                            sqlText += ",MDSDCu = '" + BM1 + "' ";
                        else sqlText += ",MDSDCu =  'BCS' ";
                    }
                    else sqlText += ",MDSDCu =  'BCS' ";

                    if (dr["Old_To_BD_CT"].ToString().Trim() != string.Empty)
                        sqlText += ", ToCu = '" + dr["Old_To_BD_CT"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ", ToCu = null ";          
                    
                    if (dr["Old_So_Thua_CT"].ToString().Trim() != string.Empty)
                        sqlText += ", ThuaCu = '" + dr["Old_So_Thua_CT"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ", ThuaCu = null ";  

                    if (dr["Old_Dien_Tich"].ToString().Trim() != string.Empty)
                        sqlText += ", DienTichCu = '" + dr["Old_Dien_Tich"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ", DienTichCu = null ";

                    if (dr["Old_Giay_CN"].ToString().Trim() != string.Empty)
                        sqlText += ",  SoPhatHanhCu = '" + dr["Old_Giay_CN"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ",  SoPhatHanhCu = null ";

                    if (dr["Old_VaoSo"].ToString().Trim() != string.Empty)
                        sqlText += ", SoVaoSoGCNCu = '" + dr["Old_VaoSo"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ", SoVaoSoGCNCu = null ";

                    if (dr["Old_NgayKy_CN"].ToString().Trim() != "")
                    {
                        // Same conversion as NgayKy_CN: a failed parse writes "1/1/1".
                        DateTime.TryParse(dr["Old_NgayKy_CN"].ToString(),out dTime);
                        string strNgayCapCu = dTime.Day + "/" + dTime.Month + "/" + dTime.Year;
                        sqlText += ", NgayCapCu = '" + strNgayCapCu + "'";
                    }
                    else sqlText += ", NgayCapCu = null ";

                    if (dr["OLD_DIEN_TICH_NHA"].ToString().Trim() != string.Empty)
                        sqlText += ",  DienTichThoCu = '" + dr["OLD_DIEN_TICH_NHA"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ",  DienTichThoCu = null ";

                    // Matches on the parked keys. Every parcel sharing the pair is updated, and
                    // none is updated if no parcel has it.
                    sqlText += " Where ThoiHanSoHuu = '" + dr["TO_Anh"].ToString().Replace("'", "''") + "' and TenCongTrinhCu = '" + dr["Thua_Anh"].ToString().Replace("'", "''") + "'";
                    bExec = processData.DoSQL(sqlText);

                    if (prbar.Value < 100)
                        prbar.Value++;
                    else
                        prbar.Value = 0;
                }
            }
            sqlText = "select b.* from HOSO a, W_Don b Where a.TO_Anh  = b.To_Anh and a.Thua_Anh = b.Thua_Anh";
            // The W_Don pass runs after Old_HoSo, so the non-empty values it writes overwrite
            // those set there.
            ConnectMDB(sqlText);
            if (oDataSetMDB.Tables.Count > 0)
            {
                DataRow dr;
                currentTable = oDataSetMDB.Tables[0];
                string s="",sor="",sroot="";
                int vt;
                foreach (DataRow r in currentTable.Rows)
                {
                    dr = r;
                    // When checked, DN is set on owners whose parked NamMat/NamMatVC keys match
                    // the W_Don row.
                    if (chkCapNhatDaDk.Checked == true)
                    {
                        sqlText = "Update ChuSD set ";
                        sqlText += " DN = true ";
                        sqlText += " Where NamMat = '" + dr["TO_Anh"].ToString().Replace("'", "''") + "' and NamMatVC = '" + dr["Thua_Anh"].ToString().Replace("'", "''") + "'";
                        bExec = processData.DoSQL(sqlText);
                    }
                    sqlText = "Update ThuaDat set ";
                    // NguonGoc is replaced by the raw NG_SD text, overriding the name looked up
                    // during the insert.
                    if (dr["NG_SD"].ToString().Trim() != string.Empty)
                        sqlText += " NguonGoc = '" + dr["NG_SD"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += " NguonGoc = null ";
                    if (dr["TH_SD"].ToString().Trim() != string.Empty)
                    {
                        s = dr["TH_SD"].ToString().Trim(); sor= "";sroot = "";
                        // Under 12 characters, the trimmed TH_SD is kept whole. Longer values keep
                        // only the text after the last space. For example, "aaaa bbbb cccc" gives
                        // "cccc". A value with no space after position 0 is kept whole.
                        if (dr["TH_SD"].ToString().Length < 12)
                            sqlText += ", HanSuDung = '" + dr["TH_SD"].ToString().Trim().Replace("'", "''") + "'";
                        else
                        {
                            vt = s.LastIndexOf(' ');
                            if (vt > 0)
                            {
                                sor = s.Substring(vt);
                                sroot = s.Substring(0, vt);
                            }
                            else
                            {
                                sor = s;
                                sroot = ".";
                            }
                            sqlText += ", HanSuDung = '" + sor.Trim().Replace("'", "''") + "'";
                        }
                    }
                    else sqlText += ", HanSuDung = null ";
                    // Each old field is set only when non-empty here, so blanks keep the Old_HoSo
                    // value. MDSDCu and NgayCapCu take raw text, without the mapping or date
                    // reformatting of that pass.
                    if (dr["Old_To_BD_CT"].ToString().Trim() != string.Empty)
                        sqlText += ", ToCu = '" + dr["Old_To_BD_CT"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["Old_So_Thua_CT"].ToString().Trim() != string.Empty)
                        sqlText += ", ThuaCu = '" + dr["Old_So_Thua_CT"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["Old_Dien_Tich"].ToString().Trim() != string.Empty)
                        sqlText += ", DienTichCu = '" + dr["Old_Dien_Tich"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["OLD_DIEN_TICH_NHA"].ToString().Trim() != string.Empty)
                        sqlText += ", DienTichThoCu = '" + dr["OLD_DIEN_TICH_NHA"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["Old_LRD"].ToString().Trim() != string.Empty)
                        sqlText += ", MDSDCu = '" + dr["Old_LRD"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["Old_Giay_CN"].ToString().Trim() != string.Empty)
                        sqlText += ",  SoPhatHanhCu = '" + dr["Old_Giay_CN"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["Old_VaoSo"].ToString().Trim() != string.Empty)
                        sqlText += ", SoVaoSoGCNCu = '" + dr["Old_VaoSo"].ToString().Trim().Replace("'", "''") + "'";
                    if (dr["Old_NgayKy_CN"].ToString().Trim() != string.Empty)
                        sqlText += ", NgayCapCu = '" + dr["Old_NgayKy_CN"].ToString().Trim().Replace("'", "''") + "'";


                    sqlText += " Where ThoiHanSoHuu = '" + dr["TO_Anh"].ToString().Replace("'", "''") + "' and TenCongTrinhCu = '" + dr["Thua_Anh"].ToString().Replace("'", "''") + "'";
                    bExec = processData.DoSQL(sqlText);

                    if (prbar.Value < 100)
                        prbar.Value++;
                    else
                        prbar.Value = 0;
                }
            }
            sqlText = "select b.* from HOSO a, W_InCN b Where a.TO_Anh  = b.To_Anh and a.Thua_Anh = b.Thua_Anh";
            // The W_InCN pass runs last among the parcel updates. NguonGoc is set to null when
            // NG_SD is empty, even if W_Don filled it.
            ConnectMDB(sqlText);
            if (oDataSetMDB.Tables.Count > 0)
            {
                DataRow dr;
                currentTable = oDataSetMDB.Tables[0];
                foreach (DataRow r in currentTable.Rows)
                {
                    dr = r;
                    sqlText = "Update ThuaDat set ";
                    if (dr["NG_SD"].ToString().Trim() != string.Empty)
                        sqlText += " NguonGoc = '" + dr["NG_SD"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += " NguonGoc = null ";
                    if (dr["GCN_MaVach"].ToString().Trim() != string.Empty)
                        sqlText += ", MaVach = '" + dr["GCN_MaVach"].ToString().Trim().Replace("'", "''") + "'";
                    else sqlText += ", MaVach = null ";


                    sqlText += " Where ThoiHanSoHuu = '" + dr["TO_Anh"].ToString().Replace("'", "''") + "' and TenCongTrinhCu = '" + dr["Thua_Anh"].ToString().Replace("'", "''") + "'";
                    bExec = processData.DoSQL(sqlText);

                    if (prbar.Value < 100)
                        prbar.Value++;
                    else
                        prbar.Value = 0;
                }
            }

            //Chuyen Dong chu su dung
            sqlText = "select * from DONGSOHUU order by TO_Anh ,Thua_Anh ";
            // This pass runs before the parked keys are cleared below, so they are still in place
            // while co-owners are inserted.
            ConnectMDB(sqlText);
            if (oDataSetMDB.Tables.Count > 0)
            {
                DataRow dr;
                currentTable = oDataSetMDB.Tables[0];
                long i1 = 0;
                string tob, thuab, sTemp;
                tob = "";
                foreach (DataRow r in currentTable.Rows)
                {
                    dr = r;
                    tob = dr["TO_Anh"].ToString();
                    thuab = dr["Thua_Anh"].ToString();
                    // The owner code comes from GetOwnerCodeByParcel using the row's sheet and
                    // parcel pair. It becomes this co-owner's Ma_CSD.
                    sTemp = CodeLookup.GetOwnerCodeByParcel(processData.oConnect, tob, thuab);

                    // i1 counts across all co-owner rows, not per owner. Numbering therefore runs
                    // 1, 2, 3 across parcels.
                    i1++;
                    sqlText = " INSERT INTO DongChuSuDung(Ma_CSD, Ma_Xa, MaDongChuSuDung,  Ho, Ten, GioiTinh, NamSinh, SoCMND,";
                    sqlText += " NgayCap, NoiCap, SoHoKhau,NgayCapHK, DiaChiXamCanh,  MaDTSD, ";
                    sqlText += " NgheNghiep, QuocTich )";
                    sqlText += " Values( '" + sTemp + "', '" + GlobalDefining.strMaXa +"', '" + i1 + "'";
                    if (dr["HO"].ToString() != "")
                        sqlText += ",'" + dr["HO"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["TEN"].ToString() != "")
                        sqlText += ",'" + dr["TEN"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    // Inverted as for owners: "1" or "True" gives False.
                    if (dr["GIOITINH"].ToString() == "1" || dr["GIOITINH"].ToString() == "True")
                        sqlText += ", False ";
                    else sqlText += ", True ";
                    if (dr["NAM_SINH"].ToString() != "")
                        sqlText += ",'" + dr["NAM_SINH"].ToString().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["CMND"].ToString().Trim() != string.Empty)
                        sqlText += ",'" + dr["CMND"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["CMND_NGAYCAP"].ToString().Trim() != "")
                        sqlText += ",'" + dr["CMND_NGAYCAP"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["CMND_NOICAP"].ToString().Trim() != "")
                        sqlText += ",'" + dr["CMND_NOICAP"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["SOHOKHAU"].ToString().Trim() != "")
                        sqlText += ",'" + dr["SOHOKHAU"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["SOHOKHAU_NGAY"].ToString().Trim() != "")
                        sqlText += ",'" + dr["SOHOKHAU_NGAY"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    if (dr["DIACHI"].ToString().Trim() != "")
                    {
                        // Under 50 characters the address is trimmed and kept whole. Otherwise the
                        // untrimmed value is cut to its first 49 characters.
                        if (dr["DIACHI"].ToString().Length < 50)
                            sqlText += ",'" + dr["DIACHI"].ToString().Trim().Replace("'", "''") + "' ";
                        else sqlText += ",'" + dr["DIACHI"].ToString().Substring(0, 49).Replace("'", "''") + "' ";
                    }
                    else sqlText += ", null ";
                    // MaDTSD is '3' for every co-owner.
                    sqlText += ", '3' ";
                    if (dr["NG_NGHIEP"].ToString().Trim() != "")
                        sqlText += ",'" + dr["NG_NGHIEP"].ToString().Trim().Replace("'", "''") + "' ";
                    else sqlText += ", null ";
                    sqlText += ",  'ViÖt Nam')";
                    bExec = processData.DoSQL(sqlText);

                    if (prbar.Value < 100)
                        prbar.Value++;
                    else
                        prbar.Value = 0;
                }
            }
            // Clears the parked keys for the whole commune. This must come after every pass that
            // matches on them, and it also clears them on rows imported earlier for the same
            // commune.
            sqlText = "Update ChuSD set NamMat = null, NamMatVC = null Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            processData.DoSQL(sqlText);
            sqlText = "Update thuadat set ThoiHanSoHuu = null, TenCongTrinhCu = null Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            bExec = processData.DoSQL(sqlText);
            // Runs only after the parked keys are cleared.
            MergeDuplicateOwners();
            prbar.Visible = false;
            MessageBox.Show("Đã chuyển xong thông tin từ phần mềm Tiền Giang vào Mellaza !", GlobalDefining.messCaption);
            
        }
    }

}
