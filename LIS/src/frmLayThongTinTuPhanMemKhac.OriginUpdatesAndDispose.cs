/*
 * Writes land-parcel data into the ThuaDat table for the commune held in GlobalDefining.strMaXa.
 * The data comes either from spreadsheet rows already loaded into sourceTable or from rows read
 * back from the database. Each handler builds one UPDATE at a time in the shared sqlText field and
 * runs it through processData.DoSQL, so statements go out row by row. The three sheet-driven
 * handlers first require the preview grid to have a data source, then read sourceTable by column
 * position, and each expects its own column layout. Sheet text goes through EscapeSql and sheet
 * key values through SqlNumber before being spliced into SQL, while prbar shows a cycling count of
 * processed rows.
 */
using System;
using System.Data;
using System.Dynamic;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
using Data;
using System.Linq;
namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        // Methods
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps a value inside one SQL string literal, so O'Ha
            // becomes O''Ha. A null input gives null, and string concatenation in the callers then
            // turns that into an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SqlNumber(string value)
        {
            decimal number;
            // Returns the input text unchanged when it parses as a decimal with at most a leading
            // sign and a decimal point under invariant culture, and returns the keyword NULL
            // otherwise. For example "12" and "-3.5" pass through, while "", "12a", "1,000" (no
            // thousands separator allowed) and "1e3" (no exponent allowed) become NULL.
            // Surrounding whitespace is not an allowed style, so " 12" would also fail, which is
            // why callers trim first. With NULL the key comparison matches no row under standard
            // SQL comparison rules, so that sheet row updates nothing.
            return decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number) ? value : "NULL";
        }

        /// <summary>
        /// Copies certificate numbers from the previewed sheet into ThuaDat, sending one UPDATE per
        /// sheet row matched by SH_BD, Ma_Thua and the current commune.
        /// </summary>
        private void UpdateParcelsFromPreview(object sender, EventArgs e)
        {
            // The grid's data source is only checked as the sign that a preview was loaded; the
            // rows actually written come from sourceTable, so both must refer to the same sheet.
            if (this.dgvExcel.DataSource != null)
            {
                this.prbar.Visible = true;
                string sOSTHGCN = "";
                // Sheet layout used here: column 5 is SH_BD and column 6 is Ma_Thua (the key),
                // column 9 is SoGCN, column 10 is SoPhatHanhGCN and column 11 is MaVach.
                foreach (DataRow row in this.sourceTable.Rows)
                {
                    // SoPhatHanhGCN is always the first assignment, so each later clause can
                    // safely start with a comma whichever other cells are empty.
                    this.sqlText = "Update ThuaDat Set ";
                    if (row[10].ToString().Trim() != "")
                    {
                        // The issue number is converted with certificateFormatter.ConvertToLegacy
                        // and then stripped of every space, so a converted value of "AB 123" is
                        // stored as "AB123".
                        sOSTHGCN = this.certificateFormatter.ConvertToLegacy(row[10].ToString().Trim());
                        if (sOSTHGCN.Contains<char>(' '))
                        {
                            sOSTHGCN = sOSTHGCN.Replace(" ", "");
                        }
                        this.sqlText = this.sqlText + " SoPhatHanhGCN = '" + EscapeSql(sOSTHGCN) + "'";
                    }
                    else
                    {
                        // An empty issue-number cell clears the stored value, whereas empty SoGCN
                        // or MaVach cells below just omit their assignment and keep what the
                        // database already holds.
                        this.sqlText = this.sqlText + " SoPhatHanhGCN =  null ";
                    }
                    if (row[9].ToString().Trim() != "")
                    {
                        this.sqlText = this.sqlText + " , SoGCN = '" + EscapeSql(this.certificateFormatter.ConvertToLegacy(row[9].ToString().Trim())) + "'";
                    }
                    if (row[11].ToString().Trim() != "")
                    {
                        this.sqlText = this.sqlText + " , MaVach = '" + EscapeSql(this.certificateFormatter.ConvertToLegacy(row[11].ToString().Trim())) + "'";
                    }
                    // Key cells that are not plain numbers become NULL through SqlNumber instead
                    // of being spliced in as raw text.
                    this.sqlText = this.sqlText + " Where SH_BD = " + SqlNumber(row[5].ToString().Trim()) + " and Ma_Thua = " + SqlNumber(row[6].ToString().Trim());
                    // The Ma_Xa filter confines every update to the current commune, so a parcel
                    // with the same SH_BD and Ma_Thua in another commune is not touched.
                    this.sqlText = this.sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                    // Statements run one at a time, in sheet order, as soon as each is built.
                    this.processData.DoSQL(this.sqlText);
                    // Starting from 0, prbar climbs to 100 and then resets to 0, so after 101 rows
                    // it reads 0 again; it shows activity, not the fraction of the sheet done.
                    if (this.prbar.Value < 100)
                    {
                        this.prbar.Value++;
                    }
                    else
                    {
                        this.prbar.Value = 0;
                    }
                }
                MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                // Reset after the loop so the next run starts counting from zero.
                this.prbar.Value = 0;
                this.prbar.Visible = false;
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

        /// <summary>
        /// Normalises parcel data already stored in ThuaDat for the current commune, independent of
        /// any loaded sheet.
        /// </summary>
        private void RefreshLandRecords(object sender, EventArgs e)
        {
            this.prbar.Visible = true;
            string soPhatHanh = "";
            string maMDSD = "";
            string tGOC = "";
            string nguonGocDatO = "";
            string goc = "";
            string yKienVPDK = "";
            // Every parcel of the commune is read once, in SH_BD then Ma_Thua order. Each row can
            // then produce up to two independent UPDATE statements, one per checkbox.
            this.sqlText = "SELECT * from THUADAT Where  Ma_Xa = '" + GlobalDefining.strMaXa + "' order by SH_BD,Ma_Thua";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                DataTable table = this.processData.oDataSet.Tables[0];
                // A commune with no parcels produces no statements but still reports completion.
                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        // Issue-number clean-up sends an UPDATE only when the stored value
                        // contains a space, so values already free of spaces cost no statement.
                        // Unlike the sheet path, no ConvertToLegacy call is made here.
                        if (this.chkCapNhatSoPH.Checked && (row["SoPhatHanhGCN"].ToString().Trim() != string.Empty))
                        {
                            soPhatHanh = row["SoPhatHanhGCN"].ToString().Trim();
                            if (soPhatHanh.Contains<char>(' '))
                            {
                                soPhatHanh = soPhatHanh.Replace(" ", "");
                                this.sqlText = "Update ThuaDat set ";
                                this.sqlText = this.sqlText + " SoPhatHanhGCN = '" + EscapeSql(soPhatHanh) + "'";
                                // The key values come straight from the row just read, so the
                                // statement targets exactly that parcel.
                                this.sqlText = this.sqlText + " Where SH_BD = " + row["SH_BD"] + " and Ma_Thua = " + row["Ma_Thua"] + " And Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                                this.processData.DoSQL(this.sqlText);
                            }
                        }
                        // The origin rewrite depends only on the trimmed Ma_MDSD, and parcels with
                        // an empty code are skipped.
                        if (this.chkCapNhatNguonGocTat.Checked && (row["Ma_MDSD"].ToString().Trim() != string.Empty))
                        {
                            maMDSD = row["Ma_MDSD"].ToString().Trim();
                            this.sqlText = "Update ThuaDat set ";
                            // A land-use code longer than three characters gets both short origin
                            // codes. The description columns are written only when chkCapNhatNNChiTiet
                            // is checked; otherwise NguonGoc and YKienCuaVPDKQSDD keep their
                            // current values.
                            if (maMDSD.Length > 3)
                            {
                                // Example: a code such as "ABCD" (length 4) lands here and gets
                                // NguonGocTat CN-KTT and NguonGocDatO CN-CTT.
                                tGOC = "CN-KTT";
                                nguonGocDatO = "CN-CTT";
                                goc = "";
                                yKienVPDK = "";
                                this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                this.sqlText = this.sqlText + " , NguonGocDatO = '" + nguonGocDatO + "'";
                                if (this.chkCapNhatNNChiTiet.Checked)
                                {
                                    // These two description literals are appended only under
                                    // chkCapNhatNNChiTiet; otherwise the local values set above
                                    // are never used in SQL.
                                    goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";
                                    yKienVPDK = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
                                    this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                    this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD = '" + yKienVPDK + "'";
                                }
                            }
                            else
                            {
                                // ONT and ODT receive identical values: one origin code,
                                // NguonGocDatO cleared, and the fee-paying description, regardless
                                // of chkCapNhatNNChiTiet.
                                if (maMDSD == "ONT")
                                {
                                    tGOC = "CN-CTT";
                                    goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
                                    nguonGocDatO = "";
                                    this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                    this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                                    this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                }
                                else if (maMDSD == "ODT")
                                {
                                    tGOC = "CN-CTT";
                                    goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
                                    nguonGocDatO = "";
                                    this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                    this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                                    this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                }
                                else
                                {
                                    // Any other three-character-or-shorter code gets the other
                                    // origin code. Its description is written, and
                                    // YKienCuaVPDKQSDD cleared, only when chkCapNhatNNChiTiet is
                                    // checked.
                                    tGOC = "CN-KTT";
                                    goc = "";
                                    nguonGocDatO = "";
                                    // Example: a three-letter code other than ONT or ODT, such as
                                    // "ABC", sets NguonGocTat to CN-KTT and clears NguonGocDatO.
                                    this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                    this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                                    if (this.chkCapNhatNNChiTiet.Checked)
                                    {
                                        goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";
                                        this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                        this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD =  null ";
                                    }
                                }
                            }
                            // Every branch above begins with NguonGocTat and no comma, so the
                            // statement is well formed whichever branch ran.
                            this.sqlText = this.sqlText + " Where SH_BD = " + row["SH_BD"] + " and Ma_Thua = " + row["Ma_Thua"] + " And Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                            this.processData.DoSQL(this.sqlText);
                        }
                        if (this.prbar.Value < 100)
                        {
                            this.prbar.Value++;
                        }
                        else
                        {
                            this.prbar.Value = 0;
                        }
                    }
                }
                // The table is disposed only after the loop has finished reading all of its rows.
                table.Dispose();
                this.prbar.Visible = false;
                MessageBox.Show("Đã Cập nhật xong dữ liệu MELLAZA!", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// For each sheet row, looks up the parcel by columns 1 (SH_BD) and 2 (Ma_Thua) and sets
        /// origin fields from that parcel's stored land-use code. Unlike RefreshLandRecords, the
        /// descriptions are always written and do not depend on chkCapNhatNNChiTiet.
        /// </summary>
        private void UpdateOriginFromDatabase(object sender, EventArgs e)
        {
            if (this.dgvExcel.DataSource != null)
            {
                this.prbar.Visible = true;
                string sOSH_BD = "";
                string sOSTHGCN = "";
                string sMDSD = "";
                string tGOC = "";
                string goc = "";
                string nguonGocDatO = "";
                string yKienVPDK = "";
                // Sheet layout here: column 1 is SH_BD and column 2 is Ma_Thua. No other column is
                // read, because the origin values come from the matched parcel's stored Ma_MDSD.
                foreach (DataRow row in this.sourceTable.Rows)
                {
                    // Rows with an empty column 1 send no query but still advance prbar.
                    if (row[1].ToString().Trim() != "")
                    {
                        sOSH_BD = this.certificateFormatter.ConvertToLegacy(row[1].ToString().Trim());
                        sOSTHGCN = this.certificateFormatter.ConvertToLegacy(row[2].ToString().Trim());
                        this.sqlText = "SELECT * from thuadat ";
                        this.sqlText = this.sqlText + " Where SH_BD = " + SqlNumber(row[1].ToString().Trim()) + " and Ma_Thua = " + SqlNumber(row[2].ToString().Trim());
                        this.sqlText = this.sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        // ConnectDB refills processData.oDataSet for each sheet row. A key that
                        // matches no parcel, or one turned into NULL, yields no rows, so no update
                        // is sent.
                        this.processData.ConnectDB(this.sqlText);
                        if (this.processData.oDataSet.Tables.Count > 0)
                        {
                            DataTable table = this.processData.oDataSet.Tables[0];
                            if (table.Rows.Count > 0)
                            {
                                foreach (DataRow row2 in table.Rows)
                                {
                                    if (row2["Ma_MDSD"].ToString().Trim() != string.Empty)
                                    {
                                        sMDSD = row2["Ma_MDSD"].ToString().Trim();
                                        this.sqlText = "Update ThuaDat set ";
                                        // Same classification as RefreshLandRecords, tested on the
                                        // trimmed code: length over three first, then exact ONT or
                                        // ODT, then every other code.
                                        if (sMDSD.Length > 3)
                                        {
                                            // Long codes get all four origin columns filled here,
                                            // including both descriptions, with no checkbox
                                            // involved.
                                            tGOC = "CN-KTT";
                                            goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";
                                            nguonGocDatO = "CN-CTT";
                                            yKienVPDK = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
                                            this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                            this.sqlText = this.sqlText + " , NguonGocDatO = '" + nguonGocDatO + "'";
                                            this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                            this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD = '" + yKienVPDK + "'";
                                        }
                                        else
                                        {
                                            if (sMDSD == "ONT")
                                            {
                                                tGOC = "CN-CTT";
                                                goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
                                                yKienVPDK = "";
                                                nguonGocDatO = "";
                                                this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                                this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                                                this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                                this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD =  null ";
                                            }
                                            else if (sMDSD == "ODT")
                                            {
                                                tGOC = "CN-CTT";
                                                goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
                                                yKienVPDK = "";
                                                this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                                this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                                                this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                            }
                                            else
                                            {
                                                // Example: a code such as "ABC" gets NguonGocTat
                                                // CN-KTT and the description, while NguonGocDatO and
                                                // YKienCuaVPDKQSDD are cleared.
                                                tGOC = "CN-KTT";
                                                goc = "C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt";
                                                yKienVPDK = "";
                                                this.sqlText = this.sqlText + " NguonGocTat = '" + tGOC + "'";
                                                this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                                                this.sqlText = this.sqlText + " , NguonGoc = '" + goc + "'";
                                                this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD =  null ";
                                            }
                                        }
                                        // The UPDATE uses the key read back from the database row
                                        // rather than the sheet text, so it hits the parcel the
                                        // SELECT found.
                                        this.sqlText = this.sqlText + " Where SH_BD = " + row2["SH_BD"] + " and Ma_Thua = " + row2["Ma_Thua"] + " And Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                                        this.processData.DoSQL(this.sqlText);
                                    }
                                }
                            }
                            // Disposed before the next sheet row, whose lookup is read from
                            // processData.oDataSet again.
                            table.Dispose();
                        }
                    }
                    if (this.prbar.Value < 100)
                    {
                        this.prbar.Value++;
                    }
                    else
                    {
                        this.prbar.Value = 0;
                    }
                }
                MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                this.prbar.Value = 0;
                this.prbar.Visible = false;
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

        /// <summary>
        /// Writes origin fields taken directly from the previewed sheet, one UPDATE per sheet row
        /// that has a value in column 1.
        /// </summary>
        private void UpdateOriginFromPreview(object sender, EventArgs e)
        {
            if (this.dgvExcel.DataSource != null)
            {
                this.prbar.Visible = true;
                string sOSH_BD = "";
                string sOSTHGCN = "";
                string tGOC = "";
                string goc = "";
                string nguonGocDatO = "";
                string yKienVPDK = "";
                // Sheet layout for this handler: columns 1 and 2 are SH_BD and Ma_Thua, and
                // columns 5 to 8 are NguonGocTat, NguonGoc, NguonGocDatO and YKienCuaVPDKQSDD.
                // Columns 5 and 6 are key columns in UpdateParcelsFromPreview, so the two handlers
                // expect different sheets.
                foreach (DataRow row in this.sourceTable.Rows)
                {
                    if (row[1].ToString().Trim() != "")
                    {
                        sOSH_BD = row[1].ToString().Trim();
                        sOSTHGCN = row[2].ToString().Trim();
                        this.sqlText = "Update ThuaDat set ";
                        // All four columns are always assigned. A non-empty cell writes its
                        // trimmed text with quotes doubled, and an empty cell writes null, so the
                        // sheet fully replaces these fields. Unlike the other sheet handlers, the
                        // cell text is not passed through ConvertToLegacy.
                        if (row[5].ToString().Trim() != "")
                        {
                            tGOC = row[5].ToString().Trim();
                            this.sqlText = this.sqlText + " NguonGocTat = '" + EscapeSql(tGOC) + "'";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + " NguonGocTat =  null ";
                        }
                        if (row[6].ToString().Trim() != "")
                        {
                            goc = row[6].ToString().Trim();
                            this.sqlText = this.sqlText + " , NguonGoc = '" + EscapeSql(goc) + "'";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + " , NguonGoc =  null ";
                        }
                        if (row[7].ToString().Trim() != "")
                        {
                            nguonGocDatO = row[7].ToString().Trim();
                            this.sqlText = this.sqlText + " , NguonGocDatO = '" + EscapeSql(nguonGocDatO) + "'";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + " , NguonGocDatO =  null ";
                        }
                        if (row[8].ToString().Trim() != "")
                        {
                            yKienVPDK = row[8].ToString().Trim();
                            this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD = '" + EscapeSql(yKienVPDK) + "'";
                        }
                        else
                        {
                            this.sqlText = this.sqlText + " , YKienCuaVPDKQSDD =  null ";
                        }
                        // The key here is the sheet's own text, checked by SqlNumber, together
                        // with the current commune.
                        this.sqlText = this.sqlText + " Where SH_BD = " + SqlNumber(row[1].ToString().Trim()) + " and Ma_Thua = " + SqlNumber(row[2].ToString().Trim()) + " And Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                        this.processData.DoSQL(this.sqlText);
                    }
                    // Same wrap-at-100 row counter as the other handlers; comparing the integer
                    // Value with 100.0 gives the same result as comparing it with 100.
                    if (this.prbar.Value < 100.0)
                    {
                        this.prbar.Value++;
                    }
                    else
                    {
                        this.prbar.Value = 0;
                    }
                }
                MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                this.prbar.Value = 0;
                this.prbar.Visible = false;
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

        /// <summary>
        /// The components container is released only on an explicit dispose (disposing true) and
        /// only when it exists, while base Form cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
