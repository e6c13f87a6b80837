/*
 * Cleans up and imports land-parcel and owner records for the commune code in
 * LIS.Components.GlobalDefining.strMaXa, always by building SQL text in the shared sqlText field
 * and running it through processData or ConnectMDB. NormalizeCertificateNumbers strips a leading
 * T, H or CH from ThuaDat certificate numbers and rewrites those that then read as plain integers.
 * MergeDuplicateOwners repoints parcels of owners that share name, ID number, business flag and
 * household flag onto one owner code, then deletes owners left with no parcel. ImportMdbRecords
 * turns each HOSO row into one CHUSD owner and one ThuaDat parcel linked by a running counter.
 * SqlNumber renders numeric cells as culture-neutral SQL literals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Globalization;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        /// <summary>
        /// Reads the commune's parcels that have a certificate number other than '0', in SH_BD then
        /// Ma_Thua order, and updates each row, keyed by Ma_Xa, SH_BD and Ma_Thua, whose number
        /// changes after normalizing.
        /// </summary>
        private void NormalizeCertificateNumbers()
        {
            string strGCN;
            long gcn;
            string GCN_Old, strCH;
            int intT = 0;
            sqlText = "Select SoGCN, SH_BD, Ma_Thua from ThuaDat " +
                " Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' "+
                " and SoGCN is not null and SoGCN <> '0' " +
                " Order by SH_BD, Ma_Thua ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable oDataTable = processData.oDataSet.Tables[0];
                int intC = oDataTable.Rows.Count;
                foreach (DataRow oDataRow in oDataTable.Rows)
                {
                    strGCN = oDataRow["SoGCN"].ToString().Trim();

                    GCN_Old = strGCN;
                    // T or H is checked first; CH is tried only when the first letter is neither
                    // and the text is longer than two characters, so a bare "CH" is left as is.
                    // Example: "CH0456" becomes "0456", which parses to 456.
                    if (strGCN.Length > 1)
                    {
                        strCH = strGCN.Substring(0, 1);
                        if (strCH == "T" || strCH == "H")
                        {
                            strGCN = strGCN.Substring(1);
                        }
                        else
                        {
                            if (strGCN.Length > 2)
                            {
                                strCH = strGCN.Substring(0, 2);
                                if (strCH == "CH")
                                {
                                    strGCN = strGCN.Substring(2);
                                }
                            }
                        }
                    }
                    // Comparing the parsed number's text with the trimmed original skips values
                    // already in plain form: "T00123" parses to 123 and is rewritten as '123',
                    // while "456" parses to 456, matches, and is left alone; text that still isn't
                    // an integer, such as "AB12", is never touched.
                    bool parsed = long.TryParse(strGCN, out gcn);
                    if (parsed && gcn.ToString() != GCN_Old)
                    {
                        sqlText = "Update ThuaDat set SoGCn = '" + gcn + "' Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                        // Key values go in unquoted through SqlNumber; a non-numeric key puts the
                        // literal null into the condition.
                        sqlText += " and SH_BD = " + SqlNumber(oDataRow["SH_BD"], "null") + " and Ma_Thua = " + SqlNumber(oDataRow["Ma_Thua"], "null");
                        processData.DoSQL(sqlText);
                    }
                    // The counter resets the bar to zero every 101 rows, so the bar cycles rather
                    // than tracking the total row count.
                    intT++;
                    if (intT > 100)
                    {
                        intT = 0;
                        prbar.Value = 0;
                    }
                    
                    prbar.PerformStep();
                }
            }
            prbar.Value = 0;

            processData.CloseDB();
        }

        /// <summary>
        /// Loads every owner with an ID number, sorted by the codeten keys and then MA_CSD, and for
        /// each one moves onto its own code every parcel held by a matching owner in the commune.
        /// Because each later duplicate repeats the search, parcels end on the duplicate that sorts
        /// last: with owners 5 and 9 matching, pass 5 moves 9's parcels to 5, then pass 9 finds
        /// them all under 5 and moves them to 9.
        /// </summary>
        private void MergeDuplicateOwners()
        {
            int intStep = 0;
            sqlText = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, DN " +
                " From CHUSD " +
                " Where So_CMND <> \" \" and So_CMND is not null ";
            sqlText += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, MA_CSD ;";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable oDataTable = processData.oDataSet.Tables[0];
                int intC = oDataTable.Rows.Count;
                string[] MaCSD = new string[intC];
                string[] CMND = new string[intC];
                string[] Ten = new string[intC];
                string[] Ho = new string[intC];
                string[] CH = new string[intC];
                int[] DN = new int[intC];
                int i = 0;
                DataRow oDataRow;
                while (i < intC)
                {
                    oDataRow = oDataTable.Rows[i];
                    MaCSD[i] = oDataRow["MA_CSD"].ToString().Trim();
                    Ten[i] = oDataRow["TEN_CSD"].ToString().Trim();
                    Ho[i] = oDataRow["HO_CSD"].ToString().Trim();
                    CH[i] = oDataRow["ChuHo"].ToString().Trim();
                    // An empty ID becomes "0", the marker the second loop uses to skip the owner.
                    if (oDataRow["SO_CMND"].ToString() != "")
                        CMND[i] = oDataRow["SO_CMND"].ToString().Trim();
                    else
                        CMND[i] = "0";
                    // DN must read as True or False; Convert.ToBoolean rejects other text,
                    // including an empty value, with a FormatException.
                    if (!Convert.ToBoolean(oDataRow["DN"].ToString()))
                    {
                        DN[i] = 0;
                    }
                    else
                    {
                        DN[i] = 1;
                    }
                    i++;
                }
                // The row values are copied into arrays first so the table and data set can be
                // released before ConnectDB is called again for each owner inside the loop.
                oDataTable.Dispose();
                processData.oDataSet.Dispose();

                i = 0;
                for (; i < intC; i++)
                {
                    if (CMND[i] != "0")
                    {
                        // The join with THUADAT returns one row per parcel, so an owner code can
                        // come back several times and the same update is then repeated; the
                        // current owner itself also matches and is updated onto its own code.
                        sqlText = "SELECT a.MA_CSD From CHUSD a, THUADAT b ";
                        sqlText += " Where  a.Ma_CSD = b.MA_CSD " +
                            " and  Trim(Ten_CSD) = '" + EscapeSql(Ten[i]) + "'";
                        // ABS lets a stored true of either -1 or 1 match the 1 kept in DN.
                        sqlText += "   and ABS(DN) =  " + DN[i];
                        sqlText += " and a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'   ";
                        sqlText += " and Trim(SO_CMND) = '" + EscapeSql(CMND[i]) + "'";
                        sqlText += " and ChuHo = " + CH[i];
                        sqlText += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, a.MA_CSD ";

                        processData.ConnectDB(sqlText);
                        if (processData.oDataSet.Tables.Count > 0)
                        {
                            DataTable oDataTable1 = processData.oDataSet.Tables[0];
                            int intT = 0;
                            while (intT < oDataTable1.Rows.Count)
                            {
                                oDataRow = oDataTable1.Rows[intT];
                                sqlText = " Update THUADAT Set ";
                                sqlText += " MA_CSD = '" + EscapeSql(MaCSD[i]) + "'";
                                sqlText += "   Where MA_CSD = '" + EscapeSql(oDataRow["MA_CSD"].ToString()) + "' and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                                bool xxx = processData.DoSQL(sqlText);
                                intT++;
                                intStep++;
                                if (intStep > 100)
                                {
                                    intStep = 0;
                                    prbar.Value = 0;
                                }
                                prbar.PerformStep();
                            }
                        }
                    }
                }
            }
            // Runs even when the first query gave no table: removes every CHUSD row, across all
            // communes, whose code no THUADAT row uses, except code '-1'; GROUP BY just yields
            // each used code once.
            sqlText = "Delete from CHUSD Where " +
                " Ma_CSD <> '-1' and " +
                " MA_CSD not in ";
            sqlText += " ( Select MA_CSD From  THUADAT   ";
            sqlText += "   Group by MA_CSD)";
            bool xx = processData.DoSQL(sqlText);
            processData.CloseDB();
            prbar.Value = 0;
        }

        /// <summary>
        /// Inserts one owner and one parcel per HOSO row with a certificate number; iSuccess is
        /// written as Ma_CSD in both inserts to link them, and it restarts at 0 on every call.
        /// </summary>
        private void ImportMdbRecords(object sender, EventArgs e)
        {
            prbar.Visible = true;

            long iSuccess = 0;
            sqlText = "select * from HOSO where GIAY_CN <> \" \"  and GIAY_CN  is not null ";
            ConnectMDB(sqlText);
            if (oDataSetMDB.Tables.Count > 0)
            {
                currentTable = oDataSetMDB.Tables[0];
                foreach (DataRow row in currentTable.Rows)
                {
                    sqlText = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa, MSCSDSH,  MA_DTSD, HO_CSD, TEN_CSD, NAM_SINH, Gioi_Tinh,";
                    sqlText += " Dia_DanhO, Dia_Chi, [HO_TEN(V/C)],HoTenVoChong, NamSinhVC,  DiaChiVC, DN, ChuHo, VoChong,";
                    sqlText += " NamMat, NamMatVC, codeten2, codeten3, QuocTich )";
                    // Values are positional: MSCSDSH is always 'SD' and MA_DTSD '3', NAM_SINH and
                    // Gioi_Tinh stay null, and Dia_DanhO and QuocTich get fixed text.
                    sqlText += " Values( '" + iSuccess + "', '" + LIS.Components.GlobalDefining.strMaXa + "', 'SD'";
                    sqlText += ", '3' ";
                    if (row["HO"].ToString() != "") sqlText += ",'" + EscapeSql(row["HO"].ToString()) + "' ";
                    else sqlText += ", null ";
                    if (row["ten"].ToString() != "") sqlText += ",'" + EscapeSql(row["ten"].ToString()) + "' ";
                    else sqlText += ", null ";
                    sqlText += ", null, null ";
                    sqlText += ", 'X©m canh' ";
                    if (row["DiaChi"].ToString() != "") sqlText += ",'" + EscapeSql(row["DiaChi"].ToString()) + "' ";
                    else sqlText += ", null ";
                    // The spouse name joins surname and given name with a space; when both are
                    // blank the trimmed result is empty and null is written, otherwise the same
                    // text fills both spouse-name columns.
                    string strHT = row["Ho_VC"].ToString() + " " + row["Ten_VC"].ToString();
                    if (strHT.Trim() != "") sqlText += ",'" + EscapeSql(strHT.Trim()) + "' ";
                    else sqlText += ", null ";
                    if (strHT.Trim() != "") sqlText += ",'" + EscapeSql(strHT.Trim()) + "' ";
                    else sqlText += ", null ";
                    if (row["nam_Sinh_VC"].ToString() != "") sqlText += ",'" + EscapeSql(row["nam_Sinh_VC"].ToString()) + "' ";
                    else sqlText += ", null ";
                    if (row["DIACHI_VC"].ToString().Trim() != "") sqlText += ",'" + EscapeSql(row["DIACHI_VC"].ToString().Trim()) + "' ";
                    else sqlText += ", null ";
                    // DN is always false and VoChong always true; ChuHo is true only for a
                    // hoGiaDinh of "1" or "True".
                    sqlText += ", False ";
                    if (row["hoGiaDinh"].ToString().Trim() == "1" || row["hoGiaDinh"].ToString().Trim() == "True")
                        sqlText += ", True ";
                    else
                        sqlText += ", False ";
                    sqlText += ", True ";
                    // After VoChong, the To_Anh, Thua_Anh, To_BD_CT and so_Thua_CT values land in
                    // NamMat, NamMatVC, codeten2 and codeten3 in that order; To_BD_CT goes in
                    // unquoted through SqlNumber.
                    if (row["To_Anh"].ToString().Trim() != "") sqlText += ", '" + EscapeSql(row["To_Anh"].ToString()) + "'";
                    else sqlText += ", null ";
                    if (row["Thua_Anh"].ToString().Trim() != "") sqlText += ", '" + EscapeSql(row["Thua_Anh"].ToString()) + "'";
                    else sqlText += ", null ";
                    if (row["To_BD_CT"].ToString().Trim() != "") sqlText += ", " + SqlNumber(row["To_BD_CT"], "null") + "";
                    else sqlText += ", null ";
                    if (row["so_Thua_CT"].ToString().Trim() != "") sqlText += ",'" + EscapeSql(row["so_Thua_CT"].ToString()) + "' ";
                    else sqlText += ", null ";

                    sqlText += ",  'ViÖt Nam')";

                    //-----------THUADAT---------------------------------------------------
                    processData.DoSQL(sqlText);
                    // Parcel values are positional too: Dia_Danh stays null, DIEN_TICH fills both
                    // Dien_Tich and HinhThucSuDungRieng with HinhThucSuDungChung '0', and a
                    // missing area or parcel number becomes 0.
                    string strThuaDat = "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dia_Danh," +
                        "Dien_Tich, ";
                    strThuaDat += " HinhThucSuDungRieng,HinhThucSuDungChung,  DienTichTho, Ma_MDSD, ";
                    strThuaDat += " MDSDKiemKe, Ma_LD,  NguonGocTat, NguonGoc, NguonGocDatO, SoPhatHanhGCN, SoGCN, NgayCapGCN,   ";
                    strThuaDat += " LoaiDon, DuDieuKienCapGiay )";
                    strThuaDat += " Values( '" + LIS.Components.GlobalDefining.strMaXa + "', '" + iSuccess + "'";
                    if (row["To_BD_CT"].ToString() != "") strThuaDat += ", " + SqlNumber(row["To_BD_CT"], "0");
                    else strThuaDat += ", 0 ";
                    if (row["so_Thua_CT"].ToString().Trim() != "") strThuaDat += ",'" + EscapeSql(row["so_Thua_CT"].ToString()) + "' ";
                    else strThuaDat += ", 0 ";
                    strThuaDat += ", null ";
                    if (row["DIEN_TICH"].ToString().Trim() != "")
                        strThuaDat += ",'" + EscapeSql(row["DIEN_TICH"].ToString()) + "', '" + EscapeSql(row["DIEN_TICH"].ToString()) + "', '0' ";
                    else
                        strThuaDat += ", 0, 0, 0 ";
                    if (row["DIEN_TICH_NHA"].ToString().Trim() != "")
                        strThuaDat += ", " + SqlNumber(row["DIEN_TICH_NHA"], "0");
                    else
                        strThuaDat += ", 0 ";
                    // The LRD code picks Ma_MDSD, MDSDKiemKe and Ma_LD; with no LRD the fallback
                    // is 'BCS', 'BCS', '55'.
                    string MDMatch = "";
                    string strName = "";
                    string strCode = "55";
                    if (row["LRD"].ToString().Trim() != "")
                    {
                        MDMatch = row["LRD"].ToString();
                        // Every T is removed and 17 or 18 becomes 20 before lookup. Example: LRD
                        // "T18" gives code "20"; if the looked-up purpose is X and
                        // pMa_CapHanhChinh is "6", Ma_MDSD becomes "ONT*X*" and Ma_LD "2053", and
                        // any level outside 1, 6, 7, 8 and 10 gives "ODT*X*" and "2052".
                        if (MDMatch.Contains('T'))
                        {
                            MDMatch = MDMatch.Replace("T", "");
                            if (MDMatch == "17" || MDMatch == "18") MDMatch = "20";
                            strCode = MDMatch;
                            MDMatch = CodeLookup.GetLandUsePurpose(processData.oConnect, MDMatch);
                            if (pMa_CapHanhChinh == "1" || pMa_CapHanhChinh == "6" ||
                                pMa_CapHanhChinh == "7" || pMa_CapHanhChinh == "8" ||
                                pMa_CapHanhChinh == "10")
                            {
                                MDMatch = "ONT*" + MDMatch + "*";
                                strCode += "53";
                            }
                            else
                            {
                                MDMatch = "ODT*" + MDMatch + "*";
                                strCode += "52";
                            }
                        }
                        else
                        {
                            if (MDMatch == "17" || MDMatch == "18") MDMatch = "20";
                            strCode = MDMatch;
                            MDMatch = CodeLookup.GetLandUsePurpose(processData.oConnect, MDMatch);
                        }

                        // When the certificate lookup gives a name, that name fills MDSDKiemKe;
                        // otherwise the purpose text is used twice, and only an empty purpose
                        // falls back to 'BCS'.
                        strName = CodeLookup.GetCertificateUsePurposeByUse(processData.oConnect, MDMatch);

                        if (strName != "")
                            strThuaDat += ",'" + EscapeSql(MDMatch) + "','" + EscapeSql(strName) + "', '" + EscapeSql(strCode) + "'";
                        else
                            if (MDMatch != "")
                            strThuaDat += ",'" + EscapeSql(MDMatch) + "','" + EscapeSql(MDMatch) + "', '" + EscapeSql(strCode) + "'";
                        else
                            strThuaDat += ", 'BCS', 'BCS', '55' ";

                    }
                    else
                        strThuaDat += ", 'BCS', 'BCS', '55' ";

                    // NguonGocTat and NguonGoc always get fixed values; NguonGocDatO gets 'CN-CTT'
                    // only when LRD contains T.
                    strThuaDat += ", 'CN-KTT'";
                    strThuaDat += ", 'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt'";
                    if (row["LRD"].ToString().Trim().Contains('T'))
                    {
                        strThuaDat += ", 'CN-CTT'";
                    }
                    else
                    {
                        strThuaDat += ", null";
                    }
                    // Both certificate fields pass through certificateFormatter.ConvertToLegacy
                    // before storage, into SoPhatHanhGCN and SoGCN.
                    if (row["Giay_CN"].ToString().Trim() != "") strThuaDat += ",'" + EscapeSql(certificateFormatter.ConvertToLegacy(row["Giay_CN"].ToString())) + "' ";
                    else strThuaDat += ", null ";
                    if (row["VaoSo"].ToString().Trim() != "") strThuaDat += ",'" + EscapeSql(certificateFormatter.ConvertToLegacy(row["VaoSo"].ToString())) + "' ";
                    else strThuaDat += ", null ";
                    if (row["NgayKy_CN"].ToString() != "")
                    {
                        DateTime ngay;
                        // Parsing uses the current culture and the date is written day/month/year
                        // without padding, so 5 March 2010 becomes '5/3/2010'; if parsing fails,
                        // ngay holds DateTime.MinValue and '1/1/1' is written.
                        bool b = DateTime.TryParse(row["NgayKy_CN"].ToString(), out ngay);
                        string ngay1 = ngay.Day + "/" + ngay.Month + "/" + ngay.Year;
                        strThuaDat += ",'" + ngay1 + "' ";
                    }
                    else strThuaDat += ", null ";
                    if (row["LyDo"].ToString() != "")
                    {
                        // Reasons are compared trimmed and lower-cased: the first two fixed texts
                        // give LoaiDon 2, the third gives 3, and any other or blank reason gives
                        // 1.
                        if (row["LyDo"].ToString().Trim().ToLower() == "cÊp l¹i".ToLower() ||
                            row["LyDo"].ToString().Trim().ToLower() == "cÊp ®æi".ToLower())
                            strThuaDat += ", 2 ";
                        else if (row["LyDo"].ToString().Trim().ToLower() == "biÕn ®éng".ToLower())
                            strThuaDat += ", 3 ";
                        else strThuaDat += ", 1 ";
                    }
                    else
                        strThuaDat += ", 1 ";
                    strThuaDat += ", False ) ";

                    bool bl = processData.DoSQL(strThuaDat);
                    iSuccess++;
                    // The bar rises one step per record and drops back to zero once it reaches
                    // 100.
                    if (prbar.Value < 100)
                        prbar.Value +=1;
                    else prbar.Value = 0;
                }
            }
           
        }

        /// <summary>
        /// Offers .xls files only; a chosen file's path goes into txtFileNameEXCEL, LoadExcelSheet
        /// is called, and DoEvents then lets pending UI messages run.
        /// </summary>
        private void BrowseExcelFile(object sender, EventArgs e)
        {
           
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel files | *.xls";
            ofd.InitialDirectory = Application.ExecutablePath;
            if (ofd.ShowDialog() == DialogResult.OK)
                if (ofd.FileName != null && ofd.CheckFileExists == true)
                {
                    txtFileNameEXCEL.Text = ofd.FileName;
                    LoadExcelSheet();
                    Application.DoEvents();
                }
        }

        /// <summary>
        /// Callers put the result into SQL unquoted, so the fallback must itself be a SQL literal
        /// such as "null" or "0". Parsing is culture-neutral: " 12.50 " returns "12.50" because
        /// decimal keeps its scale, while "1,5", empty text or a database null returns the
        /// fallback.
        /// </summary>
        private static string SqlNumber(object value, string fallback)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            decimal number;
            if (text != null && decimal.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return fallback;
        }

    }
}
