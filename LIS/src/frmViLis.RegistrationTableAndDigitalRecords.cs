/*
 * Rebuilds the DangKy working table from the CHUSD and THUADAT tables and numbers its rows in
 * DonDangKy. It then copies one commune's grouped DangKy rows into DonDangKy and imports that
 * commune's SoDiaChinh rows into SoDienTu and SoDienTuNguoi. Every statement is built as SQL text,
 * with single quotes doubled in string values and numbers passed through ToSqlNumber. Reads go
 * through processData.ConnectDB, whose first oDataSet table is then consumed. Writes go through
 * processData.DoSQL or ExecuteSql. InsertRegistrations reads the DonDangKy column that a rebuild
 * method adds and fills, so a rebuild has to run before it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using LIS.Components;
using Data;

namespace LIS
{
    public partial class frmViLis : Form
    {
        /// <summary>
        /// Inserts one DonDangKy row per distinct DangKy combination for the commune in
        /// GlobalDefining.strMaXa, in DonDangKy order. Unless registrationCheckBox is checked, only
        /// rows whose DangKy flag is true are written.
        /// </summary>
        private void InsertRegistrations()
        {
            // Grouping on all four selected columns collapses DangKy rows that agree on them.
            // Several owners of one certificate therefore yield a single insert.
            sqlText = "Select MSXa, DonDangKy, MaVach, DangKy from DangKy " + " where MSXa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "' ";
            sqlText += " Group by MSXa, DonDangKy, MaVach , DangKy  ";
            sqlText += " order by DonDangKy ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                dataTable = processData.oDataSet.Tables[0];
                // i advances for every row read, including rows skipped by the DangKy filter
                // below. DaiDienKhaiTrinhID values can therefore have gaps.
                int i = 0;
                foreach (DataRow dr in dataTable.Rows)
                {
                    i++;
                    sqlText = "Insert into DonDangKy(XaID,DaiDienKhaiTrinhID, oid,  MaVach, MaDon, maHoSoLuu,  GhiChu, DongSuDung, TrangThai)";
                    // Values are appended in the column order of the INSERT. XaID is communeId,
                    // DaiDienKhaiTrinhID is i, and oid comes from DonDangKy; the next three values
                    // fill MaVach, MaDon and maHoSoLuu.
                    sqlText = sqlText + " Values( '" + communeId + "'," + i;

                    // An empty DonDangKy becomes 0. Text that does not parse as a number becomes
                    // the SQL literal null through ToSqlNumber.
                    if (dr["DonDangKy"].ToString() != "")
                    {
                        sqlText = sqlText + "," + ToSqlNumber(dr["DonDangKy"].ToString());
                    }
                    else
                    {
                        sqlText += ",0 ";
                    }

                    if (dr["MaVach"].ToString() != "")
                    {
                        long l = 0;
                        bool ok = long.TryParse(dr["MaVach"].ToString(), out l);
                        // A failed parse leaves l at 0, so a non-numeric barcode and an all-zero
                        // one such as "00000000" both take the three-null branch.
                        if (l != 0)
                        {
                            sqlText = sqlText + " ,'" + dr["MaVach"].ToString().Replace("'", "''") + "' ";
                            // Only barcodes longer than eight characters fill MaDon and maHoSoLuu,
                            // both with the same ToNumericSuffix result. "123456789" qualifies,
                            // while "12345678" gets two nulls.
                            if (dr["MaVach"].ToString().Length > 8)
                            {
                                string maChu = ToNumericSuffix(dr["MaVach"].ToString());
                                maChu = maChu.Replace("'", "''");
                                sqlText = sqlText + ", '" + maChu + "','" + maChu + "' ";
                            }
                            else
                            {
                                sqlText = sqlText + ", null, null ";
                            }
                        }
                        else
                        {
                            sqlText = sqlText + ",null, null, null ";
                        }
                    }
                    else
                    {
                        sqlText = sqlText + ",null, null, null ";
                    }

                    // These three appends fill GhiChu with null, DongSuDung with 0 and TrangThai
                    // with 1.
                    sqlText = sqlText + ", null ";

                    sqlText = sqlText + " ,0 ";

                    sqlText = sqlText + " , 1 )";

                    if (!registrationCheckBox.Checked)
                    {
                        // Convert.ToBoolean on a string accepts only "True" or "False" in any
                        // letter case, which is the text a boolean column produces through
                        // ToString.
                        if (Convert.ToBoolean(dr["DangKy"].ToString()))
                        {
                            bool ok = ExecuteSql(sqlText);
                        }
                    }
                    else
                    {
                        bool ok = ExecuteSql(sqlText);
                    }

                    // batchCounter is a field shared with ImportDigitalRecords and is not reset
                    // here. After more than 1000 rows since the last reset, the bar is rewound to
                    // zero before stepping, so it cycles instead of running past its range.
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

        /// <summary>
        /// Opens the folder picker rooted at My Computer with the new-folder button hidden. The
        /// chosen path is read only after the user confirms with OK.
        /// </summary>
        private void OnChooseFolderClick(object sender, EventArgs e)
        {
            folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            folderDialog.ShowNewFolderButton = false;

            System.Windows.Forms.DialogResult result = folderDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string folderName = folderDialog.SelectedPath;
            }
        }

        private void OnPlaceholderClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns text from the current culture into a SQL numeric literal with a dot as the decimal
        /// separator. Text that does not parse, the empty string included, becomes the unquoted
        /// word null.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            decimal number;
            // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
            // exponent but no thousands separators. Under a comma-decimal culture "12,5" becomes
            // "12.5", and "1e3" becomes "1000".
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "null";
        }

        /// <summary>
        /// Drops and recreates DangKy, then numbers DonDangKy in two passes that share one counter.
        /// Rows with a certificate number are numbered first, in certificate order, and rows
        /// without one follow in sheet and parcel order.
        /// </summary>
        private void RebuildRegistrationTable()
        {
            // The results of the drop and of the statements after it are not checked. Each step
            // runs whatever the outcome of the one before.
            string strSQL = "Drop Table DangKy";
            bool ok = processData.DoSQL(strSQL);

            // SELECT INTO creates DangKy with the joined owner-parcel columns under new names.
            // Grouping on every selected column removes identical joined rows.
            strSQL = "Select *  into DangKy   From (";
            strSQL += "   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua, SoPhatHanhGCN as SoPhatHanh, MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu,  DN as DangKy  ";
            strSQL += "   From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
            strSQL += "   and a.Ma_Xa = b.Ma_Xa  ";    
            strSQL += " Group by b.Ma_Xa ,  a.Ma_CSD , SH_BD , Ma_Thua , SoPhatHanhGCN , MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu, DN ";
            strSQL += " )";
            processData.DoSQL(strSQL);

            // The identity column has to exist before it can become the primary key, and DonDangKy
            // is added empty so the passes below can fill it.
            strSQL = "ALTER TABLE DangKy add  MSDangKy  AutoIncrement ";
             ok = processData.DoSQL(strSQL);

            strSQL = "ALTER TABLE DangKy add  DonDangKy int  null ";
            processData.DoSQL(strSQL);

            strSQL = "Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)";
            ok = processData.DoSQL(strSQL);

            // First pass: one row per distinct commune and certificate number, leaving out '0' and
            // null, sorted by the number.
            strSQL = "SELECT  b.Ma_Xa, SoPhatHanhGCN from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
            strSQL += " and SoPhatHanhGCN <> '0' and SoPhatHanhGCN is not null  Group by b.Ma_Xa, SoPhatHanhGCN ";
            strSQL += " order by SoPhatHanhGCN ";
            processData.ConnectDB(strSQL);
            // dondk starts at 1 and is carried into the next pass. With three certificate numbers,
            // those rows get 1, 2 and 3, and the first parcel without a certificate gets 4.
            int m_count = 1;
            long dondk = 1;
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt = processData.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    m_count = 1;
                    // j runs from 1 to Rows.Count and reads index j-1, so every row from first to
                    // last is visited once.
                    for (int j = m_count; j < dt.Rows.Count + 1; j++)
                    {
                        DataRow dr = dt.Rows[j - 1];
                        strSQL = "Update DangKy set DonDangKy = " + dondk;
                        // The update matches every DangKy row with this certificate number in this
                        // commune. All owners and parcels on one certificate share the same
                        // DonDangKy.
                        strSQL = strSQL + " Where SoPhatHanh = '" + dr["SoPhatHanhGCN"].ToString().Replace("'", "''") + "' and MSXa = '" + dr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                        ok = processData.DoSQL(strSQL);

                        dondk = dondk + 1;

                        // When the bar's value exceeds 999 it is reset, and that row does not step
                        // the bar.
                        if (progressBar.Value > 999)
                        {
                            progressBar.Value = 0;
                        }
                        else
                        {
                            progressBar.PerformStep();
                        }
                    }
                }
                dt.Dispose();
            }



            // Second pass: joined rows with no certificate number, sorted by map sheet then
            // parcel, each taking the next counter value.
            strSQL = "SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
            strSQL += " and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
            strSQL += " order by SH_BD, Ma_Thua ";
            processData.ConnectDB(strSQL);
            
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt = processData.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    m_count = 1;
                    for (int j = m_count; j < dt.Rows.Count + 1; j++)
                    {
                        DataRow dr = dt.Rows[j - 1];
                        strSQL = "Update DangKy set DonDangKy = " + dondk;
                        // Sheet and parcel numbers are compared as unquoted numbers through
                        // ToSqlNumber, while the commune code is compared as quoted text.
                        strSQL = strSQL + " Where SoHieuToBanDo = " + ToSqlNumber(dr["SH_BD"].ToString()) + " and SoThuTuThua = " + ToSqlNumber(dr["Ma_Thua"].ToString()) + " and MSXa = '" + dr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                        // The UPDATE text already holds the current dondk, so incrementing before
                        // running it does not change which number is written.
                        dondk = dondk + 1;
                        ok = processData.DoSQL(strSQL);

                        if (progressBar.Value > 999)
                        {
                            progressBar.Value = 0;
                        }
                        else
                        {
                            progressBar.PerformStep();
                        }

                    }
                }
                dt.Dispose();
            }        
        }

        /// <summary>
        /// Same table rebuild and certificate-number pass as RebuildRegistrationTable. What follows
        /// depends on GlobalDefining.strMaTinh.
        /// </summary>
        private void RebuildRegistrationTableByProvince()
        {
            string strSQL = "Drop Table DangKy";
            bool ok = processData.DoSQL(strSQL);

            strSQL = "Select *  into DangKy   From (";
            strSQL += "   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua, SoPhatHanhGCN as SoPhatHanh, MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu,  DN as DangKy  ";
            strSQL += "   From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
            strSQL += "   and a.Ma_Xa = b.Ma_Xa  ";
            strSQL += " Group by b.Ma_Xa ,  a.Ma_CSD , SH_BD , Ma_Thua , SoPhatHanhGCN , MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu, DN ";
            strSQL += " )";
            ok = processData.DoSQL(strSQL);

            strSQL = "ALTER TABLE DangKy add  MSDangKy  AutoIncrement ";
            processData.DoSQL(strSQL);

            strSQL = "ALTER TABLE DangKy add  DonDangKy int  null ";
            ok = processData.DoSQL(strSQL);

            strSQL = "Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)";
            ok = processData.DoSQL(strSQL);

            strSQL = "SELECT  b.Ma_Xa, SoPhatHanhGCN from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
            strSQL += " and SoPhatHanhGCN <> '0' and SoPhatHanhGCN is not null  Group by b.Ma_Xa, SoPhatHanhGCN ";
            strSQL += " order by SoPhatHanhGCN ";
            processData.ConnectDB(strSQL);
            int m_count = 1;
            long dondk = 1;
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt = processData.oDataSet.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    m_count = 1;
                    for (int j = m_count; j < dt.Rows.Count + 1; j++)
                    {
                        DataRow dr = dt.Rows[j - 1];
                        strSQL = "Update DangKy set DonDangKy = " + dondk;
                        strSQL = strSQL + " Where SoPhatHanh = '" + dr["SoPhatHanhGCN"].ToString().Replace("'", "''") + "' and MSXa = '" + dr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                        ok = processData.DoSQL(strSQL);

                        dondk = dondk + 1;

                        if (progressBar.Value > 999)
                        {
                            progressBar.Value = 0;
                        }
                        else
                        {
                            progressBar.PerformStep();
                        }
                    }
                }
                dt.Dispose();
            }

            // For any province code other than "68", the remaining rows are numbered by sheet and
            // parcel exactly as in RebuildRegistrationTable. For "68", old issue numbers are
            // numbered first, then parcels that have neither number.
            if (GlobalDefining.strMaTinh != "68")
            {
                strSQL = "SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
                strSQL += " and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
                strSQL += " order by SH_BD, Ma_Thua ";
                processData.ConnectDB(strSQL);

                if (processData.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = processData.oDataSet.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        m_count = 1;
                        for (int j = m_count; j < dt.Rows.Count + 1; j++)
                        {
                            DataRow dr = dt.Rows[j - 1];
                            strSQL = "Update DangKy set DonDangKy = " + dondk;
                            strSQL = strSQL + " Where SoHieuToBanDo = " + ToSqlNumber(dr["SH_BD"].ToString()) + " and SoThuTuThua = " + ToSqlNumber(dr["Ma_Thua"].ToString()) + " and MSXa = '" + dr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                            dondk = dondk + 1;
                            ok = processData.DoSQL(strSQL);

                            if (progressBar.Value > 999)
                            {
                                progressBar.Value = 0;
                            }
                            else
                            {
                                progressBar.PerformStep();
                            }

                        }
                    }
                    dt.Dispose();
                }
            }
            else
            {
                // Numbers rows without a current certificate number by their old issue number
                // SoPhatHanhCu. There is one value per distinct commune and old number, in
                // old-number order, continuing the counter.
                strSQL = "SELECT  b.Ma_Xa, SoPhatHanhCu from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
                strSQL += " and SoPhatHanhCu <> '0' and SoPhatHanhCu is not null and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
                strSQL += "  Group by b.Ma_Xa, SoPhatHanhCu ";
                strSQL += " order by SoPhatHanhCu ";
                processData.ConnectDB(strSQL);            
                if (processData.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = processData.oDataSet.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        m_count = 1;
                        for (int j = m_count; j < dt.Rows.Count + 1; j++)
                        {
                            DataRow dr = dt.Rows[j - 1];
                            // The update matches on old number and commune only, so every DangKy
                            // row with that old number in the commune gets this value.
                            strSQL = "Update DangKy set DonDangKy = " + dondk;
                            strSQL = strSQL + " Where SoPhatHanhCu = '" + dr["SoPhatHanhCu"].ToString().Replace("'", "''") + "' and MSXa = '" + dr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                            dondk = dondk + 1;

                            ok = processData.DoSQL(strSQL);

                            if (progressBar.Value > 999)
                            {
                                progressBar.Value = 0;
                            }
                            else
                            {
                                progressBar.PerformStep();
                            }
                        }
                    }
                    dt.Dispose();
                }




                // Last pass: parcels lacking both the current and the old number take the
                // following counter values in sheet and parcel order.
                strSQL = "SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
                strSQL += " and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
                strSQL += " and  (SoPhatHanhCu = '0' or SoPhatHanhCu is null) ";
                strSQL += " order by SH_BD, Ma_Thua ";
                processData.ConnectDB(strSQL);
                m_count = m_count + 1;
                
                if (processData.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = processData.oDataSet.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // This loop is zero-based, but like the earlier loops it visits every row
                        // once.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            DataRow dr = dt.Rows[j];
                            strSQL = "Update DangKy set DonDangKy = " + dondk;
                            strSQL = strSQL + " Where SoHieuToBanDo = " + ToSqlNumber(dr["SH_BD"].ToString()) + " and SoThuTuThua = " + ToSqlNumber(dr["Ma_Thua"].ToString()) + " and MSXa = '" + dr["Ma_Xa"].ToString().Replace("'", "''") + "'";
                            ok = processData.DoSQL(strSQL);

                            dondk = dondk + 1;

                            // This pass resets the bar once its value exceeds 99 instead of 999.
                            if (progressBar.Value > 99)
                            {
                                progressBar.Value = 0;
                            }
                            else
                            {
                                progressBar.PerformStep();
                            }

                        }
                    }
                    dt.Dispose();
                }

            }
        }


        /// <summary>
        /// Creates a quanLySoDienTu header row for communeId and imports each SoDiaChinh row of the
        /// commune as one SoDienTu record. Each record gets one or two SoDienTuNguoi rows for its
        /// first and optional second holder.
        /// </summary>
        private void ImportDigitalRecords()
        {
            sqlText = "Insert into quanLySoDienTu( XaID, TrangThai) ";
            sqlText = sqlText + " Values( " + communeId + ", 1)";
            bool ok = ExecuteSql(sqlText);

            // If the max-id lookup still reports "0" after the first insert, the header insert is
            // run once more.
            if (GetMaxQuanLySoDienTuId() == "0")
            {
                sqlText = "Insert into quanLySoDienTu( XaID, TrangThai) ";
                sqlText = sqlText + " Values( " + communeId + ", 1)";
                ok = ExecuteSql(sqlText);
            }

            // Rows are read in sheet then parcel order, which sets the order in which SoDienTu
            // records are inserted.
            sqlText = "Select * from SoDiaChinh where MSXa = '" + GlobalDefining.strMaXa.Replace("'", "''") + "' order by soToBanDo, soThua ";
            processData.ConnectDB(sqlText);

            double DienTich_TD = 0;
            double DienTich_TD1 = 0;
            if (processData.oDataSet.Tables.Count > 0)
            {
                dataTable = processData.oDataSet.Tables[0];
                foreach (DataRow dr in dataTable.Rows)
                {
                    bool ok1;
                    // Both totals are reset for each row, so one parcel's area never carries into
                    // the next.
                    DienTich_TD = 0;
                    DienTich_TD1 = 0;
                    // Double.TryParse sets its output to 0 on failure, so an empty or unreadable
                    // area field adds nothing to the sum.
                    ok1 = Double.TryParse(dr["DIENTICH"].ToString(), out DienTich_TD);
                    ok1 = Double.TryParse(dr["dienTichDatO"].ToString(), out DienTich_TD1);
                    DienTich_TD = DienTich_TD + DienTich_TD1;
                    Double.TryParse(dr["dienTich2"].ToString(), out DienTich_TD1);
                    DienTich_TD = DienTich_TD + DienTich_TD1;
                    // The total of the three area fields is rounded to one decimal. For example,
                    // 120.25 + 30 + empty gives 150.25, which Math.Round's default to-even rule
                    // turns into 150.2. It is then written with a dot separator.
                    DienTich_TD = Math.Round(DienTich_TD, 1);

                    string strSQL = "Insert into SoDienTu(quanLySoDienTuId, thuaDatId, SoToBanDo, SoThua,  dienTich, diaChiThuaDat,  hinhThucSuDung ";
                    strSQL += " , taiLieuDoDacSuDung, loaiDat, thoiHanSuDung,  nguonGocSuDung, maNguonGocSuDung, hanCheSuDung , nghiaVuTaiChinh ";
                    strSQL += ", quyenSuDungHanCheThuaDatLienKe, thoiDiemKy   ";
                    strSQL += ",  fileName,  filePath, TrangThai )  ";
                    // The header id comes from GetMaxQuanLySoDienTuId, called again for each row,
                    // and the parcel id comes from GetParcelId for this sheet and parcel. The
                    // values that follow must stay in the column order above.
                    strSQL = strSQL + " Values(" + GetMaxQuanLySoDienTuId() + ", " + GetParcelId(dr["soToBanDo"].ToString(), dr["soThua"].ToString());
                    strSQL = strSQL + ", " + ToSqlNumber(dr["soToBanDo"].ToString()) + ", " + ToSqlNumber(dr["soThua"].ToString());
                    strSQL += " ," + DienTich_TD.ToString(CultureInfo.InvariantCulture);
                    // Each text field is written as an N'' Unicode literal with quotes doubled,
                    // and an empty field is written as null.
                    if (dr["diaChiThuaDat"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["diaChiThuaDat"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["hinhThucSuDung"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["hinhThucSuDung"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["taiLieuDoDacSuDung"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["taiLieuDoDacSuDung"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["loaiDat"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["loaiDat"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["thoiHanSuDung"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["thoiHanSuDung"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["nguonGocSuDung"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["nguonGocSuDung"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["maNguonGocSuDung"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["maNguonGocSuDung"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["hanCheSuDung"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["hanCheSuDung"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["nghiaVuTaiChinh"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["nghiaVuTaiChinh"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["quyenSuDungHanCheThuaDatLienKe"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["quyenSuDungHanCheThuaDatLienKe"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["thoiDiemKy"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["thoiDiemKy"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["fileName"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["fileName"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["filePath"].ToString() != "") { strSQL = strSQL + " ,N'" + dr["filePath"].ToString().Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    strSQL += "  ,1 )";

                    
                    ok = ExecuteSql(strSQL);

                    // GetMaxSoDienTuId is called right after the insert above, so the person rows
                    // link to the largest SoDienTu id at that point.
                    string makC = GetMaxSoDienTuId();
                    string iSoDTkeyID = GetPersonId(dr["soToBanDo"].ToString(), dr["soThua"].ToString());

                    strSQL = "Insert into SoDienTuNguoi(SoDienTuId, NguoiId, Ten, GiayTo, diaChi ";
                    strSQL += " , ThuTu, TrangThai )  ";
                    strSQL = strSQL + " Values( " + makC + ", " + iSoDTkeyID;
                    // Holder text is passed through textConverter.ConvertToUnicode before quotes
                    // are doubled, so any quote in the converted text is escaped too.
                    if (dr["HoTen"].ToString() != "") { strSQL = strSQL + " ,N'" + textConverter.ConvertToUnicode(dr["HoTen"].ToString()).Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["SoCMND"].ToString() != "") { strSQL = strSQL + " ,N'" + textConverter.ConvertToUnicode(dr["SoCMND"].ToString()).Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    if (dr["DiaChi"].ToString() != "") { strSQL = strSQL + " ,N'" + textConverter.ConvertToUnicode(dr["DiaChi"].ToString()).Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                    strSQL += " , 1 ,1 )";
                    ok = ExecuteSql(strSQL);

                    // A second holder row is written only when HoTen2 is non-blank after trimming.
                    // It reuses the same SoDienTu id and person id and takes ThuTu 2 instead of 1.
                    if (dr["HoTen2"].ToString().Trim() != "")
                    {
                        strSQL = "Insert into SoDienTuNguoi(SoDienTuId, NguoiId, Ten, GiayTo, diaChi ";
                        strSQL += " , ThuTu,  TrangThai )  ";
                        strSQL = strSQL + " Values( " + makC + ", " + iSoDTkeyID;
                        if (dr["HoTen2"].ToString() != "") { strSQL = strSQL + " ,N'" + textConverter.ConvertToUnicode(dr["HoTen2"].ToString().Trim()).Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                        if (dr["SoCMND2"].ToString() != "") { strSQL = strSQL + " ,N'" + textConverter.ConvertToUnicode(dr["SoCMND2"].ToString()).Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                        if (dr["DiaChi2"].ToString() != "") { strSQL = strSQL + " ,N'" + textConverter.ConvertToUnicode(dr["DiaChi2"].ToString()).Replace("'", "''") + "'"; } else { strSQL += ", null"; }
                        strSQL += " , 2 ,1 )";
                        ok = ExecuteSql(strSQL);
                    }


                    // Uses the same shared batchCounter and the same rewind rule as
                    // InsertRegistrations.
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


    }
}
