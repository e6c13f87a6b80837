/*
 * Moves land-registration data for one commune into the database reached through ConnectViLis and
 * DoSQLViLis. updateThuaDatDangKy and addDonDangKy read from prd.ConnectDB, filtered by
 * GlobalDefining.strMaXa; the other methods read tables already in the ConnectViLis database, and
 * every write is tagged with the commune id in strMaXaMoi. All methods share the form fields str
 * (the SQL being built), t (the current result table) and ip with prbar (progress). Several steps
 * join on columns such as nguoiThamDinhId, soToTrinh, hinhTheThuaDat, ThoiDiemHinhThanh,
 * DonViChinhSua, oid, qtsd and SoHieu. updateTongHop and updateTongHop2 end by setting those
 * columns to null, so those joins must run before either cleanup.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using LIS.Components;


namespace LIS
{
	public partial class frmUViLIS : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sets DangKy = 1 on each ThuaDat row of commune strMaXaMoi whose map sheet and parcel
        /// number match a ChuSD/THUADAT pair read through prd. Each matching row is sent as its own
        /// UPDATE statement.
        /// </summary>
        private void updateThuaDatDangKy()
        {
            str = " select b.Ma_Xa, a.DN, SH_BD, Ma_Thua  from ChuSD a, THUADAT b ";
            str += " Where  a.Ma_CSD = b.Ma_CSD and  ";
            str += " b.Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
            // abs(DN) = 1 keeps rows whose DN is 1 or -1; any other value, and a null DN, drops
            // the row.
            str += " and abs(DN) = 1 ";
            str += " order by  SH_BD, Ma_Thua";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    string strUpdate = " Update ThuaDat set DangKy = 1   ";
                    // sqlNumber leaves SH_BD and Ma_Thua unquoted when they read as numbers. A
                    // sheet of 12 gives "soHieuToBanDo = 12"; a null one gives "= NULL", which
                    // matches no row in SQL, so that parcel stays unchanged.
                    strUpdate += " Where soHieuToBanDo = " + sqlNumber(error["SH_BD"]);
                    strUpdate += " and soThuTuThua = " + sqlNumber(error["Ma_Thua"]);
                    strUpdate += " and XaID = " + strMaXaMoi;
                    DoSQLViLis(strUpdate);
                    ip++;
                    // ip is a form field, so the count carries over from one method to the next.
                    // When it reaches 1001 the count and the bar both restart at 0, and
                    // PerformStep then advances the bar by one step. Every loop below uses the
                    // same pattern.
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
           
        }

        /// <summary>
        /// Turns a cell value into SQL literal text for the WHERE and VALUES clauses built in this
        /// class.
        /// </summary>
        private static string sqlNumber(object value)
        {
            // A value that parses as an invariant-culture decimal is returned as its own text, not
            // re-formatted. So "12" and "1.5e3" pass through exactly as read; a number read from
            // the database is written with the invariant culture, and a null one as NULL.
            if (value == DBNull.Value)
                return "NULL";
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            decimal d;
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding white
            // space, but no thousands separator. So "1,000" fails to parse and is quoted as
            // '1,000' instead of passing through.
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return s;
            }
            // A value that does not parse, including an empty string, is quoted with
            // its single quotes doubled. For example O'Ha becomes 'O''Ha'.
            return "'" + s.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Fills DangKyThua.GiayChungNhanID by pairing certificates with parcels of commune
        /// strMaXaMoi in two passes, each read through ConnectViLis. Every pair becomes one UPDATE.
        /// </summary>
        private void updateDangKyThua()
        {
            str = " select GiayChungNhanID, ThuaDatID ";
            // A certificate pairs with a parcel when its nguoiThamDinhId and soToTrinh equal the
            // parcel's SoHieuToBanDo and SoThuTuThua. The cleanup in updateTongHop sets both
            // certificate columns to null, so this pass must run before it.
            str += " from GiayChungNhan a, ThuaDat b Where a.nguoiThamDinhId = b.SoHieuToBanDo and  a.soToTrinh = b.SoThuTuThua ";
            str += " and b.XaID = " + strMaXaMoi;
            // Grouping removes duplicate pairs. Ordering by certificate means that if a parcel
            // pairs with certificates 5 and 9, the UPDATE for 9 runs last and its value stays.
            str += " Group by GiayChungNhanID, ThuaDatID ";
            str += " order by GiayChungNhanID ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    // The WHERE clause names only the parcel and commune, so every DangKyThua row
                    // of that parcel receives the same certificate.
                    str = " Update DangKyThua set GiayChungNhanID = " + error["GiayChungNhanID"].ToString();
                    str += " Where ThuaDatID = " + error["ThuaDatID"].ToString();
                    str += " and XaID = " + strMaXaMoi;
                    DoSQLViLis(str);
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            // Ghi lai quan he LCN va Thua
            str = " select GiayChungNhanID, ThuaDatID ";
            // The second pass pairs on SoPhatHanh = hinhTheThuaDat. Because it runs after the
            // first, a parcel matched by both passes ends with the certificate from this pass.
            str += " from GiayChungNhan a, ThuaDat b Where a.SoPhatHanh = b.hinhTheThuaDat ";
            str += " and b.XaID = " + strMaXaMoi;
            str += " Group by GiayChungNhanID, ThuaDatID ";
            str += " order by GiayChungNhanID ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    str = " Update DangKyThua set GiayChungNhanID = " + error["GiayChungNhanID"].ToString();
                    str += " Where ThuaDatID = " + error["ThuaDatID"].ToString();
                    str += " and XaID = " + strMaXaMoi;
                    DoSQLViLis(str);
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
        }

        /// <summary>
        /// Builds three link tables from data already in the ConnectViLis database:
        /// purpose-to-certificate, person-to-application and person-to-certificate. Each distinct
        /// row read gives one INSERT.
        /// </summary>
        private void updatePhapLy()
        {
            // Ghi lai hien trang su dung
            str = "select giayChungNhanId, DaMucDichSuDungID ";
            str += " from  DangKyThua  ";
            // Only DangKyThua rows that already hold a certificate are used, so updateDangKyThua
            // has to run first for this step to find anything.
            str += " Where GiayChungNhanID is not null ";
            str += " Group by  giayChungNhanId, DaMucDichSuDungID ";
            str += " order by  giayChungNhanId ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    // Each distinct certificate/purpose pair gets one row, with DaCongNhanPhapLy
                    // and TrangThai both set to 1.
                    str = "Insert into DaMucDichSuDungPhapLy(XaID, DaMucDichSuDungID,";
                    str += " GiayChungNhanID, DaCongNhanPhapLy, TrangThai)";
                    str += " Values( " + strMaXaMoi;
                    str += ", " + error["DaMucDichSuDungID"].ToString() + ", " + error["GiayChungNhanID"].ToString();
                    str += " , 1 ,1)";
                    DoSQLViLis(str);
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }

            // Ghi lai nguoi su dung dat
            str = " select a.NguoiID, c.DonDangKyID  ";
            str += "   from Nguoi a, ThuaDat b, ";
            // A person links to a parcel through NguoiSuaID = ThoiDiemHinhThanh, and the parcel
            // links to an application through DonViChinhSua = oid. The cleanup in updateTongHop
            // sets all of these columns to null.
            str += "  DonDangKy c Where a.NguoiSuaID =  ThoiDiemHinhThanh ";
            str += "  and b.DonViChinhSua = c.oid and b.XaID = " + strMaXaMoi;
            str += "  and a.XaID = b.XaID ";
            str += " group by a.NguoiID, c.DonDangKyID  ";
            str += " order by a.NguoiID ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    // A null DonDangKyID reads as "" through ToString. Such a row inserts nothing,
                    // but it still advances the progress count.
                    if (error["DonDangKyID"].ToString() != "")
                    {
                        string strInsert = "Insert into NguoiDonDangKy(NguoiID,DonDangKyID, TrangThai)";
                        strInsert += " Values(" + error["NguoiID"].ToString();
                        strInsert += " ," + error["DonDangKyID"].ToString();
                        strInsert += ", 1)";
                        DoSQLViLis(strInsert);
                    }
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }

            // Ghi lai quan he phap ly
            str = " select a.NguoiID, c.GiayChungNhanID, c.SoHieuGiayChungNhan ";
            str += " from Nguoi a, ThuaDat b, GiayChungNhan c ";
            // This uses the same person-to-parcel join as above. The certificate is then found
            // through its DonViChinhSua matching the parcel's ThuaDatID.
            str += "  Where a.NguoiSuaID =  b.ThoiDiemHinhThanh ";
            str += "  and b.ThuaDatID = c.DonViChinhSua ";
            str += " and a.XaID = b.XaId and a.XaID = " + strMaXaMoi;
            str += " group by a.NguoiID, c.GiayChungNhanID, c.SoHieuGiayChungNhan  ";
            str += " order by a.NguoiID ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    str = "Insert into NguoiPhapLy( XaID, NguoiID,";
                    str += " GiayChungNhanID,GiayChungNhanNguoiDaiDienID, SoPhapLy, laNguoiDaiDien, DaCongNhanPhapLy, TrangThai)";
                    str += " Values( " + strMaXaMoi;
                    str += ", " + error["NguoiID"].ToString() + ", " + error["GiayChungNhanID"].ToString();
                    // The certificate id is written twice: once as GiayChungNhanID and once as
                    // GiayChungNhanNguoiDaiDienID.
                    str += ", " + error["GiayChungNhanID"].ToString();
                    if (error["SoHieuGiayChungNhan"].ToString() != "")
                    {
                        // A number of up to 49 characters is kept whole; one of 50 or more is cut
                        // to its first 48. Quotes are doubled after the cut, so the stored text is
                        // still at most 48 characters. An empty number is written as null.
                        if (error["SoHieuGiayChungNhan"].ToString().Length < 50)
                        {
                            str += ", N'" + error["SoHieuGiayChungNhan"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            str += ", N'" + error["SoHieuGiayChungNhan"].ToString().Substring(0, 48).Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        str += ", null ";
                    }
                    // laNguoiDaiDien, DaCongNhanPhapLy and TrangThai are all set to 1.
                    str += " ,1, 1 ,1)";
                    DoSQLViLis(str);
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
        }
        /// <summary>
        /// Runs in four phases: land-origin rows for each use purpose, one note row for each
        /// certificate, rewriting of combined purpose codes, and then clearing of the columns used
        /// as join keys. The clearing must come last, because the first phase still reads SoHieu.
        /// </summary>
        private void updateTongHop()
        {
            // Update MucDichSuDung
            str = " select a.SoHieu, a.DaMucDichSuDungID, b.ThuaDatID ";
            str += " from DaMucDichSuDung a, ThuaDat b ";
            // SoHieu != '0' skips code '0'. A null SoHieu also fails this test in SQL, so those
            // rows are skipped too.
            str += "  Where a.ThuaDatID =  b.ThuaDatID and SoHieu != '0' ";
            str += " and a.XaID = b.XaId and a.XaID = " + strMaXaMoi;
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    // getLoaiNguonGocSuDungDat is called twice on the same code, and its result
                    // must have at least two entries. Only the first and second entries are used,
                    // and each one is mapped through getLoaiNguonGocSuDungDatID.
                    string str1 = getLoaiNguonGocSuDungDat(error["SoHieu"].ToString())[0];
                    string str2 = getLoaiNguonGocSuDungDat(error["SoHieu"].ToString())[1];
                    str1 = getLoaiNguonGocSuDungDatID(str1);
                    // An empty id means no insert for that entry. So each purpose gets zero, one
                    // or two NguonGocGiaoDat rows.
                    if (str1 != "")
                    {
                        str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                        str += " ThuaDatID,DaMucDichSuDungID, TrangThai)";
                        str += " Values( " + str1;
                        str += ", " + error["ThuaDatID"].ToString();
                        str += ", " + error["DaMucDichSuDungID"].ToString();
                        str += " , 1)";
                        DoSQLViLis(str);
                    }
                    // The second entry is looked up only when it is not empty. It is inserted only
                    // when the lookup also returns a non-empty id.
                    if (str2 != "")
                    {
                        str2 = getLoaiNguonGocSuDungDatID(str2);
                        if (str2 != "" )
                        {
                            str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                            str += " ThuaDatID,DaMucDichSuDungID, TrangThai)";
                            str += " Values( " + str2;
                            str += ", " + error["ThuaDatID"].ToString();
                            str += ", " + error["DaMucDichSuDungID"].ToString();
                            str += " , 1)";
                            DoSQLViLis(str);
                        }
                    }
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }

            // Update GhiChuGiayChungNhan
            str = " select * ";
            // select * reads every column, but only giayChungNhanId and GhiChuTrang2 are used.
            // Every certificate of the commune gets one note row, even when its note is empty.
            str += " from GiayChungNhan Where XaID = " + strMaXaMoi;
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow error in t.Rows)
                {
                    str = "Insert into GhiChuGiayChungNhan(giayChungNhanId,";
                    str += " noiDungGhiChu,conHieuLuc, TrangThai)";
                    str += " Values( " + error["giayChungNhanId"].ToString();
                    // The note is trimmed first. Blank text is written as null; up to 254
                    // characters are kept whole; 255 or more are cut to the first 252 before
                    // quotes are doubled.
                    if (error["GhiChuTrang2"].ToString().Trim() != "")
                    {
                        if (error["GhiChuTrang2"].ToString().Trim().Length < 255)
                        {
                            str += ", N'" + error["GhiChuTrang2"].ToString().Trim().Replace("'", "''") + "'";
                        }
                        else
                        {
                            str += ", N'" + error["GhiChuTrang2"].ToString().Trim().Substring(0, 252).Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        str += ", null";
                    }
                    str += " , 1 , 1)";
                    DoSQLViLis(str);
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            // Sua du lieu sai
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'CLN' Where MucDichSuDungGhep = N'+CLN' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'BHK' Where MucDichSuDungGhep = N'+BHK' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'HNK' Where MucDichSuDungGhep = N'+HNK' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT' Where MucDichSuDungGhep = N'+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN' Where MucDichSuDungGhep = N'CLN+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+HNK' Where MucDichSuDungGhep = N'HNK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+BHK' Where MucDichSuDungGhep = N'BHK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+NHK' Where MucDichSuDungGhep = N'NHK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+RSX' Where MucDichSuDungGhep = N'RSX+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+LUA' Where MucDichSuDungGhep = N'LUA+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+CLN' Where MucDichSuDungGhep = N'CLN+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+HNK' Where MucDichSuDungGhep = N'HNK+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+BHK' Where MucDichSuDungGhep = N'BHK+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+NHK' Where MucDichSuDungGhep = N'NHK+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+TMD' Where MucDichSuDungGhep = N'TMD+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+TMD' Where MucDichSuDungGhep = N'TMD+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+LUK' Where MucDichSuDungGhep = N'LUK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+LUA' Where MucDichSuDungGhep = N'LUA+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+NTS' Where MucDichSuDungGhep = N'NTS+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN+LUK' Where MucDichSuDungGhep = N'CLN+LUK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN+NTS' Where MucDichSuDungGhep = N'CLN+NTS+ONT' ");
           
            // qtsd is copied into NguonGocHinhThanh on every parcel here because the cleanup below
            // sets qtsd to null.
            DoSQLViLis("update ThuaDat set NguonGocHinhThanh = qtsd");

            // Update cac truong du lieu can thiet
            try
            {
                // Each cleanup statement sits in its own try with an empty catch, so an exception
                // from one is dropped and the rest still run. Each statement covers a whole table,
                // and together they null the columns that the joins in this class read.
                DoSQLViLis("update GiayChungNhan set nguoiThamDinhId = null, soToTrinh = null ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update Nguoi set NguoiSuaID = null, chuaXacDinhGioiTinh2 = 0 ");
            }
            catch
            {
            }
            try
            {

                // Every parcel is also set to ChuaGiaoDat = 1 here, not only those of the current
                // commune.
                DoSQLViLis("update ThuaDat set ChuaGiaoDat = 1, ThoiDiemHinhThanh = null, hinhTheThuaDat = null , Tdsdd = null ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update DonDangKy set oid = null, SaoLuuID = null  ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update ThuaDat set  qtsd = null, donViChinhSua = null, hinhTheThuaDat = null  ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update DaMucDichSuDung set oid = null   ");
            }
            catch
            {
            }
            try
            {

                // SoHieu is cleared only after the first phase above has read it into
                // NguonGocGiaoDat rows.
                DoSQLViLis("update DaMucDichSuDung set SoHieu = null   ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update SoHieuGiayChungNhan set oid = null ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update GiayChungNhan set DonViChinhSua = null, oid = null, FontIndex = null   ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update DondangKy set dieuKienDonDangKy = null  ");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Calls updateThuaDatMoi2, then rewrites combined purpose codes and clears the join
        /// columns as updateTongHop does. It has no land-origin phase and no certificate-note
        /// phase.
        /// </summary>
        private void updateTongHop2()
        {
            // Tao thua moi
            updateThuaDatMoi2();
            // Sua du lieu sai

            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'CLN' Where MucDichSuDungGhep = N'+CLN' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'BHK' Where MucDichSuDungGhep = N'+BHK' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'HNK' Where MucDichSuDungGhep = N'+HNK' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT' Where MucDichSuDungGhep = N'+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN' Where MucDichSuDungGhep = N'CLN+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+HNK' Where MucDichSuDungGhep = N'HNK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+BHK' Where MucDichSuDungGhep = N'BHK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+NHK' Where MucDichSuDungGhep = N'NHK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+RSX' Where MucDichSuDungGhep = N'RSX+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+LUA' Where MucDichSuDungGhep = N'LUA+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+CLN' Where MucDichSuDungGhep = N'CLN+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+HNK' Where MucDichSuDungGhep = N'HNK+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+BHK' Where MucDichSuDungGhep = N'BHK+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+NHK' Where MucDichSuDungGhep = N'NHK+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+TMD' Where MucDichSuDungGhep = N'TMD+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ODT+TMD' Where MucDichSuDungGhep = N'TMD+ODT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+LUK' Where MucDichSuDungGhep = N'LUK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+LUA' Where MucDichSuDungGhep = N'LUA+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+NTS' Where MucDichSuDungGhep = N'NTS+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN+LUK' Where MucDichSuDungGhep = N'CLN+LUK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN+NTS' Where MucDichSuDungGhep = N'CLN+NTS+ONT' ");

            // This second batch runs after the first, so it sees the first batch's results. It
            // adds rules for further forms: 'ONT+NTS*LUK' becomes 'ONT+NTS(LUK)', 'CLN+L-T+ONT'
            // becomes 'ONT+CLN+LUA(NTS)', and 'CLN+ODT+ONT' becomes 'ONT+CLN'.
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+HNK' Where mucDichSuDungGhep = N'HNK+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+LUA' Where mucDichSuDungGhep = N'LUA+ONT' ");
            DoSQLViLis(" Update ThuaDat Set mucDichSuDungGhep = N'ONT+LUA' Where mucDichSuDungGhep = N'LUA+ONT' ");
            // When two old forms are joined by or, both are rewritten to the same value; here
            // 'CLN+OTC' and '+CLN+ONT' both become 'ONT+CLN'.
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN' Where mucDichSuDungGhep = N'CLN+OTC' or mucDichSuDungGhep = N'+CLN+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN' Where mucDichSuDungGhep = N'CHN+OTC' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+NTS(LUK)' Where mucDichSuDungGhep = N'ONT+NTS*LUK' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN+LUA(NTS)' Where mucDichSuDungGhep = N'ONT+CLN+L-T' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ODT' Where mucDichSuDungGhep = N'ODT+OTC' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ODT+CLN' Where mucDichSuDungGhep = N'CLN+ODT' or mucDichSuDungGhep = N'+CLN+ODT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ODT+HNK' Where mucDichSuDungGhep = N'HNK+ODT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN' Where mucDichSuDungGhep = N'ONT+ODT+CLN' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'DGT' Where mucDichSuDungGhep = N'+DGT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'CLN' Where mucDichSuDungGhep = N'+CLN' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+HNK' Where mucDichSuDungGhep = N'BHK+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+LUA(NTS)' Where mucDichSuDungGhep = N'ONT+L-T' or mucDichSuDungGhep = N'L-T+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN' Where mucDichSuDungGhep = N'CLN+ODT+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN+LUA' Where mucDichSuDungGhep = N'CLN+LUC+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'NTS(LUK)' Where mucDichSuDungGhep = N'NTS*LUK' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN+NTS' Where mucDichSuDungGhep = N'CLN+NTS+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT' Where mucDichSuDungGhep = N'ODT+ONT' or mucDichSuDungGhep = N'+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'DTL' Where mucDichSuDungGhep = N'+DTL' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN' Where mucDichSuDungGhep = N'BCS+CLN+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN+LUA(NTS)' Where mucDichSuDungGhep = N'CLN+L-T+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'CLN+LUA' Where mucDichSuDungGhep = N'CLN+LUA+LUC' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ODT+CLN+LUA' Where mucDichSuDungGhep = N'CLN+LUC+ODT' ");
            // This matches only the exact value 'L-T'. Combined values that contain L-T are
            // rewritten by their own statements in this batch.
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'LUA(NTS)' Where mucDichSuDungGhep = N'L-T' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+CLN' Where mucDichSuDungGhep = N'LNC+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+LUA' Where mucDichSuDungGhep = N'LUN+OTC' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ONT+NHK' Where mucDichSuDungGhep = N'NHK+ONT' ");
            DoSQLViLis("Update ThuaDat Set mucDichSuDungGhep = N'ODT+LUA' Where mucDichSuDungGhep = N'LUA+ODT'  ");

            // As in updateTongHop, qtsd is copied before the cleanup below sets it to null.
            DoSQLViLis("update ThuaDat set NguonGocHinhThanh = qtsd");

            // Update cac truong du lieu can thiet
            try
            {
                // These are the same cleanup statements as in updateTongHop, each in its own try
                // so that one failure does not stop the rest.
                DoSQLViLis("update GiayChungNhan set nguoiThamDinhId = null, soToTrinh = null ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update Nguoi set NguoiSuaID = null, chuaXacDinhGioiTinh2 = 0 ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update ThuaDat set ChuaGiaoDat = 1, ThoiDiemHinhThanh = null, hinhTheThuaDat = null , Tdsdd = null ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update DonDangKy set oid = null, SaoLuuID = null  ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update ThuaDat set  qtsd = null, donViChinhSua = null, hinhTheThuaDat = null  ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update DaMucDichSuDung set oid = null   ");
            }
            catch
            {
            }
            try
            {

                DoSQLViLis("update DaMucDichSuDung set SoHieu = null   ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update SoHieuGiayChungNhan set oid = null ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update GiayChungNhan set DonViChinhSua = null, oid = null, FontIndex = null   ");
            }
            catch
            {
            }
            try
            {
                DoSQLViLis("update DondangKy set dieuKienDonDangKy = null  ");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates one DonDangKy row for each distinct application read through prd for the
        /// commune. It fills a running number, the old application number, and barcode-based file
        /// numbers.
        /// </summary>
        private void addDonDangKy()
        {
            // Ghi lai don dang ky
            str = "Select MSXa, DonDangKy, MaVach, DangKy from DangKy  where MSXa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ";
            // Grouping turns duplicate source rows into a single application.
            str += " Group by MSXa, DonDangKy, MaVach , DangKy  ";
            str += " order by DonDangKy ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                // i counts every row, including rows that the DangKy check below skips. So
                // DaiDienKhaiTrinhID can have gaps: if the second row is skipped, the inserted
                // rows get 1 and 3.
                int i = 0;
                foreach (DataRow error in t.Rows)
                {
                    i++;
                    str = "Insert into DonDangKy(XaID,DaiDienKhaiTrinhID, oid,  MaVach, MaDon, maHoSoLuu,  GhiChu, DongSuDung, TrangThai)";
                    // Here XaID is written as a quoted string.
                    str += " Values( '" + strMaXaMoi + "',";
                    str += i;
                    if (error["DonDangKy"].ToString() != "")
                    {
                        // oid takes the DonDangKy value through sqlNumber; an empty cell gives 0.
                        str += "," + sqlNumber(error["DonDangKy"]);
                    }
                    else
                    {
                        str += ",0 ";
                    }
                    if (error["MaVach"].ToString() != "")
                    {
                        long ii = 0;
                        // If the barcode does not parse as a long, or parses as 0, the value
                        // becomes 0 and all three columns are null. So "0" and "12A" give null,
                        // null, null, and a number longer than a long can hold also fails.
                        long.TryParse(error["MaVach"].ToString(), out ii);
                        if (ii != 0)
                        {
                            str += " ,'" + error["MaVach"].ToString() + "' ";
                            // A barcode of 9 or more characters, such as "123456789", is passed to
                            // getSoHoSo, and the result goes into both MaDon and maHoSoLuu. A
                            // shorter one such as "12345" keeps MaVach but leaves both of those
                            // null.
                            if (error["MaVach"].ToString().Length > 8)
                            {
                                string str1 = getSoHoSo(error["MaVach"].ToString());
                                str += ", '" + str1 + "','" + str1 + "' ";
                            }
                            else
                            {
                                str += ", null, null ";
                            }
                        }
                        else
                        {
                            str += ",null, null, null ";
                        }
                    }
                    else
                    {
                        str += ",null, null, null ";
                    }
                    // GhiChu is null, DongSuDung is 0 and TrangThai is 1.
                    str += ", null ";
                    str += " ,0 ";
                    str += " , 1 )";
                    // When chkDangKy is unchecked, only rows with DangKy true are inserted.
                    // Text that is not a boolean, including an empty cell, counts as false.
                    if (!chkDangKy.Checked)
                    {
                         bool dangKy;
                         // bool.TryParse accepts "True" or "false" in any case, so a cell holding
                         // "1" does not parse and the row is skipped.
                         if (bool.TryParse(error["DangKy"].ToString(), out dangKy) && dangKy)
                         {
                             DoSQLViLis(str);
                         }
                    }
                    else
                    {
                        DoSQLViLis(str);
                    }
                    // The progress count advances even for rows that were not inserted.
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // The folder dialog starts at My Computer and hides the new-folder button. The chosen
            // path is read only when the user confirms with OK.
            this.folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.ShowNewFolderButton = false;
            DialogResult res = this.folderBrowserDialog.ShowDialog();
            if (res == DialogResult.OK)
            {
                String folder = this.folderBrowserDialog.SelectedPath;
            }

        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
        }
	}
}
