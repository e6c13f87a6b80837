/*
 * Rebuilds GiayChungNhan data for one XaID in a database written through DoSQLViLis, using
 * THUADAT, CHUSD and DangKy rows read through prd, and also numbers HoSoQuet rows. btnUpdate_Click
 * opens a SqlConnection, resolves strMaXaMoi through getXaID, then calls insertGCN before the
 * other update steps and dropTableMDSD. insertGCN first deletes the XaID's existing rows, child
 * tables before GiayChungNhan, then builds each INSERT as concatenated SQL with quotes doubled by
 * hand. The methods share form fields such as str, strMaXaMoi and prbar, so each call overwrites
 * str. updateDatabaseiLand2 adds columns one try block at a time, and a block that throws is
 * ignored.
 */
using LIS.Components;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
namespace LIS
{
    public partial class frmUViLIS : Form
    {
        /// <summary>
        /// Fills SoThuTu for HoSoQuet rows of GlobalDefining.strMaXa that have none (null or 0),
        /// continuing past the value returned by getHoSoQuetMax. Rows are walked in the ORDER BY
        /// order, and the counter moves on whenever SoGiayChungNhan, SoVaoSo, SoHoSoGoc or HoTen
        /// differs from the previous row. Consecutive rows that share all four values therefore get
        /// the same number. Each row is written with its own UPDATE as soon as it is read.
        /// </summary>
        private void soThuTuHoSoQuetNull()
        {
            string shqm = getHoSoQuetMax();
            long sqm = 0;
            // If getHoSoQuetMax returns text that does not parse as a long, TryParse leaves sqm at
            // 0, and the next line makes it 1.
            long.TryParse(getHoSoQuetMax(), out sqm);
            sqm++;
            string sgcn = "";
            string svs = "";
            string sho = "";
            string shg = "";
            string sten = "";
            // The ORDER BY places rows with equal SoGiayChungNhan and SoVaoSo next to each other.
            // The change test in the loop relies on this, because it compares each row only with
            // the one just before it.
            str = " select MSHoSoQuet, MSXa, SoHoSo, SoHoSoGoc, SoVaoSo,  SoBienNhan, loaiGiay, SoGiayChungNhan, NgayCap,  ";
            str += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu ";
            str += " from HoSoQuet Where ( SoThuTu is null or  SoThuTu = 0 ) and   ";
            // Single quotes in the code are doubled so that the value stays inside its SQL string
            // literal.
            str = str + "   MSXa ='" + GlobalDefining.strMaXa.Replace("'", "''") + "'  ";
            str += " order by SoGiayChungNhan, SoVaoSo, SoHoSo, SoHieuToBanDo, SoThuTuThua, SoHoSoGoc, SoVaoSoCu ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbxa = prd.oDataSet.Tables[0];
                if (tbxa.Rows.Count > 0)
                {
                    foreach (DataRow r in tbxa.Rows)
                    {
                        // The trackers start empty, so a first row with any non-empty value among
                        // the four also increments. Example: getHoSoQuetMax gives 5, so sqm is 6
                        // before the loop. Rows (A,1), (A,1), (B,2) then receive 7, 7 and 8.
                        if (sgcn != r["SoGiayChungNhan"].ToString() || svs != r["SoVaoSo"].ToString() || shg != r["SoHoSoGoc"].ToString() || sten != r["HoTen"].ToString())
                        {
                            sqm++; ;
                        }
                        // The MSHoSoQuet value is concatenated without quotes, so it is written
                        // into the WHERE clause as a bare SQL literal.
                        str = "update HoSoQuet set SoThuTu = " + sqm + "  Where MSHoSoQuet = " + r["MSHoSoQuet"].ToString()
                            ;
                        prd.DoSQL(str);
                        // The trackers are set only after the UPDATE, so the next row is compared
                        // with this row's values.
                        sten = r["HoTen"].ToString();
                        sgcn = r["SoGiayChungNhan"].ToString();
                        svs = r["SoVaoSo"].ToString();
                        shg = r["SoHoSoGoc"].ToString();
                        sho = r["SoHoSo"].ToString();
                        // The bar counts up to 1000 and then wraps to 0, so it shows activity
                        // rather than the share of rows done.
                        if (prbar.Value < 1000)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                }
                tbxa.Dispose();
            }
        }
            /// <summary>
            /// Rebuilds GiayChungNhan and its linked rows for XaID strMaXaMoi. It deletes what
            /// exists for that XaID, then reads the THUADAT/CHUSD/DangKy join for
            /// GlobalDefining.strMaXa. For each joined row it inserts one GiayChungNhan, plus
            /// SoHieuGiayChungNhan and SoVaoSoGiayChungNhan rows when their values are not yet
            /// present. strMaXaMoi must already be set, as btnUpdate_Click does, because it is
            /// spliced unquoted into every delete and insert.
            /// </summary>
            private void insertGCN()
        {
            long sff = 0;
            double dt = 0; double dt2 = 0;
            // Child tables are cleared first because their subqueries look up IDs in GiayChungNhan
            // for this XaID. Once the GiayChungNhan rows are deleted further down, those
            // subqueries match nothing.
            str = " delete from SoHieuGiayChungNhan Where SoHieuGiayChungNhanID  in ";
            str = str + " (select Distinct SoHieuGiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            str = " delete from NguoiPhapLy Where GiayChungNhanID  in  ";
            str = str + " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            str = " delete from NguoiPhapLy Where GiayChungNhanID in ";
            str = str + " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            str = " delete from GhiChuGiayChungNhan Where GiayChungNhanID in ";
            str = str + " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            str = " delete from DangKyThua Where GiayChungNhanID in ";
            str = str + " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            str = " delete from DaMucDichSuDungPhapLy Where GiayChungNhanID in ";
            str = str + " (select Distinct GiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            // GiayChungNhan is deleted only after the deletes that select its IDs have run.
            // SoVaoSoGiayChungNhan is filtered by its own XaID column, so it does not depend on
            // GiayChungNhan still holding rows.
            str = " delete from GiayChungNhan Where XaID = " + strMaXaMoi + " ";
            DoSQLViLis(str);
            str = " delete from  SoVaoSoGiayChungNhan Where XaID = " + strMaXaMoi + " ";
            DoSQLViLis(str);
            str = " delete from SoHieuGiayChungNhan Where SoHieuGiayChungNhanID  in ";
            str = str + " (select Distinct SoHieuGiayChungNhanID from GiayChungNhan Where XaID = " + strMaXaMoi + " ) ";
            DoSQLViLis(str);
            // bat dau them moi
            str = " select a.*, b.DongChuSuDung, b.DN, b.Ma_DTSD, c.DonDangKy from THUADAT a, CHUSD b, DangKy c  Where a.Ma_CSD = b.Ma_CSD ";
            str += " and a.SH_BD = c.SoHieuToBanDo and a.Ma_Thua = c.SoThuTuThua and a.Ma_Xa = c.MSXa ";
            str = str + " and a.Ma_Xa ='" + GlobalDefining.strMaXa.Replace("'", "''") + "'";
            str += " order by  SH_BD, Ma_Thua";
            prd.ConnectDB(str);       
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                sff = 0;
                
                foreach (DataRow r in t.Rows)
                {
                    string sphatHanh = "";
                    string sphatHanhCu = "";
                    string sovaoso = "";
                    string ngaycap = "";
                    string ngaycapCu = "";
                    string ngayvaoso = "";
                    string svsgcn = "";
                    string maVachCu = "";
                    long maVach = 0;
                    int sovs = 0;
                    int svsgcnu = 0;
                    // An SoPhatHanhGCN of "0" or blank is treated as no value. The length test
                    // reads the untrimmed text but the cut applies to the trimmed text: a
                    // 25-character value keeps its first 19 trimmed characters, while a value of
                    // exactly 20 characters is kept whole.
                    if (r["SoPhatHanhGCN"].ToString().Trim() != "0" && r["SoPhatHanhGCN"].ToString().Trim() != "")
                    {
                        if (r["SoPhatHanhGCN"].ToString().Length > 20)
                        {
                            sphatHanh = r["SoPhatHanhGCN"].ToString().Trim().Substring(0, 19);
                        }
                        else
                        {
                            sphatHanh = r["SoPhatHanhGCN"].ToString().Trim();
                        }
                    }
                    // Quotes are doubled here once. Later concatenations of sphatHanh and
                    // sphatHanhCu into SQL rely on this and add no further escaping.
                    sphatHanh = sphatHanh.Replace("'", "''");
                    if (r["SoPhatHanhCu"].ToString() != "0" && r["SoPhatHanhCu"].ToString() != "")
                    {
                        if (r["SoPhatHanhCu"].ToString().Length > 20)
                        {
                            sphatHanhCu = r["SoPhatHanhCu"].ToString().Trim().Substring(0, 19);
                        }
                        else
                        {
                            sphatHanhCu = r["SoPhatHanhCu"].ToString().Trim();
                        }
                    }
                    sphatHanhCu = sphatHanhCu.Replace("'", "''");
                    // viewDateViLis receives text whose quotes are already doubled, and its result
                    // is concatenated into SQL unchanged. An empty ngaycap later becomes SQL null.
                    if (r["NgayCapGCN"].ToString().Trim() != "")
                    {
                        ngaycap = viewDateViLis(r["NgayCapGCN"].ToString().Replace("'", "''"));
                    }
                    else
                    {
                        ngaycap = "";
                    }
                    if (r["NgayCapCu"].ToString().Trim() != "")
                    {
                        ngaycapCu = viewDateViLis(r["NgayCapCu"].ToString().Replace("'", "''"));
                    }
                    // sovaoso ends up as the raw SoGCN text when it is an integer, as the
                    // soVaoSoGCN result otherwise, or as "0" when SoGCN is blank or "0". It is
                    // parsed into sovs below and is later replaced by the result of getSoVaoSoID.
                    if (r["SoGCN"].ToString().Trim() != "" && r["SoGCN"].ToString().Trim() != "0")
                    {
                        if (IsInteger(r["SoGCN"].ToString().Trim()))
                        {
                            sovaoso = r["SoGCN"].ToString();
                        }
                        else
                        {
                            sovaoso = soVaoSoGCN(r["SoGCN"].ToString().Trim()).ToString();
                        }
                    }
                    else
                    {
                        sovaoso = "0";
                    }
                    // svsgcn follows the same rule for SoVaoSoGCNCu and becomes "0" when that
                    // column is empty or "0".
                    if (r["SoVaoSoGCNCu"].ToString() != "" && r["SoVaoSoGCNCu"].ToString() != "0")
                    {
                        if (IsInteger(r["SoVaoSoGCNCu"].ToString().Trim()))
                        {
                            svsgcn = r["SoVaoSoGCNCu"].ToString();
                        }
                        else
                        {
                            svsgcn = soVaoSoGCN(r["SoVaoSoGCNCu"].ToString().Trim()).ToString();
                        }
                    }
                    else
                    {
                        svsgcn = "0";
                    }
                    // ngayvaoso holds the MaVach text. It feeds the MaVach column, getSoHoSo and
                    // getMaVachGoiY below.
                    if (r["MaVach"].ToString() != "")
                    {
                        ngayvaoso = r["MaVach"].ToString().Replace("'", "''");
                    }
                    if (r["MaVachCu"].ToString() != "")
                    {
                        maVachCu = r["MaVachCu"].ToString().Replace("'", "''");
                    }
                    if (sphatHanh == "0") sphatHanh = "";
                    if (sphatHanhCu == "0") sphatHanhCu = "";
                    // When GlobalDefining.strMaTinh is not "72", a row with no current sphatHanh
                    // is promoted: the old number, SoVaoSo value, date and MaVachCu become the
                    // current values, and the old ones are cleared. The insert then writes them
                    // into the current columns and leaves the old columns null. With "72", both
                    // sets stay as read.
                    if (GlobalDefining.strMaTinh != "72")
                    {
                        if (sphatHanh == "")
                        {
                            sphatHanh = sphatHanhCu;
                            sovaoso = svsgcn;
                            ngaycap = ngaycapCu;
                            ngayvaoso = maVachCu;
                            sphatHanhCu = "";
                            svsgcn = "";
                            ngaycapCu = "";
                            maVachCu = "";
                        }
                    }
                    // A failed parse leaves 0. A non-numeric sovaoso therefore gives sovs 0, which
                    // skips the SoVaoSoGiayChungNhan insert and writes a null oid into
                    // SoHieuGiayChungNhan.
                    long.TryParse(ngayvaoso, out maVach);
                    int.TryParse(sovaoso, out sovs);
                    int.TryParse(svsgcn, out svsgcnu);

                    double dientichPhapLy = 0;
                    double.TryParse(r["DienTichPhapLy"].ToString(), out dientichPhapLy);
                    double.TryParse(r["DIEN_TICH"].ToString(), out dt);
                    // Rounds to one decimal, so 123.46 becomes 123.5.
                    dt = Math.Round(dt, 1);
                    // The reset matters because dt2 is declared outside the loop and would
                    // otherwise keep the previous row's value. A failed TryParse also sets it to
                    // 0.
                    if (r["DienTichCu"].ToString() != "")
                    {
                        double.TryParse(r["DienTichCu"].ToString(), out dt2);
                        dt2 = Math.Round(dt2, 1);
                    }
                    else
                    {
                        dt2 = 0;
                    }

                    // A SoHieuGiayChungNhan row is added only for a non-empty sphatHanh that
                    // daCoSoHieuGiayChungNhan does not find. A number repeated across source rows
                    // is therefore inserted once. The oid is sovs, or SQL null when sovs is 0.
                    if (sphatHanh != "")
                    {
                        // kiem tra gia tri co chua
                        // nguyen nhan transaction TrangThai = 1
                        if (!daCoSoHieuGiayChungNhan(sphatHanh))
                        {
                            str = "Insert into SoHieuGiayChungNhan(DaSuDung,SoHieuGiayChungNhan, oid, TrangThai) Values(";
                            str += " 1, ";
                            str = str + "N'" + sphatHanh + "', ";
                            if (sovs != 0)
                            {
                                str = str + sovs + " , ";
                            }
                            else
                            {
                                str += "  null, ";
                            }
                            str += " 1)";
                            DoSQLViLis(str);
                        }
                    }
                    // The existence check uses the sovaoso text, while the inserted SoVaoSo is the
                    // parsed sovs. DonViCap comes from getDonViVaoSo applied to NoiCapGCN and the
                    // trimmed Ma_DTSD.
                    if (sovs != 0)
                    {
                        // kiem tra gia tri co chua 
                        // nguyen nhan transaction TrangThai = 1
                        if (!daCoSoVaoSoGiayChungNhan(sovaoso))
                        {
                            str = "Insert into SoVaoSoGiayChungNhan(DonViCap,SoVaoSo,DaSuDung, XaID, TrangThai) Values(";
                            str = str + " " + getDonViVaoSo(r["NoiCapGCN"].ToString(), r["Ma_DTSD"].ToString().Trim());
                            str = str + " , " + sovs;
                            str = str + " , 1, " + strMaXaMoi + ", ";
                            str += " 1)";
                            DoSQLViLis(str);
                        }
                    }
                    // A blank UyQuyenKy is treated as "True". Only a case-insensitive "False"
                    // writes 0 to UyQuyenKy in the insert below; any other text writes 1.
                    string sukyx = r["UyQuyenKy"].ToString().Trim();
                    if (sukyx == "") sukyx = "True";
                    bool suky = true;
                    bool.TryParse(r["UyQuyenKy"].ToString(), out suky);
                    // The insert below names soToTrinh, so this column has to exist first. The
                    // ALTER runs for every row and any exception it raises is swallowed, so a
                    // column that already exists does not stop the loop.
                    str = "ALTER TABLE GiayChungNhan ADD SoToTrinh INT NULL ";
                    try {
                        DoSQLViLis(str);
                    }
                    catch { }

                    // Rows with no sphatHanh skip the existence check and are always inserted, so
                    // several such rows each create a GiayChungNhan. A row whose sphatHanh
                    // daCoGiayChungNhan finds inserts nothing here.
                    bool trangThaiGCN = false;
                    if (sphatHanh != "" && sphatHanh != null)
                    {
                        trangThaiGCN = daCoGiayChungNhan(sphatHanh);
                    }
                    // Chen du lieu giay chung nhan
                    if (!trangThaiGCN)
                    {
                        // The VALUES list matches these 35 columns by position. Every branch below
                        // must append exactly as many values as its columns take: one value, or
                        // two for SoVaoSo/SoVaoSoMax, SoHoSoGoc/soHoSoGocGoiY, MaVach/CoInMaVach
                        // and XaID/DonViChinhSua. As built, SH_BD and Ma_Thua land in FontIndex
                        // and oid, and again in nguoiThamDinhId and soToTrinh.
                        string strxx = "Insert into GiayChungNhan(LoaiGiayChungNhanID,DaCongNhanPhapLy, SoPhatHanh, NgayVaoSo, CanCuPhapLy, SoVaoSo, SoVaoSoMax, SoHoSoGoc,soHoSoGocGoiY, ";
                        strxx += " ThoiHan, NgayHetHan, SovaoSoCu,SoHoSoGocCu, NgayVaoSoCu,SoHieuGiayChungNhan,GhiChuTrang2,  MaVach, CoInMaVach, ";
                        strxx += " XaID,DonViChinhSua, SoHieuGiayChungNhanID,SoVaoSoGiayChungNhanID,";
                        strxx += " FontIndex,oid,  SoMaVachGoiY, HinhThucSoHuu, CoQuanCap, DonViCap, thamDinhHoSoCapTinh, TenNguoiKy, UyQuyenKy, KyThay, nguoiThamDinhId, soToTrinh, TinhTrangGiayChungNhan )";
                        strxx += " Values( ";
                        // An MSLoaiGCN of 8, 9 or 10 is stored as 6, a blank value as 11, and any
                        // other value is copied as a quoted literal.
                        if (r["MSLoaiGCN"].ToString() != "")
                        {
                            if (r["MSLoaiGCN"].ToString() != "8" && r["MSLoaiGCN"].ToString() != "9" && r["MSLoaiGCN"].ToString() != "10")
                            {
                                strxx += "'" + r["MSLoaiGCN"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strxx += " 6 ";
                            }
                        }
                        else
                        {
                            strxx += " 11 ";
                        }
                        // xac nhan phap ly
                        if (GlobalDefining.strMaTinh != "68")
                        {
                            bool duDieuKien = false;
                            if (bool.TryParse(r["DuDieuKienCapGiay"].ToString(), out duDieuKien) && duDieuKien)
                            {
                                strxx += " , 1 ";
                            }
                            else
                            {
                                strxx += " , 0 ";
                            }
                        }
                        else
                        {
                            if (sphatHanh != string.Empty || sphatHanhCu != string.Empty)
                            {
                                strxx += " , 1 ";
                            }
                            else
                            {
                                strxx += " , 0 ";
                            }
                        }
                        // ket thuc dk cap gcn
                        // so phat hanh
                        if (sphatHanh != "0" && sphatHanh != "")
                        {
                            strxx = strxx + " ,N'" + sphatHanh + "'";
                        }
                        else
                        {
                            strxx += " , null ";
                        }
                        // ngay vao so cap giay
                        if (ngaycap != "")
                        {
                            strxx = strxx + ", '" + ngaycap + "' ";
                        }
                        else
                        {
                            strxx += ", null ";
                        }

                        // Can cu phap ly
                        if (r["CanCuPhapLy"].ToString() != "")
                        {
                            strxx = strxx + " ,N'" + r["CanCuPhapLy"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strxx += ",null";
                        }
                        // so vao so
                        if (sovaoso != "" && sovaoso != "0")
                        {
                            strxx = strxx + ", " + sovs + ", " + sovs;
                        }
                        else
                        {
                            strxx += ", 0, 0 ";
                        }

                        // so ho so goc
                        if (r["SoHoSoGoc"].ToString() == "")
                        {
                            if (r["MaVach"].ToString() != "")
                            {
                                strxx = strxx + " ,N'" + getSoHoSo(ngayvaoso) + "' ," + getSoHoSo(ngayvaoso) + " ";
                            }
                            else
                            {
                                strxx += ",null, null ";
                            }
                        }
                        else
                        {
                            // The text is kept whole under 50 characters and cut to its first 48
                            // otherwise. The numeric copy is 0 when the trimmed text is not a
                            // whole number: "00123" gives '00123' and 123, while "12A" gives '12A'
                            // and 0.
                            long sh = 0;
                            long.TryParse(r["SoHoSoGoc"].ToString().Trim(), out sh);
                            if (r["SoHoSoGoc"].ToString().Length < 50)
                            {
                                strxx += " ," + "N'" + r["SoHoSoGoc"].ToString().Replace("'", "''") + "' ," + sh + " ";
                            }
                            else
                            {
                                strxx += " ," + "N'" + r["SoHoSoGoc"].ToString().Substring(0, 48).Replace("'", "''") + "' ," + sh + " ";
                            }
                        }
                        // han su dung cho vilis 2.0
                        if (r["HanSuDung"].ToString().Trim() != "")
                        {
                            if (r["HanSuDung"].ToString().Trim().Length < 120)
                            {
                                strxx = strxx + ", N'" + r["HanSuDung"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strxx = strxx + ", N'" + r["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''") + "'";
                            }
                        }
                        else
                        {
                            strxx += ", null";
                        }
                        if (r["HanSuDung"].ToString() != "")
                        {
                            if (r["HanSuDung"].ToString().Contains("/"))
                            {
                                strxx = strxx + ", '" + viewDateViLis(r["HanSuDung"].ToString().Replace("'", "''")) + "'";
                            }
                            else
                            {
                                strxx += ", null ";
                            }
                        }
                        else
                        {
                            strxx += ", null";
                        }
                        // so vao so cu
                        if (svsgcn != "" && svsgcn != "0")
                        {
                            if (svsgcn.Length < 50)
                            {
                                strxx = strxx + " ,'" + svsgcn + "'";
                            }
                            else
                            {
                                strxx = strxx + " ,'" + svsgcn.Substring(0, 48) + "'";
                            }
                        }
                        else
                        {
                            strxx += ",null ";
                        }
                        // so ho so goc cu
                        strxx += ",null ";
                        // ngay vao so gcn cu
                        if (ngaycapCu != "")
                        {
                            strxx = strxx + " ,'" + ngaycapCu + "' ";
                        }
                        else
                        {
                            strxx += " ,null ";
                        }
                        // so hieu giay chung nhan
                        if (sphatHanh != "0" && sphatHanh != "")
                        {
                            strxx = strxx + " ,N'" + sphatHanh + "'";
                        }
                        else
                        {
                            strxx += " , null ";
                        }
                        // Ghi chu trang 2
                        if (r["GhiChu"].ToString() != "")
                        {
                            strxx = strxx + ", N'" + r["GhiChu"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strxx += ", null";
                        }
                        // Ma vach + co in ma vach
                        if (ngayvaoso != "")
                        {
                            if (ngayvaoso.ToString().Length > 30)
                            {
                                strxx = strxx + " ,'" + ngayvaoso.ToString().Substring(ngayvaoso.ToString().Length - 30) + "', 1 ";
                            }
                            else
                            {
                                strxx = strxx + " ,'" + ngayvaoso.ToString() + "', 1 ";
                            }
                        }
                        else
                        {
                            strxx += ",null, 0 ";
                        }
                        // don vi chinh sua
                        strxx = strxx + "," + strMaXaMoi + ", " + getThuaDatID();
                        // So hieu GCN ID
                        string soHieuGcnID = "";
                        // This call comes after the SoHieuGiayChungNhan insert above. An empty or
                        // "0" result is stored as null.
                        soHieuGcnID = getSoHieuGiayChungNhanID(sphatHanh);
                        if (soHieuGcnID != "" && soHieuGcnID != "0")
                        {
                            strxx = strxx + ", " + soHieuGcnID;
                        }
                        else
                        {
                            strxx += ", null ";
                        }
                        // So vao so
                        sovaoso = getSoVaoSoID(sovaoso);
                        if (sovaoso != "" && sovaoso != "0")
                        {
                            strxx = strxx + ", " + sovaoso;
                        }
                        else
                        {
                            strxx += ", null ";
                        }
                        // These two values fill FontIndex and oid.
                        strxx = strxx + ", '" + r["SH_BD"].ToString().Replace("'", "''") + "', '" + r["Ma_Thua"].ToString().Replace("'", "''") + "'";
                        // ma vach lai
                        if (ngayvaoso != "")
                        {
                            // SoMaVachGoiY comes from getMaVachGoiY(ngayvaoso), and is null when
                            // there is no MaVach.
                            strxx = strxx + " ,'" + getMaVachGoiY(ngayvaoso) + "' ";
                        }
                        else
                        {
                            strxx += ", null ";
                        }
                        // HinhThucSoHuu is always 5.
                        strxx += " , 5 ";
                        // CoQuanCap and DonViCap both come from NoiCapGCN together with the
                        // trimmed Ma_DTSD.
                        strxx = strxx + " , N'" + getCoQuanCap(r["NoiCapGCN"].ToString(), r["Ma_DTSD"].ToString().Trim()) + "'";
                        strxx = strxx + " , " + getDonViCap(r["NoiCapGCN"].ToString(), r["Ma_DTSD"].ToString().Trim());
                        // thamDinhHoSoCapTinh is 0 only when the trimmed NoiCapGCN equals "CH";
                        // blank and every other value give 1.
                        if (r["NoiCapGCN"].ToString().Trim() != "CH")
                        {
                            strxx += " , 1 ";
                        }
                        else
                        {
                            strxx += " , 0 ";
                        }
                        // TenNguoiKy
                        if (r["NguoiKyGCN"].ToString() != "")
                        {
                            strxx = strxx + ", N'" + r["NguoiKyGCN"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strxx += ", null";
                        }
                        // Writes UyQuyenKy from sukyx and sets KyThay to 1.
                        strxx += " , " + (sukyx.Equals("False", StringComparison.OrdinalIgnoreCase) ? "0" : "1") + ", 1 ";
                        // SH_BD and Ma_Thua are repeated here for nguoiThamDinhId and soToTrinh,
                        // and TinhTrangGiayChungNhan is 1.
                        strxx = strxx + ", '" + r["SH_BD"].ToString().Replace("'", "''");
                        strxx = strxx + "','" + r["Ma_Thua"].ToString().Replace("'", "''");
                        strxx += "' , 1 )";
                        DoSQLViLis(strxx);
                    }
                    // ip wraps after 1000 rows and resets prbar.Value to 0 before PerformStep, so
                    // the bar keeps cycling on long runs.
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
        /// Runs the full transfer. It opens the connection, resolves strMaXaMoi, runs the update
        /// steps in a fixed order, and reports the result in a message box.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            prbar.Visible = true;
            strConnect = connectViLis();
            try
            {
                oConnectViLis = new SqlConnection(strConnect);
                oConnectViLis.Open();
                // A code typed in txtMaXa changes only the target XaID. insertGCN still filters
                // its source rows by GlobalDefining.strMaXa.
                if (txtMaXa.Text != "")
                {
                    strMaXaMoi = getXaID(txtMaXa.Text);
                }
                else
                {
                    strMaXaMoi = getXaID(GlobalDefining.strMaXa);
                }
                // insertGCN runs first, and an exception in any step up to dropTableMDSD skips the
                // remaining steps and goes to the catch below.
                insertGCN();
                updateDangKyThua();
                updatePhapLy();
                updateTongHop();
                dropTableMDSD();
                // A failure in updateTaiLieuDoDac is swallowed, so the success message still
                // appears.
                try
                {
                    updateTaiLieuDoDac();
                }
                catch { }
                MessageBox.Show("Da cập nhật xong du lieu sang ViLis 2.0. \n Cam on ban da su dung phan mem MELLAZA. ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                oConnectViLis.Close();
                
            }
            catch
            {
               // Any exception from opening the connection or from insertGCN through dropTableMDSD
               // lands here and shows the same connection message. dropTableMDSD is also called on
               // this path.
               dropTableMDSD();
                MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The bar is hidden on both the success and failure paths.
            prbar.Visible = false;
        }

        /// <summary>
        /// Adds optional columns to ThuaDat, Nguoi, DaMucDichSuDung and LoaiMucDichSuDung through
        /// DoSQLViLis. Each try block is independent, so an ALTER that throws stops only its own
        /// block. When a block also holds an UPDATE, the UPDATE runs only if the ALTER before it
        /// returns without throwing.
        /// </summary>
        private void updateDatabaseiLand2()
        {
            // These three ALTERs share one block, so a throw on ThuaDat.NguoiID also skips the two
            // Nguoi columns.
            try
            {
                str = "ALTER TABLE ThuaDat  add  NguoiID int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  diaDanhO nvarchar(100) Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  DN bit Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE Nguoi  add  SoNha nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  MaCSD int Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   KyHieuBienDong nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  ThuaSo nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            // Rows still null get LoaiDon = 1 once the column is added.
            try
            {
                str = "ALTER TABLE ThuaDat  add  LoaiDon int Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  LoaiDon = 1 Where LoaiDon is null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  LyDo nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HanCheQSDD nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DiaDanh nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  lyDoKhongDuDieuKienCG nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch { }
            // Fills DangKy with 0 where it is null.
            try
            {
                str = "ALTER TABLE ThuaDat  add  DangKy bit Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  DangKy = 0 Where DangKy is null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  GhiChu nvarchar(1000) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DuDieuKienCapGiay bit Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  DuDieuKienCapGiay = 0 Where DuDieuKienCapGiay is null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DuDieuKienCapGiay bit Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  DuDieuKienCapGiay = 0 Where DuDieuKienCapGiay is null";
                DoSQLViLis(str);
            }
            catch { }
            // Missing NoiCapGCN values become 'CS'.
            try
            {
                str = "ALTER TABLE ThuaDat  add  NoiCapGCN nvarchar(10) Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  NoiCapGCN = N'CS' Where NoiCapGCN is null";
                DoSQLViLis(str);
            }
            catch { }
            // DonViCap defaults to 2 and HinhThucSoHuu, in the next block, to 5.
            try
            {
                str = "ALTER TABLE ThuaDat  add  DonViCap int Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  DonViCap = 2 Where DonViCap is null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HinhThucSoHuu int Null";
                DoSQLViLis(str);
                str = "update ThuaDat  set  HinhThucSoHuu = 5 Where HinhThucSoHuu is null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  QuaTrinhThayDoi nvarchar(1000) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  ThoiDiemBienDong nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DiaChiChuCu nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  NgayDangKyLanDau nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HanCheQSDThuaLienKe nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  GiayToVeNguonGoc nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HanSuDung nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HanSuDungCu nvarchar(255) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DienTichTho float Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DienTich2 float Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DienTichCu float Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DienTichThoCu float Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  MDSDCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  NguoiSDCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  DiaChiCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   CoQuanCapCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   SoPhatHanhGCN nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   SoGCN nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   MaVach nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   NamThanhLapBDCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  SoPhatHanhCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  SoVaoSoGCNCu nvarchar(250) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   NgayCapCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add   MaVachCu nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  NguonGocTat nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  NguonGocDatO nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  NgayCapGCN nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  MucDichSuDung nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  SoHoSoGoc nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  MSLoaiGCN int Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HanSuDung2 nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  HanSuDungDatO nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE Nguoi  add  soDienThoai nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE DaMucDichSuDung  add  KyHieuNguonGoc2 nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            // These twelve Nguoi columns share one block, so the first ALTER that throws skips all
            // later ones. codeten9 is the only text column among them.
            try
            {
                str = "ALTER TABLE Nguoi  add  codetendc int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten2 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten3 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten4 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten5 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten6 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten7 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten8 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten9 nvarchar(50) null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten89 int Null";
                DoSQLViLis(str);
                str = "ALTER TABLE Nguoi  add  codeten99 int Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE LoaiMucDichSuDung  add kyHieuSo int Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                // This is the only statement in this method sent through prd.DoSQL instead of
                // DoSQLViLis.
                str = "CREATE TABLE Download(MSDownload AUTOINCREMENT PRIMARY KEY, DownloadTime Text(100) null)";
                prd.DoSQL(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  NgayNhapDon nvarchar(50) Null";
                DoSQLViLis(str);
            }
            catch { }
            // NgayNhapDon is added to both ThuaDat and Nguoi, each in its own block.
            try
            {
                str = "ALTER TABLE Nguoi  add  NgayNhapDon nvarchar(50) Null";
                DoSQLViLis(str);

            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  GiayToKemTheo nvarchar(500) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  SDChung nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch { }
            try
            {
                str = "ALTER TABLE ThuaDat  add  MucDichChinh nvarchar(100) Null";
                DoSQLViLis(str);
            }
            catch { }
        }
    }
}
