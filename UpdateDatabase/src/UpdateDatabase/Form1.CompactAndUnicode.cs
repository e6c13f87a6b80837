/*
 * Compacts the application's Jet database file and rewrites text columns of its tables row by row.
 * There are two compaction paths. CompactAccessDB late-binds the JRO engine for a file the caller
 * names. compactDB uses the JRO interop type on a fixed file under the startup folder and reports
 * success as a bool. viewDate swaps the first two parts of a slash-separated date string. Each
 * cUnicode routine runs a select through the shared prd object and reads its first table; for each
 * row it sends one UPDATE through prd.DoSQL that sets the non-empty listed text columns to what
 * cf.cUni returns for them, keyed on the table's identifying columns, and ticks the shared prbar.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace UpdateDatabase {
    public partial class Form1 : Form {
        #region Compact database
        /// <summary>
        /// Compacts through late binding on the "JRO.JetEngine" ProgID, so no compile-time JRO
        /// reference is used here. CompactDatabase writes a new file at a fresh temporary path.
        /// That file then replaces mdwfilename, so mdwfilename must be the same file the connection
        /// string's Data Source points at, or the wrong database gets overwritten.
        /// </summary>
        public static void CompactAccessDB(string connectionString, string mdwfilename)
        {
            // Create an object instance of the JRO object
            object jro = Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));

            // Create a parameter array to hold the connection String and a temporary
            // MDB file to use during the compacting process
            string tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
            // The first argument is the caller's connection string, which names the source. The
            // second builds a destination connection string around tempPath with the same provider
            // and an Engine Type setting for the new file. A GUID in "N" form is 32 hex digits
            // with no hyphens, so the destination is a new file name on each call. The order of
            // the steps matters: compact into tempPath, then delete mdwfilename, then move
            // tempPath into its place.
            object[] args = new object[] { connectionString,
            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
            tempPath + ";Jet OLEDB:Engine Type=5"
        };
            // Invoke the CompactDatabase method on the JRO object and pass in the arguments
            jro.GetType().InvokeMember("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod,
                                        null, jro, args);

            // Delete the current MDB, since it is no longer needed
            System.IO.File.Delete(mdwfilename);

            // Move the newly compacted database to the location and name of the original
            System.IO.File.Move(tempPath, mdwfilename);
            // Release the COM object from memory
            System.Runtime.InteropServices.Marshal.ReleaseComObject(jro);
            // If InvokeMember, Delete or Move throws, the exception goes to the caller and
            // ReleaseComObject is not reached. If the Move fails after the Delete, mdwfilename is
            // gone and the compacted data is only in the temporary file. Setting jro to null only
            // clears this local reference.
            jro = null;
        }

        /// <summary>
        /// Compacts Application.StartupPath\Database\qlrdvn.mdb into qlrdvn2.mdb in the same
        /// folder, then puts the compacted file back under the original name. It returns true when
        /// the compaction, delete and move all succeed, and false when any of those three steps
        /// throws inside the try.
        /// </summary>
        public static bool compactDB()
        {
            // Here the engine is created as the interop type (its coclass), unlike the
            // late-bound call above. This runs outside the try, so a failure to create the engine
            // throws to the caller instead of returning false.
            JRO.JetEngine oJet = new JRO.JetEngine();
            // Orgin is both the compaction source and the final file name. Dest is only a working
            // file beside it, so the later Move stays within one directory.
            string Orgin = Application.StartupPath + "\\Database\\qlrdvn.mdb";
            string Dest = Application.StartupPath + "\\Database\\qlrdvn2.mdb";
            // A Dest left over from an earlier run is removed first, because the compaction writes
            // Dest as a new file.
            if (System.IO.File.Exists(Dest))
            {
                // This delete runs outside the try. If it throws, for example on a locked file,
                // the exception reaches the caller instead of producing false.
                System.IO.File.Delete(Dest);
            }
            // Only the compaction and the file swap are guarded. Any exception from them turns
            // into a false result.
            try
            {
                // The source connection string carries only the provider and the path, so no
                // password or workgroup settings reach the engine. The destination adds "Jet
                // OLEDB:Engine Type=5", the same setting CompactAccessDB passes.
                oJet.CompactDatabase(
                            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Orgin,
                            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Dest + ";Jet OLEDB:Engine Type=5");
                // The original is deleted only after CompactDatabase returned without throwing, so
                // a failed compaction leaves qlrdvn.mdb untouched. If this Delete throws, both
                // files remain and false is returned.
                System.IO.File.Delete(Orgin);
                // If the move fails after the delete, false is returned and the compacted data
                // exists only as qlrdvn2.mdb. A later call deletes that file before it compacts.
                System.IO.File.Move(Dest, Orgin);
                // true means the compacted copy now sits at the original path and the working file
                // name is free again.
                return true;
            }
            catch
            {
                // The bare catch returns false for every exception, so the caller gets no detail
                // about which step failed.
                return false;
            }
        }

        #endregion
        /// <summary>
        /// Turns a day/month/year string into month/day/year by swapping the first two
        /// slash-separated parts. For example, "25/12/2009" becomes "12/25/2009". Only the year
        /// part is checked: a year that is not four characters long, is not a number, or is below
        /// 1900 comes out as "2010".
        /// </summary>
        private string viewDate(string strDate)
        {
            string Cdate, cMonth, cYes;
            string[] arrtmp;
            // d1 keeps the input exactly as given, before the "//" collapse below. A string that
            // does not split into at least three parts is therefore returned unchanged.
            string d1 = strDate;
            // An empty string returns "". A null strDate passes this test and then throws a
            // NullReferenceException at Contains.
            if (strDate != "")
            {
                if (strDate.Contains("//"))
                {
                    // One pass of Replace turns each non-overlapping "//" into "/", so "3//4/2009"
                    // becomes "3/4/2009". A run of three slashes is only partly collapsed:
                    // "3///4/2009" becomes "3//4/2009", which splits into "3", "", "4", "2009" and
                    // ends as "/3/2010".
                    strDate = strDate.Replace("//", "/");
                }
                arrtmp = strDate.Split('/');
                // With fewer than three parts the original text comes back. For example,
                // "12//2010" collapses to "12/2010", splits into two parts, and "12//2010" is
                // returned. Parts after the third are dropped, so "1/2/2003/x" gives "2/1/2003".
                if (arrtmp.Length > 2)
                {
                    Cdate = arrtmp[0];
                    cMonth = arrtmp[1];
                    cYes = arrtmp[2];
                    int day = 0, month = 0, year = 0;
                    int.TryParse(Cdate, out day);
                    int.TryParse(cMonth, out month);
                    // TryParse leaves year at 0 when cYes is not a whole number. Text such as
                    // "abcd" therefore passes the length test but fails the 1900 test below.
                    int.TryParse(cYes, out year);
                    // "5/6/99" has a two-character year and becomes "6/5/2010". "5/6/0085" keeps
                    // four characters, but it parses to 85 and is replaced on the next line.
                    if (cYes.Length != 4) cYes = "2010";
                    if (year < 1900) cYes = "2010";
                    // Day and month text are copied as they stand, with no range check, trimming
                    // or padding. "5/13/2009" yields "13/5/2009", and a part like " 5" keeps its
                    // space.
                    d1 = cMonth + "/" + Cdate+"/" + cYes;
                }
            }
            else
            {
                // Matches the value d1 already holds, so empty input always yields "".
                d1 = "";
            }
            return d1;
        }

        /// <summary>
        /// Rewrites the ChuSD table. Each row gets one UPDATE that sets each of its non-empty
        /// listed text columns to cf.cUni of the current value, matched on Ma_CSD. Unlike most
        /// routines below, it skips the statement when no column had a value.
        /// </summary>
        private void cUnicodeChuSD()
        {
            // The select returns every column of every row. The rows are then read from
            // prd.oDataSet, so ConnectDB has to run before Tables[0] is used.
            string strSql = "Select * from ChuSD ";
            prd.ConnectDB(strSql);
            // With no table in the data set the loop is skipped and only the final prbar reset
            // runs.
            if (prd.oDataSet.Tables.Count > 0) {
                DataTable dt = prd.oDataSet.Tables[0];
                // The row count is read once, before the loop starts.
                int count = dt.Rows.Count;
                for  (int j = 0 ; j < count  ; j++)  {
                    DataRow dRow = dt.Rows[j];
                    // Each row starts from a fresh prefix. The hasSet comparison and the
                    // StartsWith check below test against this exact text, so the three literals
                    // must stay identical, spaces included.
                    strSql = "Update ChuSD set ";
                    // ToString gives "" both for an empty string and for DBNull, so null columns
                    // are left out of the SET list and keep their stored value. HO_CSD is the only
                    // column appended without a leading comma; every later column adds ", ".
                    if (dRow["HO_CSD"].ToString() != "")
                    {
                        // cf.cUni runs first, and its result then has each single quote doubled. A
                        // quote in that result stays inside the SQL literal instead of ending it,
                        // so a'b is written as 'a''b'.
                        strSql += " HO_CSD = '" + cf.cUni(dRow["HO_CSD"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TEN_CSD"].ToString() != "")
                    {
                        strSql += ", TEN_CSD = '" + cf.cUni(dRow["TEN_CSD"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["SO_HOKHAU"].ToString() != "")
                    {
                        strSql += ", SO_HOKHAU = '" + cf.cUni(dRow["SO_HOKHAU"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["Dia_danho"].ToString() != "")
                    {
                        strSql += ", Dia_danho = '" + cf.cUni(dRow["Dia_danho"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DIA_CHI"].ToString() != "")
                    {
                        strSql += ", DIA_CHI = '" + cf.cUni(dRow["DIA_CHI"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["SoNha"].ToString() != "")
                    {
                        strSql += ", SoNha = '" + cf.cUni(dRow["SoNha"].ToString()).Replace("'", "''") + "'";
                    }
                    // This column name contains parentheses and a slash, so it is bracketed in the
                    // SQL. The DataRow indexer still takes the bare name.
                    if (dRow["HO_TEN(V/C)"].ToString() != "")
                    {
                        strSql += ", [HO_TEN(V/C)] = '" + cf.cUni(dRow["HO_TEN(V/C)"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HoTenVoChong"].ToString() != "")
                    {
                        strSql += ", HoTenVoChong = '" + cf.cUni(dRow["HoTenVoChong"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["SO_CMND"].ToString() != "")
                    {
                        strSql += ", SO_CMND = '" + cf.cUni(dRow["SO_CMND"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CMNDVC"].ToString() != "")
                    {
                        strSql += ", CMNDVC = '" + cf.cUni(dRow["CMNDVC"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CAP_TAI"].ToString() != "")
                    {
                        strSql += ", CAP_TAI = '" + cf.cUni(dRow["CAP_TAI"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CapTaiVC"].ToString() != "")
                    {
                        strSql += ", CapTaiVC = '" + cf.cUni(dRow["CapTaiVC"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DiaChiVC"].ToString() != "")
                    {
                        strSql += ", DiaChiVC = '" + cf.cUni(dRow["DiaChiVC"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TENTC"].ToString() != "")
                    {
                        strSql += ", TENTC = '" + cf.cUni(dRow["TENTC"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CoQuanQDTL"].ToString() != "")
                    {
                        strSql += ", CoQuanQDTL = '" + cf.cUni(dRow["CoQuanQDTL"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["GiayPhepDKKD"].ToString() != "")
                    {
                        strSql += ", GiayPhepDKKD = '" + cf.cUni(dRow["GiayPhepDKKD"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["QuocTich"].ToString() != "")
                    {
                        strSql += ", QuocTich = '" + cf.cUni(dRow["QuocTich"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["QuocTichVC"].ToString() != "")
                    {
                        strSql += ", QuocTichVC = '" + cf.cUni(dRow["QuocTichVC"].ToString()).Replace("'", "''") + "'";
                    }

                    // hasSet is computed before the comma fix and before WHERE is appended, while
                    // strSql can still equal the bare prefix. It is false only when every listed
                    // column was empty.
                    bool hasSet = strSql != "Update ChuSD set ";
                    // When HO_CSD is empty, the first added column brings a leading comma. "Update
                    // ChuSD set , TEN_CSD = 'x'" becomes "Update ChuSD set  TEN_CSD = 'x'". Only
                    // the comma right after the prefix is cut; later commas stay as separators.
                    if (strSql.StartsWith("Update ChuSD set ,", StringComparison.Ordinal)) strSql = "Update ChuSD set " + strSql.Substring("Update ChuSD set ,".Length);
                    // Ma_CSD is compared as quoted text, with its single quotes doubled the same
                    // way as the values.
                    strSql += "  Where Ma_CSD = '" + dRow["Ma_CSD"].ToString().Replace("'", "''") + "' ";
                    // A row whose listed columns are all empty sends nothing, but it still
                    // advances prbar below.
                    if (hasSet) prd.DoSQL(strSql);
                    // prbar cycles with period 101: it climbs one step per row up to 100, and the
                    // next row sets it back to 0. It therefore shows activity rather than the
                    // fraction of the table done.
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else {
                        prbar.Value = 0;
                    }
                }
            }
            // The bar is cleared once the table is done, whatever point the cycle reached.
            prbar.Value = 0;
            
        }
        /// <summary>
        /// Applies the same per-row rewrite to ThuaDat over a much longer column list. It includes
        /// date-like and free-text columns, and all of them are written back as quoted strings.
        /// Each row is matched on SH_BD, Ma_Thua and Ma_Xa together.
        /// </summary>
        private void cUnicodeThuaDat()
        {
            string strSql = "Select * from ThuaDat ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                  
                    strSql = "Update ThuaDat set ";
                    // As in cUnicodeChuSD, Dia_Danh is the only column added without a leading
                    // comma, and empty or DBNull values are left out of the SET list.
                    if (dRow["Dia_Danh"].ToString() != "")
                    {
                        strSql += " Dia_Danh = '" + cf.cUni(dRow["Dia_Danh"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["MDSDChiTiet"].ToString() != "")
                    {
                        strSql += ", MDSDChiTiet = '" + cf.cUni(dRow["MDSDChiTiet"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HanSuDung"].ToString() != "")
                    {
                        strSql += ", HanSuDung = '" + cf.cUni(dRow["HanSuDung"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HanCheQSDD"].ToString() != "")
                    {
                        strSql += ", HanCheQSDD = '" + cf.cUni(dRow["HanCheQSDD"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["SoPhatHanhCu"].ToString() != "")
                    {
                        strSql += ", SoPhatHanhCu = '" + cf.cUni(dRow["SoPhatHanhCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["SoVaoSoGCNCu"].ToString() != "")
                    {
                        strSql += ", SoVaoSoGCNCu = '" + cf.cUni(dRow["SoVaoSoGCNCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CoQuanCapCu"].ToString() != "")
                    {
                        strSql += ", CoQuanCapCu = '" + cf.cUni(dRow["CoQuanCapCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["SoPhatHanhGCN"].ToString() != "")
                    {
                        strSql += ", SoPhatHanhGCN = '" + cf.cUni(dRow["SoPhatHanhGCN"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["MDSDCu"].ToString() != "")
                    {
                        strSql += ", MDSDCu = '" + cf.cUni(dRow["MDSDCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NguoiSDCu"].ToString() != "")
                    {
                        strSql += ", NguoiSDCu = '" + cf.cUni(dRow["NguoiSDCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ToCu"].ToString() != "")
                    {
                        strSql += ", ToCu = '" + cf.cUni(dRow["ToCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThuaCu"].ToString() != "")
                    {
                        strSql += ", ThuaCu = '" + cf.cUni(dRow["ThuaCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThoiDiemBienDong"].ToString() != "")
                    {
                        strSql += ", ThoiDiemBienDong = '" + cf.cUni(dRow["ThoiDiemBienDong"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HanSuDung2"].ToString() != "")
                    {
                        strSql += ", HanSuDung2 = '" + cf.cUni(dRow["HanSuDung2"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HanSuDungCu"].ToString() != "")
                    {
                        strSql += ", HanSuDungCu = '" + cf.cUni(dRow["HanSuDungCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NguonGoc"].ToString() != "")
                    {
                        strSql += ", NguonGoc = '" + cf.cUni(dRow["NguonGoc"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NguonGocDatO"].ToString() != "")
                    {
                        strSql += ", NguonGocDatO = '" + cf.cUni(dRow["NguonGocDatO"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThoiHanDeNghiSuDungDat"].ToString() != "")
                    {
                        strSql += ", ThoiHanDeNghiSuDungDat = '" + cf.cUni(dRow["ThoiHanDeNghiSuDungDat"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThoiDiemSuDungDat"].ToString() != "")
                    {
                        strSql += ", ThoiDiemSuDungDat = '" + cf.cUni(dRow["ThoiDiemSuDungDat"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DiaChiNha"].ToString() != "")
                    {
                        strSql += ", DiaChiNha = '" + cf.cUni(dRow["DiaChiNha"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TenCongTrinh"].ToString() != "")
                    {
                        strSql += ", TenCongTrinh = '" + cf.cUni(dRow["TenCongTrinh"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThongTinTrenGCNCu"].ToString() != "")
                    {
                        strSql += ", ThongTinTrenGCNCu = '" + cf.cUni(dRow["ThongTinTrenGCNCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThongTinNhaThayDoi"].ToString() != "")
                    {
                        strSql += ", ThongTinNhaThayDoi = '" + cf.cUni(dRow["ThongTinNhaThayDoi"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["LyDo"].ToString() != "")
                    {
                        strSql += ", LyDo = '" + cf.cUni(dRow["LyDo"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["GiayToKemTheo"].ToString() != "")
                    {
                        strSql += ", GiayToKemTheo = '" + cf.cUni(dRow["GiayToKemTheo"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["QuaTrinhThayDoi"].ToString() != "")
                    {
                        strSql += ", QuaTrinhThayDoi = '" + cf.cUni(dRow["QuaTrinhThayDoi"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["GhiChu"].ToString() != "")
                    {
                        strSql += ", GhiChu = '" + cf.cUni(dRow["GhiChu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DeNghiKhac"].ToString() != "")
                    {
                        strSql += ", DeNghiKhac = '" + cf.cUni(dRow["DeNghiKhac"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CanCuPhapLy"].ToString() != "")
                    {
                        strSql += ", CanCuPhapLy = '" + cf.cUni(dRow["CanCuPhapLy"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NoiDungKeKhaiSoVoiHienTrang"].ToString() != "")
                    {
                        strSql += ", NoiDungKeKhaiSoVoiHienTrang = '" + cf.cUni(dRow["NoiDungKeKhaiSoVoiHienTrang"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThoiDiemHinhThanhTaiSan"].ToString() != "")
                    {
                        strSql += ", ThoiDiemHinhThanhTaiSan = '" + cf.cUni(dRow["ThoiDiemHinhThanhTaiSan"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TinhTrangTranhChap"].ToString() != "")
                    {
                        strSql += ", TinhTrangTranhChap = '" + cf.cUni(dRow["TinhTrangTranhChap"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["PhuHopQuyHoach"].ToString() != "")
                    {
                        strSql += ", PhuHopQuyHoach = '" + cf.cUni(dRow["PhuHopQuyHoach"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["YKienCuaVPDKQSDD"].ToString() != "")
                    {
                        strSql += ", YKienCuaVPDKQSDD = '" + cf.cUni(dRow["YKienCuaVPDKQSDD"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["ThoiDiemSDDat"].ToString() != "")
                    {
                        strSql += ", ThoiDiemSDDat = '" + cf.cUni(dRow["ThoiDiemSDDat"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DiaChiNhaCu"].ToString() != "")
                    {
                        strSql += ", DiaChiNhaCu = '" + cf.cUni(dRow["DiaChiNhaCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DiaChiCu"].ToString() != "")
                    {
                        strSql += ", DiaChiCu = '" + cf.cUni(dRow["DiaChiCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HanSuDungDatO"].ToString() != "")
                    {
                        strSql += ", HanSuDungDatO = '" + cf.cUni(dRow["HanSuDungDatO"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["HanCheQSDThuaLienKe"].ToString() != "")
                    {
                        strSql += ", HanCheQSDThuaLienKe = '" + cf.cUni(dRow["HanCheQSDThuaLienKe"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["GiayToVeNguonGoc"].ToString() != "")
                    {
                        strSql += ", GiayToVeNguonGoc = '" + cf.cUni(dRow["GiayToVeNguonGoc"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NgayDangKyLanDau"].ToString() != "")
                    {
                        strSql += ", NgayDangKyLanDau = '" + cf.cUni(dRow["NgayDangKyLanDau"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NguoiKyGCN"].ToString() != "")
                    {
                        strSql += ", NguoiKyGCN = '" + cf.cUni(dRow["NguoiKyGCN"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["NguoiKyGCNCu"].ToString() != "")
                    {
                        strSql += ", NguoiKyGCNCu = '" + cf.cUni(dRow["NguoiKyGCNCu"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["DiaChiChuCu"].ToString() != "")
                    {
                        strSql += ", DiaChiChuCu = '" + cf.cUni(dRow["DiaChiChuCu"].ToString()).Replace("'", "''") + "'";
                    }
                    // Removes the leading comma that remains when Dia_Danh was empty. It uses the
                    // same prefix text as the assignment at the top of the loop, so the two must
                    // stay in step.
                    if (strSql.StartsWith("Update ThuaDat set ,", StringComparison.Ordinal)) strSql = "Update ThuaDat set " + strSql.Substring("Update ThuaDat set ,".Length);
                    // SH_BD and Ma_Thua are inserted bare as their ToString text, so they compare
                    // as numbers; Ma_Xa is quoted with its quotes doubled. A row with 12, 345 and
                    // A1 yields "Where SH_BD = 12 and Ma_Thua = 345 and Ma_Xa = 'A1'".
                    strSql += "  Where SH_BD = " + dRow["SH_BD"].ToString() + " and Ma_Thua = " + dRow["Ma_Thua"].ToString() + " and Ma_Xa = '" + dRow["Ma_Xa"].ToString().Replace("'", "''") + "'";
                    // The statement goes out for every row read; there is no hasSet test here.
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
            // Clears the bar after the last ThuaDat row, as cUnicodeChuSD does.
            prbar.Value = 0;
        }
        /// <summary>
        /// Rewrites TEN_DD in the Dia_Danh table. Each row is matched on DD_ID and Ma_Xa, both
        /// compared as quoted text.
        /// </summary>
        private void cUnicodeDiaDanh()
        {
            string strSql = "Select * from Dia_Danh ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update Dia_Danh set ";
                    // TEN_DD is the only column, so there is no comma to strip.
                    if (dRow["TEN_DD"].ToString() != "")
                    {
                        strSql += " TEN_DD = '" + cf.cUni(dRow["TEN_DD"].ToString()).Replace("'", "''") + "'";
                    }                 

                    // Both key values have their single quotes doubled before they go into the
                    // WHERE clause.
                    strSql += "  Where DD_ID = '" + dRow["DD_ID"].ToString().Replace("'", "''") + "' and Ma_Xa = '" + dRow["Ma_Xa"].ToString().Replace("'", "''") + "'";
                    // One statement is sent per row, in the order the rows appear in the data set.
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
            prbar.Value = 0;
        }
        /// <summary>
        /// Same logic as cUnicodeDiaDanh, run against the DiaDanh table instead of Dia_Danh. A
        /// change to the column list or the key in one of them has to be made in the other to keep
        /// the two alike.
        /// </summary>
        private void cUnicodeDiaDanh2()
        {
            string strSql = "Select * from DiaDanh ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update DiaDanh set ";
                    if (dRow["TEN_DD"].ToString() != "")
                    {
                        strSql += " TEN_DD = '" + cf.cUni(dRow["TEN_DD"].ToString()).Replace("'", "''") + "'";
                    }                 

                    strSql += "  Where DD_ID = '" + dRow["DD_ID"].ToString().Replace("'", "''") + "' and Ma_Xa = '" + dRow["Ma_Xa"].ToString().Replace("'", "''") + "'";
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
            prbar.Value = 0;
        }

        /// <summary>
        /// Rewrites TEN_XA and CAP_HC in Xa, matched on Ma_Xa as text. This routine and those after
        /// it leave prbar at its last value rather than clearing it at the end.
        /// </summary>
        private void cUnicodeXa()
        {
            string strSql = "Select * from Xa ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                   
                    strSql = "Update Xa set ";
                    // TEN_XA is added without a comma and CAP_HC with one, the same layout as the
                    // first two columns of cUnicodeChuSD.
                    if (dRow["TEN_XA"].ToString() != "")
                    {
                        strSql += " TEN_XA = '" + cf.cUni(dRow["TEN_XA"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["CAP_HC"].ToString() != "")
                    {
                        strSql += ", CAP_HC = '" + cf.cUni(dRow["CAP_HC"].ToString()).Replace("'", "''") + "'";
                    }
                    // Ma_Xa is the only key, compared as quoted text.
                    strSql += "  Where  Ma_Xa = '" + dRow["Ma_Xa"].ToString().Replace("'", "''") + "'";
                    prd.DoSQL(strSql);
                    // The same 0 to 100 cycle as cUnicodeChuSD, one step per row.
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites TEN_HUYEN in Huyen, matched on Ma_Huyen as quoted text.
        /// </summary>
        private void cUnicodeHuyen()
        {
            string strSql = "Select * from Huyen ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update Huyen set ";
                    if (dRow["TEN_HUYEN"].ToString() != "")
                    {
                        strSql += " TEN_HUYEN = '" + cf.cUni(dRow["TEN_HUYEN"].ToString()).Replace("'", "''") + "'";
                    }                 
                    
                    // The key's single quotes are doubled just like the value's.
                    strSql += "  Where  Ma_Huyen = '" + dRow["Ma_Huyen"].ToString().Replace("'", "''") + "'";
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites TEN_TINH in Tinh, matched on Ma_TINH as quoted text.
        /// </summary>
        private void cUnicodeTinh()
        {
            string strSql = "Select * from Tinh ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update Tinh set ";
                    if (dRow["TEN_TINH"].ToString() != "")
                    {
                        strSql += " TEN_TINH = '" + cf.cUni(dRow["TEN_TINH"].ToString()).Replace("'", "''") + "'";
                    }                   

                    strSql += "  Where  Ma_TINH = '" + dRow["Ma_TINH"].ToString().Replace("'", "''") + "'";
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites Ten_LD, TH_Han and Ky_Hieu in LoaiDat. Ten_LD is the only one added without a
        /// comma. Rows are matched on MDSuDung as quoted text.
        /// </summary>
        private void cUnicodeLoaiDat()
        {
            string strSql = "Select * from LoaiDat ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update LoaiDat set ";
                    if (dRow["Ten_LD"].ToString() != "")
                    {
                        strSql += " Ten_LD = '" + cf.cUni(dRow["Ten_LD"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TH_Han"].ToString() != "")
                    {
                        strSql += ", TH_Han = '" + cf.cUni(dRow["TH_Han"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["Ky_Hieu"].ToString() != "")
                    {
                        strSql += ", Ky_Hieu = '" + cf.cUni(dRow["Ky_Hieu"].ToString()).Replace("'", "''") + "'";
                    }

                    // MDSuDung is compared as text, so a value like 12 is matched as '12'.
                    strSql += "  Where  MDSuDung = '" + dRow["MDSuDung"].ToString().Replace("'", "''") + "'";
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the NguonGoc column of the NguonGoc table, which shares the table's name. Rows
        /// are matched on NguonGocTat as quoted text.
        /// </summary>
        private void cUnicodeNguonGoc()
        {
            string strSql = "Select * from NguonGoc ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update NguonGoc set ";
                    if (dRow["NguonGoc"].ToString() != "")
                    {
                        strSql += " NguonGoc = '" + cf.cUni(dRow["NguonGoc"].ToString()).Replace("'", "''") + "'";
                    }
 

                    strSql += "  Where  NguonGocTat = '" + dRow["NguonGocTat"].ToString().Replace("'", "''") + "'";
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites TenLoaiDon in LoaiDon. The row key LoaiDon is written bare, so it compares as a
        /// number.
        /// </summary>
        private void cUnicodeLoaiDon()
        {
            string strSql = "Select * from LoaiDon ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                   
                    strSql = "Update LoaiDon set ";
                    if (dRow["TenLoaiDon"].ToString() != "")
                    {
                        strSql += " TenLoaiDon = '" + cf.cUni(dRow["TenLoaiDon"].ToString()).Replace("'", "''") + "'";
                    }                 

                    // The key is written as its ToString text without quotes; a key of 3 gives
                    // "Where  LoaiDon = 3".
                    strSql += "  Where  LoaiDon = " + dRow["LoaiDon"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Selects and updates the LoaiGiayCN table, setting LoaiGCN and TenLoaiGCN. Rows are
        /// matched on MSLoaiGCN written bare as a number.
        /// </summary>
        private void cUnicodeLoaiGCN()
        {
            string strSql = "Select * from LoaiGiayCN  ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                   
                    strSql = "Update LoaiGiayCN set ";
                    if (dRow["LoaiGCN"].ToString() != "")
                    {
                        strSql += " LoaiGCN = '" + cf.cUni(dRow["LoaiGCN"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TenLoaiGCN"].ToString() != "")
                    {
                        strSql += ", TenLoaiGCN = '" + cf.cUni(dRow["TenLoaiGCN"].ToString()).Replace("'", "''") + "'";
                    }

                    // MSLoaiGCN is written without quotes, as in the other MS-keyed routines
                    // below.
                    strSql += "  Where  MSLoaiGCN = " + dRow["MSLoaiGCN"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the LoaiHinhThucSoHuu column of the table with the same name, matched on the
        /// numeric MSLoaiHinhThucSoHuu written bare.
        /// </summary>
        private void cUnicodeLoaiHinhThucSoHuu()
        {
            string strSql = "Select * from LoaiHinhThucSoHuu ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update LoaiHinhThucSoHuu set ";
                    if (dRow["LoaiHinhThucSoHuu"].ToString() != "")
                    {
                        strSql += " LoaiHinhThucSoHuu = '" + cf.cUni(dRow["LoaiHinhThucSoHuu"].ToString()).Replace("'", "''") + "'";
                    }

                    strSql += "  Where  MSLoaiHinhThucSoHuu = " + dRow["MSLoaiHinhThucSoHuu"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the LoaiKetCau column of the table with the same name, matched on the numeric
        /// MSLoaiKetCau written bare.
        /// </summary>
        private void cUnicodeLoaiKetCau()
        {
            string strSql = "Select * from LoaiKetCau ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update LoaiKetCau set ";
                    if (dRow["LoaiKetCau"].ToString() != "")
                    {
                        strSql += " LoaiKetCau = '" + cf.cUni(dRow["LoaiKetCau"].ToString()).Replace("'", "''") + "'";
                    }

                    strSql += "  Where  MSLoaiKetCau = " + dRow["MSLoaiKetCau"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the LoaiNha column of the table with the same name, matched on the numeric
        /// MSLoaiNha written bare.
        /// </summary>
        private void cUnicodeLoaiNha()
        {
            string strSql = "Select * from LoaiNha ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update LoaiNha set ";
                    if (dRow["LoaiNha"].ToString() != "")
                    {
                        strSql += " LoaiNha = '" + cf.cUni(dRow["LoaiNha"].ToString()).Replace("'", "''") + "'";
                    }                 

                    strSql += "  Where  MSLoaiNha = " + dRow["MSLoaiNha"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites TenLoaiQuyetDinh in LoaiQuyetDinh, matched on the numeric MSLoaiQuyetDinh
        /// written bare.
        /// </summary>
        private void cUnicodeLoaiQuyetDinh()
        {
            string strSql = "Select * from LoaiQuyetDinh ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                  
                    strSql = "Update LoaiQuyetDinh set ";
                    if (dRow["TenLoaiQuyetDinh"].ToString() != "")
                    {
                        strSql += " TenLoaiQuyetDinh = '" + cf.cUni(dRow["TenLoaiQuyetDinh"].ToString()).Replace("'", "''") + "'";
                    }                   

                    strSql += "  Where  MSLoaiQuyetDinh = " + dRow["MSLoaiQuyetDinh"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
         /// <summary>
         /// Rewrites TenDanToc and TenGoiKhac in DanToc. TenGoiKhac carries the leading comma. Rows
         /// are matched on the numeric MSDanToc written bare.
         /// </summary>
         private void cUnicodeDanToc()
        {
            string strSql = "Select * from DanToc ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                   
                    strSql = "Update DanToc set ";
                    if (dRow["TenDanToc"].ToString() != "")
                    {
                        strSql += " TenDanToc = '" + cf.cUni(dRow["TenDanToc"].ToString()).Replace("'", "''") + "'";
                    }
                    if (dRow["TenGoiKhac"].ToString() != "")
                    {
                        strSql += ", TenGoiKhac = '" + cf.cUni(dRow["TenGoiKhac"].ToString()).Replace("'", "''") + "'";
                    }
                   
                    strSql += "  Where  MSDanToc = " + dRow["MSDanToc"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites the CapHanhChinh column of the table with the same name, matched on the numeric
        /// CapHanhChinhID written bare.
        /// </summary>
        private void cUnicodeCapHanhChinh()
        {
            string strSql = "Select * from CapHanhChinh ";
            prd.ConnectDB(strSql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt = prd.oDataSet.Tables[0];
                int count = dt.Rows.Count;
                for (int j = 0; j < count; j++)
                {
                    DataRow dRow = dt.Rows[j];                    
                    strSql = "Update CapHanhChinh set ";
                    if (dRow["CapHanhChinh"].ToString() != "")
                    {
                        strSql += " CapHanhChinh = '" + cf.cUni(dRow["CapHanhChinh"].ToString()).Replace("'", "''") + "'";
                    }                   

                    // The ID's ToString text goes in unquoted, so an ID of 2 gives "Where
                    // CapHanhChinhID = 2".
                    strSql += "  Where  CapHanhChinhID = " + dRow["CapHanhChinhID"].ToString();
                    prd.DoSQL(strSql);
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
        }
    }
}
