/*
 * Copies land-parcel data for one commune from tables read through prd.ConnectDB into tables
 * written through DoSQLViLis, and drives those copies from button handlers. Each click handler
 * opens a SqlConnection into the oConnectViLis field and resolves the target commune id into
 * strMaXaMoi from txtMaXa or GlobalDefining.strMaXa. It then runs one or more helpers and closes
 * the connection after a message box. The helpers share the form fields str, t and ip and the
 * progress bar prbar: each reads a DataTable into t, builds one SQL statement per row in str, and
 * steps prbar, restarting it after ip passes 1000. strMaXaMoi must be set before updateThuaDatMoi,
 * updateThuaDatMoi2 or updateThuaDatMoi3 runs, because their per-row statements use it unquoted as
 * XaID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using LIS.Components;



namespace LIS
{
    public partial class frmUViLIS : Form
    {
        /// <summary>
        /// Copies parcel fields, land-use terms and merged-parcel rows for the commune in
        /// GlobalDefining.strMaXa onto the target commune strMaXaMoi, in three passes that each
        /// reuse str, t, ip and prbar. It expects the ThuaDat columns ThoiDiemSuDungDat and
        /// NguonGoc and the HopThua table to exist; btnUpdateeLand_Click prepares them before
        /// calling it.
        /// </summary>
        private void updateThuaDatMoi()
        {
            //update thuadat
            str = " select *  from THUADAT ";
            str += " Where ";
            str += " Ma_Xa ='" + sqlText(GlobalDefining.strMaXa) + "'";
            str += " order by  SH_BD, Ma_Thua";

            // prd.ConnectDB fills prd.oDataSet; the Tables.Count check skips the pass when no
            // table came back, and an empty table simply runs no iterations.
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow oRow in t.Rows)
                {
                    // LoaiDon, SH_BD and Ma_Thua are concatenated without quotes, so they must
                    // hold numeric text. The text fields go through sqlText and are written as N''
                    // literals, so an empty source value becomes an empty string rather than NULL.
                    str = " Update ThuaDat set LoaiDon = " + oRow["LoaiDon"].ToString();
                    str = str + " , GhiChu = N'" + sqlText(oRow["GhiChu"].ToString()) + "'";
                    str = str + " , LyDo = N'" + sqlText(oRow["LyDo"].ToString()) + "'";
                    str = str + " , NguoiSDCu = N'" + sqlText(oRow["NguoiSDCu"].ToString()) + "'";
                    str = str + " , HanSuDungCu = N'" + sqlText(oRow["HanSuDungCu"].ToString()) + "'";
                    str = str + " , NguonGoc = N'" + sqlText(oRow["NguonGoc"].ToString()) + "'";
                    str = str + " , ThoiDiemSuDungDat = N'" + sqlText(oRow["ThoiDiemSuDungDat"].ToString()) + "'  ";
                    // The source parcel is matched to the target by map sheet number and parcel
                    // number within XaID strMaXaMoi; a source row with no such target parcel
                    // updates nothing.
                    str = str + " Where soHieuToBanDo = " + oRow["SH_BD"].ToString();
                    str = str + " and soThuTuThua = " + oRow["Ma_Thua"].ToString();
                    str = str + " and XaID = " + strMaXaMoi;
                    DoSQLViLis(str);
                    // Progress stepping is shared by every loop in this file. ip counts rows
                    // across all passes and is not reset when a method starts, so when it reaches
                    // 1001 the bar is cleared and counting restarts, and the bar keeps cycling on
                    // long runs.
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            //update mucdichsudung
            str = "Select * from MucDichSuDung where MSXa = '" + sqlText(GlobalDefining.strMaXa) + "' order by SoHieuToBanDo, SoThuTuThua, MSChu, MucDichSuDung desc";
            // Land-use rows are read ordered by sheet, parcel, owner and purpose code descending;
            // every row steps the progress bar, including rows skipped below.
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow oRow in t.Rows)
                {
                    // Rows with purpose ONT or ODT write nothing. For every other row the update
                    // touches all target purpose rows of the parcel except loaiMucDichSuDungId 191
                    // and 192, so when a parcel has several source rows the last one in the sort
                    // order wins.
                    if (oRow["MucDichSuDung"].ToString() != "ONT" && oRow["MucDichSuDung"].ToString() != "ODT")
                    {
                        str = " Update daMucDichSuDung  set thoiHanSuDung = ";
                        // Non-empty HanSuDung is stored as text in thoiHanSuDung and empty becomes
                        // NULL; thoiHanSuDungLauDai is set to 0 in both cases.
                        if (oRow["HanSuDung"].ToString() != "")
                        {
                            str = str + " N'" + oRow["HanSuDung"].ToString().Replace("'", "''") + "', thoiHanSuDungLauDai = 0 ";  
                        }
                        else
                        {
                            str = str + " null , thoiHanSuDungLauDai = 0";
                        }
                        if (oRow["HanSuDung"].ToString() != "")
                        {
                            // ngayHetHanSuDung gets a date only when HanSuDung is non-empty and
                            // IsDate accepts it, formatted through viewDateViLis. Any other text
                            // leaves the date NULL while the text itself still goes into
                            // thoiHanSuDung.
                            if (IsDate(oRow["HanSuDung"].ToString()))
                            {
                                str = str + ", ngayHetHanSuDung =  '" + viewDateViLis(oRow["HanSuDung"].ToString().Replace("'", "''")) + "'";
                            }
                            else
                            {
                                str = str + ", ngayHetHanSuDung = null" ; 
                            }
                        }
                        else
                        {
                            str = str + ", ngayHetHanSuDung = null"; 
                        }
                        str = str + " Where soHieuToBanDo = " + oRow["soHieuToBanDo"].ToString();
                        str = str + " and soThuTuThua = " + oRow["soThuTuThua"].ToString();
                        str = str + " and ( loaiMucDichSuDungId <> 191 and loaiMucDichSuDungId <> 192 ) ";    
                        str = str + " and XaID = " + strMaXaMoi;
                        DoSQLViLis(str);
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


            // Purpose rows 191 and 192, which the loop above excludes, are set in one statement
            // for the whole target commune to the fixed term text with no expiry date.
            str = "Update daMucDichSuDung set thoiHanSuDung = N'Lâu dài', thoiHanSuDungLauDai = 0,  ngayHetHanSuDung = null   ";
            str = str + " Where ( loaiMucDichSuDungId = 191 or loaiMucDichSuDungId = 192 ) ";
            str = str + " and XaID = " + strMaXaMoi;
            DoSQLViLis(str);
            // Hop Thua
            str = "Select * from HopThua ";
            // Every row of the source HopThua table is read, with no commune filter, and each
            // becomes a new insert under XaID strMaXaMoi; nothing checks for rows already present.
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow oRow in t.Rows)
                {
                    // The eighteen listed columns and the values appended below must stay in the
                    // same order: XaID first, then one value per source field, each followed by a
                    // comma except the last, DiaChiChuCu.
                    str = " Insert into HopThua( XaID, ToBanDo,ThuaSo,ToCu, ThuaCu,DienTich, DiaChi, SoPhatHanh, NgayCap,HanSuDungCu,MDSDCu, ";
                    str += " CoQuanCapCu,SoVaoSo,DienTichThoCu,NamThanhLapBDCu,MaVachCu,NguoiSDCu,DiaChiChuCu ) ";
                    str = str + " Values (" + strMaXaMoi;
                    // Each field follows one pattern: empty text becomes NULL, otherwise the value
                    // is quoted. ToBanDo, ThuaSo, DienTich and DienTichThoCu use plain quotes and
                    // go into int or float columns, so SQL Server must convert them and they must
                    // hold numbers; the text columns use N'' literals.
                    if (oRow["ToBanDo"].ToString() != "")
                    {
                        str = str + ", '" + sqlText(oRow["ToBanDo"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + ", null,";
                    }
                    if (oRow["ThuaSo"].ToString() != "")
                    {
                        str = str + " '" + sqlText(oRow["ThuaSo"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["ToCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["ToCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["ThuaCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["ThuaCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["DienTich"].ToString() != "")
                    {
                        str = str + " '" + sqlText(oRow["DienTich"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    
                    if (oRow["DiaChi"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["DiaChi"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }

                    if (oRow["SoPhatHanh"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["SoPhatHanh"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }

                    if (oRow["NgayCap"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["NgayCap"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }

                    if (oRow["HanSuDungCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["HanSuDungCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["MDSDCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["MDSDCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }

                    if (oRow["CoQuanCapCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["CoQuanCapCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }

                    if (oRow["SoVaoSo"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["SoVaoSo"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["DienTichThoCu"].ToString() != "")
                    {
                        str = str + " '" + sqlText(oRow["DienTichThoCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["NamThanhLapBDCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["NamThanhLapBDCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["MaVachCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["MaVachCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["NguoiSDCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["NguoiSDCu"].ToString()) + "',";
                    }
                    else
                    {
                        str = str + " null,";
                    }
                    if (oRow["DiaChiChuCu"].ToString() != "")
                    {
                        str = str + " N'" + sqlText(oRow["DiaChiChuCu"].ToString()) + "'";
                    }
                    else
                    {
                        str = str + " null";
                    }
                    str = str + " ) ";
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
        /// Copies per-parcel fields from the source THUADAT rows onto target ThuaDat parcels of
        /// strMaXaMoi. THUADAT is joined with ChuSD on Ma_CSD, so only parcels whose owner code
        /// exists in ChuSD are visited.
        /// </summary>
        private void updateThuaDatMoi3()
        {

            //UPDATE THUADAT
            str = " select  a.DN, b.*  from ChuSD a, THUADAT b  ";
            str += " Where a.Ma_CSD = b.Ma_CSD ";
            str += " and  b.Ma_Xa ='" + sqlText(GlobalDefining.strMaXa) + "'";
            str += " order by  SH_BD, Ma_Thua";
            prd.ConnectDB(str);

            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow oRow in t.Rows)
                {
                    // ThoiDiemSuDungDat is set first because it carries no leading comma while
                    // every later assignment starts with one; any reordering must keep an
                    // unconditional assignment at the front.
                    str = " Update ThuaDat set ";
                    str = str + "  ThoiDiemSuDungDat = N'" + sqlText(oRow["ThoiDiemSuDungDat"].ToString()) + "'  ";
                    // Fields wrapped in an emptiness check (MDSDCu, SoPhatHanhCu, SoVaoSoGCNCu,
                    // ToCu, ThuaCu, DiaChiCu, DienTichCu, DienTichThoCu, HanSuDungCu) keep their
                    // current target value when the source is empty. The unconditional ones are
                    // overwritten, even with an empty string.
                    if (oRow["MDSDCu"].ToString()!="")
                    {
                        str = str + ",  MDSDCu = N'" + sqlText(oRow["MDSDCu"].ToString()) + "'";
                    }
                    // DN counts as set when its text is -1, 1 or True, and only then is the parcel
                    // marked DangKy = 1 and given the source LoaiDon unquoted. Any other text,
                    // including empty or 0, leaves both columns unchanged.
                    if (oRow["DN"].ToString() == "-1" || oRow["DN"].ToString() == "1" || oRow["DN"].ToString() == "True")
                    {
                        str += ", DangKy = 1 ";
                        str = str + ", LoaiDon = " + oRow["LoaiDon"].ToString();
                    }
                    if (oRow["SoPhatHanhCu"].ToString() != "")
                    {
                        str = str + " , SoPhatHanhCu = N'" + sqlText(oRow["SoPhatHanhCu"].ToString()) + "'";
                    }
                    if (oRow["SoVaoSoGCNCu"].ToString() != "")
                    {
                        str = str + " , SoVaoSoGCNCu = N'" + sqlText(oRow["SoVaoSoGCNCu"].ToString()) + "'";
                    }
                    if (oRow["ToCu"].ToString() != "")
                    {
                        // Source ToCu and ThuaCu go into the differently named target columns
                        // soHieuToBanDoCu and soThuTuThuaCu.
                        str = str + " , soHieuToBanDoCu = N'" + sqlText(oRow["ToCu"].ToString()) + "'";
                    }
                    if (oRow["ThuaCu"].ToString() != "")
                    {
                        str = str + " , soThuTuThuaCu = N'" + sqlText(oRow["ThuaCu"].ToString()) + "'";
                    }
                    if (oRow["DiaChiCu"].ToString() != "")
                    {
                        str = str + " , DiaChiCu = N'" + sqlText(oRow["DiaChiCu"].ToString()) + "'";
                    }
                    str = str + " , DiaChiChuCu = N'" + sqlText(oRow["DiaChiChuCu"].ToString()) + "'";
                    if (oRow["DienTichCu"].ToString() != "")
                    {
                        str = str + " , DienTichCu = '" + sqlText(oRow["DienTichCu"].ToString()) + "'";
                    }
                    if (oRow["DienTichThoCu"].ToString() != "")
                    {
                        str = str + " , DienTichThoCu = '" + sqlText(oRow["DienTichThoCu"].ToString()) + "'";
                    }
                    str = str + " , HanCheQSDD = N'" + sqlText(oRow["HanCheQSDD"].ToString()) + "'";
                    str = str + " , GhiChu = N'" + sqlText(oRow["GhiChu"].ToString()) + "'";
                    str = str + " , LyDo = N'" + sqlText(oRow["LyDo"].ToString()) + "'";
                    str = str + " , NguoiSDCu = N'" + sqlText(oRow["NguoiSDCu"].ToString()) + "'";
                    if (oRow["HanSuDungCu"].ToString() != "")
                    {
                        str = str + " , HanSuDungCu = N'" + sqlText(oRow["HanSuDungCu"].ToString()) + "'";
                    }
                    str = str + " , NguonGoc = N'" + sqlText(oRow["NguonGoc"].ToString()) + "'";
                    str = str + " Where soHieuToBanDo = " + oRow["SH_BD"].ToString();
                    str = str + " and soThuTuThua = " + oRow["Ma_Thua"].ToString();
                    str = str + " and XaID = " + strMaXaMoi;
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
        /// Inserts one TaiLieuDoDac row per ChiTietTaiLieuDoDac row of the commune; the first
        /// value, placed in ketCauHem, is the commune code itself. The loop sits in a try with an
        /// empty catch, so the first exception ends the method quietly and rows already inserted
        /// stay.
        /// </summary>
        private void TailieuDoDac()
        {
            try
            {
                str = " select * from ChiTietTaiLieuDoDac Where MSXa ='" + sqlText(GlobalDefining.strMaXa) + "'  order by MSChiTietTaiLieuDoDac ";
                prd.ConnectDB(str);
                if (prd.oDataSet.Tables.Count > 0)
                {
                    t = prd.oDataSet.Tables[0];
                    foreach (DataRow oRow in t.Rows)
                    {
                        int itype = 0;
                        // tyLe is parsed once here. Numeric text such as 500 is written as 500,
                        // non-numeric text such as 1:500 fails TryParse and is written as 0, and
                        // empty text becomes NULL at the check below.
                        Int32.TryParse(oRow["tyLe"].ToString(), out itype);
                        str = "Insert into TaiLieuDoDac(ketCauHem, loaiTaiLieuDoDacId, donViDoDac,SoBanVe, tyLe, thoiDiemHoanThanhDo, donViNghiemThu, TrangThai) ";
                        str = str + " values('" + sqlText(GlobalDefining.strMaXa) + "', ";
                        // MSTaiLieuDoDac is written unquoted as loaiTaiLieuDoDacId, falling back
                        // to 1 when empty.
                        if (oRow["MSTaiLieuDoDac"].ToString() != "")
                        {
                            str = str + " " + oRow["MSTaiLieuDoDac"].ToString() + ",";
                        }
                        else
                        {
                            str = str + " 1,";
                        }
                        if (oRow["donViDoDac"].ToString() != "")
                        {
                            str = str + " N'" + sqlText(oRow["donViDoDac"].ToString()) + "',";
                        }
                        else
                        {
                            str = str + " null,";
                        }
                        if (oRow["SoBanVe"].ToString() != "")
                        {
                            str = str + " N'" + sqlText(oRow["SoBanVe"].ToString()) + "', ";
                        }
                        else
                        {
                            str = str + " null, ";
                        }

                        if (oRow["tyLe"].ToString() != "")
                        {
                            str = str + itype + " ,";
                        }
                        else
                        {
                            str = str + " null,";
                        }

                        if (oRow["thoiDiemHoanThanhDo"].ToString() != "")
                        {
                            // thoiDiemHoanThanhDo goes through viewDateViLis without an IsDate
                            // check, unlike ngayHetHanSuDung in updateThuaDatMoi.
                            str = str + " '" + viewDateViLis(oRow["thoiDiemHoanThanhDo"].ToString()) + "',";
                        }
                        else
                        {
                            str = str + " null,";
                        }
                        if (oRow["donViNghiemThu"].ToString() != "")
                        {
                            str = str + " N'" + sqlText(oRow["donViNghiemThu"].ToString()) + "',";
                        }
                        else
                        {
                            str = str + " null,";
                        }
                        // The trailing 1 fills TrangThai and closes the values list, which must
                        // match the eight columns above in order.
                        str = str + " 1 )";
                        DoSQLViLis(str) ;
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
            catch { }
        }
        /// <summary>
        /// Handles parcels whose Ma_MDSD is one of the four listed combined codes. It copies that
        /// code into mucDichSuDungGhep and MaMDSD and copies Ma_LD into MaLoaiDat on the matching
        /// target parcel, then fills MaMDSD from mucDichSuDungGhep wherever it is still NULL.
        /// </summary>
        private void updateThuaDatMoi2()
        {
            //update thuadat
            try
            {
                // Both ALTER statements share one try, so an exception from the first skips the
                // second; the empty catch lets the copy continue either way.
                str = "ALTER TABLE ThuaDat add  MaMDSD nvarchar(250) Null";
                DoSQLViLis(str);
                str = "ALTER TABLE ThuaDat add  MaLoaiDat nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            str = " select *  from THUADAT ";
            str += " Where ";
            str += " Ma_Xa ='" + sqlText(GlobalDefining.strMaXa) + "'";
            str += " and ( Ma_MDSD = 'LUK(NTS)' or Ma_MDSD = 'NTS(LUK)'  or ma_MDSD = 'ONT+LUK(NTS)' or Ma_MDSD = 'ONT+NTS(LUK)' ) "; 
            str += " order by  SH_BD, Ma_Thua";

            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                foreach (DataRow oRow in t.Rows)
                {
                    // Builds the statement in the local str1 instead of the shared str, so str
                    // still holds the select text during the loop.
                    string str1 = " Update ThuaDat set mucDichSuDungGhep = N'" + sqlText(oRow["Ma_MDSD"].ToString()) + "' ";
                    str1 = str1 + " , MaMDSD = N'" + sqlText(oRow["Ma_MDSD"].ToString()) + "' ";
                    str1 = str1 + " , MaLoaiDat = N'" + sqlText(oRow["Ma_LD"].ToString()) + "' ";
                    str1 = str1 + " Where soHieuToBanDo = " + oRow["SH_BD"].ToString();
                    str1 = str1 + " and soThuTuThua = " + oRow["Ma_Thua"].ToString();
                    str1 = str1 + " and XaID = " + strMaXaMoi;
                    DoSQLViLis(str1);
                    ip++;
                    if (ip > 1000)
                    {
                        ip = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
            }
            // This fallback has no XaID condition, so it applies to every ThuaDat row in the
            // target table, not only the current commune.
            str = " Update ThuaDat set MaMDSD = mucDichSuDungGhep ";
            str += " Where MaMDSD  is null ";
            DoSQLViLis(str);
        }
        /// <summary>
        /// Prepares the target schema and runs updateThuaDatMoi for one commune. The column
        /// additions and the HopThua creation come first because updateThuaDatMoi writes those
        /// columns and inserts into HopThua. Each sits in its own try with an empty catch, so a
        /// failure there does not stop the run.
        /// </summary>
        private void btnUpdateeLand_Click(object sender, EventArgs e)
        {
            prbar.Visible = true;
            // The connection is opened into the shared oConnectViLis field before any helper runs,
            // and it is closed only after the message box is dismissed.
            strConnect = connectViLis();
            oConnectViLis = new SqlConnection(strConnect);
            oConnectViLis.Open();
            // A commune code typed into txtMaXa takes precedence over GlobalDefining.strMaXa when
            // getXaID fills strMaXaMoi. Source queries always filter on GlobalDefining.strMaXa, so
            // a typed code sends that commune's data to a different target commune.
            if (txtMaXa.Text != "")
            {
                strMaXaMoi = getXaID(txtMaXa.Text);
            }
            else
            {
                strMaXaMoi = getXaID(GlobalDefining.strMaXa);
            }
            // them truong thoi diem su dung dat
            try
            {
                str = "ALTER TABLE ThuaDat add  ThoiDiemSuDungDat nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat add  NguonGoc nvarchar(2000) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = " CREATE TABLE HopThua( ";
                str = str + " MSHopThua int PRIMARY KEY IDENTITY(1, 1) NOT NULL,  XaID int  NULL, ";
                str = str + " ToBanDo int  NULL, ThuaSo int  NULL, ToCu nvarchar(50)  NULL, ";
                str = str + " ThuaCu nvarchar(50)  NULL, DienTich float NULL, DienTichThoCu float NULL, DiaChi    nvarchar(250)  NULL, ";
                str = str + " SoPhatHanh nvarchar(150)  NULL, SoVaoSo nvarchar(150), NgayCap nvarchar(50),  HanSuDungCu nvarchar(250)  NULL, ";
                str = str + " MDSDCu nvarchar(150)  NULL, CoQuanCapCu nvarchar(150), NamThanhLapBDCu nvarchar(250)  NULL, ";
                str = str + " MaVachCu nvarchar(150)  NULL, NguoiSDCu nvarchar(150), DiaChiChuCu nvarchar(250)  NULL)\t\t";
                DoSQLViLis(str);
            }
            catch { }
            // updateThuaDatMoi runs between createTableMDSD and dropTableMDSD, so the drop happens
            // only after all three of its passes finish.
            createTableMDSD();
            updateThuaDatMoi();
            dropTableMDSD();
            try
            {  
            }
            catch { }
            MessageBox.Show("Da cập nhật xong du lieu sang ViLis 2.0. \n Cam on ban da su dung phan mem MELLAZA. ", GlobalDefining.messCaption,MessageBoxButtons.OK, MessageBoxIcon.Information);
            oConnectViLis.Close();
            prbar.Visible = false;
        }
        /// <summary>
        /// Applies to every parcel under the fixed huyenId 83680 that has a purpose row with
        /// LoaiMucDichSuDungKiemkeID 291. It folds that row's area into another purpose row, then
        /// deletes the 291 row with its dependent rows. It reads through ConnectViLis into
        /// oDataSetViLis rather than prd, and uses no commune id.
        /// </summary>
        private void updateDaMucDichSuDung()
        {

            //update ho đã kê thửa 291
            str = " select distinct thuadatID from DaMucDichSuDung a, Xa b where LoaiMucDichSuDungKiemkeID = 291 ";
            str = str + " and a.xaId = b.xaId and huyenId = 83680  ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                DataTable ot = oDataSetViLis.Tables[0];
                foreach (DataRow oRow in ot.Rows)
                {
                    string thuaDatId = oRow["thuadatID"].ToString();
                    str = " Update daMucDichSuDung  set thoiHanSuDung = ";
                    str = " update DaMucDichSuDung set dienTich =  ";
                    // One other purpose row of the parcel, the one with the lowest id, takes over
                    // the area of the 291 row, which is deleted afterwards.
                    str = str + " ISNULL(dienTich, 0) + ISNULL((select SUM(DienTich) from DaMucDichSuDung Where thuaDatId = " + thuaDatId + " and LoaiMucDichSuDungKiemkeID = 291 ), 0) ";
                    // Example: rows 7 and 9 with areas 120 and 30, where row 9 is type 291, leave
                    // row 7 at 150 and row 9 removed. If the parcel has no other row, MIN returns
                    // NULL and nothing is updated, so the 291 area is not carried anywhere before
                    // the delete.
                    str = str + "  Where daMucDichSuDungId = (select MIN(daMucDichSuDungId) from DaMucDichSuDung Where thuaDatId = " + thuaDatId + " and LoaiMucDichSuDungKiemkeID <> 291) ";
                    DoSQLViLis(str);
                    // Rows in GhiChuDaMucDichSuDung, DangKythua, NguonGocGiaoDat and
                    // daMucDichSuDungPhapLy that point at the 291 row are removed before the row
                    // itself. These = subqueries expect one 291 row per parcel, since SQL Server
                    // rejects a subquery that returns more than one value there.
                    str = " delete GhiChuDaMucDichSuDung Where daMucDichSuDungId = ";
                    str = str + " (select daMucDichSuDungId from DaMucDichSuDung Where  ThuaDatId = " + thuaDatId + " and LoaiMucDichSuDungKiemkeID = 291) ";
                    DoSQLViLis(str); 
                    str = " delete DangKythua Where daMucDichSuDungId = (select daMucDichSuDungId from DaMucDichSuDung Where  ThuaDatId = " + thuaDatId + " and LoaiMucDichSuDungKiemkeID = 291) ";
                    DoSQLViLis(str);
                    str = " delete NguonGocGiaoDat Where daMucDichSuDungId = (select daMucDichSuDungId from DaMucDichSuDung Where  ThuaDatId =  " + thuaDatId + "and LoaiMucDichSuDungKiemkeID = 291) ";
                    DoSQLViLis(str);
                    str = " delete daMucDichSuDungPhapLy Where daMucDichSuDungId = (select daMucDichSuDungId from DaMucDichSuDung Where  ThuaDatId =  " + thuaDatId + " and LoaiMucDichSuDungKiemkeID = 291) ";
                    DoSQLViLis(str);



                    str = " delete DaMucDichSuDung Where thuaDatId =  " + thuaDatId + " and LoaiMucDichSuDungKiemkeID = 291 ";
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
        /// Runs updateThuaDatMoi3 for the resolved commune, then rewrites combined land-use codes
        /// in ThuaDat.MucDichSuDungGhep. A leading plus sign is dropped, and ONT or ODT is moved to
        /// the front; for example, CLN+ONT becomes ONT+CLN.
        /// </summary>
        private void btnCes2ViLIS_Click(object sender, EventArgs e)
        {
            prbar.Visible = true;
            strConnect = connectViLis();
            oConnectViLis = new SqlConnection(strConnect);
            oConnectViLis.Open();
            if (txtMaXa.Text != "")
            {
                strMaXaMoi = getXaID(txtMaXa.Text);
            }
            else
            {
                strMaXaMoi = getXaID(GlobalDefining.strMaXa);
            }
            updateThuaDatMoi3();

            // These rewrites have no XaID condition, so they apply to every ThuaDat row in the
            // target table. Each matches only the exact stored text, so an order not listed, such
            // as CLN+BHK+ONT, is left as it is.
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
            // In the three-part codes only ONT moves; the remaining parts keep their original
            // order.
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN+LUK' Where MucDichSuDungGhep = N'CLN+LUK+ONT' ");
            DoSQLViLis("update ThuaDat set MucDichSuDungGhep = N'ONT+CLN+NTS' Where MucDichSuDungGhep = N'CLN+NTS+ONT' ");
            MessageBox.Show("Da cập nhật xong du lieu sang ViLis 2.0. \n Cam on ban da su dung phan mem MELLAZA. ",  GlobalDefining.messCaption,MessageBoxButtons.OK, MessageBoxIcon.Information);
            oConnectViLis.Close();
            prbar.Visible = false;
        }
        private void btnCes2ViLIS_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Disables groupBox6 on every change of this radio button, whether it becomes checked or
        /// unchecked; nothing in this handler enables it again.
        /// </summary>
        private void rbVILIS_CheckedChanged(object sender, EventArgs e)
        {
            groupBox6.Enabled = false;
        }
        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
        private void label9_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs createTableMDSD and then updateThuaDatNew for the resolved commune; unlike
        /// btnUpdateeLand_Click it does not call dropTableMDSD afterwards, and it resets prbar to 0
        /// before the message box.
        /// </summary>
        private void btnUpdateLoaiDon_Click(object sender, EventArgs e)
        {
            prbar.Visible = true;
            strConnect = connectViLis();
            oConnectViLis = new SqlConnection(strConnect);
            oConnectViLis.Open();
            if (txtMaXa.Text != "")
            {
                strMaXaMoi = getXaID(txtMaXa.Text);
            }
            else
            {
                strMaXaMoi = getXaID(GlobalDefining.strMaXa);
            }
            createTableMDSD();
            updateThuaDatNew();
            prbar.Value = 0;
            MessageBox.Show("Đã cập nhật xong thông tin thửa đất vào Vilis 2.0 \n Cảm ơn bạn đã sử dụng phần mềm MELLAZA.", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            oConnectViLis.Close();
            prbar.Visible = false;

        }
        /// <summary>
        /// Choosing update-all clears and disables the date range. Otherwise the boxes are enabled
        /// and, only when empty, defaulted to 30 days before now and to tomorrow, written as
        /// day/month/year without zero padding.
        /// </summary>
        private void rbUpdateAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUpdateAll.Checked)
            {
                txtTuNgay.Enabled = false;
                txtDenNgay.Enabled = false;
                txtTuNgay.Text = "";
                txtDenNgay.Text = "";
                lb1.Enabled = false;
                lb2.Enabled = false; 
            }
            else
            {
                txtTuNgay.Enabled = true;
                txtDenNgay.Enabled = true;
                DateTime HomNay = System.DateTime.Now.AddDays(-30);
                if (txtTuNgay.Text == "") txtTuNgay.Text = HomNay.Day + "/" + HomNay.Month + "/" + HomNay.Year;
                HomNay = System.DateTime.Now.AddDays(1);
                if (txtDenNgay.Text == "") txtDenNgay.Text = HomNay.Day + "/" + HomNay.Month + "/" + HomNay.Year;
                lb1.Enabled = true;
                lb2.Enabled = true;
            }
        }
        /// <summary>
        /// Mirror of rbUpdateAll_CheckedChanged keyed on rbUpdateChonNgay: unchecked clears and
        /// disables the range, checked enables it with the same defaults, and dates already typed
        /// in are kept.
        /// </summary>
        private void rbUpdateChonNgay_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbUpdateChonNgay.Checked)
            {
                txtTuNgay.Enabled = false;
                txtDenNgay.Enabled = false;
                txtTuNgay.Text = "";
                txtDenNgay.Text = "";
                lb1.Enabled = false;
                lb2.Enabled = false; 
            }
            else
            {
                txtTuNgay.Enabled = true;
                txtDenNgay.Enabled = true;
                DateTime HomNay = System.DateTime.Now.AddDays(-30);
                if (txtTuNgay.Text == "") txtTuNgay.Text = HomNay.Day + "/" + HomNay.Month + "/" + HomNay.Year;
                HomNay = System.DateTime.Now.AddDays(1);
                if (txtDenNgay.Text == "") txtDenNgay.Text = HomNay.Day + "/" + HomNay.Month + "/" + HomNay.Year;
                lb1.Enabled = true;
                lb2.Enabled = true;
            }
        }
        /// <summary>
        /// Uses the same connection and commune setup as the other buttons, then calls
        /// sapXepChuThua; the bar is cleared before the confirmation message.
        /// </summary>
        private void btnSapXepLaiChuThua_Click(object sender, EventArgs e)
        {
            prbar.Visible = true;
            strConnect = connectViLis();
            oConnectViLis = new SqlConnection(strConnect);
            oConnectViLis.Open();
            if (txtMaXa.Text != "")
            {
                strMaXaMoi = getXaID(txtMaXa.Text);
            }
            else
            {
                strMaXaMoi = getXaID(GlobalDefining.strMaXa);
            }
            sapXepChuThua();
            prbar.Value = 0;
            MessageBox.Show("Đã sắp xếp xong", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            oConnectViLis.Close();
            prbar.Visible = false;

        }
    }
}
