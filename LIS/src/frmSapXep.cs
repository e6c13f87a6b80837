/*
 * Runs batch maintenance over the land-register tables for the commune code in
 * GlobalDefining.strMaXa. It computes owner sort codes, deletes owners with no parcels, normalises
 * certificate numbers, fills gaps in parcel numbering, and imports owner, parcel and land-use data
 * from the PhuocTan staging table. Each operation loads rows through the shared ProcessData
 * instance cls, then sends one statement per row, either built by concatenation or bound through
 * DoSQLWithParameters. The strSQL field is shared scratch space, and getMaLD, getMSDSDGCN and
 * getMaDT also assign it. The progress bar steps once per processed item and drops back to zero
 * after each run of 1001 items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using System.Linq;
using System.Globalization;

namespace LIS
{
    public partial class frmSapXep : Form
    {
        /// <summary>
        /// Shared data helper. Its oConnect, oDataSet, OpenConnect, ConnectDB, CloseDB and DoSQL
        /// members carry every query and update in this form.
        /// </summary>
        private ProcessData cls;
        /// <summary>
        /// Turns characters of a name into the numeric codes that Sapxep writes to the codeten
        /// columns. Its results are put into the SQL without quotes, so they must be numeric text.
        /// </summary>
        private Data.CharCodeMapper clsPro;
        /// <summary>
        /// Used only in the constructor, to build the title text from the open connection.
        /// </summary>
        private Data.LandRecordQueries clsSearch;
        /// <summary>
        /// Scratch text for the statement being built. Nearly every method reassigns it, so its
        /// value only lasts until the next helper call.
        /// </summary>
        private string strSQL;
        /// <summary>
        /// Holds the trimmed Ten_CSD of the owner row that Sapxep is currently processing.
        /// </summary>
        private string strName;
        /// <summary>
        /// Created fresh in each method that converts text to the legacy font encoding before
        /// writing it to the database.
        /// </summary>
        private Data.FontConverter clsFont;
        /// <summary>
        /// The progress bar that InitializeComponent creates. All batch operations share it as
        /// their row counter.
        /// </summary>
        private ProgressBar prBar;
        public frmSapXep()
        {
            // Must run first so that prBar and lblTieuDe exist before the lines below set them.
            InitializeComponent();
            clsSearch = new Data.LandRecordQueries();
            cls = new ProcessData();
            clsPro = new Data.CharCodeMapper();
            // Without a commune code, the form only shows a prompt. No connection is opened, and
            // the progress bar keeps its designer settings and stays visible.
            if (GlobalDefining.strMaXa == string.Empty || GlobalDefining.strMaXa == "")
            {
                DialogResult Result = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn) làm việc !", GlobalDefining.messCaption);
            }
            else
            {
                cls.OpenConnect();
                // The connection is opened just for this title lookup and closed straight after.
                // Later operations open their own connections.
                lblTieuDe.Text = clsSearch.GetFullAddressWithTitles(cls.oConnect);
                cls.oConnect.Close();
                prBar.Minimum = 0;
                // A ceiling of 900 while the counters reset after 1001 items means PerformStep
                // stays at the maximum for the last part of each 1001-item run.
                prBar.Maximum = 900;
                prBar.Step = 1;
                // Hidden until a button handler shows it for a batch run.
                prBar.Visible = false;
            }
        }
        //Sắp sếp tên chủ sử dụng
        private void btnSapXep_Click(object sender, EventArgs eventArgs)
        {
            // Sapxep runs on the UI thread, so the bar only repaints when the form gets a chance
            // to process messages.
            prBar.Visible = true;
            Sapxep();
            // Sapxep already zeroes the bar on success. This also covers the path where its catch
            // block ended the loop early.
            prBar.Value = 0;
            DialogResult Result = MessageBox.Show("Da sap xep thong tin Chu su dung theo van tu A den Z !", GlobalDefining.messCaption);
            prBar.Visible = false;
        }
        /// <summary>
        /// Writes, for each owner in the current commune, numeric character codes taken from the
        /// given name and from the parts of the surname field. The codes go into the codetendc and
        /// codeten… columns so that ordering by them sorts owners alphabetically. The table-wide
        /// clean-up updates run first, then one UPDATE is sent per owner row that the reader
        /// returns.
        /// </summary>
        private void Sapxep()
        {
            OleDbCommand cmd = new OleDbCommand();
            string HO_CSD = string.Empty;
            string TEN_CSD = string.Empty;
            string MIDDLE_CSD = string.Empty;
            try
            {
                // Fills null given names across the whole CHUSD table with '..'. This runs before
                // the read, so such rows reach the loop with a non-empty name and get codes
                // computed from it.
                strSQL = "Update CHUSD Set TEN_CSD = '..'  Where TEN_CSD is null ";
                cls.DoSQL(strSQL);
                // Same placeholder for null surnames, also with no commune filter.
                strSQL = "Update CHUSD Set HO_CSD = '..'  Where HO_CSD is null ";
                bool Result = cls.DoSQL(strSQL);
                // Sets the fixed legacy-encoded term-of-use text on every ONT or ODT parcel in
                // ThuaDat, in every commune.
                strSQL = "Update ThuaDat set HanSuDung = 'L©u dµi'   Where  Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
                cls.DoSQL(strSQL);
                // The commune code is placed directly in the query. Rows come back ordered by
                // given name, then surname.
                strSQL = "Select Ma_CSD, HO_CSD, TEN_CSD from CHUSD  Where Ma_Xa = '" + GlobalDefining.strMaXa + "'  Order by TEN_CSD,HO_CSD ";
                cls.OpenConnect();
                cmd.CommandText = strSQL;
                cmd.Connection = cls.oConnect;
                string[] s;
                // The reader stays open while DoSQL sends one UPDATE per row inside the loop.
                OleDbDataReader myReader = cmd.ExecuteReader();
                int iCount = 0;
                while (myReader.Read())
                {
                    // The surname field can hold several words. Only its first three
                    // space-separated words are kept, as surname, middle part and a trailing name
                    // part.
                    HO_CSD = myReader["HO_CSD"].ToString().Trim();
                    if (HO_CSD != string.Empty)
                    {
                        // Switching on the bool chooses between a multi-word and a single-word
                        // surname field.
                        switch ((HO_CSD.IndexOf(' ') == -1))
                        {
                            case false:
                                {
                                    // Example: "Aa Bb Cc Dd" gives HO_CSD "Aa", MIDDLE_CSD "Bb"
                                    // and TEN_CSD "Cc", and "Dd" is dropped. Two spaces in a row
                                    // produce an empty word in that slot.
                                    s = HO_CSD.Split(' ');
                                    HO_CSD = s[0];
                                    MIDDLE_CSD = s[1];

                                    // A two-word field has no third part, so TEN_CSD is cleared
                                    // rather than read out of bounds.
                                    if (s.Length > 2)
                                    {
                                        TEN_CSD = s[2];
                                    }
                                    else
                                    {
                                        TEN_CSD = string.Empty;
                                    }
                                    break;
                                }
                            case true:
                                {
                                    // A one-word surname keeps HO_CSD whole and clears the other
                                    // two parts.
                                    MIDDLE_CSD = "";
                                    TEN_CSD = string.Empty;
                                    break;
                                }
                        }
                    }

                    // This is the given-name column, separate from the TEN_CSD local, which holds
                    // the third word of the surname field.
                    strName = myReader["Ten_CSD"].ToString().Trim();
                    if (strName != string.Empty)
                    {
                        strSQL = "Update CHUSD set ";
                        // codetendc uses GetFirstCharCode. codeten to codeten6 use GetCharCodeAt
                        // on positions 0–5 of the given name. How positions past the end of a
                        // short name are coded is decided inside CharCodeMapper.
                        strSQL += " codetendc = " + clsPro.GetFirstCharCode(strName);
                        strSQL += ", codeten = " + clsPro.GetCharCodeAt(strName, 0);
                        strSQL += ", codeten2 = " + clsPro.GetCharCodeAt(strName, 1);
                        strSQL += ", codeten3 = " + clsPro.GetCharCodeAt(strName, 2);
                        strSQL += ", codeten4 = " + clsPro.GetCharCodeAt(strName, 3);
                        strSQL += ", codeten5 = " + clsPro.GetCharCodeAt(strName, 4);
                        strSQL += ", codeten6 = " + clsPro.GetCharCodeAt(strName, 5);
                        // codeten7, codeten8 and codeten89 take the first character of each
                        // surname part, so the given name sorts first and the surname breaks ties.
                        strSQL += ", codeten7 = " + clsPro.GetCharCodeAt(HO_CSD, 0);
                        strSQL += ", codeten8 = " + clsPro.GetCharCodeAt(MIDDLE_CSD, 0);
                        strSQL += ", codeten89 = " + clsPro.GetCharCodeAt(TEN_CSD, 0);

                        // The row is matched on both the commune and Ma_CSD, and the owner code is
                        // placed inside quotes.
                        strSQL = strSQL + "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and Ma_CSD = '" + myReader["Ma_CSD"].ToString() + "'";
                    }
                    else
                    {
                        // An empty given name resets codetendc through codeten8 to 0. codeten89 is
                        // not in this statement and keeps its stored value.
                        strSQL = "Update CHUSD set ";
                        strSQL += " codetendc = " + 0;
                        strSQL += ", codeten = " + 0;
                        strSQL += ", codeten2 = " + 0;
                        strSQL += ", codeten3 = " + 0;
                        strSQL += ", codeten4 = " + 0;
                        strSQL += ", codeten5 = " + 0;
                        strSQL += ", codeten6 = " + 0;
                        strSQL += ", codeten7 = " + 0;
                        strSQL += ", codeten8 = " + 0;
                        strSQL = strSQL + "  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' and Ma_CSD = '" + myReader["Ma_CSD"].ToString() + "'";
                    }
                    // The returned success flag is stored but not checked, so a failed row does
                    // not stop the loop.
                    Result = cls.DoSQL(strSQL);
                    iCount++;
                    // After 1001 rows the bar returns to zero, and PerformStep then moves it to 1.
                    if (iCount > 1000)
                    {
                        iCount = 0;
                        prBar.Value = 0;
                    }
                    prBar.PerformStep();
                }
                prBar.Value = 0;
            }
            catch
            {
                // Any exception, including one from opening the reader, ends the whole loop. Rows
                // already updated keep their new codes.
                DialogResult Result = MessageBox.Show("Chưa sắp xếp được, vui lòng làm lại !", GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// xóa người sử dụng trong bảng ChuSD mà không có thông tin trong bảng ThuaDat
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes owners in every commune whose Ma_CSD does not appear in any ThuaDat row. The
            // '-1' owner is kept because btnInsert_Click gives placeholder parcels that owner
            // code.
            strSQL = "Delete from CHUSD Where  Ma_CSD <> \'-1\' and  MA_CSD not in ";
            strSQL += " ( Select MA_CSD From  THUADAT   ";
            strSQL += "   Group by MA_CSD)";
            // The success flag is ignored, so the confirmation message appears whether or not the
            // DELETE worked.
            bool Result = cls.DoSQL(strSQL);
            DialogResult Rt = MessageBox.Show("Đã xóa tất cả những chủ sử dụng không có đất !", GlobalDefining.messCaption);
        }
        // cập nhật lại số vào sổ giấy chứng nhận
        private void btnSoVaoSoGCN_Click(object sender, EventArgs e)
        {
            // Cuts the letter prefix T, H or CH from each stored certificate number in the current
            // commune and writes back the plain integer, which also drops leading zeros.
            prBar.Visible = true;
            string SoVaoSo = "";
            long SoGCN = 0;
            string MaTho = "";
            string KyTu = "";
            int iK = 0;
            // Rows with a null SoGCN or a SoGCN of '0' are skipped. The order by map sheet and
            // parcel only affects how the progress bar advances.
            strSQL = "Select SoGCN, SH_BD, Ma_Thua from ThuaDat  Where Ma_Xa = '" + GlobalDefining.strMaXa + "'  and SoGCN is not null and SoGCN <> '0'  Order by SH_BD, Ma_Thua ";
            cls.ConnectDB(strSQL);
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                int count = myTable.Rows.Count;
                foreach (DataRow dr in myTable.Rows)
                {
                    SoVaoSo = dr["SoGCN"].ToString().Trim();
                    // The original text is kept so that the write-back below can be skipped when
                    // nothing would change.
                    MaTho = SoVaoSo;
                    // A one-character value is never stripped, so "T" is left alone and then fails
                    // to parse.
                    if (SoVaoSo.Length > 1)
                    {
                        KyTu = SoVaoSo.Substring(0, 1);
                        // Single-letter prefixes are checked before "CH". A value starting with
                        // "C" followed by anything other than "H" keeps its text.
                        if (KyTu == "T" || KyTu == "H")
                        {
                            SoVaoSo = SoVaoSo.Substring(1);
                        }
                        else
                        {
                            // Example: "CH01234" has first character C, length 7 > 2 and prefix
                            // "CH", so it becomes "01234".
                            if (SoVaoSo.Length > 2)
                            {
                                KyTu = SoVaoSo.Substring(0, 2);
                                if (KyTu == "CH")
                                {
                                    SoVaoSo = SoVaoSo.Substring(2);
                                }
                            }
                        }
                    }
                    // Continuing the example, "01234" parses to 1234, and "1234" differs from
                    // "CH01234", so the row is updated. A value like "00123" also changes, to
                    // "123". "123" is left as it is. Text that will not parse, such as "T12A", is
                    // skipped.
                    if (Int64.TryParse(SoVaoSo, out SoGCN) && SoGCN.ToString() != MaTho)
                    {
                        // The number is written back as quoted text, and the map sheet and parcel
                        // are placed in the SQL unquoted, so they must be numeric.
                        strSQL = "Update ThuaDat set SoGCn = '" + SoGCN + "' Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        strSQL = strSQL + " and SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString();
                        cls.DoSQL(strSQL);
                    }
                    iK++;
                    if (iK > 1000)
                    {
                        iK = 0;
                        prBar.Value = 0;
                    }
                    prBar.PerformStep();
                }
            }
            prBar.Value = 0;
            // Releases whatever ConnectDB left open for the DataSet load.
            cls.CloseDB();
            MessageBox.Show("Đã cập nhật lại số vào sổ giấy chứng nhận !");
            prBar.Visible = false;
        }
        // cập nhật lại mục đích sử dụng đất
        private void btnCapNhatMDSD_Click(object sender, EventArgs e)
        {
            // For each parcel in the commune whose Ma_MDSD is longer than five characters, adds
            // '*' to the code and refreshes Ma_LD and MDSDKiemKe by looking up the starred code in
            // LoaiDat.
            prBar.Visible = true;
            string MaMDSD = "";
            int iK = 0;
            strSQL = "Select Ma_MDSD, SH_BD, Ma_Thua from ThuaDat  Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            cls.ConnectDB(strSQL);
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                int count = myTable.Rows.Count;
                foreach (DataRow dr in myTable.Rows)
                {
                    MaMDSD = dr["Ma_MDSD"].ToString().Trim();
                    // Codes of five characters or fewer are skipped, so with no long codes the
                    // method only steps the bar.
                    if (MaMDSD.Length > 5)
                    {
                        MaMDSD += "*";
                        // getMaLD and getMSDSDGCN assign strSQL while this expression is
                        // evaluated, but the field takes the concatenated UPDATE text only after
                        // the whole right-hand side is built, so the lookups do not affect this
                        // statement. When no LoaiDat row exists, the values written are "55" and
                        // "BCS".
                        strSQL = "Update ThuaDat set Ma_MDSD = '" + MaMDSD + "', Ma_LD = '" + getMaLD(MaMDSD) + "', MDSDKiemKe = '" + getMSDSDGCN(MaMDSD) + "' Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        strSQL = strSQL + " and SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString();
                        cls.DoSQL(strSQL);
                    }
                    iK++;
                    if (iK > 1000)
                    {
                        iK = 0;
                        prBar.Value = 0;
                    }
                    prBar.PerformStep();
                }
            }
            prBar.Value = 0;
            cls.CloseDB();
            DialogResult Result = MessageBox.Show("Đã cập nhật lại mục đích sử dụng đất !");
            prBar.Visible = false;
        }

        /// <summary>
        /// Returns LoaiDat.Ma_LD for a land-use code, or "55" when no row matches, the value is
        /// empty, or the query fails.
        /// </summary>
        private string getMaLD(string strMS)
        {
            string strMa = "55";
            strSQL = "select Ma_LD From LoaiDat Where MDSuDung = ?";
            // The code goes in as a bound parameter with surrounding spaces trimmed.
            DataTable myTable = GetTableWithParameter(strSQL, strMS.Trim());
            try
            {
                // With no matching row, Rows[0] throws and the empty catch keeps the default.
                if (myTable.Rows[0]["Ma_LD"].ToString() != "")
                    strMa = myTable.Rows[0]["Ma_LD"].ToString();
            }
            catch
            {
            }
            myTable.Dispose();
            return strMa;
        }

        /// <summary>
        /// Same lookup pattern as getMaLD, but it reads MDSuDungGCN and falls back to "BCS".
        /// </summary>
        private string getMSDSDGCN(string strMS)
        {
            string strMa = "BCS";
            strSQL = "select MDSuDungGCN From LoaiDat Where MDSuDung = ?";
            DataTable myTable = GetTableWithParameter(strSQL, strMS.Trim());
            try
            {
                if (myTable.Rows[0]["MDSuDungGCN"].ToString() != "")
                    strMa = myTable.Rows[0]["MDSuDungGCN"].ToString();
            }
            catch
            {
            }
            myTable.Dispose();
            return strMa;
        }

        /// <summary>
        /// Fills a table from a query with one positional parameter. It opens the shared connection
        /// only if it is closed and closes only a connection it opened itself, so a caller's open
        /// connection or active reader setup is left as found. Any error is swallowed and an empty
        /// or partly filled table is returned.
        /// </summary>
        private DataTable GetTableWithParameter(string sql, string value)
        {
            DataTable table = new DataTable();
            // Records whether this call owns the connection. A null oConnect also counts as
            // closed, and OpenConnect is expected to create it.
            bool opened = cls.oConnect == null || cls.oConnect.State != ConnectionState.Open;
            try
            {
                if (opened)
                    cls.OpenConnect();
                using (OleDbCommand cmd = new OleDbCommand(sql, cls.oConnect))
                {
                    // OleDb binds parameters by position, so the "?" name is only a placeholder.
                    cmd.Parameters.AddWithValue("?", value);
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
                    {
                        adapter.Fill(table);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (opened && cls.oConnect != null)
                    cls.oConnect.Close();
            }
            return table;
        }

        /// <summary>
        /// Runs a non-query with positional parameters bound in list order. The count and order of
        /// values must match the '?' markers in sql exactly. Returns false on any exception, and
        /// callers in this form ignore the result.
        /// </summary>
        private bool DoSQLWithParameters(string sql, List<object> values)
        {
            // Uses the same rule as GetTableWithParameter: open only when needed, and close only
            // what this call opened.
            bool opened = cls.oConnect == null || cls.oConnect.State != ConnectionState.Open;
            try
            {
                if (opened)
                    cls.OpenConnect();
                using (OleDbCommand cmd = new OleDbCommand(sql, cls.oConnect))
                {
                    foreach (object value in values)
                        cmd.Parameters.AddWithValue("?", value);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (opened && cls.oConnect != null)
                    cls.oConnect.Close();
            }
        }

        /// <summary>
        /// Converts the GhiChu note of every ThuaDat row, in all communes, to the legacy font
        /// encoding, matching each row by map sheet, parcel and commune.
        /// </summary>
        private void Update_ThuaDat()
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader myReader;
            // lay thong tin ve so thua, to ban do va ghi chu trong thua dat
            int iCount = 0;
            clsFont = new Data.FontConverter();
            // Ma_Xa is read back so that the UPDATE can target the row's own commune, since this
            // query has no commune filter.
            strSQL = "Select SH_BD, Ma_Thua, GhiChu, Ma_Xa from ThuaDat ";
            cls.OpenConnect();
            cmd.CommandText = strSQL;
            cmd.Connection = cls.oConnect;
            myReader = cmd.ExecuteReader();
            while (myReader.Read())
            {
                strSQL = "Update ThuaDat set ";
                // The SET clause is added only when the note is non-empty.
                if (myReader["GhiChu"].ToString() != "")
                {
                    strSQL = strSQL + " GhiChu = '" + clsFont.ConvertToLegacy(myReader["GhiChu"].ToString()) + "'";
                }
                // The map sheet and parcel are placed unquoted and the commune code quoted, all
                // taken from the same reader row.
                strSQL = strSQL + "  Where SH_BD = " + myReader["SH_BD"].ToString() + " and Ma_Thua = " + myReader["Ma_Thua"].ToString() + " and Ma_Xa = '" + myReader["Ma_Xa"].ToString() + "'";
                cls.DoSQL(strSQL);
                iCount++;
                if (iCount > 1000)
                {
                    iCount = 0;
                    prBar.Value = 0;
                }
                prBar.PerformStep();
            }
            // The reader is disposed here. The connection that cls.OpenConnect opened is not
            // closed in this method.
            myReader.Dispose();
            prBar.Value = 0;
        }
        // cap nhat tên loại biến động
        private void Update_tenLoaiBDong(object sender, EventArgs e)
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader myReader;
            int iCount = 0;
            clsFont = new Data.FontConverter();
            strSQL = "Select * from LoaiBienDong ";
            cls.OpenConnect();
            cmd.CommandText = strSQL;
            cmd.Connection = cls.oConnect;
            myReader = cmd.ExecuteReader();
            while (myReader.Read())
            {
                strSQL = "Update LoaiBienDong set ";
                // MoTa is converted only together with a non-empty name. An empty name leaves both
                // columns out of the statement.
                if (myReader["TenLoaiBienDong"].ToString() != "")
                {
                    strSQL = strSQL + " TenLoaiBienDong = '" + clsFont.ConvertToLegacy(myReader["TenLoaiBienDong"].ToString()) + "'";
                    strSQL = strSQL + ", MoTa = '" + clsFont.ConvertToLegacy(myReader["MoTa"].ToString()) + "'";
                }
                strSQL = strSQL + "  Where maBienDong = '" + myReader["maBienDong"].ToString() + "'";
                cls.DoSQL(strSQL);
                iCount++;
                if (iCount > 1000)
                {
                    iCount = 0;
                    prBar.Value = 0;
                }
                prBar.PerformStep();
            }
            myReader.Dispose();
            prBar.Value = 0;
        }

        /// <summary>
        /// Returns the highest parcel number on a map sheet across all communes, or 0 when the
        /// sheet has no parcels or the maximum is null. Cint converts the text parcel numbers to
        /// integers, so "10" ranks above "9".
        /// </summary>
        private int getMaxRah(string TBD)
        {
            // TBD is placed unquoted, so it must be a numeric map-sheet value.
            strSQL = "SELECT Max(Cint(Ma_Thua)) as maxNguoi from ThuaDat Where SH_BD = " + TBD;
            cls.ConnectDB(strSQL);
            int iK = 0;
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                if (myTable.Rows.Count > 0)
                {
                    if (myTable.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        // TryParse leaves iK at 0 if the value is not an integer.
                        Int32.TryParse(myTable.Rows[0]["maxNguoi"].ToString(), out iK);
                    }
                }
                myTable.Dispose();
            }
            return iK;
        }

        /// <summary>
        /// kiem tra da ton tai thua dat hay chua
        /// </summary>
        /// <param name="TBD">To bản đồ</param>
        /// <param name="RBD">Số thửa</param>
        /// <returns>Kiểm tra tồn tại của thửa</returns>
        private bool KT_InsertRBD(string TBD, string RBD)
        {
            // Only counts rows, so any number of matches gives true. The check is across all
            // communes.
            bool yN = false;
            strSQL = "SELECT * from ThuaDat Where SH_BD = " + TBD + " and Ma_Thua = " + RBD;
            cls.ConnectDB(strSQL);
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                if (myTable.Rows.Count > 0)
                {
                    yN = true;
                }
                myTable.Dispose();
            }
            return yN;
        }

        // chen thua dat bi thieu
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // For every map sheet, checks parcel numbers 1 up to the sheet's highest number and
            // inserts a placeholder for each missing one. Example: a sheet with parcels 1, 2 and 4
            // has maximum 4, so only parcel 3 is inserted.
            prBar.Visible = true;
            strSQL = " SELECT distinct SH_BD from ThuaDat ";
            strSQL = strSQL + " ORDER BY SH_BD ";
            cls.ConnectDB(strSQL);
            if (cls.oDataSet.Tables.Count > 0)
            {
                string[] SH_BD;
                DataTable myTable = cls.oDataSet.Tables[0];
                int r = myTable.Rows.Count;
                // The sheet values are copied into an array so that the DataSet can be disposed
                // before getMaxRah and KT_InsertRBD refill cls.oDataSet.
                SH_BD = new string[r];
                for (int i = 0; i < r; i++)
                {
                    DataRow myRow = myTable.Rows[i];
                    SH_BD[i] = myRow["SH_BD"].ToString().Trim();
                }
                myTable.Dispose();
                cls.oDataSet.Dispose();
                int iCount = 0;
                int iRow = 0;
                for (int i = 0; i < r; i++)
                {
                    // Sheet numbers and their maximum are taken across all communes, while the
                    // inserted rows get the current commune code.
                    iRow = getMaxRah(SH_BD[i]);
                    for (int j = 1; j <= iRow; j++)
                    {
                        // One existence query per candidate number, so a sheet with maximum N
                        // costs N + 1 queries.
                        if (KT_InsertRBD(SH_BD[i], j.ToString()) == false)
                        {
                            // Placeholder parcels get owner '-1' and area 0. btnDelete_Click keeps
                            // owner '-1' for them.
                            strSQL = "Insert into  ThuaDat(Ma_CSD, Ma_Xa, SH_BD, Ma_Thua, Dien_Tich) ";
                            strSQL = strSQL + " Values('-1', '" + GlobalDefining.strMaXa + "'";
                            strSQL = strSQL + ", " + SH_BD[i] + "," + j + ", 0 )";
                            // textBox1 ends up holding the last INSERT text that was sent.
                            this.textBox1.Text = strSQL;
                            cls.DoSQL(strSQL);
                        }
                        iCount++;
                        if (iCount > 1000)
                        {
                            iCount = 0;
                            prBar.Value = 0;
                        }
                        prBar.PerformStep();
                    }
                    // Reset for clarity only, since the next loop pass reassigns iRow.
                    iRow = 0;
                }
            }
            prBar.Visible = false;
            DialogResult Result = MessageBox.Show("Da insert thua so bot !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Copies each parcel's map sheet and parcel number into its owner's codetendc and codeten.
        /// CapNhatTenChu_SoThua_MDSD later finds owners by these two columns, so owner rows match
        /// staging rows only once these values are written.
        /// </summary>
        private void UpdateCodeTen()
        {
            int iK = 0;
            prBar.Value = 0;
            // Rows are ordered by sheet and parcel. When one owner has several parcels, each gets
            // an UPDATE in turn and the last in that order decides the stored values.
            strSQL = "Select distinct Ma_CSD, SH_BD, Ma_Thua from ThuaDat " +
                         " order by SH_BD, Ma_Thua ";
            cls.ConnectDB(strSQL);
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                int count = myTable.Rows.Count;
                foreach (DataRow dr in myTable.Rows)
                {
                    // Both values are placed unquoted, so sheet and parcel must be numeric.
                    strSQL = "Update ChuSD set codetendc = " + dr["SH_BD"].ToString().Trim();
                    strSQL = strSQL + ", codeten = " + dr["Ma_Thua"].ToString().Trim();
                    strSQL = strSQL + " Where Ma_CSD = '" + dr["Ma_CSD"].ToString().Trim() + "'";
                    cls.DoSQL(strSQL);
                    iK++;
                    if (iK > 1000)
                    {
                        iK = 0;
                        prBar.Value = 0;
                    }
                    prBar.PerformStep();
                }
            }
            prBar.Value = 0;
        }
        /// <summary>
        /// Cap nhat thông tin từ bảng ThuaDat sang bảng ChuSD, MucDichSuDung
        /// </summary>
        private void CapNhatTenChu_SoThua_MDSD(object sender, EventArgs e)
        {
            // Imports each PhuocTan staging row in STT order into three places: the owner's name
            // in ChuSD, the parcel attributes in ThuaDat, and the one or two land-use rows in
            // MucDichSuDung. All three are keyed on the staging row's ToBanDoMoi and SHThuaMoi.
            // Text fields are converted to the legacy encoding before they are written. A '+' in
            // the purpose, area, term, origin or old-type fields marks a parcel split between a
            // residential part and another part.
            prBar.Visible = true;
            string MSDSD = "";
            string ThoiHanSD = "";
            string SoVaoSo = "";
            string NguonGoc = "";
            long SoGCN = 0;
            string MaTho = "";
            int iK = 0;
            clsFont = new Data.FontConverter();
            strSQL = "Select * from PhuocTan  order by STT ";
            cls.ConnectDB(strSQL);
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                int count = myTable.Rows.Count;
                foreach (DataRow dr in myTable.Rows)
                {
                    // The last space-separated word of TenChu1 becomes the given name, and
                    // everything before it becomes the surname. Example: "Aa Bb Cc" gives lastName
                    // " Aa Bb" and firstName "Cc". An empty TenChu1 splits to one empty word, so
                    // both stay empty.
                    string cls1 = dr["TenChu1"].ToString().Trim();
                    char[] delimiterChars = { ' ' };
                    string[] words = new string[0];
                    words = cls1.Split(delimiterChars);
                    string lastName = "";
                    string firstName = "";
                    for (iK = 0; iK < words.Length - 1; iK++)
                    {
                        lastName = lastName + " " + words[iK].ToString().Trim();
                    }
                    firstName = words[words.Length - 1].ToString().Trim();
                    // A surname of 50 characters or more is cut to 48, and a given name of 10 or
                    // more is cut to 9. The leading space counts toward the surname length at this
                    // point.
                    if (lastName.Length >= 50)
                        lastName = lastName.Substring(0, 48);
                    if (firstName.Length >= 10)
                        firstName = firstName.Substring(0, 9);

                    // Capitalises each word and trims the leading space that the joining loop
                    // left.
                    lastName = sp_Sonumber(lastName);
                    firstName = sp_Sonumber(firstName);

                    if (lastName != "")
                        lastName = clsFont.ConvertToLegacy(lastName);
                    if (firstName != "")
                        firstName = clsFont.ConvertToLegacy(firstName);
                    bool iGender1 = true;
                    bool iGender2 = false;
                    string gt = dr["GioiTinh1"].ToString().Trim();
                    // Gender defaults differ: the first holder counts as true unless the value is
                    // "0", and the second counts as false unless it is "1".
                    if (gt == "0")
                        iGender1 = false;

                    gt = dr["GioiTinh2"].ToString().Trim();
                    if (gt == "1")
                        iGender2 = true;
                    // so chu su dung
                    gt = dr["DanToc1"].ToString().Trim();
                    // Ethnicity text maps to codes: "Chăm" becomes "17", "Ra-glai" or "Raglai"
                    // becomes "21", and any other value, including empty, becomes "1".
                    string iDant1 = "1";
                    string iDant2 = "1";
                    if (gt == "Chăm")
                        iDant1 = "17";
                    if (gt == "Ra-glai" || gt == "Raglai")
                        iDant1 = "21";
                    gt = dr["DanToc2"].ToString().Trim();
                    if (gt == "Chăm")
                        iDant2 = "17";
                    if (gt == "Ra-glai" || gt == "Raglai")
                        iDant2 = "21";
                    string address = clsFont.ConvertToLegacy(sp_Vietthuong2(dr["ThonAp1"].ToString().Trim()));
                    string address2 = "";
                    string address3 = "";
                    // Only an exact match on the commune name keeps the hamlet alone. Any other
                    // commune gets a fixed legacy-encoded address text, and the full hamlet,
                    // commune, district and province line goes into address2.
                    if (dr["XaPhuong1"].ToString().Trim() == "Xã Phước Tân")
                    {
                        address = clsFont.ConvertToLegacy(sp_Vietthuong2(dr["ThonAp1"].ToString().Trim()));
                    }
                    else
                    {
                        address = "X©m canh";
                        address2 = sp_Vietthuong2(dr["ThonAp1"].ToString().Trim()) + ", " + sp_Vietthuong2(dr["XaPhuong1"].ToString().Trim());
                        address2 = address2 + ", " + sp_Vietthuong2(dr["HuyenThi1"].ToString().Trim());
                        address2 = address2 + ", tỉnh " + dr["Tinh1"].ToString().Trim();
                        address2 = clsFont.ConvertToLegacy(address2);
                    }
                    // A second address is built only when the second holder's hamlet is present.
                    if (dr["ThonAp2"].ToString().Trim() != "")
                    {
                        address3 = sp_Vietthuong2(dr["ThonAp2"].ToString().Trim()) + ", " + sp_Vietthuong2(dr["XaPhuong2"].ToString().Trim());
                        address3 = address3 + ", " + sp_Vietthuong2(dr["HuyenThi2"].ToString().Trim());
                        address3 = address3 + ", tỉnh " + dr["Tinh2"].ToString().Trim();
                        address3 = clsFont.ConvertToLegacy(address3);
                    }
                    List<object> prm = new List<object>();
                    strSQL = "Update ChuSD set ";
                    // Empty name parts are written as the literal '.' and add no parameter, so the
                    // parameter list grows only with the '?' markers actually appended.
                    if (lastName != "")
                    {
                        strSQL = strSQL + "  Ho_CSD = ?";
                        prm.Add(lastName);
                    }
                    else
                    {
                        strSQL = strSQL + "   Ho_CSD = '.' ";
                    }
                    if (firstName != "")
                    {
                        strSQL = strSQL + " , Ten_CSD = ?";
                        prm.Add(firstName);
                    }
                    else
                    {
                        strSQL = strSQL + " ,  Ten_CSD = '.' ";
                    }
                    // Owners are found through codetendc and codeten holding the map sheet and
                    // parcel number, the values UpdateCodeTen writes. The two key values are added
                    // last to match these final markers.
                    strSQL = strSQL + " Where codetendc = ? and codeten = ?";
                    prm.Add(dr["ToBanDoMoi"].ToString().Trim());
                    prm.Add(dr["SHThuaMoi"].ToString().Trim());
                    DoSQLWithParameters(strSQL, prm);
                    // Kiểm tra số GP

                    SoVaoSo = dr["SoVaoSo"].ToString().Trim();
                    // This uses the same prefix stripping as btnSoVaoSoGCN_Click. ThoiHanSD serves
                    // as a scratch variable here and is reassigned from the staging row further
                    // down.
                    MaTho = SoVaoSo;
                    if (SoVaoSo.Length > 1)
                    {
                        ThoiHanSD = SoVaoSo.Substring(0, 1);
                        if (ThoiHanSD == "T" || ThoiHanSD == "H")
                        {
                            SoVaoSo = SoVaoSo.Substring(1);
                        }
                        else
                        {
                            if (SoVaoSo.Length > 2)
                            {
                                ThoiHanSD = SoVaoSo.Substring(0, 2);
                                if (ThoiHanSD == "CH")
                                {
                                    SoVaoSo = SoVaoSo.Substring(2);
                                }
                            }
                        }
                    }
                    // If parsing fails, TryParse leaves SoGCN at 0. That later gives SoGCN '0' and
                    // DuDieuKienCapGiay false for a non-empty but unparsable value.
                    Int64.TryParse(SoVaoSo, out SoGCN);

                    // A split area such as "200+150.5" gives DienTich3 = 200 for the first part,
                    // DienTich2 = 150.5 and DienTich = 350.5. Without '+', the total comes from
                    // the separate DienTichMoi column and DienTich3 stays 0. Parsing follows the
                    // current culture.
                    string DienTichMoi = dr["MDSDDienTich"].ToString().Trim();
                    double DienTich = 0;
                    double DienTich2 = 0;
                    double DienTich3 = 0;
                    if (DienTichMoi.Contains('+'))
                    {
                        string[] words4 = new string[0];
                        words4 = DienTichMoi.Split('+');
                        if (words4.Length > 1)
                        {
                            Double.TryParse(words4[0], out DienTich3);
                            Double.TryParse(words4[1], out DienTich2);
                            DienTich = DienTich3 + DienTich2;
                        }
                    }
                    else
                    {
                        Double.TryParse(dr["DienTichMoi"].ToString().Trim(), out DienTich);
                    }
                    // kiem tra LoaiDat
                    string MSDuDungs2 = "";
                    string MSDuDungs3 = "";
                    string MSDuDungs = "";
                    // For "ONT+LNK", MSDuDungs2 becomes "ONT" and MSDuDungs3 becomes "LNK", then
                    // "CLN". MSDuDungs keeps the combined text, which is later written as Ma_MDSD
                    // and does not match any of the single codes below.
                    MSDuDungs = dr["MDSDKiemKe"].ToString().Trim();
                    if (MSDuDungs.Contains('+'))
                    {
                        String[] words2 = new string[0];
                        words2 = MSDuDungs.Split('+');
                        if (words2.Length > 1)
                        {
                            MSDuDungs2 = words2[0];
                            MSDuDungs3 = words2[1];
                        }
                    }
                    // Perennial-crop codes LNC, LNQ and LNK collapse to CLN in each slot. TSL and
                    // TSN collapse to NTS only when the purpose is a single code.
                    if (MSDuDungs == "LNC" || MSDuDungs == "LNQ" || MSDuDungs == "LNK")
                        MSDuDungs = "CLN";
                    if (MSDuDungs2 == "LNC" || MSDuDungs2 == "LNQ" || MSDuDungs2 == "LNK")
                        MSDuDungs2 = "CLN";
                    if (MSDuDungs3 == "LNC" || MSDuDungs3 == "LNQ" || MSDuDungs3 == "LNK")
                        MSDuDungs3 = "CLN";
                    if (MSDuDungs == "TSL" || MSDuDungs == "TSN")
                        MSDuDungs = "NTS";
                    string DienTichMoi2 = "";
                    string DienTichMoi3 = "";
                    // The raw term text, including any '+', is what ThuaDat.HanSuDung and the
                    // single-purpose MucDichSuDung row receive. Only the split parts are converted
                    // to the legacy encoding.
                    ThoiHanSD = dr["ThoiHanSD"].ToString().Trim();
                    if (ThoiHanSD.Contains('+'))
                    {
                        String[] words3 = new string[0];
                        words3 = ThoiHanSD.Split('+');
                        if (words3.Length > 1)
                        {
                            // For "X+Y", the first part goes to the ONT/ODT land-use row and the
                            // second to the other row.
                            DienTichMoi2 = clsFont.ConvertToLegacy(words3[0]);
                            DienTichMoi3 = clsFont.ConvertToLegacy(words3[1]);
                        }
                        else
                        {
                            DienTichMoi2 = "L©u dµi";
                            DienTichMoi3 = clsFont.ConvertToLegacy(words3[0]);
                        }
                    }
                    string NguonGocMDSD = "";
                    string NguonGocMDSD2 = "";
                    // The raw origin text goes to NguonGocTat. The split parts feed the two
                    // MucDichSuDung rows of a mixed parcel.
                    NguonGoc = dr["NguonGocMDSD"].ToString().Trim();
                    if (NguonGoc.Contains('+'))
                    {
                        String[] words1 = new string[0];
                        words1 = NguonGoc.Split('+');
                        if (words1.Length > 1)
                        {
                            NguonGocMDSD = words1[0];
                            NguonGocMDSD2 = words1[1];
                        }
                        else
                        {
                            NguonGocMDSD = "CNQ-CTT";
                            NguonGocMDSD2 = words1[0];
                        }
                    }
                    string LoaiDatNo = "";
                    string LoaiDatNO2 = "";
                    // A '+' in the old land type converts only the parts. MSDSD itself keeps the
                    // unconverted combined text, which is what MDSDCu receives.
                    MSDSD = dr["LoaiDatCu"].ToString().Trim();
                    if (MSDSD.Contains('+'))
                    {
                        String[] words2 = new string[0];
                        words2 = MSDSD.Split('+');
                        if (words2.Length > 1)
                        {
                            LoaiDatNo = clsFont.ConvertToLegacy(words2[0]);
                            LoaiDatNO2 = clsFont.ConvertToLegacy(words2[1]);
                        }
                    }
                    else
                    {
                        MSDSD = clsFont.ConvertToLegacy(MSDSD);
                    }
                    // cân bằng lại diện tích cũ nếu có (+)
                    DienTichMoi = dr["DienTichCu"].ToString().Trim();
                    double DienTichMoi4 = 0;
                    double DienTichMoi5 = 0;
                    double DienTichMoi6 = 0;
                    if (DienTichMoi.Contains('+'))
                    {
                        string[] words4 = new string[0];
                        words4 = DienTichMoi.Split('+');
                        if (words4.Length > 1)
                        {
                            Double.TryParse(words4[0], out DienTichMoi4);
                            Double.TryParse(words4[1], out DienTichMoi5);
                            DienTichMoi6 = DienTichMoi4 + DienTichMoi5;
                        }
                    }
                    else
                    {
                        Double.TryParse(DienTichMoi, out DienTichMoi6);
                    }
                    // ThuaDat
                    prm = new List<object>();
                    // Numbers are placed inline with the invariant culture, so the decimal
                    // separator is always '.'. Text values go through '?' parameters, added in the
                    // same branch as their marker so that positions line up.
                    strSQL = "Update ThuaDat set Dien_Tich = " + DienTich.ToString(CultureInfo.InvariantCulture);
                    // A zero residential area, including the non-split case, writes null instead
                    // of 0.
                    if (DienTich3 != 0)
                    {
                        strSQL = strSQL + " , DienTichTho = " + DienTich3.ToString(CultureInfo.InvariantCulture) + " ";
                    }
                    else
                    {
                        strSQL = strSQL + " , DienTichTho = null ";
                    }
                    if (MSDuDungs != "")
                    {
                        strSQL = strSQL + " , Ma_MDSD = ?";
                        prm.Add(MSDuDungs);
                    }
                    else
                    {
                        // A missing purpose becomes 'BCS', the same fallback getMSDSDGCN uses.
                        strSQL = strSQL + " , Ma_MDSD = 'BCS' ";
                    }
                    if (dr["Thonap"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , Dia_Danh = ?";
                        // The place name is capitalised word by word, then only its first letter
                        // is lowered, then it is converted. Example: "THON AA" becomes "thon Aa"
                        // before conversion.
                        prm.Add(clsFont.ConvertToLegacy(sp_Vietthuong2(sp_Sonumber(dr["Thonap"].ToString().Trim()))));
                    }
                    else
                    {
                        strSQL = strSQL + " , Dia_Danh = null ";
                    }
                    if (dr["MDSDGCN"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , MDSDKiemKe = ?";
                        prm.Add(clsFont.ConvertToLegacy(dr["MDSDGCN"].ToString().Trim()));
                    }
                    else
                    {
                        strSQL = strSQL + " , MDSDKiemKe = null ";
                    }
                    if (dr["MDSDChiTiet"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , MDSDChiTiet = ?";
                        prm.Add(clsFont.ConvertToLegacy(dr["MDSDChiTiet"].ToString().Trim()));
                    }
                    else
                    {
                        strSQL = strSQL + " , MDSDChiTiet = null ";
                    }
                    if (NguonGoc != "")
                    {
                        strSQL = strSQL + " , NguonGocTat = ?";
                        prm.Add(NguonGoc);
                    }
                    else
                    {
                        strSQL = strSQL + " , NguonGocTat = 'CNQ-KTT' ";
                    }
                    if (dr["NguonGocMDSDKhac"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , NguonGoc = ?";
                        prm.Add(clsFont.ConvertToLegacy(dr["NguonGocMDSDKhac"].ToString().Trim()));
                    }
                    else
                    {
                        strSQL = strSQL + " , NguonGoc = null ";
                    }
                    if (ThoiHanSD != "")
                    {
                        strSQL = strSQL + " , HanSuDung = ?";
                        prm.Add(ThoiHanSD);
                    }
                    else
                    {
                        strSQL = strSQL + " , HanSuDung = null ";
                    }
                    if (dr["ToBanDoCu"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , ToCu = ?";
                        prm.Add(clsFont.ConvertToLegacy(dr["ToBanDoCu"].ToString().Trim()));
                    }
                    else
                    {
                        strSQL = strSQL + " , ToCu = null ";
                    }
                    if (dr["SHThuaCu"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , ThuaCu = ?";
                        prm.Add(clsFont.ConvertToLegacy(dr["SHThuaCu"].ToString().Trim()));
                    }
                    else
                    {
                        strSQL = strSQL + " , ThuaCu = null ";
                    }
                    if (MSDSD != "")
                    {
                        strSQL = strSQL + " , MDSDCu = ? ";
                        prm.Add(MSDSD);
                    }
                    else
                    {
                        strSQL = strSQL + " , MDSDCu = null ";
                    }
                    if (DienTichMoi6 != 0)
                    {
                        strSQL = strSQL + " , DienTichCu = " + DienTichMoi6.ToString(CultureInfo.InvariantCulture) + " ";
                    }
                    else
                    {
                        strSQL = strSQL + " , DienTichCu = null ";
                    }
                    if (DienTichMoi4 != 0)
                    {
                        strSQL = strSQL + " , DienTichThoCu = " + DienTichMoi4.ToString(CultureInfo.InvariantCulture) + " ";
                    }
                    else
                    {
                        strSQL = strSQL + " , DienTichThoCu = null ";
                    }
                    if (dr["SoPhatHanhGCN"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , SoPhatHanhGCN = ?";
                        prm.Add(clsFont.ConvertToLegacy(dr["SoPhatHanhGCN"].ToString().Trim()));
                    }
                    else
                    {
                        strSQL = strSQL + " , SoPhatHanhGCN = null ";
                    }

                    if (dr["SoVaoSo"].ToString().Trim() != "")
                    {
                        // SoGCN is placed as quoted text holding the stripped number.
                        strSQL = strSQL + " , SoGCN = '" + SoGCN + "'";
                    }
                    else
                    {
                        strSQL = strSQL + " , SoGCN = null ";
                    }
                    if (dr["NgayVaoSo"].ToString().Trim() != "")
                    {
                        // The one staging date fills both the issue date and the register entry
                        // date, so it is added twice to match both markers.
                        strSQL = strSQL + " , NgayCapGCN = ?";
                        strSQL = strSQL + " , NgayVaoSoDiaChinh = ?";
                        prm.Add(dr["NgayVaoSo"].ToString().Trim());
                        prm.Add(dr["NgayVaoSo"].ToString().Trim());
                    }
                    else
                    {
                        strSQL = strSQL + " , NgayCapGCN = null ";
                        strSQL = strSQL + " , NgayVaoSoDiaChinh = null ";
                    }
                    if (dr["SoVaoSoCu"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , SoVaoSoGCNCu = ?";
                        prm.Add(dr["SoVaoSoCu"].ToString().Trim());
                    }
                    else
                    {
                        strSQL = strSQL + " , SoVaoSoGCNCu = null ";
                    }
                    if (dr["NgayVaoSoCu"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , NgayCapCu = ?";
                        prm.Add(dr["NgayVaoSoCu"].ToString().Trim());
                    }
                    else
                    {
                        strSQL = strSQL + " , NgayCapCu = null ";
                    }
                    if (dr["SoMaVach"].ToString().Trim() != "")
                    {
                        strSQL = strSQL + " , MaVach = ?";
                        prm.Add(dr["SoMaVach"].ToString().Trim());
                    }
                    else
                    {
                        strSQL = strSQL + " , MaVach = null ";
                    }

                    // Issuing body, unit and certificate type are fixed for every imported parcel.
                    strSQL = strSQL + " , NoiCapGCN = 'CH', DonViCap = 0, MSLoaiGCN = 6 ";
                    // A certificate counts as issuable only when the stripped number parsed to a
                    // non-zero value.
                    if (SoGCN != 0)
                    {
                        strSQL = strSQL + " , DuDieuKienCapGiay = true ";
                    }
                    else
                    {
                        strSQL = strSQL + " , DuDieuKienCapGiay = false ";
                    }
                    strSQL = strSQL + " , HinhThucSoHuu = 5 ";
                    // bool.ToString() gives "True" or "False", the same literal form the other
                    // boolean columns use.
                    strSQL = strSQL + " , KhuDanCu = " + (iFlagResidence(MSDuDungs)).ToString();
                    // DaDangKy is true whenever the first holder's birth year is present.
                    if (dr["NamSinh1"].ToString().Trim() != "")
                        strSQL = strSQL + ", DaDangKy = true ";
                    else
                        strSQL = strSQL + " , DaDangKy = false ";
                    // The key parameters are added after all the optional SET parameters, matching
                    // the marker order.
                    strSQL = strSQL + " Where SH_BD = ? and Ma_Thua = ?";
                    prm.Add(dr["ToBanDoMoi"].ToString().Trim());
                    prm.Add(dr["SHThuaMoi"].ToString().Trim());
                    DoSQLWithParameters(strSQL, prm);
                    // Cập nhật MucDichSuDung
                    if (MSDuDungs2 == "")
                    {
                        // MucDichSuDung
                        prm = new List<object>();
                        // A single-purpose parcel updates every MucDichSuDung row of the parcel
                        // with the full area and purpose.
                        strSQL = "Update MucDichSuDung Set ";
                        strSQL = strSQL + " DienTich = " + DienTich.ToString(CultureInfo.InvariantCulture) + " ";

                        if (MSDuDungs != "")
                        {
                            strSQL = strSQL + ",  MucDichSuDung = ?";
                            strSQL = strSQL + ", MaLoaiDat = ?";
                            strSQL = strSQL + ", MucDichSuDungGCN = ?";
                            prm.Add(MSDuDungs);
                            prm.Add(getMaLD(MSDuDungs));
                            prm.Add(getMSDSDGCN(MSDuDungs));
                        }
                        else
                        {
                            strSQL = strSQL + ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
                            strSQL = strSQL + ",  MucDichSuDungGCN = 'BCS' ";
                        }
                        if (dr["MDSDChiTiet"].ToString().Trim() != "")
                        {
                            strSQL = strSQL + " , MucDichSuDungChiTiet = ?";
                            prm.Add(clsFont.ConvertToLegacy(dr["MDSDChiTiet"].ToString().Trim()));
                        }
                        else
                        {
                            strSQL = strSQL + " , MucDichSuDungChiTiet = null ";
                        }

                        if (ThoiHanSD != "")
                        {
                            strSQL = strSQL + " , HanSuDung = ?";
                            prm.Add(ThoiHanSD);
                        }
                        else
                        {
                            // When no term is given, ONT and ODT get the fixed legacy-encoded term
                            // text that Sapxep also writes, and other purposes get null.
                            if (MSDuDungs != "ONT" && MSDuDungs != "ODT")
                            {
                                strSQL = strSQL + ",  HanSuDung = null ";
                            }
                            else
                            {
                                strSQL = strSQL + ", HanSuDung = 'L©u dµi' ";
                            }
                        }
                        if (NguonGoc != "")
                        {
                            strSQL = strSQL + " , NguonGoc = ?";
                            prm.Add(NguonGoc);
                        }
                        else
                        {
                            strSQL = strSQL + " , NguonGoc = 'CNQ-KTT' ";
                        }
                        // Shared-use is cleared on every row this statement touches.
                        strSQL = strSQL + ",  SuDungChung =  False ";
                        strSQL = strSQL + " Where SoHieuToBanDo = ? and SoThuTuThua = ?";
                        prm.Add(dr["ToBanDoMoi"].ToString().Trim());
                        prm.Add(dr["SHThuaMoi"].ToString().Trim());
                        DoSQLWithParameters(strSQL, prm);
                    }
                    else
                    {
                        // A mixed parcel sends two updates. Rows whose stored purpose is currently
                        // ONT or ODT get the first part (DienTich3, MSDuDungs2), and all other
                        // rows get the second part (DienTich2, MSDuDungs3).
                        prm = new List<object>();
                        strSQL = "Update MucDichSuDung Set ";
                        strSQL = strSQL + " DienTich = " + DienTich3.ToString(CultureInfo.InvariantCulture) + " ";

                        if (MSDuDungs2 != "")
                        {
                            strSQL = strSQL + ",  MucDichSuDung = ?";
                            strSQL = strSQL + ", MaLoaiDat = ?";
                            strSQL = strSQL + ", MucDichSuDungGCN = ?";
                            prm.Add(MSDuDungs2);
                            prm.Add(getMaLD(MSDuDungs2));
                            prm.Add(getMSDSDGCN(MSDuDungs2));
                        }
                        else
                        {
                            strSQL = strSQL + ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
                            strSQL = strSQL + ",  MucDichSuDungGCN = 'BCS' ";
                        }
                        if (dr["MDSDChiTiet"].ToString().Trim() != "")
                        {
                            strSQL = strSQL + " , MucDichSuDungChiTiet = ?";
                            prm.Add(clsFont.ConvertToLegacy(dr["MDSDChiTiet"].ToString().Trim()));
                        }
                        else
                        {
                            strSQL = strSQL + " , MucDichSuDungChiTiet = null ";
                        }
                        if (ThoiHanSD != "")
                        {
                            strSQL = strSQL + " , HanSuDung = ?";
                            prm.Add(DienTichMoi2);
                        }
                        else
                        {
                            // With no term given, the residential row always gets the fixed
                            // legacy-encoded term text.
                            strSQL = strSQL + ", HanSuDung = 'L©u dµi' ";
                        }
                        if (NguonGoc != "")
                        {
                            strSQL = strSQL + " , NguonGoc = ?";
                            prm.Add(NguonGocMDSD);
                        }
                        else
                        {
                            // The residential row's fallback origin is 'CNQ-CTT', and the other
                            // row's fallback below is 'CNQ-KTT'.
                            strSQL = strSQL + " , NguonGoc = 'CNQ-CTT' ";
                        }
                        strSQL = strSQL + ",  SuDungChung =  False ";
                        strSQL = strSQL + " Where SoHieuToBanDo = ? and SoThuTuThua = ?";
                        prm.Add(dr["ToBanDoMoi"].ToString().Trim());
                        prm.Add(dr["SHThuaMoi"].ToString().Trim());
                        // The purpose filter is appended after the key markers and uses literals,
                        // so the parameter order does not change.
                        strSQL = strSQL + " and ( MucDichSuDung = 'ONT' or  MucDichSuDung = 'ODT' )";
                        DoSQLWithParameters(strSQL, prm);
                        // The second row's statement tests MSDuDungs2 but fills the values from
                        // MSDuDungs3.
                        prm = new List<object>();
                        strSQL = "Update MucDichSuDung Set ";
                        strSQL = strSQL + " DienTich = " + DienTich2.ToString(CultureInfo.InvariantCulture) + " ";

                        if (MSDuDungs2 != "")
                        {
                            strSQL = strSQL + ",  MucDichSuDung = ?";
                            strSQL = strSQL + ", MaLoaiDat = ?";
                            strSQL = strSQL + ", MucDichSuDungGCN = ?";
                            prm.Add(MSDuDungs3);
                            prm.Add(getMaLD(MSDuDungs3));
                            prm.Add(getMSDSDGCN(MSDuDungs3));
                        }
                        else
                        {
                            strSQL = strSQL + ",  MucDichSuDung = 'BCS', MaLoaiDat = '55' ";
                            strSQL = strSQL + ",  MucDichSuDungGCN = 'BCS' ";
                        }
                        if (dr["MDSDChiTiet"].ToString().Trim() != "")
                        {
                            strSQL = strSQL + " , MucDichSuDungChiTiet = ?";
                            prm.Add(clsFont.ConvertToLegacy(dr["MDSDChiTiet"].ToString().Trim()));
                        }
                        else
                        {
                            strSQL = strSQL + " , MucDichSuDungChiTiet = null ";
                        }
                        if (ThoiHanSD != "")
                        {
                            strSQL = strSQL + " , HanSuDung = ?";
                            prm.Add(DienTichMoi3);
                        }
                        else
                        {
                            strSQL = strSQL + ", HanSuDung = null ";
                        }
                        if (NguonGoc != "")
                        {
                            strSQL = strSQL + " , NguonGoc = ?";
                            prm.Add(NguonGocMDSD2);
                        }
                        else
                        {
                            strSQL = strSQL + " , NguonGoc = 'CNQ-KTT' ";
                        }
                        strSQL = strSQL + ",  SuDungChung =  False ";
                        strSQL = strSQL + " Where SoHieuToBanDo = ? and SoThuTuThua = ?";
                        prm.Add(dr["ToBanDoMoi"].ToString().Trim());
                        prm.Add(dr["SHThuaMoi"].ToString().Trim());
                        // These rows are picked by their purpose as stored when this statement
                        // runs, after the ONT/ODT update above has already been applied.
                        strSQL = strSQL + " and  MucDichSuDung <> 'ONT' and  MucDichSuDung <> 'ODT' ";
                        DoSQLWithParameters(strSQL, prm);
                    }


                    iK++;
                    if (iK > 1000)
                    {
                        iK = 0;
                        prBar.Value = 0;
                    }
                    // One step per staging row, whichever branch it took.
                    prBar.PerformStep();
                }
            }
            prBar.Value = 0;
            cls.CloseDB();
            DialogResult Result = MessageBox.Show("Đã cập nhật thong tin !");
            prBar.Visible = false;
        }

        /// <summary>
        /// Returns true when the purpose code is non-empty and is not one of the 29 agricultural,
        /// forest, water, infrastructure, production or defence codes listed. Examples: "ONT" gives
        /// true, "LUC" gives false, "" gives false. A combined code such as "ONT+CLN" is not in the
        /// list, so it gives true.
        /// </summary>
        private bool iFlagResidence(string strMS)
        {
            bool bReturn = true;
            strMS = strMS.Trim();
            bReturn = strMS != "" && strMS != "LUC" && strMS != "LUN" && strMS != "LUK" && strMS != "NTS"
                && strMS != "LMU" && strMS != "RSX" && strMS != "RPH" && strMS != "RDD";
            bReturn = bReturn && strMS != "MVT" && strMS != "MVR" && strMS != "MVK" && strMS != "DCS" && strMS != "NCS"
                && strMS != "NTD" && strMS != "SON" && strMS != "MNC";
            bReturn = bReturn && strMS != "DGT" && strMS != "DTL" && strMS != "DRA" && strMS != "DDT" && strMS != "DDL"
                && strMS != "DNL" && strMS != "SKC" && strMS != "SKX";
            bReturn = bReturn && strMS != "SKK" && strMS != "SKN" && strMS != "SKT" && strMS != "CQP" && strMS != "CAN";
            return bReturn;
        }

        /// <summary>
        /// Looks up DTSD.Ma_DTSD by abbreviation in the same way as getMaLD, falling back to "1".
        /// </summary>
        private string getMaDT(string strMS)
        {
            string strMa = "1";
            strSQL = "select Ma_DTSD From DTSD Where VietTat = ?";
            DataTable myTable = GetTableWithParameter(strSQL, strMS.Trim());
            try
            {
                if (myTable.Rows[0]["Ma_DTSD"].ToString() != "")
                    strMa = myTable.Rows[0]["Ma_DTSD"].ToString();
            }
            catch
            {
            }
            myTable.Dispose();
            return strMa;
        }

        /// <summary>
        /// Capitalises each space-separated word and trims the result. Example: "AA bB" gives "Aa
        /// Bb". Two spaces in a row keep an empty word, so inner double spaces survive. Text
        /// without a space goes straight to sp_Vietthuong.
        /// </summary>
        private string sp_Sonumber(string strSV)
        {
            string strDistrictVietthuong = "";
            if (strSV.Contains(' '))
            {
                string[] words2 = strSV.Split(' ');
                for (int k = 0; k < words2.Length; k++)
                {
                    strDistrictVietthuong = strDistrictVietthuong + " " + sp_Vietthuong(words2[k]);
                }
            }
            else
            {
                strDistrictVietthuong = sp_Vietthuong(strSV);
            }
            strDistrictVietthuong = strDistrictVietthuong.Trim();
            return strDistrictVietthuong;
        }

        /// <summary>
        /// Lowercases the whole word, then uppercases only its first character. Empty input returns
        /// empty. Both case changes use the current culture.
        /// </summary>
        private string sp_Vietthuong(string strSV)
        {
            string strDistrictVietthuong = "";
            strDistrictVietthuong = strSV.ToLower();
            if (strDistrictVietthuong.Length > 0)
            {
                strDistrictVietthuong = strDistrictVietthuong.Substring(0, 1).ToUpper() + strDistrictVietthuong.Substring(1);
            }
            return strDistrictVietthuong;
        }

        /// <summary>
        /// Lowercases only the first character and leaves the rest unchanged. Example: "Thon Aa"
        /// gives "thon Aa". Empty input returns empty.
        /// </summary>
        private string sp_Vietthuong2(string strSV)
        {
            string strDistrictVietthuong = "";
            strDistrictVietthuong = strSV;
            if (strDistrictVietthuong.Length > 0)
            {
                strDistrictVietthuong = strDistrictVietthuong.Substring(0, 1).ToLower() + strDistrictVietthuong.Substring(1);
            }
            return strDistrictVietthuong;
        }
        /// <summary>
        /// update thua dat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBG_Click(object sender, EventArgs e)
        {
            // Rebuilds each parcel's total area and combined purpose code from its MucDichSuDung
            // rows. The join matches on parcel number and map sheet only, with no commune filter.
            strSQL = "Select SoHieuToBanDo, SoThuTuThua, DienTich, MucDichSuDung ";
            strSQL += " from ThuaDat a, MucDichSuDung b Where a.Ma_Thua = b.SoThuTuThua and a.SH_BD = SoHieuToBanDo ";
            strSQL += " order by SoHieuToBanDo, SoThuTuThua";
            cls.ConnectDB(strSQL);
            // update MS on table ChuSD
            string sSD = "";
            string sMa = "";
            string MaMS = "";
            double Tongdt = 0;
            int k = 0;
            int kc = 0;
            prBar.Visible = true;
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                int count = myTable.Rows.Count;
                foreach (DataRow dr in myTable.Rows)
                {
                    double dientich = 0;
                    Double.TryParse(dr["DienTich"].ToString().Trim(), out dientich);
                    // Rows arrive sorted by sheet and parcel, so rows for the same parcel are
                    // consecutive. Example: (5,12,200,ONT), (5,12,150,CLN), (5,13,300,LUC) gives
                    // parcel 5/12 Dien_Tich 350 with Ma_MDSD "ONT+CLN", and 5/13 gets 300 with
                    // "LUC".
                    if (sSD == dr["SoHieuToBanDo"].ToString().Trim() && sMa == dr["SoThuTuThua"].ToString().Trim())
                    {
                        MaMS = MaMS + "+" + dr["MucDichSuDung"].ToString().Trim();
                        Tongdt = Tongdt + dientich;
                    }
                    else
                    {
                        // A group is written only when the next parcel starts. k > 0 skips the
                        // first row, which has no previous group.
                        if (k > 0)
                        {
                            strSQL = "Update ThuaDat set Dien_Tich = " + Tongdt + ", Ma_MDSD = '" + MaMS + "'";
                            strSQL = strSQL + " Where SH_BD = " + sSD + " and Ma_Thua = " + sMa;
                            cls.DoSQL(strSQL);
                        }
                        Tongdt = dientich;
                        MaMS = dr["MucDichSuDung"].ToString().Trim();
                        sSD = dr["SoHieuToBanDo"].ToString().Trim();
                        sMa = dr["SoThuTuThua"].ToString().Trim();
                    }
                    k++;
                    kc++;
                    if (kc > 1000)
                    {
                        kc = 0;
                        prBar.Value = 0;
                    }
                    prBar.PerformStep();
                }
                // The last group never sees a following parcel, so it is written after the loop.
                if (k > 0)
                {
                    strSQL = "Update ThuaDat set Dien_Tich = " + Tongdt + ", Ma_MDSD = '" + MaMS + "'";
                    strSQL = strSQL + " Where SH_BD = " + sSD + " and Ma_Thua = " + sMa;
                    cls.DoSQL(strSQL);
                }
            }
            prBar.Value = 0;
            MessageBox.Show("OK");
        }

        /// <summary>
        /// Walks the joined ThuaDat/MucDichSuDung rows in the same parcel-grouping pattern as
        /// btnBG_Click, writing each group when the parcel changes and once more at the end of the
        /// loop.
        /// </summary>
        private void UpdateLND()
        {
            strSQL = "Select a.Ma_CSD, b.MSChu, SoHieuToBanDo, SoThuTuThua ";
            strSQL += " from ThuaDat a, MucDichSuDung b Where a.Ma_Thua = b.SoThuTuThua and a.SH_BD = SoHieuToBanDo ";
            strSQL += " order by SoHieuToBanDo, SoThuTuThua";
            cls.ConnectDB(strSQL);
            // update MS on table ChuSD
            string sSD = "";
            string sMa = "";
            string MaMS = "";
            double Tongdt = 0;
            int k = 0;
            int kc = 0;
            prBar.Visible = true;
            if (cls.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = cls.oDataSet.Tables[0];
                int count = myTable.Rows.Count;
                foreach (DataRow dr in myTable.Rows)
                {
                    double dientich = 0;
                    Double.TryParse(dr["DienTich"].ToString().Trim(), out dientich);
                    if (sSD == dr["SoHieuToBanDo"].ToString().Trim() && sMa == dr["SoThuTuThua"].ToString().Trim())
                    {
                        MaMS = MaMS + "+" + dr["MucDichSuDung"].ToString().Trim();
                        Tongdt = Tongdt + dientich;
                    }
                    else
                    {
                        if (k > 0)
                        {
                            strSQL = "Update ThuaDat set Dien_Tich = " + Tongdt + ", Ma_MDSD = '" + MaMS + "'";
                            strSQL = strSQL + " Where SH_BD = " + sSD + " and Ma_Thua = " + sMa;
                            cls.DoSQL(strSQL);
                        }
                        Tongdt = dientich;
                        MaMS = dr["MucDichSuDung"].ToString().Trim();
                        sSD = dr["SoHieuToBanDo"].ToString().Trim();
                        sMa = dr["SoThuTuThua"].ToString().Trim();
                    }
                    k++;
                    kc++;
                    if (kc > 1000)
                    {
                        kc = 0;
                        prBar.Value = 0;
                    }
                    prBar.PerformStep();
                }
            }
            prBar.Value = 0;
            DialogResult Result = MessageBox.Show("OK");
        }
        
    }
}
