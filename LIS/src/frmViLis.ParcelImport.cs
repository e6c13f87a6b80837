/*
 * Rebuilds one commune's certificate records from the source parcel tables (HoSoQuet, THUADAT,
 * CHUSD, DangKy) as SQL text assembled in the shared sqlText field. UpdateData_Click opens a
 * SqlConnection and resolves communeId from the text box or GlobalDefining.strMaXa. It then runs
 * ImportParcels and the later linking and import steps in a fixed order, and calls DropUsageTable
 * on both success and failure. ImportParcels clears the commune's certificate-related rows, then
 * walks every parcel and inserts any missing certificate number, register entry and GiayChungNhan
 * row. AssignSequenceNumbers separately numbers runs of scanned records, and each loop advances
 * the shared progressBar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using LIS.Components;
using System.Data.SqlClient;

namespace LIS
{
    public partial class frmViLis : Form
    {
        #region thêm số thứ tự trong bảng hồ sơ quét
        /// <summary>
        /// Gives the scanned records of the current commune a run number in a new SoThuTu column.
        /// Rows are read in sorted order, and each one is compared only with the row before it, so
        /// consecutive rows that agree on SoGiayChungNhan, SoVaoSo, SoHoSoGoc and HoTen share one
        /// number.
        /// </summary>
        private void AssignSequenceNumbers()
        {
            // Runs before the select so the per-row updates below have a column to write to.
            sqlText = "ALTER TABLE HoSoQuet add  SoThuTu int Null";
            processData.DoSQL(sqlText);
            sqlText = " select MSHoSoQuet, MSXa, SoHoSo, b.SoHoSoGoc, SoVaoSo,  SoBienNhan, loaiGiay, SoGiayChungNhan, SoPhatHanhGCN, NgayCap,  ";
            sqlText += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu ";
            sqlText += " from HoSoQuet a, Thuadat b  Where a.SoHieuToBanDo = b.SH_BD and a.SoThuTuThua = b.Ma_Thua ";
            // Single quotes in the commune code are doubled so the value stays one SQL string
            // literal.
            sqlText += " and MSXa ='" + GlobalDefining.strMaXa.Replace("'", "''") + "' ";
            // This order puts rows with the same certificate number side by side. Because the
            // change test looks only at the previous row, equal keys scattered through the result
            // would otherwise get different numbers.
            sqlText += " order by SoGiayChungNhan, SoVaoSo, SoHoSo, b.SoHoSoGoc, SoVaoSoCu ";
            processData.ConnectDB(sqlText);
            int j = 0;
            string socu = "";
            string vaoSo = "";
            string hoSo = "";
            string hoSoGoc = "";
            string HoTen = "";
            // On an empty result no row is updated and the progress bar is left unchanged.
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt1 = processData.oDataSet.Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Example: rows (GCN 5, SoVaoSo 10, owner A, issue "X1"), (5, 10, A,
                        // "X1"), (6, 10, A, "X1") get 1, 1, 2, because the trackers start as empty
                        // strings and the first non-empty key differs. A blank or "0"
                        // SoPhatHanhGCN always opens a new number. A first row whose four keys are
                        // all empty and whose issue number is set keeps j = 0.
                        if (socu != dr["SoGiayChungNhan"].ToString() || vaoSo != dr["SoVaoSo"].ToString()
                            || hoSoGoc != dr["SoHoSoGoc"].ToString() || HoTen != dr["HoTen"].ToString()
                            || dr["SoPhatHanhGCN"].ToString().Trim() == "" || dr["SoPhatHanhGCN"].ToString().Trim() == "0")
                        {
                            j = j + 1;

                        }
                        // MSHoSoQuet is spliced in without quotes, so it is treated as a numeric
                        // key.
                        sqlText = "update HoSoQuet set SoThuTu = " + j + "  Where MSHoSoQuet = " + dr["MSHoSoQuet"].ToString();
                        processData.DoSQL(sqlText);
                        // The trackers are updated only after the write, so the next row is
                        // compared with this one.
                        HoTen = dr["HoTen"].ToString();
                        socu = dr["SoGiayChungNhan"].ToString();
                        vaoSo = dr["SoVaoSo"].ToString();
                        hoSoGoc = dr["SoHoSoGoc"].ToString();
                        hoSo = dr["SoHoSo"].ToString();
                        // The bar counts up to 1000 and then restarts at 0, so long runs cycle
                        // instead of stopping at the top.
                        if (progressBar.Value < 1000)
                            progressBar.Value++;
                        else progressBar.Value = 0;
                    }
                }



            }

        }

        #endregion

        #region Update thẻ :L  admin
        /// <summary>
        /// Rebuilds certificate data for communeId. It first deletes the dependent rows
        /// (certificate numbers, NguoiPhapLy, notes, DangKyThua, DaMucDichSuDungPhapLy, register
        /// entries) that are reached through GiayChungNhan.XaID. It then reads every parcel with
        /// its owner and registration and inserts the rows that are missing. GiayChungNhan itself
        /// is not deleted here, so CertificateExists decides per parcel whether a new row is added.
        /// </summary>
        private void ImportParcels()
        {
            long iID = 0;
            
            // These are declared outside the loop, so each row overwrites them. The else branch
            // below resets dtpl to 0 so a previous parcel's old area is not carried over.
            double dtpl = 0;
            double dtgai = 0;

             // These deletes select through GiayChungNhan rows that still carry this XaID, so they
             // must run before anything changes those rows. DelItem runs every statement in this
             // method, including inserts and ALTERs, and its boolean results are never acted on,
             // so a failed statement does not stop the import.
             sqlText = " delete from SoHieuGiayChungNhan Where SoHieuGiayChungNhanID  in ";
             sqlText += " (select Distinct SoHieuGiayChungNhanID from GiayChungNhan Where XaID = " +  communeId  + " ) ";
            this.DelItem(sqlText);
             sqlText = " delete from NguoiPhapLy Where GiayChungNhanID  in  ";
             sqlText += " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " +  communeId  + " ) ";
            bool bDel = this.DelItem(sqlText);
            sqlText = " delete from NguoiPhapLy Where GiayChungNhanID in ";
            sqlText += " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " +  communeId  + " ) ";
            this.DelItem(sqlText);
            sqlText = " delete from GhiChuGiayChungNhan Where GiayChungNhanID in ";
            sqlText += " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " +  communeId  + " ) ";
            bDel = this.DelItem(sqlText);
            sqlText = " delete from DangKyThua Where GiayChungNhanID in ";
            sqlText += " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + communeId + " ) ";
            bDel = this.DelItem(sqlText);
            sqlText = " delete from DaMucDichSuDungPhapLy Where GiayChungNhanID in ";
            sqlText += " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + communeId + " ) ";
            bDel = this.DelItem(sqlText);
            // Register entries are removed by XaID directly, not through GiayChungNhan.
            sqlText = " delete from  SoVaoSoGiayChungNhan Where XaID = " +  communeId  + " ";
            bDel = this.DelItem(sqlText);
            sqlText = " delete from SoHieuGiayChungNhan Where SoHieuGiayChungNhanID  in ";
            sqlText += " (select Distinct SoHieuGiayChungNhanID from GiayChungNhan Where XaID = " + communeId + " ) ";
            this.DelItem(sqlText);
            
             // These are inner joins, so a parcel with no matching CHUSD owner or DangKy
             // registration is not imported. Ordering by map sheet and parcel keeps the inserts in
             // map order.
             sqlText = " select a.*, b.DongChuSuDung, b.DN, b.Ma_DTSD, c.DonDangKy from THUADAT a, CHUSD b, DangKy c  Where a.Ma_CSD = b.Ma_CSD ";
            sqlText += " and a.SH_BD = c.SoHieuToBanDo and a.Ma_Thua = c.SoThuTuThua and a.Ma_Xa = c.MSXa ";
            sqlText += " and a.Ma_Xa ='" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
            sqlText += " order by  SH_BD, Ma_Thua";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                 // dataTable is a form field, and this assignment replaces whatever it held
                 // before.
                 dataTable = processData.oDataSet.Tables[0];
                iID = 0;
                foreach (DataRow dr in dataTable.Rows)
                {
                    // The per-row values start empty on each pass, so nothing leaks from one
                    // parcel to the next.
                    string strSovaoso = "";
                    string strSohsoGoc = "";
                    string strNgayVaoSo = "";
                    string strSoSoCu = "";
                    string strHsgSocu = "";
                    string strNgayVaoSoCu = "";
                    string strMVMoi = "";
                    string strMVCu = "";
                    long iMaVach = 0;
                    int socu = 0;
                    int sovaoso = 0;
                   
                    // A blank or "0" issue number counts as none. A value longer than 20
                    // characters is trimmed and cut to its first 19 characters before Unicode
                    // conversion.
                    if (dr["SoPhatHanhGCN"].ToString().Trim() != "0" && dr["SoPhatHanhGCN"].ToString().Trim() != "")
                    {
                        if (dr["SoPhatHanhGCN"].ToString().Length > 20)
                        {
                            strSovaoso = textConverter.ConvertToUnicode(dr["SoPhatHanhGCN"].ToString().Trim().Substring(0, 19));
                        }
                        else strSovaoso = textConverter.ConvertToUnicode(dr["SoPhatHanhGCN"].ToString().Trim());
                    }
                    // Quotes are doubled after conversion because the value is later spliced into
                    // N'...' literals.
                    strSovaoso = strSovaoso.Replace("'", "''");
                    if (dr["SoPhatHanhCu"].ToString() != "0" && dr["SoPhatHanhCu"].ToString() != "")
                    {
                        if (dr["SoPhatHanhCu"].ToString().Length > 20)
                        {
                            strSohsoGoc = textConverter.ConvertToUnicode(dr["SoPhatHanhCu"].ToString().Trim().Substring(0, 19));
                        }
                        else strSohsoGoc = textConverter.ConvertToUnicode(dr["SoPhatHanhCu"].ToString().Trim());
                    }
                    strSohsoGoc = strSohsoGoc.Replace("'", "''");
                    
                    // The radio button chooses whether the entry date comes from NgayVaoSoDiaChinh
                    // or NgayCapGCN. Either one goes through NormalizeDate, and an empty source
                    // leaves the date empty.
                    if (useRegistryDateRadio.Checked)
                    {
                        if (dr["NgayVaoSoDiaChinh"].ToString().Trim() != "")
                        {
                            strNgayVaoSo = NormalizeDate(dr["NgayVaoSoDiaChinh"].ToString().Replace("'", "''"));
                        }
                        else strNgayVaoSo = ""; 
                    }
                    else
                    {
                        if (dr["NgayCapGCN"].ToString().Trim() != "")
                        {
                            strNgayVaoSo = NormalizeDate(dr["NgayCapGCN"].ToString().Replace("'", "''"));
                        }
                        else strNgayVaoSo = ""; 
                    }
                    if (dr["NgayCapCu"].ToString().Trim() != "")
                    {
                        strNgayVaoSoCu = NormalizeDate(dr["NgayCapCu"].ToString().Replace("'", "''"));
                    }
                    
                    // An integer SoGCN is kept as text, and any other non-blank value goes through
                    // IsNum. Blank or "0" becomes "0", which later means no register number.
                    if (dr["SoGCN"].ToString().Trim() != "" && dr["SoGCN"].ToString().Trim() != "0")
                    {
                        if (IsInteger(dr["SoGCN"].ToString().Trim()))
                        {
                            strSoSoCu = dr["SoGCN"].ToString();
                        }
                        else strSoSoCu = IsNum(dr["SoGCN"].ToString().Trim()).ToString();
                    }
                    else strSoSoCu = "0";
                    if (dr["SoVaoSoGCNCu"].ToString() != "" && dr["SoVaoSoGCNCu"].ToString() != "0")
                    {
                        if (IsInteger(dr["SoVaoSoGCNCu"].ToString().Trim()))
                        {
                            strHsgSocu = dr["SoVaoSoGCNCu"].ToString();
                        }
                        else strHsgSocu = IsNum(dr["SoVaoSoGCNCu"].ToString().Trim()).ToString();
                    }
                    else strHsgSocu = "0";
                    if (dr["MaVach"].ToString() != "")
                    {
                        strMVMoi = dr["MaVach"].ToString().Replace("'", "''");
                    }
                    if (dr["MaVachCu"].ToString() != "")
                    {
                        strMVCu = dr["MaVachCu"].ToString().Replace("'", "''");
                    }
                    // A converted value of "0" is treated as empty so the fallback below can
                    // apply.
                    if (strSovaoso == "0") strSovaoso = "";
                    if (strSohsoGoc == "0") strSohsoGoc = "";
                    // Outside province code "72", a parcel with no current issue number takes the
                    // old issue number, register number, date and barcode as its current values.
                    // The old fields are then cleared, so the data is written once as current. For
                    // "72" the current fields stay empty.
                    if (GlobalDefining.strMaTinh != "72")
                    {
                        if (strSovaoso == "")
                        {
                            strSovaoso = strSohsoGoc;
                            strSoSoCu = strHsgSocu;
                            strNgayVaoSo = strNgayVaoSoCu;
                            strMVMoi = strMVCu;
                            strSohsoGoc = "";
                            strHsgSocu = "";
                            strNgayVaoSoCu = "";
                            strMVCu = "";
                        }
                    }

                    // A failed parse leaves 0. socu = 0 skips the register insert below and writes
                    // null as the certificate number's oid.
                    long.TryParse(strMVMoi, out iMaVach);
                    bool bSoCu = int.TryParse(strSoSoCu, out socu);
                    bool bSoVaoSo = int.TryParse(strHsgSocu, out sovaoso);
                    double sothuatro = 0;
                    double.TryParse(dr["DienTichPhapLy"].ToString(), out sothuatro);
                    // The current area is rounded to one decimal, so 123.46 becomes 123.5.
                    bool bDienTich = double.TryParse(dr["DIEN_TICH"].ToString(), out dtgai);
                    dtgai = Math.Round(dtgai, 1);
                    if (dr["DienTichCu"].ToString() != "")
                    {
                        bool bDienTichCu = double.TryParse(dr["DienTichCu"].ToString(), out dtpl);
                        dtpl = Math.Round(dtpl, 1);
                    }
                    else dtpl = 0;
                    // Each issue number is inserted once, guarded by DaInSVS, with DaSuDung and
                    // TrangThai set to 1 and oid set to the register number or null.
                    if (strSovaoso != "")
                    {
                        if (!DaInSVS(strSovaoso))
                        {
                            sqlText = "Insert into SoHieuGiayChungNhan(DaSuDung,SoHieuGiayChungNhan, oid, TrangThai) Values(";
                            sqlText += " 1, ";
                            sqlText += "N'" + strSovaoso + "', ";
                            if (socu != 0)
                            {
                                sqlText += socu + " , ";
                            }
                            else sqlText += "  null, ";
                            sqlText += " 1)";
                            bool bINS = DelItem(sqlText);
                        }
                    }
                    // A register entry is added only for a non-zero register number not yet known
                    // to RegisterEntryExists. Its DonViCap comes from GetLegacyOriginCode using
                    // NoiCapGCN and the owner's Ma_DTSD.
                    if (socu != 0)
                    {
                        if (!RegisterEntryExists(strSoSoCu))
                        {
                            sqlText = "Insert into SoVaoSoGiayChungNhan(DonViCap,SoVaoSo,DaSuDung, XaID, TrangThai) Values(";
                            sqlText += " " + GetLegacyOriginCode(dr["NoiCapGCN"].ToString(), dr["Ma_DTSD"].ToString().Trim());
                            sqlText += " , " + socu;
                            sqlText += " , 1, " + communeId + ", ";
                            sqlText += " 1)";
                            bool bINSVS = DelItem(sqlText);
                        }
                    }

                    // A blank UyQuyenKy defaults to "True". An unparseable value makes
                    // Boolean.TryParse set voidlocd to false, so UyQuyenKy is written as 0.
                    String bCongNhanPhapLy = dr["UyQuyenKy"].ToString().Trim();
                    if (bCongNhanPhapLy == "") bCongNhanPhapLy = "True";
                    bool voidlocd = true;
                    bool bUyQuyen = Boolean.TryParse(bCongNhanPhapLy, out voidlocd);
                    // This ALTER runs once per parcel inside try/catch, and any exception from it
                    // is ignored. The insert below names soToTrinh, so that column must exist by
                    // then.
                    sqlText = "ALTER TABLE GiayChungNhan ADD SoToTrinh INT NULL ";
                    try
                    {
                       bool bAlter = DelItem(sqlText);
                    }
                    catch { }
                    bool bExist = false;
                    // A parcel with no issue number skips the lookup, so bExist stays false and a
                    // certificate row is always inserted.
                    if (strSovaoso != "" && strSovaoso != null)
                    {
                        bExist = CertificateExists(strSovaoso);
                    }
                    if (!bExist)
                    {
                        // Each branch below appends the value for the next named column, in the
                        // same order as this list. Adding, removing or moving a column means
                        // changing both the list and its branch in step.
                        string strInsert = "Insert into GiayChungNhan(LoaiGiayChungNhanID,DaCongNhanPhapLy, SoPhatHanh, NgayVaoSo, CanCuPhapLy, SoVaoSo, SoVaoSoMax, SoHoSoGoc,soHoSoGocGoiY, ";
                        strInsert += " ThoiHan, NgayHetHan, SovaoSoCu,SoHoSoGocCu, NgayVaoSoCu,SoHieuGiayChungNhan,GhiChuTrang2,  MaVach, CoInMaVach, ";
                        strInsert += " XaID,DonViChinhSua, SoHieuGiayChungNhanID,SoVaoSoGiayChungNhanID,";
                        strInsert += " FontIndex,oid,  SoMaVachGoiY, HinhThucSoHuu, CoQuanCap, DonViCap, thamDinhHoSoCapTinh, TenNguoiKy, UyQuyenKy, KyThay, nguoiThamDinhId, soToTrinh, TinhTrangGiayChungNhan )";
                        strInsert += " Values( ";
                        // LoaiGiayChungNhanID: MSLoaiGCN 8, 9 and 10 become 6, a blank becomes 11,
                        // and any other value is copied unquoted.
                        if (dr["MSLoaiGCN"].ToString() != "")
                        {
                            if (dr["MSLoaiGCN"].ToString() != "8" && dr["MSLoaiGCN"].ToString() != "9" && dr["MSLoaiGCN"].ToString() != "10")
                            {
                                strInsert += dr["MSLoaiGCN"].ToString();

                            }
                            else strInsert += " 6 ";
                        }
                        else strInsert += " 11 ";
                        // DaCongNhanPhapLy: outside province code "68" it is 1 only when
                        // DuDieuKienCapGiay parses as true. For "68" it is 1 when either the
                        // current or the old issue number is present.
                        if (GlobalDefining.strMaTinh != "68")
                        {
                            bool bDuDieuKien = false;
                            if (Boolean.TryParse(dr["DuDieuKienCapGiay"].ToString().Trim(), out bDuDieuKien) && bDuDieuKien) strInsert += " , 1 ";
                            else strInsert += " , 0 ";
                        }
                        else
                        {
                            if (strSovaoso != String.Empty || strSohsoGoc != String.Empty) strInsert += " , 1 ";
                            else strInsert += " , 0 ";
                        }
                        if (strSovaoso != "0" && strSovaoso != "")
                        {
                            strInsert += " ,N'" + strSovaoso + "'";
                        }
                        else strInsert += " , null ";
                        if (strNgayVaoSo != "")
                        {
                            strInsert += ", '" + strNgayVaoSo + "' ";
                        }
                        else strInsert += ", null ";
                        if (dr["CanCuPhapLy"].ToString() != "")
                        {
                            strInsert += " ,N'" + textConverter.ConvertToUnicode(dr["CanCuPhapLy"].ToString().Replace("'", "''")) + "'";
                        }
                        else strInsert += ",null";
                        // SoVaoSo and SoVaoSoMax both receive socu. For example, SoGCN "125"
                        // yields 125, 125, while no number yields 0, 0.
                        if (strSoSoCu != "" && strSoSoCu != "0")
                        {
                            strInsert = strInsert + ", " + socu + ", " + socu + "";
                        }
                        else strInsert += ", 0, 0 ";
                        // With no SoHoSoGoc, both SoHoSoGoc columns come from ToNumericSuffix of
                        // the barcode, the first quoted and the second unquoted, or null without a
                        // barcode. Otherwise the text is cut to 48 characters when it is 50 or
                        // longer, paired with its long value, which is 0 if it is not numeric.
                        if (dr["SoHoSoGoc"].ToString() == "")
                        {
                            if (dr["MaVach"].ToString() != "")
                            {
                                strInsert = strInsert + " ,N'" + ToNumericSuffix(strMVMoi) + "' ," + ToNumericSuffix(strMVMoi) + " ";
                            }
                            else strInsert += ",null, null ";
                        }
                        else
                        {
                            long iHoSoGoc = 0;
                            long.TryParse(dr["SoHoSoGoc"].ToString().Trim(), out iHoSoGoc);
                            if (dr["SoHoSoGoc"].ToString().Length < 50)
                                strInsert += " ,N'" + dr["SoHoSoGoc"].ToString().Replace("'", "''") + "' ," + iHoSoGoc + " ";
                            else
                                strInsert += " ,N'" + dr["SoHoSoGoc"].ToString().Substring(0, 48).Replace("'", "''") + "' ," + iHoSoGoc + " ";
                        }
                        // ThoiHan takes the HanSuDung text, cut to 118 characters when it is 120
                        // or longer. NgayHetHan gets a normalized date only when that text
                        // contains "/".
                        if (dr["HanSuDung"].ToString().Trim() != "")
                        {
                            if (dr["HanSuDung"].ToString().Trim().Length < 120)
                                strInsert = strInsert + ", N'" + textConverter.ConvertToUnicode(dr["HanSuDung"].ToString().Trim().Replace("'", "''")) + "'";
                            else
                                strInsert = strInsert + ", N'" + textConverter.ConvertToUnicode(dr["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''")) + "'";
                        }
                        else strInsert += ", null";
                        if (dr["HanSuDung"].ToString() != "")
                        {
                            if (dr["HanSuDung"].ToString().Contains("/"))
                            {
                                strInsert = strInsert + ", '" + NormalizeDate(dr["HanSuDung"].ToString().Replace("'", "''")) + "'";
                            }
                            else strInsert += ", null ";
                        }
                        else strInsert += ", null";
                        // SovaoSoCu takes the old register number, while SoHoSoGocCu is always
                        // null.
                        if (strHsgSocu != "" && strHsgSocu != "0")
                        {
                            if (strHsgSocu.Length < 50)
                            {
                                strInsert = strInsert + " ,'" + strHsgSocu + "'";
                            }
                            else strInsert = strInsert + " ,'" + strHsgSocu.Substring(0, 48) + "'";
                        }
                        else strInsert += ",null ";
                        strInsert += ",null ";
                        if (strNgayVaoSoCu != "")
                        {
                            strInsert = strInsert + " ,'" + strNgayVaoSoCu + "' ";
                        }
                        else strInsert += " ,null ";
                        // SoHieuGiayChungNhan repeats the issue number already written to
                        // SoPhatHanh.
                        if (strSovaoso != "0" && strSovaoso != "")
                        {
                            strInsert = strInsert + " ,N'" + strSovaoso + "'";
                        }
                        else strInsert += " , null ";
                        if (dr["GhiChu"].ToString() != "")
                        {
                            strInsert = strInsert + ", N'" + textConverter.ConvertToUnicode(dr["GhiChu"].ToString()).Replace("'", "''") + "'";
                        }
                        else strInsert += ", null";
                        // MaVach keeps the last 30 characters, so a 35-character barcode keeps
                        // characters 5 to 34. CoInMaVach is 1 with a barcode and 0 without.
                        if (strMVMoi != "")
                        {
                            if (strMVMoi.ToString().Length > 30)
                            {
                                strInsert = strInsert + " ,'" + strMVMoi.ToString().Substring(strMVMoi.ToString().Length - 30) + "', 1 ";
                            }
                            else strInsert = strInsert + " ,'" + strMVMoi.ToString() + "', 1 ";
                        }
                        else strInsert += ",null, 0 ";
                        // XaID is followed by DonViChinhSua, whose value comes from
                        // GetMaxParcelId.
                        strInsert = strInsert + "," + communeId + ", " + GetMaxParcelId();
                        string strSoHieuGCN = "";
                        // The certificate number inserted earlier in this same iteration is
                        // already in its table when it is looked up here. An empty or "0" result
                        // becomes null.
                        strSoHieuGCN = getSoHieuGCN(strSovaoso);
                        if (strSoHieuGCN != "" && strSoHieuGCN != "0")
                        {
                            strInsert = strInsert + ", " + strSoHieuGCN;
                        }
                        else strInsert += ", null ";
                        // strSoSoCu now holds the register entry's id rather than the register
                        // number, resolved after that entry's insert above.
                        strSoSoCu = GetRegisterEntryId(strSoSoCu);
                        if (strSoSoCu != "" && strSoSoCu != "0")
                        {
                            strInsert = strInsert + ", " + strSoSoCu;
                        }
                        else strInsert += ", null ";
                        // FontIndex and oid receive the map sheet and parcel number unquoted. The
                        // same two values are written again, quoted, into nguoiThamDinhId and
                        // soToTrinh further down.
                        strInsert = strInsert + ", " + dr["SH_BD"].ToString() + ", " + dr["Ma_Thua"].ToString();
                        if (strMVMoi != "")
                        {
                            strInsert = strInsert + " ,'" + ToNumericSuffixLoose(strMVMoi) + "' ";
                        }
                        else strInsert += ", null ";
                        strInsert += " , 5 ";
                        strInsert = strInsert + " , N'" + GetIssuingAuthority(dr["NoiCapGCN"].ToString(), dr["Ma_DTSD"].ToString().Trim()) + "'";

                        strInsert = strInsert + " , " + GetOriginCode(dr["NoiCapGCN"].ToString(), dr["Ma_DTSD"].ToString().Trim());
                        // thamDinhHoSoCapTinh is 0 only when the trimmed NoiCapGCN is "CH".
                        if (dr["NoiCapGCN"].ToString().Trim() != "CH")
                            strInsert += " , 1 ";
                        else strInsert += " , 0 ";
                        if (dr["NguoiKyGCN"].ToString() != "")
                        {
                            strInsert = strInsert + ", N'" + textConverter.ConvertToUnicode(dr["NguoiKyGCN"].ToString().Replace("'", "''")) + "'";
                        }
                        else strInsert += ", null";
                        strInsert += " , " + (voidlocd ? "1" : "0") + ", 1 ";
                        strInsert = strInsert + ", '" + dr["SH_BD"].ToString().Replace("'", "''") + "','";
                        strInsert = strInsert + dr["Ma_Thua"].ToString().Replace("'", "''") + "'";
                        strInsert += " , 1 )";
                        DelItem(strInsert);
                    }
                    // batchCounter is a form field. Once it passes 1000 the bar is reset to 0
                    // before the next step.
                    batchCounter++;
                    if (batchCounter > 1000)
                    {
                        batchCounter = 0;
                        progressBar.Value = 0;
                    }
                    progressBar.PerformStep();
                }
            }
        }
        #endregion

        #region Chuyen du lieu ca nhan 
        /// <summary>
        /// Opens the connection, picks the commune and runs the import steps in sequence. Any
        /// exception skips the remaining steps, calls DropUsageTable and shows an error.
        /// </summary>
        private void UpdateData_Click(object sender, EventArgs e)
        {
            progressBar.Visible = true;
            connectionString = GetConnectionString();
            try
            {
                sqlConnection = new SqlConnection(connectionString);
                sqlConnection.Open();
                // A commune code typed in the text box takes precedence over
                // GlobalDefining.strMaXa.
                if (communeTextBox.Text != "")
                {
                    communeId = GetCommuneId(communeTextBox.Text);
                }
                else communeId = GetCommuneId(GlobalDefining.strMaXa);
                ImportParcels();
                LinkCertificatesToRegistrations();
                LinkCertificatesToRegistrations();
                ImportLegalRecords();
                ImportOriginsAndCertificates();
                DropUsageTable();
                // An exception here is ignored, so the success message still appears.
                try
                {
                    ClearLandDocumentLinks();
                }
                catch { }
               
                MessageBox.Show("Da cập nhật xong du lieu sang ViLis 2.0. \n Cam on ban da su dung phan mem MELLAZA. ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
               sqlConnection.Close();
            }
            catch (Exception ex)
            {
                // Runs on failure as well, so the usage table does not outlive a failed run.
                DropUsageTable();
                // Once the connection is open, the failure is in the data: its own error is shown.
                MessageBox.Show(sqlConnection != null && sqlConnection.State == ConnectionState.Open ? ex.Message : "Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on both paths, so the bar is hidden whether the import succeeded or failed.
            progressBar.Visible = false;
        }

        /// <summary>
        /// Returns false for a blank code or one of the listed codes, and true for anything else.
        /// The comparison is made after trimming and is case-sensitive, so "luc" counts as valid.
        /// </summary>
        private bool IsValidCode(string strSO)
        {
            bool bValid = true;
            strSO = strSO.Trim();
            if (strSO == "" || strSO == "LUC" || strSO == "LUN" || strSO == "LUK" || strSO == "NTS" || strSO == "LMU" || strSO == "RSX" || strSO == "RPH"
                || strSO == "RDD")
                bValid = false;
            if (strSO == "MVT" || strSO == "MVR" || strSO == "MVK" || strSO == "DCS" || strSO == "NCS"
                || strSO == "NTD" || strSO == "SON" || strSO == "MNC")
                bValid = false;
            if (strSO == "DGT" || strSO == "DTL" || strSO == "DRA" || strSO == "DDT" || strSO == "DDL"
                || strSO == "DNL" || strSO == "SKC" || strSO == "SKX")
                bValid = false;
            if (strSO == "SKK" || strSO == "SKN" || strSO == "SKT" || strSO == "CQP" || strSO == "CAN")
                bValid = false;
            return bValid;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container only during explicit disposal, then lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
