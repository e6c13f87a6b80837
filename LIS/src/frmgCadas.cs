/*
 * Copies owner, land-use and GiayChungNhan data from the database behind ProcessData into SQLite
 * .gtp files the user picks, matching rows by the number taken from each file name and by
 * soThuTuThua/Ma_Thua. The open button fills lvwFile with the chosen paths. The transfer button
 * then walks every ticked row, points the shared connection string strc at that file with one of
 * two GlobalDefining passwords chosen by chk2024, and calls updateData. updateData reads the
 * file's DangKyThua/ThuaDat rows, fetches the matching ChuSD/Thuadat rows from the source, and
 * writes each target table through DoSQLViLis, which opens a new SQLite connection for every
 * statement. Small helpers turn dates into yyyy-MM-dd, pull digits out of registry and MaVach
 * texts, and look codes up in source tables. The shared fields str, t, strc and oDataSetViLis
 * carry results between calls, so each result must be read before the next query replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using System.Data.SQLite;
using System.Linq;

namespace LIS
{
    /// <summary>
    /// Single-instance form (see JustOnly) that holds one list of chosen .gtp files and runs the
    /// whole transfer inside its button handlers; nothing here starts another thread, so updateData
    /// runs on the UI thread from start to end.
    /// </summary>
    public class frmgCadas : Form
    {
        /// <summary>
        /// SQLite connection string for the .gtp file being processed. chuyenThongTin rebuilds it
        /// for each ticked file, and ConnectViLis, DoSQLViLis and DoSQLViLis5 all read it, so those
        /// helpers only reach the right file when they run after chuyenThongTin has set it for that
        /// file.
        /// </summary>
        string strc = "";
        /// <summary>
        /// Source-side gateway: the constructor opens and closes its connection around the Library
        /// getters, and the lookup helpers and updateData run prd.ConnectDB and read prd.oDataSet
        /// straight after each call, before another query can run.
        /// </summary>
        private ProcessData prd;        
        /// <summary>
        /// strXa, strHuyen, strTinh and strCapHC are filled once by the constructor from the source
        /// database and are not refreshed while the form stays open.
        /// </summary>
        private string strXa   ;
        private string strHuyen;
        private string strTinh ;
        private string strCapHC;        
        private Library d;

        /// <summary>
        /// Scratch buffer for SQL text, shared by most methods here. getXaID, getGiayChungNhanID,
        /// getDaMucDichSuDungID and getMaxMaCSD assign it too, so none of them may be called while
        /// a statement is being built in str unless the whole statement is reassigned afterwards,
        /// as the DangKyThua link after each GiayChungNhan insert does.
        /// </summary>
        private string str;
        private string strDiaChi;
        /// <summary>
        /// Multi-select dialog reused on every click of the open button; its FileNames become files
        /// and the rows of lvwFile.
        /// </summary>
        private OpenFileDialog f;
        /// <summary>
        /// Paths from the last accepted dialog. chuyenThongTin only checks that this array is
        /// non-null and non-empty; the files it processes come from the lvwFile rows, which the
        /// open button clears even when the dialog is cancelled.
        /// </summary>
        string[] files;
        private System.Data.OleDb.OleDbCommand dCmd;

        /// <summary>
        /// Opened once per ticked file in chuyenThongTin with the same string as strc; the queries
        /// and writes themselves run on connections of their own inside ConnectViLis and the
        /// DoSQLViLis methods.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection oConnect2;
        private LIS.Components.SortName sn;
        /// <summary>
        /// ConnectViLis recreates these four objects on every call. Only oDataSetViLis is read
        /// afterwards, and callers keep its first table in a local before the next ConnectViLis
        /// call replaces the DataSet.
        /// </summary>
        private System.Data.SQLite.SQLiteCommand oCommandViLis;
        private System.Data.SQLite.SQLiteConnection oConnectViLis ;
        private System.Data.SQLite.SQLiteDataAdapter oDataAdapterViLis;
        private System.Data.DataSet oDataSetViLis;

        /// <summary>
        /// XaID read from the ThuaDat table of the current .gtp file at the start of each file;
        /// updateData2 writes it into the DaMucDichSuDung and DangKyThua rows it inserts.
        /// </summary>
        string strMaXaMoi = "";
        /// <summary>
        /// Starts at 1 and is replaced by getMaxMaCSD() at every click of the transfer button.
        /// </summary>
        long lMaChuSuDung = 1;
        /// <summary>
        /// Unit suffix appended to each area figure built by getMDSDGhepTrenDon.
        /// </summary>
        string strm2 = " m²";

        /// <summary>
        /// Shared scratch table: the lookup helpers assign their first result table here and
        /// dispose it before returning, and updateData keeps the source rows in it while looping. A
        /// foreach over t.Rows evaluates t.Rows once, so later reassignment of t inside the loop
        /// does not change which rows are walked.
        /// </summary>
        DataTable t;
 
        /// <summary>
        /// The one live instance handed out by JustOnly; frmgCadas_FormClosing sets it back to
        /// null.
        /// </summary>
        public static frmgCadas fForm;

        /// <summary>
        /// Stepped once per source row by updateData and updateData2 and wrapped back to 0 after
        /// reaching 100, so it shows activity rather than a true percentage; it is only visible
        /// during a transfer run.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Checkbox list of chosen files: Text holds the 1-based position, SubItems[1] the bare
        /// file name and SubItems[2] the full path used as Data Source.
        /// </summary>
        private System.Windows.Forms.ListView lvwFile;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private LIS.Components.MyXPButton btngCadas2MellaZa;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Chooses which GlobalDefining password goes into the .gtp connection string: strgCadas2
        /// when ticked, strgCadas otherwise. InitializeComponent ticks it by default.
        /// </summary>
        private System.Windows.Forms.CheckBox chk2024;
        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// goes straight to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the helpers, configures and hides the progress bar, and reads the place names and
        /// the title text from the source database while prd's connection is open. The form keeps
        /// no source connection open after construction.
        /// </summary>
        public frmgCadas()
        {
            InitializeComponent();
            prd     = new ProcessData();
            dCmd    = new System.Data.OleDb.OleDbCommand();
            d       = new Library ();
            f       = new OpenFileDialog();
            sn      = new SortName();

            // The 0..100 range matches the wrap logic in updateData and updateData2, which add one
            // to Value and reset it to 0 once it has reached 100.
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step    = 1;
            prbar.Visible = false;
          
            // The Library getters receive prd.oConnect itself, so the connection has to be open
            // before the first of them and is closed right after the last.
            prd.OpenConnect();
            strXa = d.getTenXa2(prd.oConnect);
            strHuyen = d.getTenHuyenDayDu(prd.oConnect);
            strTinh = d.getTenTinh(prd.oConnect);
            strCapHC = d.getCapHC(prd.oConnect);
            // lblTieuDe shows the text from getDiaChiDayDu, while strDiaChi keeps the
            // getDiaChiDayDu2 text.
            lblTieuDe.Text = d.getDiaChiDayDu(prd.oConnect);
            strDiaChi = d.getDiaChiDayDu2(prd.oConnect);

            
            prd.oConnect.Close();              
           
            // Multiselect lets one dialog pick several .gtp files; each becomes its own ticked row
            // in lvwFile and is processed in list order.
            f.Multiselect   = true;
        }

        private void btnVilLis2MellaZa_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// True when Convert.ToInt32 accepts the text under the current culture: an optional sign
        /// and digits within Int32 range. Overflow or any other format gives false, while a null
        /// string counts as an integer because Convert.ToInt32 returns 0 for null. Examples:
        /// '00123' gives true, '12a' false, '3000000000' false because it overflows.
        /// </summary>
        private static bool IsInteger(string theValue)
        {
            try
            {
                Convert.ToInt32(theValue);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Final guard in viewDateViLis: a built yyyy-MM-dd text that DateTime.Parse rejects, such
        /// as '2000-02-31', is treated as no date.
        /// </summary>
        private bool IsDate(String strDate)
        {
            bool blnDate = false;
            try {
                DateTime dt = DateTime.Parse(strDate);
                blnDate = true;
            } catch {}
            return blnDate;
        }

        /// <summary>
        /// Returns the text unchanged when double.TryParse accepts it under the current culture, so
        /// it can be spliced into SQL without quotes; otherwise returns the word null, so the
        /// statement writes SQL NULL. Example: '350' stays '350', while 'abc' or an empty string
        /// becomes null.
        /// </summary>
        private static string giaTriSo(string value)
        {
            double so;
            return double.TryParse(value, out so) ? value : "null";
        }

        /// <summary>
        /// Pulls a number out of a registry text by dropping up to two leading characters until the
        /// rest parses as Int32, and gives 0 when that fails. Examples: '456' gives 456, 'A456'
        /// gives 456, 'AB456' gives 456, 'ABC456' gives 0 because two stripped characters are not
        /// enough, and 'A' gives 0 because it is too short to strip.
        /// </summary>
        private long soVaoSoGCN(string soVaoSo)
        {
            long sovaosogcn = 0;
            // Trimming first means surrounding spaces never use up one of the two characters that
            // may be stripped.
            soVaoSo = soVaoSo.Trim();

            if (IsInteger(soVaoSo)) 
            {
                // IsInteger has already confirmed the text fits an Int32, so this long parse
                // cannot fail.
                long.TryParse(soVaoSo, out sovaosogcn);
            }
            else
            {
                // A one-character text that is not a number cannot be shortened further, so the
                // result stays 0.
                if (soVaoSo.Length >1)
                {
                    soVaoSo = soVaoSo.Substring(1);
                    if (IsInteger(soVaoSo))
                    {
                        long.TryParse(soVaoSo, out sovaosogcn);
                    }
                    else
                    {
                        if (soVaoSo.Length > 1)
                        {
                            soVaoSo = soVaoSo.Substring(1);
                            if (IsInteger(soVaoSo))
                            {
                                long.TryParse(soVaoSo, out sovaosogcn);
                            }
                        }
                    }
                }
            }

            // 0 also means no number found; updateData turns a resulting '0' into an absent value
            // and then writes SoVaoSo = 0 or a null SovaoSoCu.
            return sovaosogcn;
        }

        /// <summary>
        /// Runs a query against the .gtp file named in strc and leaves the result in oDataSetViLis.
        /// Errors are shown in a message box with the SQL text and are not raised again, so callers
        /// check Tables.Count before reading. When Fill itself fails, the field already holds the
        /// new empty DataSet.
        /// </summary>
        private void ConnectViLis(String strSQL)
        {
            try
            {
                // A new connection object is made on every call; the adapter's Fill opens a closed
                // connection and closes it again, so no explicit Open is needed.
                oConnectViLis = new SQLiteConnection(strc);
                oCommandViLis = new SQLiteCommand(strSQL, oConnectViLis);
                // In System.Data.SQLite, CommandTimeout is in seconds, so a query may wait up to
                // 9999 seconds.
                oCommandViLis.CommandTimeout = 9999;
                oDataAdapterViLis = new SQLiteDataAdapter(oCommandViLis);
                oDataSetViLis = new DataSet();
                oDataAdapterViLis.Fill(oDataSetViLis);
                // These Close and Dispose calls run only on the success path; an exception goes
                // straight to the catch blocks and leaves the objects for the next call to
                // replace.
                oConnectViLis.Close();
                oConnectViLis.Dispose();
                oCommandViLis.Dispose();
                oDataAdapterViLis.Dispose();

            }
            catch (System.Data.OleDb.OleDbException exOleDb)
            {
                // The failing SQL is shown in front of the message text so the statement can be
                // identified; execution then returns to the caller as if the query had produced no
                // data.
                MessageBox.Show(strSQL + string.Format("Database Error: {0}", exOleDb.Message), LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
                catch (Exception exGeneral)
            {
                MessageBox.Show(strSQL + string.Format("Error: {0}", exGeneral.Message), LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs one non-query statement on a new connection to the current .gtp file. It returns
        /// false after showing the SQLite error, true otherwise, and exceptions of other types
        /// reach the caller. Every write in updateData goes through here, so one failed statement
        /// is reported and the following statements still run.
        /// </summary>
        private bool DoSQLViLis(String sql)
        {
            SQLiteCommand myCommand;
            bool boO = true;

            try {
                // Opening a connection for each statement means every write commits on its own. No
                // transaction spans the statements for one source row, so a failure partway leaves
                // the earlier writes in the file.
                using (var oConnect = new SQLiteConnection(strc))
                {
                    oConnect.Open();
                    try
                    {
                        myCommand = new SQLiteCommand(sql, oConnect); myCommand.CommandTimeout = 9999; myCommand.ExecuteNonQuery();
                    }
                    catch (System.Data.SQLite.SQLiteException expDataAccess)
                    {
                        MessageBox.Show(string.Format("Database Error: {0}", expDataAccess.Message), LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The error is reported but not raised; callers that ignore the returned
                        // flag simply continue with the next statement.
                        boO = false;
                    }
                    finally
                    {
                        oConnect.Close();
                        oConnect.Dispose();
                    }
                }
            }
            catch (System.Data.SQLite.SQLiteException expDataAccess)
            {
                // This outer handler catches SQLite errors raised outside the inner try, which
                // leaves out oConnect.Open() and the connection's construction inside the using
                // statement.
                boO = false;
                MessageBox.Show(string.Format("Database Error: {0}", expDataAccess.Message), LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return boO;
        }

        /// <summary>
        /// Returns how many rows the statement changed. updateData2 uses this as an
        /// update-then-insert test: 0 means no row matched, so the caller inserts one. Only
        /// OleDbException is caught here, so SQLite errors pass to the caller.
        /// </summary>
        private int DoSQLViLis5(String sql)
        {
            SQLiteCommand myCommand;
            int returnValue =  0;

            try
            {
                using (var oConnect = new SQLiteConnection(strc))
                {
                    oConnect.Open();
                    try
                    {
                        // The early return hands back the affected-row count; the finally block
                        // still closes the connection before the value reaches the caller.
                        myCommand = new SQLiteCommand(sql, oConnect); returnValue = myCommand.ExecuteNonQuery();
                        return returnValue;
                    }
                    catch (System.Data.OleDb.OleDbException)
                    {
                    }
                    finally
                    {
                        oConnect.Close();
                        oConnect.Dispose();
                    }
                }
            }
            catch (System.Data.OleDb.OleDbException)
            {
            }
            // Reached only after an exception was caught, so the caller sees 0 and takes its
            // insert path.
            return returnValue;
        }
        /// <summary>
        /// Returns the one live instance and creates it on first use; because FormClosing clears
        /// fForm, the next call after a close builds a new form rather than returning the closed
        /// one.
        /// </summary>
        public static frmgCadas JustOnly()
        {
            if (fForm == null)
                fForm = new frmgCadas();
            return fForm;
        }

        /// <summary>
        /// Lets the user pick .gtp files and rebuilds lvwFile from them, one ticked row per path.
        /// files is replaced only when the dialog returns OK.
        /// </summary>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
                        
            f.InitialDirectory = "c:\\" ;
            f.Filter = "txt files (*.gtp)| *.gtp";
            f.InitialDirectory = Application.ExecutablePath;
            int i = 0;
            
            // The list is emptied before the dialog opens. If the user cancels, lvwFile stays
            // empty while files keeps the earlier selection, so a later transfer finds no ticked
            // rows and asks the user to tick files.
            lvwFile.Items.Clear();

            if (f.ShowDialog() == DialogResult.OK )
            {
                // With Multiselect on, FileNames holds every chosen path in dialog order; FileName
                // is only the first of them.
                if ((f.FileName != null) && (f.CheckFileExists == true))
                {
                    files = f.FileNames;
                    foreach (string s1 in files)
                    {
                        ListViewItem LVI = new ListViewItem();
                        // The 1-based position is what chuyenThongTin later lists in its
                        // completion message, not the file name.
                        LVI.Text = (i + 1 ).ToString();
                        // Cuts at the last platform separator, so for example C:\data\DC12.gtp
                        // yields DC12.gtp for the visible column.
                        int j = s1.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                        LVI.SubItems.Add(s1.Substring(j+1));
                        // The full path in SubItems[2] becomes the Data Source in chuyenThongTin,
                        // so it must stay the complete path.
                        LVI.SubItems.Add(s1);
                        // Every chosen file starts ticked; unticking a row excludes that file from
                        // the next transfer.
                        LVI.Checked = true;
                        lvwFile.Items.Add(LVI);
                        i++;
                    }
                }
            }

        }

        /// <summary>
        /// Clearing the singleton here lets JustOnly build a new form after this one closes.
        /// </summary>
        private void frmgCadas_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }

        /// <summary>
        /// Returns the largest ChuSD.Ma_CSD from the source database plus one. An empty ChuSD gives
        /// 1, because the null maximum parses to 0, and a query that returns no table gives 0.
        /// </summary>
        private long getMaxMaCSD()
        {
            long maxMa = 0;
            // Val turns the text Ma_CSD into a number inside the query, so codes such as '0012'
            // and '12' count as the same number and the maximum is numeric rather than
            // alphabetical.
            str = "Select Max(Val(Ma_CSD)) As a from ChuSD ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt1 = prd.oDataSet.Tables[0];
                try
                {
                    //get number from dt1                    
                    long so = 0;
                    // An aggregate query returns one row even on an empty table; TryParse leaves
                    // so at 0 for a null or non-numeric maximum before the increment.
                    long.TryParse(dt1.Rows[0]["a"].ToString(), out so);
                    so += 1;
                    maxMa = so;                    
                }
                catch { }


            }
            return maxMa;
        }

        private void btngCadas2MellaZa_Click(object sender, EventArgs e)
        {
            // lMaChuSuDung is recomputed before every transfer run, so new ChuSD rows added since
            // the form opened are counted.
            lMaChuSuDung = getMaxMaCSD();
            prbar.Visible = true;
            // The transfer runs synchronously between showing and hiding the progress bar; the bar
            // is reset to 0 by updateData after each file.
            chuyenThongTin();
            prbar.Visible = false;
            
        }


        /// <summary>
        /// Hàm chuyển dữ liệu từ MELLAZA vào các file gCadas
        /// </summary>
        private void chuyenThongTin()
        {
            // A null array (no dialog accepted yet) and an empty one end here with the same prompt
            // before any file is opened.
            if (files == null)
            {
                MessageBox.Show("Vui lòng mở các file *.gtp của gCadas để cập nhật thông tin !", LIS.Components.GlobalDefining.messCaption);
                return;
            }
            if (files.Length == 0)
            {
                MessageBox.Show("Vui lòng mở các file *.gtp của gCadas để cập nhật thông tin !", LIS.Components.GlobalDefining.messCaption);
                return;
            }
            // n is the number of list rows, ticked or not; the loop below checks each row's
            // Checked flag.
            int n = lvwFile.Items.Count;
            int i;
            // m first counts ticked rows but is reused below for string positions. After the loop
            // it holds the dot position in the last processed name, which is positive for names
            // like DC12.gtp, so the final test still tells 'something processed' from 'nothing
            // ticked', where m stays 0.
            int m = 0;
            
            string strThua = "";
            string strTenFile = "";
            int lengthConnect = 0;
            for(i=0; i < n; i++)
            {
                
                if(lvwFile.Items[i].Checked)
                {
                    m++;

                    // The password is appended right after 'Password=', so the GlobalDefining
                    // value is used exactly as stored.
                    strc = "Data Source = " + lvwFile.Items[i].SubItems[2].Text + " ; Password=";
                    
                    if (chk2024.Checked == true)
                    {
                        strc += GlobalDefining.strgCadas2;
                    }
                    else
                    { 
                        strc += GlobalDefining.strgCadas;
                    }
                    // This connection is opened per file and then getXaID, which runs on a
                    // connection of its own through ConnectViLis, reads strMaXaMoi from the same
                    // file.
                    oConnect2 = new System.Data.SQLite.SQLiteConnection(strc);
                    oConnect2.Open();


                    // lay thông tin cấp cho xã ở đây

                    strMaXaMoi = getXaID(LIS.Components.GlobalDefining.strMaXa);
                    

                    // strThua collects the list positions of the processed rows, e.g. '1, 3' when
                    // the first and third rows were ticked; it is only used for the final message.
                    if (strThua == "")
                    {
                        strThua = lvwFile.Items[i].Text;
                        
                    }
                    else
                    {
                        strThua = strThua + ", " + lvwFile.Items[i].Text;
                    }

                    // Takes the full path of the row, then keeps only the part after the last
                    // directory separator.
                    str = lvwFile.Items[i].SubItems[2].Text;
                    m = str.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    str = str.Substring(m + 1);
                    lengthConnect = str.Length;


                    // The last dot splits the name from the extension, so a name like DC12.v2.gtp
                    // cuts at '.gtp'.
                    m = str.LastIndexOf(".");


                    string s = str.Substring(m);
                    // Example DC12.gtp: length 8, dot at 4, extension '.gtp' of length 4, so
                    // lengthConnect = 8 - 4 - 2 = 2 and Substring(2, 2) yields '12'. The first two
                    // characters of the name are always skipped, so the number must follow a
                    // two-character prefix and a name with no room for it makes Substring throw.
                    lengthConnect = lengthConnect - s.Length-2;
                    
                    strTenFile = str.Substring(2, lengthConnect); // tên file
                    // strTenFile is spliced into updateData's SQL without quotes, so the part of
                    // the name between the prefix and the extension must be a bare number.
                    updateData(strTenFile);
                }
            }
            // The message lists the processed list positions from strThua, not file names.
            if (m > 0)
            {
                MessageBox.Show("Đã cập nhật xong thông tin từ Mellaza: " + strThua + " vào gCadas", LIS.Components.GlobalDefining.messCaption);
            }
            else
            {
                MessageBox.Show("Vui lòng tích chọn các file *.gtp của gCadas để cập nhật thông tin !", LIS.Components.GlobalDefining.messCaption);
            }
        }


        /// <summary>
        /// Turns a typed date into yyyy-MM-dd text, or '' when nothing usable results. Examples:
        /// '5/7/1999' gives '1999-07-05'; '7/2015' gives '2015-07-01'; '5/7/99' gives '2010-07-05'
        /// because the year falls back to 2010; '31/2/2000' gives '' because the built date does
        /// not exist; '2015' alone gives ''.
        /// </summary>
        private string viewDateViLis(string strDate)
        {
            string ngay, thang, nam;
            string[] my_array;
            string strReturn = "";
            try
            {
                if (strDate != "")
                {
                    // xử lý trường hợp nhập sai nhiều dấu //
                    if (strDate.Contains("//"))
                    {
                        // Replace works on every non-overlapping pair, so '1//2/2000' becomes
                        // '1/2/2000', while '1///2/2000' becomes '1//2/2000' and splits into four
                        // parts, of which only the first three are read.
                        strDate = strDate.Replace("//", "/");
                    }


                    // Parts are read as day/month/year, so '03/04/2005' means 3 April and not 4
                    // March.
                    my_array = strDate.Split('/');
                    // With three or more parts only the first three are read; extra parts are
                    // ignored.
                    if (my_array.Length > 2)  // có dd/mm/yyyy
                    {
                        ngay = my_array[0];
                        thang = my_array[1];
                        nam = my_array[2];

                        // xử lý giá trị nhập vào---------
                        // ngày
                        int iNgay = 0, iThang = 0, iNam = 0;

                        int.TryParse(ngay, out iNgay);
                        int.TryParse(thang, out iThang);
                        int.TryParse(nam, out iNam);

                        // Invalid or non-numeric values do not fail the date: a day outside 1..31
                        // or a month outside 1..12 falls back to 1, and a year that is not four
                        // characters or lies before 1900 falls back to 2010. Example '0/13/1850'
                        // gives '2010-01-01'.
                        if (iNgay < 1 || iNgay > 31) ngay = "1";
                        if (iThang < 1 || iThang > 12) thang = "1";
                        // The length test uses the raw text, so a four-character year such as
                        // '0999' passes it and is then caught by the 1900 test.
                        if (nam.Length != 4) nam = "2010";
                        if (iNam < 1900) nam = "2010";
                        //---------
                        strReturn = yyyymmdd(ngay, thang, nam);
                    }
                    else
                    {
                        // Two parts are read as month/year and the day defaults to 1, so '12/2008'
                        // gives '2008-12-01'.
                        if (my_array.Length == 2)
                        {
                            // có dạng mm/yyyy
                            thang = my_array[0];
                            nam = my_array[1];

                            // Xử lý giá trị nhập vào---------

                            int iThang = 0, iNam = 0;

                            int.TryParse(thang, out iThang);
                            int.TryParse(nam, out iNam);

                            if (iThang < 1 || iThang > 12) thang = "1";
                            if (nam.Length != 4) nam = "2010";
                            if (iNam < 1900) nam = "2010";
                            // Mặc định lấy ngày "01"
                            strReturn = yyyymmdd("1", thang, nam);
                        }
                        else
                            strReturn = "";
                    }
                    // Day and month are only range-checked on their own, so combinations such as
                    // 30 February are dropped here rather than written.
                    if (!IsDate(strReturn))
                    {
                        strReturn = "";
                    }
                } // if (strDate!="")

                else
                    strReturn = "";
            }
            catch
            {
                strReturn = "";
            }

            // Text from yyyymmdd already uses dashes, so this only matters for non-empty text that
            // did not come from yyyymmdd. Every failure returns '', which callers splice between
            // quotes as an empty string rather than SQL null.
            strReturn = strReturn.Replace(@"/", @"-");
            return strReturn;
        }

        //Định dạng ngày tháng năm theo kiểu: năm-tháng-ngày
        private string yyyymmdd(string ngay, string thang, string nam)
        {
            // Joins the parts as year-month-day and pads a one-character day or month with a
            // leading zero, so ('1', '12', '2010') gives '2010-12-01' and ('05', '7', '1999')
            // gives '1999-07-05'. The parts are used as given; only the day and month are padded.
            string strRet = "";
            if (ngay.Length < 2)
            {
                if (thang.Length < 2)
                {
                    strRet = nam + @"-0" + thang + @"-0" + ngay;
                }
                else
                {
                    strRet = nam + @"-" + thang + @"-0" + ngay;
                }
            }
            else
            {
                if (thang.Length < 2)
                {
                    strRet = nam + @"-0" + thang + @"-" + ngay;
                }
                else
                {
                    strRet = nam + @"-" + thang + @"-" + ngay;
                }
            }
            return strRet;
        }

        private void updateGTP()
        {
        }

        // lấy số hồ sơ từ 6 số cuối của mã vạch
        private string getSoHoSo(string mavach)
        {
            // Takes the last six characters of MaVach when it is longer than six. Example
            // '1234567000123' gives '000123', leading zeros kept. A MaVach of six characters or
            // fewer, or a tail that is not a non-zero number, gives a single space, which is then
            // written as SoHoSoGoc.
            string soHoSo = "";
            if (mavach.Length > 6)
            {
                soHoSo = mavach.Substring(mavach.Length - 6);
            }
            long so = 0;
            long.TryParse(soHoSo, out so);
            // Testing the parsed value rather than the text means '000000' counts as no number and
            // also becomes a single space.
            if (so == 0) soHoSo = " ";
            return soHoSo;
        }

        private string getDonViCap(string dvc, string dtsd)
        {
            // Maps the NoiCapGCN code to the DonViCap number written without quotes into
            // GiayChungNhan: 'CH' gives 0, 'CT' gives 1, 'CS' gives 2. A blank code, an unknown
            // one, or one with extra spaces (the switch compares the untrimmed text) gives 0.
            string donViCap = "0";
            if (dvc.Trim() != "")
            {
                switch (dvc)
                {
                    case "CH":
                        donViCap = "0";
                        break;
                    case "CS":
                        donViCap = "2";
                        break;
                    case "CT":
                        donViCap = "1";
                        break;
                }
            }
            return donViCap;
        }

        private string getCoQuanCap(string dvc, string dtsd)
        {
            // Builds the CoQuanCap text from the same NoiCapGCN code as getDonViCap: 'UBND' with
            // the GlobalDefining district name by default and for 'CH', 'UBND' with the province
            // name for 'CT', and the 'Sở Tài nguyên và Môi trường' text with the province name for
            // 'CS'. As in getDonViCap, the switch compares the untrimmed code.
            string coQuanCap = "UBND " + LIS.Components.GlobalDefining.TenHuyen;
            if (dvc.Trim() != "")
            {
                switch (dvc)
                {
                    case "CH":
                        coQuanCap = "UBND " + LIS.Components.GlobalDefining.TenHuyen;
                        break;
                    case "CS":
                        coQuanCap = "Sở Tài nguyên và Môi trường " + LIS.Components.GlobalDefining.TenTinh;
                        break;
                    case "CT":
                        coQuanCap = "UBND " + LIS.Components.GlobalDefining.TenTinh;
                        break;
                }
            }
            return coQuanCap;
        }

        private string getMaVachGoiY(string mavach)
        {
            // Returns the last six characters of a MaVach longer than seven as a plain number
            // without leading zeros. Examples: '12345678' gives '345678', '1234567000123' gives
            // '123'. A MaVach of seven characters or fewer, or a non-numeric tail, gives '0'.
            string maVachGoiY = "";
            if (mavach.Length > 7)
            {
                maVachGoiY = mavach.Substring(mavach.Length - 6);
            }
            long so = 0;
            long.TryParse(maVachGoiY, out so);
            maVachGoiY = so.ToString();
            return maVachGoiY;
        }

        private string getXaID(string strMaXa)
        {
            // Returns the XaID of the first ThuaDat row in the current .gtp file, or '0' when the
            // table is empty or the value is blank. The query has no ordering, so the file is
            // expected to hold a single XaID.
            string xaID = "0";
            str = "Select XaID From ThuaDat ";
            ConnectViLis(str);
            // ConnectViLis swallows its errors, so Tables.Count is the only sign that the query
            // ran.
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["XaID"].ToString() != "")
                    {
                        xaID = t.Rows[0]["XaID"].ToString();
                    }
                }
                t.Dispose();
            }
            return xaID;
        }

        private string getGiayChungNhanID()
        {
            // Returns the largest GiayChungNhanID in the current .gtp file as text, or '0' for an
            // empty table. updateData and updateData2 call it right after inserting a
            // GiayChungNhan row and take the result as that row's id, which holds only when the
            // insert succeeded and ids increase.
            string giayChungNhanID = "0";
            str = "SELECT Max(GiayChungNhanID) as maxNguoi from GiayChungNhan";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        giayChungNhanID = t.Rows[0]["maxNguoi"].ToString();
                    }
                }
                t.Dispose();
            }
            return giayChungNhanID;
        }

        private string getMaMDSDID(string strMaMDSD)
        {
            // Looks up LoaiMucDichSuDungID for a code in the source LoaiDat table, returning '273'
            // when the code is not found or the value is blank. The code's single quotes are
            // doubled and a null code becomes '', so any text is accepted.
            string maMDSDID = "273";
            string sql = "Select LoaiMucDichSuDungID From LoaiDat Where MDSuDung ='" + (strMaMDSD ?? "").Replace("'", "''") + "'";
            prd.ConnectDB(sql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["LoaiMucDichSuDungID"].ToString() != "")
                    {
                        maMDSDID = t.Rows[0]["LoaiMucDichSuDungID"].ToString();
                    }
                }
                t.Dispose();
            }
            return maMDSDID;
        }

        private string getNguonGocID(string strMaMDSD)
        {
            // Looks up LoaiNguonGocSuDungDatID in the source NguonGoc table by NguonGocTat. It
            // returns '' when nothing matches, and callers test for '' to fall back to a fixed id
            // or to skip a second NguonGocGiaoDat insert.
            string nguonGocID = "";
            string sql = "Select LoaiNguonGocSuDungDatID From NguonGoc Where NguonGocTat =  '" + (strMaMDSD ?? "").Replace("'", "''") + "'";
            prd.ConnectDB(sql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["LoaiNguonGocSuDungDatID"].ToString() != "")
                    {
                        nguonGocID = t.Rows[0]["LoaiNguonGocSuDungDatID"].ToString();
                    }
                }
                t.Dispose();
            }
            return nguonGocID;
        }

        private string getDaMucDichSuDungID()
        {
            // Returns the largest DaMucDichSuDungID visible through prd, or '0' for an empty
            // table; updateData2 takes it as the id of the DaMucDichSuDung row it has just
            // inserted through prd.DoSQL.
            string daMucDichSuDungID = "0";
            str = "SELECT Max(DaMucDichSuDungID) as maxNguoi from DaMucDichSuDung";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    if (t.Rows[0]["maxNguoi"].ToString() != "")
                    {
                        daMucDichSuDungID = t.Rows[0]["maxNguoi"].ToString();
                    }
                }
                t.Dispose();
            }
            return daMucDichSuDungID;
        }

        // lấy tên loại đất theo mã mục đích sử dụng
        private string getMDSD(string strMDSD)
        {
            // Returns the trimmed Ten_LD of the first LoaiDat row for a code in the source
            // database, or '' when none matches, so names built from it simply show an empty name
            // before the colon.
            string tenLoaiDat = "";
            string sql = "Select Ten_LD From LoaiDat  Where  MDSuDung = '" + (strMDSD ?? "").Replace("'", "''") + "'";
            prd.ConnectDB(sql);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable dt1 = prd.oDataSet.Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    DataRow r1 = dt1.Rows[0];
                    tenLoaiDat = r1["Ten_LD"].ToString().Trim();
                }
                dt1.Dispose();
            }
            return tenLoaiDat;
        }

        // ghép thời hạn sử dụng theo từng mục đích sử dụng
        private string getHanSuDungGhep(string strMDSD, string strHanSuDung, string strHanSuDungDatO, string strHanSuDung2)
        {
            // Builds the thoiHanSuDung text for combined codes. For 'ONT+CLN' with HanSuDung T the
            // result is 'N1: T; N2: T', where N1 and N2 are the getMDSD names of ONT and CLN; a
            // third code adds '; N3: ' and HanSuDung2 when that is non-empty. A code without '+'
            // returns the trimmed HanSuDung unchanged.
            string hanSuDung = strHanSuDung.Trim();
            string[] mdsd;
            // Each getMDSD call below is a separate source query, so a three-part code costs up to
            // three lookups.
            if (strMDSD.Contains('+'))
            {
                mdsd = strMDSD.Split('+');
                int soMDSD = mdsd.Length;
                if (hanSuDung != "")
                {
                    hanSuDung = getMDSD(mdsd[0]) + ": " + hanSuDung;
                }
                if (soMDSD > 1)
                {
                    // The second purpose reuses HanSuDung; it is tested untrimmed, so a value of
                    // spaces alone still adds this part.
                    if (strHanSuDung != "")
                    {
                        if (hanSuDung != "")
                        {
                            hanSuDung = hanSuDung + "; " + getMDSD(mdsd[1]) + ": " + strHanSuDung;
                        }
                        else
                        {
                            hanSuDung = hanSuDung + getMDSD(mdsd[1]) + ": " + strHanSuDung;
                        }
                    }
                }
                // Only the third purpose reads HanSuDung2, and only when the code has three or
                // more parts.
                if (soMDSD > 2)
                {
                    if (strHanSuDung2 != "")
                    {
                        if (hanSuDung != "")
                        {
                            hanSuDung = hanSuDung + "; " + getMDSD(mdsd[2]) + ": " + strHanSuDung2;
                        }
                        else
                        {
                            hanSuDung = hanSuDung + getMDSD(mdsd[2]) + ": " + strHanSuDung2;
                        }
                    }
                }
            }
            else
            {
                hanSuDung = strHanSuDung.Trim();
            }
            return hanSuDung;
        }

        // ghép mục đích sử dụng kèm diện tích như trên đơn
        private string getMDSDGhepTrenDon(string strMDSD, double dt, double dt1, double dt2)
        {
            // Builds a land-use description with areas for combined codes. Example 'ONT+CLN+LUC'
            // with dt 300, dt1 100 and dt2 150 gives 'N1: 100 m²; N2: 150 m²; N3: 50 m²', where
            // N1..N3 are getMDSD names and 50 is the remainder. A single code gives just its name.
            string mdsdGhep = "";
            // The remainder is whatever dt1 and dt2 do not cover; it only appears when positive,
            // so 300 split as 100 + 200 shows no third part.
            double dtConLai = dt - dt1 - dt2;
            string[] mdsd;
            string mdsd2 = "";
            string mdsd3 = "";
            if (strMDSD.Contains('+'))
            {
                mdsd = strMDSD.Split('+');
                if (mdsd.Length > 1)
                {
                    mdsd2 = mdsd[1];
                    if (mdsd.Length > 2)
                    {
                        mdsd3 = mdsd[2];
                    }
                }
                mdsdGhep = getMDSD(mdsd[0]);
                // The first area is shown only when something else follows, so 'ONT+CLN' with dt2
                // and the remainder both 0 gives just N1 without an area.
                if (dt2 > 0 || dtConLai > 0)
                    mdsdGhep = mdsdGhep + ": " + dt1 + strm2;
                if (dt2 > 0)
                {
                    mdsdGhep = mdsdGhep + "; " + getMDSD(mdsd2) + ": " + dt2 + strm2;
                }
                if (dtConLai > 0)
                {
                    mdsdGhep = mdsdGhep + "; " + getMDSD(mdsd3) + ": " + dtConLai + strm2;
                }
            }
            else
            {
                mdsdGhep = getMDSD(strMDSD);
            }
            return mdsdGhep;
        }

        /// <summary>
        /// Transfers every matching source row for one file number strTo into the current .gtp
        /// file. For each DangKyThua row of that number, it fetches the source ChuSD/Thuadat rows
        /// with the same SH_BD and Ma_Thua and rewrites, in order, Nguoi, ThongTinBoSung, ThuaDat,
        /// DaMucDichSuDung, NguonGocGiaoDat, DangKyThua and GiayChungNhan. Rows are only updated or
        /// added, never skipped, so running it twice gives the same values.
        /// </summary>
        private void updateData(string strTo)
        {
            // The outer query runs on the .gtp file; the IDs it returns are the keys for every
            // statement written below.
            str = "select a.NguoiID, b.thuaDatId, GiayChungNhanID,   ";
            str = str + " donDangKyId, DangKyThuaID, b.soHieuToBanDo, b.soThuTuThua ";
            str = str + " from DangKyThua a, ThuaDat b";
            str = str + " Where a.thuaDatId = b.thuaDatId";
            // strTo goes into the SQL without quotes, so it has to be a bare number.
            str = str + " and b.soHieuToBanDo = " + strTo;
            // Grouping by every selected column removes duplicate combinations from the join, so
            // each DangKyThua row with its ThuaDat appears once, ordered by soHieuToBanDo and
            // soThuTuThua.
            str = str + " Group by a.NguoiID, b.thuaDatId, GiayChungNhanID,donDangKyId, DangKyThuaID, b.soHieuToBanDo, b.soThuTuThua ";
            str = str + " order by b.soHieuToBanDo, b.soThuTuThua ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                // dt keeps this table even though later ConnectViLis calls inside the loop replace
                // oDataSetViLis.
                DataTable dt = oDataSetViLis.Tables[0];

                foreach (DataRow r in dt.Rows)
                {
                    // These IDs are read as text and spliced into later SQL, mostly without
                    // quotes. An empty GiayChungNhanID selects the INSERT branch for GiayChungNhan
                    // further down.
                    string strThua = r["soThuTuThua"].ToString();
                    string NguoiID = r["NguoiID"].ToString();
                    string ThuaDatID = r["ThuaDatID"].ToString();
                    string GiayChungNhanID = r["GiayChungNhanID"].ToString();
                    string DangKyThuaID = r["DangKyThuaID"].ToString();
                    string donDangKyID = r["donDangKyID"].ToString();
                    string chuyenDoiLD = "";
                    string ngs = "Select a.Ma_CSD, Ma_DTSD, Ho_CSD, Ten_CSD, Dia_DanhO, Dia_Chi, Gioi_Tinh, DN, VoChong, ChuHo, GioiTinhDongSuDung ";
                    ngs = ngs + ", Nam_Sinh, HoTenVoChong, NamSinhVC, DiaChiVC, So_CMND, Ngay_Cap, CMNDVC, NgayCapVC ";
                    ngs = ngs + ",  Cap_Tai, CapTaiVC, LoaiGiayTo1, LoaiGiayTo2  ";
                    ngs = ngs + ", dien_Tich, dienTichPhapLy, Ma_MDSD, Dia_Danh, ToCu, ThuaCu, dienTichCu, SoPhatHanhCu , MDSDCu ";
                    ngs = ngs + ", soVaoSoGCNCu, GiayToKemTheo, khuDanCu, DuDieuKienCapGiay, HanSuDung, MSLoaiGCN, MaVach, SoPhatHanhGCN , CanCuPhapLy ";
                    ngs = ngs + ", soGCN, LoaiDon, NgayCapCu,MDSDChiTiet, NguonGocTat, NguonGoc, NguonGocdatO, NguonGocTat2, DienTichTho ";
                    ngs = ngs + ",  HanSuDungDatO, HanSuDung2, NgayCapGCN, MaVachCu, SoHoSoGoc, NoiCapGCN, DonViCap, GhiChu   ";
                    // Source rows are matched on Ma_Xa equal to GlobalDefining.strMaXa, and on
                    // SH_BD and Ma_Thua taken from the .gtp row, both spliced without quotes. When
                    // several source rows match, each one rewrites the same target rows and the
                    // last one processed wins.
                    ngs = ngs + " from ChuSD a, Thuadat b Where a.ma_CSD= b.ma_CSD and b.Ma_Xa= '" + LIS.Components.GlobalDefining.strMaXa + "'";
                    ngs = ngs + " and SH_BD = " + strTo + " and Ma_Thua = " + strThua;


                    // prd.oDataSet is read immediately, since the lookup helpers called inside the
                    // inner loop run prd.ConnectDB again.
                    prd.ConnectDB(ngs);
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        t = prd.oDataSet.Tables[0];
                        // The foreach evaluates t.Rows once, so the lookup helpers that reassign t
                        // inside this loop do not change which rows are walked.
                        foreach (DataRow r2 in t.Rows)
                        {
                            // THÔNG TIN CHỦ SỬ DỤNG

                            string ho = r2["Ho_CSD"].ToString() + " " + r2["Ten_CSD"].ToString();
                            // ho joins Ho_CSD and Ten_CSD with one space, so an empty Ho_CSD
                            // leaves a leading space in HoTen.
                            string diaChinguoi = r2["Dia_DanhO"].ToString().Trim();
                            // Boolean.TryParse sets its out value to false whenever the text is
                            // not True or False (any case), so the initial true survives only a
                            // successful parse; an empty value or '1' reads as false.
                            bool x1 = true, x2 = true, x3 = true, x4 = true, x5 = true;// DN, Gioi_Tinh, VoChong, ChuHo, GioiTinhDongSuDung;
                            Boolean.TryParse(r2["DN"].ToString(), out x1);
                            Boolean.TryParse(r2["Gioi_Tinh"].ToString(), out x2);
                            Boolean.TryParse(r2["VoChong"].ToString(), out x3);
                            Boolean.TryParse(r2["ChuHo"].ToString(), out x4);
                            Boolean.TryParse(r2["GioiTinhDongSuDung"].ToString(), out x5);
                            // The literal 'xâm canh' in Dia_DanhO, in any letter case, switches
                            // the address to Dia_Chi; every other value, including an empty one,
                            // is used as is.
                            if (diaChinguoi.ToLower() == "xâm canh")
                                diaChinguoi = r2["Dia_Chi"].ToString().Trim();
                            // Each text value is quoted with single quotes doubled, and each empty
                            // source field writes SQL null, so the transfer overwrites earlier
                            // values in the file instead of keeping them.
                            str = " Update Nguoi set ";
                            str = str + " HoTen = '" + ho.Replace("'", "''") + "'";
                            if (r2["Nam_Sinh"].ToString().Trim() != "")
                            {
                                str = str + ", namSinh = '" + r2["Nam_Sinh"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                str = str + ", namSinh = null ";
                            }
                            // HoTen2 and DiaChi2 move together: with a HoTenVoChong value, DiaChi2
                            // takes DiaChiVC or falls back to the owner address chosen above;
                            // without it both are set to null.
                            if (r2["HoTenVoChong"].ToString().Trim() != "")
                            {
                                str = str + ", HoTen2 = '" + r2["HoTenVoChong"].ToString().Trim().Replace("'", "''") + "'";
                                if (r2["DiaChiVC"].ToString().Trim() != "")
                                {
                                    str = str + ", DiaChi2 = '" + r2["DiaChiVC"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ", DiaChi2 = '" + diaChinguoi.Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                str = str + ", HoTen2 = null, DiaChi2 = null ";
                            }

                            if (r2["NamSinhVC"].ToString().Trim() != "")
                            {
                                str = str + ", namSinh2 = '" + r2["NamSinhVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                str = str + ", namSinh2 = null ";
                            }


                            // gioiTinh is 0 for a false or unparsable Gioi_Tinh and 1 for True.
                            if (x2 == false)
                            {
                                str = str + ", gioiTinh = 0  ";
                            }
                            else
                            {
                                str = str + ", gioiTinh = 1 ";
                            }

                            // ChuHo sets hoGiaDinh and inHoOngBa to the same 0 or 1.
                            if (x4 == false)
                            {
                                str = str + ", hoGiaDinh = 0 , inHoOngBa = 0 ";
                            }
                            else
                            {
                                str = str + " , hoGiaDinh = 1 , inHoOngBa = 1 ";
                            }

                            if (x3 == false)
                            {
                                str = str + ", voChongDongSuDung = 0 ";
                            }
                            else
                            {
                                str = str + " , voChongDongSuDung = 1 ";
                            }
                            str = str + ", DiaChi = '" + diaChinguoi.Replace("'", "''") + "'";
                            // NguoiID comes from the .gtp DangKyThua row, so the source data
                            // replace the Nguoi row already linked there; no Nguoi row is created.
                            str = str + " Where NguoiID = " + NguoiID;
                            // Each statement below is sent separately; a failed one shows its
                            // message and the next still runs.
                            bool s = DoSQLViLis(str);

                            // Thông Tin bổ sung
                            // Chu
                            str = " Update ThongTinBoSung set ";
                            // The ThongTinBoSung row with laThongTinCuaChuThe = 1 takes So_CMND,
                            // LoaiGiayTo1, NGAY_CAP and CAP_TAI.
                            if (r2["So_CMND"].ToString().Trim() != string.Empty)
                            {
                                str = str + " SoGiayTo = '" + r2["So_CMND"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + " SoGiayTo = null ";
                            if (r2["LoaiGiayTo1"].ToString().Trim() != string.Empty)
                            {
                                str = str + ",  LoaiGiayTo = '" + r2["LoaiGiayTo1"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", LoaiGiayTo = null ";
                            // NGAY_CAP goes through viewDateViLis; a date that cannot be converted
                            // is written as '' in quotes, not as null.
                            if (r2["NGAY_CAP"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", Ngaycap = '" + viewDateViLis(r2["NGAY_CAP"].ToString().Trim()) + "'";
                            }
                            else
                                str = str + ", Ngaycap = null ";
                            if (r2["CAP_TAI"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", noiCap = '" + r2["CAP_TAI"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", noiCap = null ";
                            // Only existing rows are updated; when the file has no ThongTinBoSung
                            // row for this NguoiID and flag, nothing changes.
                            str = str + "  Where nguoiId = '" + NguoiID + "' and laThongTinCuaChuThe = 1 ";

                            DoSQLViLis(str);
                            //----
                            // VV:
                            str = " Update ThongTinBoSung set ";
                            // The ThongTinBoSung row with laThongTinCuaChuThe = 0 takes the VC
                            // columns, in the same pattern as the one above.
                            if (r2["CMNDVC"].ToString().Trim() != string.Empty)
                            {
                                str = str + " SoGiayTo = '" + r2["CMNDVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + " SoGiayTo = null ";
                            if (r2["LoaiGiayTo2"].ToString().Trim() != string.Empty)
                            {
                                str = str + ",  LoaiGiayTo = '" + r2["LoaiGiayTo2"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", LoaiGiayTo = null ";
                            if (r2["NgayCapVC"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", Ngaycap = '" + viewDateViLis(r2["NgayCapVC"].ToString().Trim()) + "'";
                            }
                            else
                                str = str + ", Ngaycap = null ";
                            if (r2["CapTaiVC"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", noiCap = '" + r2["CapTaiVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", noiCap = null ";
                            str = str + "  Where nguoiId = '" + NguoiID + "' and laThongTinCuaChuThe = 0 ";


                            DoSQLViLis(str);
                            //------------------------
                            // THUATDAT
                            str = " Update ThuaDat set ";
                            // dienTich and dienTichPhapLy are written as quoted text, while
                            // dienTichCu goes through giaTriSo and is written bare or as null.
                            if (r2["dien_Tich"].ToString().Trim() != string.Empty)
                            {
                                str = str + " dienTich = '" + r2["dien_Tich"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + " dienTich = null ";
                            if (r2["dienTichPhapLy"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", dienTichPhapLy = '" + r2["dienTichPhapLy"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", dienTichPhapLy = null ";
                            // An empty Ma_MDSD writes 'BCS' into mucDichSuDungGhep rather than
                            // null.
                            if (r2["Ma_MDSD"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", mucDichSuDungGhep = '" + r2["Ma_MDSD"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", mucDichSuDungGhep = 'BCS' ";
                            if (r2["Dia_Danh"].ToString().Trim() != "")
                            {
                                str = str + ",  diaChi = '" + r2["Dia_Danh"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  diaChi = null ";
                            // ToCu and ThuaCu are copied as quoted text, so old numbers keep any
                            // leading zeros.
                            if (r2["ToCu"].ToString().Trim() != "")
                            {
                                str = str + ",  soHieuToBanDoCu = '" + r2["ToCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  soHieuToBanDoCu = null ";
                            if (r2["ThuaCu"].ToString().Trim() != "")
                            {
                                str = str + ",  soThuTuThuaCu = '" + r2["ThuaCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  soThuTuThuaCu = null ";
                            if (r2["dienTichCu"].ToString().Trim() != "")
                            {
                                str = str + ",  dienTichCu = " + giaTriSo(r2["dienTichCu"].ToString().Trim()) + " ";
                            }
                            else
                                str = str + ",  dienTichCu = null ";
                            if (r2["SoPhatHanhCu"].ToString().Trim() != "")
                            {
                                str = str + ",  SoPhatHanhCu = '" + r2["SoPhatHanhCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  SoPhatHanhCu = null ";
                            if (r2["NgayCapCu"].ToString().Trim() != "")
                            {
                                // NgayCapCu goes into NgayCapGiayCu in yyyy-MM-dd form, and the
                                // same source value later fills NgayVaoSoCu of GiayChungNhan.
                                str = str + ",  NgayCapGiayCu = '" + viewDateViLis(r2["NgayCapCu"].ToString().Trim()) + "'";
                            }
                            else
                                str = str + ",  NgayCapGiayCu = null ";
                            if (r2["MDSDCu"].ToString().Trim() != "")
                            {
                                str = str + ",  MucDichSuDungCu = '" + r2["MDSDCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  MucDichSuDungCu = null ";
                            if (r2["soVaoSoGCNCu"].ToString().Trim() != "")
                            {
                                str = str + ",  soVaoSoCu = '" + r2["soVaoSoGCNCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  soVaoSoCu = null ";
                            if (r2["GiayToKemTheo"].ToString().Trim() != "")
                            {
                                str = str + ",  loaiGiayToHienCo = '" + r2["GiayToKemTheo"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  loaiGiayToHienCo = null ";

                            // khuDanCu must read True or False: Convert.ToBoolean raises an
                            // exception for any other text, including an empty string, and no
                            // handler around this loop catches it.
                            if (Convert.ToBoolean(r2["khuDanCu"].ToString().Trim()) == true)
                            {
                                str = str + " ,khuDanCu =  1 ";
                            }
                            else
                            {
                                str = str + ", khuDanCu = 0 ";
                            }
                            // ThuaDatID comes from the .gtp join, so the update targets the
                            // ThuaDat row matched by the outer query.
                            str = str + " Where ThuaDatID = " + ThuaDatID;

                            DoSQLViLis(str);


                            // Row 0 of this 3x3 array receives up to three DaMucDichSuDung ids in
                            // query order and row 1 their loaiMucDichSuDungKiemKeId; row 2 is not
                            // filled. Every cell starts as '' so unmatched slots read as empty.
                            string[,] daMucDichSuDungId = new string[3, 3];

                            string[] a; // MDSD
                            int currVal;

                            string mausu = r2["Ma_MDSD"].ToString().Trim();
                            bool ChkSudung;
                            bool ChkMDChinh;

                            // mã loại MDSD //
                            string strLoaiMDSD1;
                            string strLoaiMDSD2;
                            string strLoaiMDSD3;
                            string strLoaiMDSD4;
                            string loaiMDSDID;


                            // Bat dau thuc hien cac thao tac ve DaMucDichSuDung

                            for (int first = 0; first < 3; ++first)
                            {
                                for (int second = 0; second < 3; ++second)
                                {
                                    daMucDichSuDungId[first, second] = "";
                                }
                            }
                            a = mausu.Split('+');
                            // Only rows with TrangThai = 1 for this soHieuToBanDo and soThuTuThua
                            // are read. There is no ORDER BY, so slot 0, treated as the first
                            // purpose, and slot 1, the second, follow the order SQLite returns.
                            str = "Select distinct a.daMucDichSuDungId,  loaiMucDichSuDungKiemKeId, c.ThuaDatID  ";
                            str = str + " From DaMucDichSuDung a,   ThuaDat c  Where  a.ThuaDatID = c.ThuaDatId  ";
                            str = str + " and a.TrangThai = " + 1 + "  and c.soHieuToBanDo = " + strTo + " and c.soThuTuThua = " + strThua;
                            ConnectViLis(str);
                            if (oDataSetViLis.Tables.Count > 0)
                            {
                                DataTable t2 = oDataSetViLis.Tables[0];

                                int i2 = 0;

                                foreach (DataRow r3 in t2.Rows)
                                {
                                    // Rows beyond the third are counted but not stored.
                                    if (i2 < 3)
                                    {
                                        daMucDichSuDungId[0, i2] = r3["daMucDichSuDungId"].ToString();
                                        daMucDichSuDungId[1, i2] = r3["loaiMucDichSuDungKiemKeId"].ToString();
                                    }
                                    i2++;
                                }
                                t2.Dispose();
                            }

                            // ChkSudung and ChkMDChinh are fixed here, so every DaMucDichSuDung
                            // row written by updateData gets SuDungChung = 0 and LaMucDichChinh =
                            // 1.
                            ChkSudung = false;
                            ChkMDChinh = true;
                            strLoaiMDSD1 = "";
                            strLoaiMDSD2 = "";
                            strLoaiMDSD3 = "";
                            strLoaiMDSD4 = "";

                            chuyenDoiLD = r2["Ma_MDSD"].ToString().Trim();

                            // Example Ma_MDSD 'ONT+CLN': '+' is at 3, so strLoaiMDSD1 = 'ONT' and
                            // strLoaiMDSD2 = 'CLN'. With 'ONT+CLN+LUC', strLoaiMDSD2 keeps
                            // 'CLN+LUC'. Requiring currVal > 0 means a leading '+' is not treated
                            // as a split point.
                            currVal = chuyenDoiLD.IndexOf('+');                    


                            if (currVal > 0)
                            {
                                strLoaiMDSD1 = chuyenDoiLD.Substring(0, currVal); //loại mục đích 1
                                strLoaiMDSD2 = chuyenDoiLD.Substring(currVal + 1); //loại mục đích 2
                            }

                            // Codes under four characters, such as 'ONT', are single: the first
                            // purpose takes the code and its origin comes from NguonGocTat. Longer
                            // codes take the first purpose's origin from NguonGocDatO and the
                            // second's from NguonGocTat.
                            if (chuyenDoiLD.Length < 4)
                            {
                                strLoaiMDSD1 = chuyenDoiLD;
                                strLoaiMDSD2 = "";
                                strLoaiMDSD3 = r2["NguonGocTat"].ToString(); //loại nguồn gốc 1
                            }
                            else
                            {
                                strLoaiMDSD4 = r2["NguonGocTat"].ToString();
                                strLoaiMDSD3 = r2["NguonGocDatO"].ToString(); //loại nguồn gốc 2
                            }

                            // An unknown code still gets an id, because getMaMDSDID falls back to
                            // 273.
                            loaiMDSDID = getMaMDSDID(strLoaiMDSD1);
                            str = "Update DaMucDichSuDung Set ";
                            // Dien_Tich is the source total; the same full area is written to slot
                            // 0 here and, for a two-part code, to slot 1 below.
                            str = str + " DienTich = " + giaTriSo(r2["Dien_Tich"].ToString()) + " ";
                            // Only a non-empty code rewrites the two purpose ids; with an empty
                            // Ma_MDSD the ids already in the file stay.
                            if (chuyenDoiLD != "")
                            {
                                str = str + ",  loaiMucDichSuDungKiemKeId = '" + loaiMDSDID + "'";
                                str = str + ",  loaiMucDichSuDungId = '" + loaiMDSDID + "'";
                            }

                            if (r2["MDSDChiTiet"].ToString() != "")
                            {
                                str = str + ",  MucDichSuDungChiTiet = '" + r2["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                str = str + ",  MucDichSuDungChiTiet = null ";
                            }
                            // With a HanSuDung value, thoiHanSuDung gets the combined per-purpose
                            // text from getHanSuDungGhep, quoted with single quotes doubled.
                            if (r2["HanSuDung"].ToString() != "")
                            {
                                // bổ sung thời hạn sử dụng cho các trường hợp nhiều mục đích
                                str = str + ",  thoiHanSuDung = '" + getHanSuDungGhep(r2["Ma_MDSD"].ToString(), r2["HanSuDung"].ToString(), r2["HanSuDungDatO"].ToString(), r2["HanSuDung2"].ToString()).Replace("'", "''") + "'";

                            }
                            else
                            {
                                // Without HanSuDung, only a code that is exactly 'ONT' or 'ODT'
                                // gets 'Lâu dài'; combined codes such as 'ONT+CLN' and every other
                                // code get null.
                                if ((r2["Ma_MDSD"].ToString() != "ONT") && (r2["Ma_MDSD"].ToString() != "ODT"))
                                {
                                    str = str + ",  thoiHanSuDung = null ";
                                }
                                else
                                    str = str + ", thoiHanSuDung = 'Lâu dài' ";
                            }

                            if (ChkSudung == true)
                            {
                                str = str + ",  SuDungChung =  1 ";
                            }
                            else
                            {
                                str = str + ",  SuDungChung =  0 ";
                            }
                            if (ChkMDChinh == true)
                            {
                                str = str + ",  LaMucDichChinh =  1 ";
                            }
                            else
                            {
                                str = str + ",  LaMucDichChinh =  0 ";
                            }
                            // This relies on the query above having found at least one active
                            // DaMucDichSuDung row; otherwise slot 0 is '' and the WHERE clause has
                            // no value.
                            str = str + " Where  daMucDichSuDungId = " + daMucDichSuDungId[0, 0];
                            DoSQLViLis(str);


                            // nguon goc thua 1 
                            string[] NguonGoc = getLoaiNguonGocSuDungDat(strLoaiMDSD3);
                            string NguonGocSuDungDat1 = getNguonGocID(NguonGoc[0]);
                            string NguonGocSuDungDat2 = getNguonGocID(NguonGoc[1]);
                            // Deleting first keeps NguonGocGiaoDat from collecting duplicates when
                            // the same file is transferred again.
                            str = "Delete from NguonGocGiaoDat  ";
                            str = str + " Where daMucDichSuDungId = " + daMucDichSuDungId[0, 0];
                            DoSQLViLis(str);

                            str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                            str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                            str = str + " Values( ";
                            // The first origin row is always inserted, with id 5 when the first
                            // code is not found.
                            if (NguonGocSuDungDat1 != "")
                            {
                                str = str + NguonGocSuDungDat1;
                            }
                            else
                            {
                                str = str + " '5' ";
                            }
                            // ThuaDatID goes in bare while the DaMucDichSuDung id is quoted; the
                            // closing 1 fills TrangThai.
                            str = str + ", " + ThuaDatID;
                            str = str + ", '" + daMucDichSuDungId[0, 0] + "'";
                            str = str + " , 1)";

                            DoSQLViLis(str);
                            // A second origin row is added only when the part after the dash maps
                            // to an id.
                            if (NguonGocSuDungDat2 != "")
                            {
                                str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                str = str + " Values( ";
                                str = str + NguonGocSuDungDat2;
                                str = str + ", " + ThuaDatID;
                                str = str + ", '" + daMucDichSuDungId[0, 0] + "'";
                                str = str + " , 1)";

                                DoSQLViLis(str);
                            }

                            // Mục đích 2
                            if (strLoaiMDSD2 != "")
                            {
                                // The second purpose repeats the same steps against slot 1, taking
                                // its origin codes from strLoaiMDSD4, which holds NguonGocTat when
                                // the code has four or more characters.
                                loaiMDSDID = getMaMDSDID(strLoaiMDSD2);
                                str = "Update DaMucDichSuDung Set ";
                                str = str + " DienTich = " + giaTriSo(r2["Dien_Tich"].ToString()) + " ";
                                if (chuyenDoiLD != "")
                                {

                                    str = str + ",  loaiMucDichSuDungKiemKeId = '" + loaiMDSDID + "'";
                                    str = str + ",  loaiMucDichSuDungId = '" + loaiMDSDID + "'";
                                }
                                if (r2["MDSDChiTiet"].ToString() != "")
                                {
                                    str = str + ",  MucDichSuDungChiTiet = '" + r2["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ",  MucDichSuDungChiTiet = null ";
                                }

                                if (r2["HanSuDung"].ToString() != "")
                                {
                                    // bổ sung thời hạn sử dụng cho các trường hợp nhiều mục đích
                                    str = str + ",  thoiHanSuDung = '" + getHanSuDungGhep(r2["Ma_MDSD"].ToString(), r2["HanSuDung"].ToString(), r2["HanSuDungDatO"].ToString(), r2["HanSuDung2"].ToString()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    if ((r2["Ma_MDSD"].ToString() != "ONT") && (r2["Ma_MDSD"].ToString() != "ODT"))
                                    {
                                        str = str + ",  thoiHanSuDung = null ";
                                    }
                                    else
                                        str = str + ", thoiHanSuDung = 'Lâu dài' ";
                                }

                                if (ChkSudung == true)
                                {
                                    str = str + ",  SuDungChung =  1 ";
                                }
                                else
                                {
                                    str = str + ",  SuDungChung =  0 ";
                                }
                                if (ChkMDChinh == true)
                                {
                                    str = str + ",  LaMucDichChinh =  1 ";
                                }
                                else
                                {
                                    str = str + ",  LaMucDichChinh =  0 ";
                                }
                                // As with slot 0, this needs a second active DaMucDichSuDung row;
                                // with only one, slot 1 is '' and the statement names no id.
                                str = str + " Where  daMucDichSuDungId = " + daMucDichSuDungId[0, 1];
                                DoSQLViLis(str);

                                // nguon goc thua 2 
                                string[] NguonGoc1 = getLoaiNguonGocSuDungDat(strLoaiMDSD4);
                                NguonGocSuDungDat1 = getNguonGocID(NguonGoc1[0]);
                                NguonGocSuDungDat2 = getNguonGocID(NguonGoc1[1]);
                                str = "Delete from NguonGocGiaoDat  ";
                                str = str + " Where daMucDichSuDungId = " + daMucDichSuDungId[0, 1];
                                DoSQLViLis(str);

                                str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                str = str + " Values( ";
                                if (NguonGocSuDungDat1 != "")
                                {
                                    str = str + NguonGocSuDungDat1;
                                }
                                else
                                {
                                    str = str + " '5' ";
                                }
                                str = str + ", " + ThuaDatID;
                                str = str + ", '" + daMucDichSuDungId[0,1] + "'";
                                str = str + " , 1)";

                                DoSQLViLis(str);
                                if (NguonGocSuDungDat2 != "")
                                {
                                    str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                    str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                    str = str + " Values( ";
                                    str = str + NguonGocSuDungDat2;
                                    str = str + ", " + ThuaDatID;
                                    str = str + ", '" + daMucDichSuDungId[0 , 1] + "'";
                                    str = str + " , 1)";

                                    DoSQLViLis(str);
                                }
                            }

                            //Update DangKyThua


                            str = "Update DangKyThua set ";
                            // DN sets DaDangKy and DuDieuKienCapGiay sets DuDieuKien through
                            // Convert.ToBoolean, so both texts must read True or False, unlike the
                            // TryParse flags at the top of the loop.
                            if (Convert.ToBoolean(r2["DN"].ToString()))
                            {
                                str = str + " DaDangKy = 1 ";
                            }
                            else
                            {
                                str = str + " DaDangKy =  0 ";
                            }
                            if (Convert.ToBoolean(r2["DuDieuKienCapGiay"].ToString()))
                            {
                                str = str + ", DuDieuKien =  1 ";
                            }
                            else
                            {
                                str = str + ", DuDieuKien = 0 ";
                            }
                            // DangKyThua.ThoiHanSuDung gets the raw HanSuDung text, not the
                            // per-purpose text written to DaMucDichSuDung.
                            if (r2["HanSuDung"].ToString() != "")
                            {
                                str = str + ", ThoiHanSuDung = '" + r2["HanSuDung"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                str = str + ", ThoiHanSuDung = null ";
                            }
                            str = str + "  Where DangKyThuaID = " + DangKyThuaID;
                            DoSQLViLis(str);

                            //Giay Chung Nhan

                            string strSoThu = "";
                            string strSoThu2 = "";
                            string strSoVaoSo = "";
                            string strSoVaoSoCu = "";
                            string gcnNgayCap = "";
                            string ngayVaoSoCu = "";
                            string strMaVach = "";
                            string strMaVachCu = "";

                            // ma vach
                            long maVach = 0;

                            // so vao so
                            int soVaoSo = 0;
                            int soVaoSoCu = 0;

                            // so phat hanh
                            if (r2["SoPhatHanhGCN"].ToString().Trim() != "0" && r2["SoPhatHanhGCN"].ToString().Trim() != "")
                            {
                                // Issue numbers longer than 20 characters are cut to their first
                                // 19, while exactly 20 pass unchanged. '0' and '' leave strSoThu
                                // empty.
                                if (r2["SoPhatHanhGCN"].ToString().Trim().Length > 20)
                                {
                                    strSoThu = r2["SoPhatHanhGCN"].ToString().Trim().Substring(0, 19);
                                }
                                else
                                {
                                    strSoThu = r2["SoPhatHanhGCN"].ToString().Trim();
                                }
                            }
                            // Quotes are doubled once here, so strSoThu and strSoThu2 are spliced
                            // below without further escaping.
                            strSoThu = strSoThu.Replace("'", "''");

                            if (r2["SoPhatHanhCu"].ToString().Trim() != "0" && r2["SoPhatHanhCu"].ToString().Trim() != "")
                            {
                                if (r2["SoPhatHanhCu"].ToString().Trim().Length > 20)
                                {
                                    strSoThu2 = r2["SoPhatHanhCu"].ToString().Trim().Substring(0, 19);
                                }
                                else
                                {
                                    strSoThu2 = r2["SoPhatHanhCu"].ToString().Trim();
                                }
                            }
                            strSoThu2 = strSoThu2.Replace("'", "''");

                            // Ngay
                            if (r2["NgayCapGCN"].ToString().Trim() != "")
                            {
                                // A date that viewDateViLis cannot convert comes back as '' and is
                                // then treated as absent, so NgayVaoSo and NgayVaoSoDiaChinh
                                // become null.
                                gcnNgayCap = viewDateViLis(r2["NgayCapGCN"].ToString().Trim()).Replace("'","''"); 
                            }
                            else
                            {
                                gcnNgayCap = "";
                            }

                            // Cu
                            if (r2["NgayCapCu"].ToString().Trim() != "")
                            {
                                // ngayVaoSoCu stays '' when NgayCapCu is blank, which writes
                                // NgayVaoSoCu = null.
                                ngayVaoSoCu = viewDateViLis(r2["NgayCapCu"].ToString().Trim()).Replace("'", "''"); 
                            }

                            // số vào sổ
                            if (r2["SoGCN"].ToString().Trim() != "" && r2["SoGCN"].ToString().Trim() != "0")
                            {

                                // Example SoGCN 'CH01234': not an Int32, so soVaoSoGCN strips 'C'
                                // and 'H' and returns 1234. '01234' is kept as typed and is parsed
                                // to 1234 further down.
                                if (IsInteger(r2["SoGCN"].ToString().Trim()))
                                {
                                    strSoVaoSo = r2["SoGCN"].ToString().Trim();
                                }
                                else
                                {
                                    // hàm lấy số vào sổ
                                    strSoVaoSo = soVaoSoGCN(r2["SoGCN"].ToString().Trim()).ToString();
                                }
                            }
                            else
                            {
                                strSoVaoSo = "0";
                            }

                            // Cu
                            if (r2["SoVaoSoGCNCu"].ToString().Trim() != "" && r2["SoVaoSoGCNCu"].ToString().Trim() != "0" )
                            {
                                // The old number follows the same rules; its text form
                                // strSoVaoSoCu is what reaches SovaoSoCu on insert.
                                if (IsInteger(r2["SoVaoSoGCNCu"].ToString().Trim()))
                                {
                                    strSoVaoSoCu = r2["SoVaoSoGCNCu"].ToString().Trim();
                                }
                                else
                                {

                                    // hàm lấy số vào sổ
                                    strSoVaoSoCu = soVaoSoGCN(r2["SoVaoSoGCNCu"].ToString().Trim()).ToString();
                                }
                            }
                            else
                            {
                                strSoVaoSoCu = "0";
                            }

                            // mã vạch
                            if (r2["MaVach"].ToString().Trim() != "")
                            {
                                strMaVach = r2["MaVach"].ToString().Trim();
                            }
                            if (r2["MaVachCu"].ToString().Trim() != "")
                            {
                                strMaVachCu = r2["MaVachCu"].ToString().Trim();
                            }

                            // From here '0' counts as absent; strSoVaoSo becomes '', so the tests
                            // below write SoVaoSo = 0.
                            if (strSoThu == "0") strSoThu = "";
                            if (strSoThu2 == "0") strSoThu2 = "";
                            if (strSoVaoSo == "0") strSoVaoSo = "";

                            // maVach stays 0 when MaVach is not all digits or is beyond the long
                            // range; the UPDATE branch then writes MaVach = null and CoInMaVach =
                            // 0.
                            long.TryParse(strMaVach, out maVach);
                            // soVaoSo is what gets written; a number beyond the Int32 range would
                            // have failed IsInteger earlier and been run through soVaoSoGCN.
                            int.TryParse(strSoVaoSo, out soVaoSo);
                            int.TryParse(strSoVaoSoCu, out soVaoSoCu);
                            // GiayChungNhanID comes from the .gtp DangKyThua row: with a value,
                            // that GiayChungNhan row is rewritten in place; without one, a new row
                            // is inserted and then linked back to the DangKyThua row.
                            if (GiayChungNhanID != "")
                            {
                                // UPDATE

                                string m_sql = " Update GiayChungNhan Set LoaiGiayChungNhanID = ";

                                // MSLoaiGCN '8', '9' and '10' all become LoaiGiayChungNhanID 6 and
                                // an empty value becomes 11; any other numeric value is written as
                                // is, and non-numeric text becomes null through giaTriSo.
                                if (r2["MSLoaiGCN"].ToString().Trim() != "")
                                {
                                    if ((r2["MSLoaiGCN"].ToString().Trim() != "8") && (r2["MSLoaiGCN"].ToString().Trim() != "9") && (r2["MSLoaiGCN"].ToString().Trim() != "10"))
                                    {
                                        m_sql += giaTriSo(r2["MSLoaiGCN"].ToString().Trim());
                                    }
                                    else
                                    {
                                        m_sql += " 6 ";
                                    }
                                }
                                else
                                {
                                    m_sql += " 11 ";
                                }

                                // Without a new issue number, soHieuGiayChungNhanId is cleared
                                // along with the number fields and daCongNhanPhapLy drops to 0.
                                if ((strSoThu != ""))
                                {
                                    m_sql = m_sql + ", daCongNhanPhapLy = 1 , soHieuGiayChungNhan = '" + strSoThu + "' ";
                                    m_sql = m_sql + ", soPhatHanh = '" + strSoThu + "' ";
                                    
                                }
                                else
                                {
                                    m_sql = m_sql + ", daCongNhanPhapLy = 0 , soHieuGiayChungNhan = null ";
                                    m_sql = m_sql + ", soPhatHanh = null, soHieuGiayChungNhanId = null ";
                                }

                                // MaVach is written as the parsed number, so leading zeros are
                                // lost here, while the INSERT branch keeps the text.
                                if (r2["MaVach"].ToString().Trim() != "")
                                {
                                    if (maVach != 0)
                                    {
                                        m_sql = m_sql + " , MaVach = '" + maVach + "', CoInMaVach = 1  ";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ", MaVach = null, CoInMaVach = 0 ";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ", MaVach = null, CoInMaVach = 0 ";

                                }

                                // NgayVaoSo and NgayVaoSoDiaChinh both receive the same converted
                                // NgayCapGCN.
                                if (gcnNgayCap != "")
                                {
                                    m_sql = m_sql + ", NgayVaoSo = '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    m_sql = m_sql + ", NgayVaoSo = null ";
                                }

                                if (gcnNgayCap != "")
                                {
                                    m_sql = m_sql + ", NgayVaoSoDiaChinh = '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    m_sql = m_sql + ", NgayVaoSoDiaChinh = null ";
                                }

                                if (r2["CanCuPhapLy"].ToString().Trim() != "")
                                {
                                    m_sql = m_sql + " ,CanCuPhapLy = '" + r2["CanCuPhapLy"].ToString().Trim().Replace("'", "''") + "'";

                                }
                                else
                                {
                                    m_sql = m_sql + ",CanCuPhapLy = null";
                                }

                                // SoVaoSo and SoVaoSoMax always get the same value, or both 0 when
                                // no number was found.
                                if (strSoVaoSo != "" && strSoVaoSo !="0")
                                {
                                    m_sql = m_sql + ", SoVaoSo = " + soVaoSo + ", SoVaoSoMax = " + soVaoSo + "";
                                }
                                else
                                {
                                    m_sql = m_sql + ",SoVaoSo = 0, SoVaoSoMax = 0 ";
                                }


                                // An empty SoHoSoGoc is derived from the last six characters of
                                // MaVach through getSoHoSo, which can yield a single space. A
                                // non-empty value under 50 characters is kept and a longer one is
                                // cut to its first 48.
                                if (r2["SoHoSoGoc"].ToString().Trim() == "")
                                {
                                    if (r2["MaVach"].ToString().Trim() != "")
                                    {
                                        m_sql = m_sql + " ,SoHoSoGoc = '" + getSoHoSo(strMaVach) + "'  ";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ",SoHoSoGoc = null ";
                                    }
                                }
                                else
                                {
                                    if (r2["SoHoSoGoc"].ToString().Trim().Length < 50)
                                    {
                                        m_sql = m_sql + " ,SoHoSoGoc = '" + r2["SoHoSoGoc"].ToString().Trim().Replace("'", "''") + "'  ";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + " ,SoHoSoGoc = '" + r2["SoHoSoGoc"].ToString().Trim().Substring(0, 48).Replace("'", "''") + "'  ";
                                    }
                                }

                                // HanSuDung under 120 characters is kept; a longer one is cut to
                                // 118 before the quotes are doubled.
                                if (r2["HanSuDung"].ToString().Trim() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Trim().Length < 120)
                                    {
                                        m_sql = m_sql + ",ThoiHan =  '" + r2["HanSuDung"].ToString().Trim().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ",ThoiHan =  '" + r2["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ",ThoiHan = null";
                                }

                                
                                // Only a HanSuDung containing '/' is read as an end date, so text
                                // such as 'Lâu dài' leaves NgayHetHan null. Example '15/10/2043'
                                // becomes '2043-10-15'.
                                if (r2["HanSuDung"].ToString().Trim() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Trim().Contains("/"))
                                    {
                                        m_sql = m_sql + ", NgayHetHan = '" + viewDateViLis(r2["HanSuDung"].ToString().Trim()).Replace("'", "''")  + "'";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ", NgayHetHan = null ";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ", NgayHetHan = null ";
                                }

                                // The old date is written only when NgayCapCu converted to a valid
                                // date.
                                if (ngayVaoSoCu != "")
                                {
                                    m_sql = m_sql + " ,NgayVaoSoCu  = '" + ngayVaoSoCu + "' ";
                                }
                                else
                                {
                                    m_sql = m_sql + " ,NgayVaoSoCu = null ";
                                }

                                if (r2["GhiChu"].ToString().Trim() != "")
                                {
                                    m_sql = m_sql + ", GhiChuTrang2 = '" + r2["GhiChu"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    m_sql = m_sql + ", GhiChuTrang2 = null";
                                }
                                if (strSoThu != "")
                                {
                                    m_sql = m_sql + ", soHieuGiayChungNhan = '" + strSoThu + "'";
                                }
                                else
                                {
                                    m_sql = m_sql + ", soHieuGiayChungNhan= null  ";
                                }
                                // CoQuanCap and DonViCap come from the same NoiCapGCN code, so
                                // they stay consistent: 'CS' gives DonViCap 2 together with the
                                // province-level text.
                                m_sql = m_sql + " , CoQuanCap = '" + getCoQuanCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()).Replace("'", "''") + "'";
                                m_sql = m_sql + " , DonViCap = " + getDonViCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()) + "";
                                // The UPDATE also sets hinhThucSoHuu to 2, the same value the
                                // INSERT writes.
                                m_sql = m_sql + " , hinhThucSoHuu = 2 ";
                                m_sql = m_sql + " Where GiayChungNhanID = " + GiayChungNhanID;

                                // The WHERE clause uses the GiayChungNhanID from the .gtp
                                // DangKyThua row, so only the GiayChungNhan row already linked
                                // there changes.
                                DoSQLViLis(m_sql);


                            }
                            else
                            {
                                // INSERT
                                string m_sql = "Insert into GiayChungNhan(LoaiGiayChungNhanID,DaCongNhanPhapLy, SoPhatHanh, NgayVaoSo, ngayVaoSoDiaChinh,CanCuPhapLy, SoVaoSo, SoVaoSoMax, SoHoSoGoc,  ";
                                // The 23 columns listed here are filled by the values appended
                                // below, strictly in the same order.
                                m_sql = m_sql + " ThoiHan, NgayHetHan, SovaoSoCu,SoHoSoGocCu, NgayVaoSoCu,SoHieuGiayChungNhan,GhiChuTrang2,  MaVach, CoInMaVach, ";
                                m_sql = m_sql + " CoQuanCap, DonViCap, TinhTrangGiayChungNhan, hinhThucSoHuu ,TrangThai )";
                                m_sql = m_sql + " Values( ";
                                if (r2["MSLoaiGCN"].ToString() != "")
                                {
                                    if ((r2["MSLoaiGCN"].ToString() != "8") && (r2["MSLoaiGCN"].ToString() != "9") && (r2["MSLoaiGCN"].ToString() != "10"))
                                    {
                                        m_sql = m_sql + giaTriSo(r2["MSLoaiGCN"].ToString());
                                    }
                                    else
                                    {
                                        m_sql = m_sql + " 6 ";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + " 11 ";
                                }
                                // On insert, DaCongNhanPhapLy is 1 when either the new or the old
                                // issue number is present, whereas the UPDATE looks only at the
                                // new one.
                                if ((strSoThu != "") || (strSoThu2 != ""))
                                {
                                    m_sql = m_sql + " , 1 ";
                                }
                                else
                                {
                                    m_sql = m_sql + " , 0 ";
                                }
                                if ((strSoThu != "0") && (strSoThu != ""))
                                {
                                    m_sql = m_sql + " , '" + strSoThu + "'";
                                }
                                else
                                {
                                    m_sql = m_sql + " , null ";
                                }

                                if ((gcnNgayCap != ""))
                                {
                                    m_sql = m_sql + ", '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    m_sql = m_sql + ", null ";
                                }

                                if ((gcnNgayCap != ""))
                                {
                                    m_sql = m_sql + ", '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    m_sql = m_sql + ", null ";
                                }

                                if (r2["CanCuPhapLy"].ToString() != "")
                                {
                                    m_sql = m_sql + " , '" + r2["CanCuPhapLy"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    m_sql = m_sql + ",null";
                                }

                                // SoVaoSo and SoVaoSoMax get the same number, or 0 and 0.
                                if (strSoVaoSo != "" && strSoVaoSo != "0")
                                {
                                    m_sql = m_sql + ", " + soVaoSo + ", " + soVaoSo + "";
                                }
                                else
                                {
                                    m_sql = m_sql + ", 0, 0 ";
                                }

                                // This branch tests SoHoSoGoc untrimmed, so a value made only of
                                // spaces is stored as spaces rather than derived from MaVach.
                                if (r2["SoHoSoGoc"].ToString() == "")
                                {
                                    if (r2["MaVach"].ToString().Trim() != "")
                                    {
                                        m_sql = m_sql + " , '" + getSoHoSo(strMaVach) + "' ";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ",null ";
                                    }
                                }
                                else
                                {
                                    if (r2["SoHoSoGoc"].ToString().Length < 50)
                                    {
                                        m_sql = m_sql + " , '" + r2["SoHoSoGoc"].ToString().Replace("'", "''") + "' ";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + " , '" + r2["SoHoSoGoc"].ToString().Substring(0, 48).Replace("'", "''") + "'  ";
                                    }
                                }

                                if (r2["HanSuDung"].ToString().Trim() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Trim().Length < 120)
                                    {
                                        m_sql = m_sql + ", '" + r2["HanSuDung"].ToString().Trim().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ", '" + r2["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ", null";
                                }



                                if (r2["HanSuDung"].ToString() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Contains("/"))
                                    {
                                        // The quotes are doubled before the text reaches
                                        // viewDateViLis; only the digits and dashes it returns are
                                        // spliced in.
                                        m_sql = m_sql + ", '" + viewDateViLis(r2["HanSuDung"].ToString().Replace("'", "''")) + "'";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + ", null ";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ", null";
                                }

                                // lay so cu
                                if (strSoVaoSoCu != "" && strSoVaoSoCu != "0")
                                {
                                    // strSoVaoSoCu is either the typed integer text or a number
                                    // from soVaoSoGCN, so it holds no quotes and goes in
                                    // unchanged.
                                    if (strSoVaoSoCu.Length < 50)
                                    {
                                        m_sql = m_sql + " ,'" + strSoVaoSoCu + "'";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + " ,'" + strSoVaoSoCu.Substring(0, 48) + "'";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ",null ";
                                }
                                // SoHoSoGocCu is always inserted as null.
                                m_sql = m_sql + ",null ";
                                if (ngayVaoSoCu != "")
                                {
                                    m_sql = m_sql + " ,'" + ngayVaoSoCu + "' ";
                                }
                                else
                                {
                                    m_sql = m_sql + " ,null ";
                                }

                                if ((strSoThu != "") && (strSoThu != "0"))
                                {
                                    m_sql = m_sql + " , '" + strSoThu + "'";
                                }
                                else
                                {
                                    m_sql = m_sql + " , null ";
                                }
                                if (r2["GhiChu"].ToString() != "")
                                {
                                    m_sql = m_sql + ", '" + r2["GhiChu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    m_sql = m_sql + ", null";
                                }
                                // MaVach keeps its last 30 characters when longer. CoInMaVach
                                // becomes 1 whenever any MaVach text exists, even a non-numeric
                                // one.
                                if (strMaVach != "")
                                {
                                    if (strMaVach.ToString().Length > 30)
                                    {
                                        m_sql = m_sql + " ,'" + strMaVach.ToString().Substring(strMaVach.ToString().Length - 30).Replace("'", "''") + "', 1 ";
                                    }
                                    else
                                    {
                                        m_sql = m_sql + " ,'" + strMaVach.ToString().Replace("'", "''") + "', 1 ";
                                    }
                                }
                                else
                                {
                                    m_sql = m_sql + ",null, 0 ";
                                }
                                m_sql = m_sql + " , '" + getCoQuanCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()).Replace("'", "''") + "'";
                                m_sql = m_sql + " , " + getDonViCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()) + "";
                                // The trailing constants fill TinhTrangGiayChungNhan = 1,
                                // hinhThucSoHuu = 2 and TrangThai = 1.
                                m_sql = m_sql + " , 1, 2, 1 )";
                                DoSQLViLis(m_sql);

                                // The new row's id is taken as the largest GiayChungNhanID in the
                                // file. If the INSERT above failed, DangKyThua is linked to the
                                // previous maximum instead.
                                m_sql = "Update DangKyThua set GiayChungNhanID  = " + getGiayChungNhanID();
                                m_sql = m_sql + " Where DangKyThuaID = " + DangKyThuaID;
                                DoSQLViLis(m_sql);
                            }

                            // One step per source row; after 100 the bar restarts from 0, so long
                            // files cycle through the bar several times.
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
            // Left at 0 after each file, so the next file starts from an empty bar.
            prbar.Value = 0;
        }

        /// <summary>
        /// Splits an origin text at its first '-' into two codes, but only when the part before the
        /// dash has at least three characters and is not 'CNQ'; otherwise the whole text is one
        /// code. Examples: 'ABC-XY' gives ['ABC', 'XY'], 'AB-XY' gives ['AB-XY', ''], 'CNQ-XY'
        /// gives ['CNQ-XY', ''], 'ABC' gives ['ABC', ''].
        /// </summary>
        private string[] getLoaiNguonGocSuDungDat(string mdsd)
        {
            string[] rVal;
            rVal = new string[2];
            rVal[0] = "";
            rVal[1] = "";

            string mdg1 = mdsd;
            string mdg2 = "";
            // IndexOf finds the first dash, so 'ABC-XY-Z' gives ['ABC', 'XY-Z']; a dash at
            // position 0 is not a split point.
            int currVal = mdsd.IndexOf('-');
            if (currVal > 0)
            {
                mdg1 = mdsd.Substring(0, currVal);
                mdg2 = mdsd.Substring(currVal + 1);
            }
            // When the split is undone, the second code is cleared as well, so callers never get a
            // second code without a valid first one.
            if ((mdg1.Length < 3) || (mdg1 == "CNQ"))
            {
                mdg1 = mdsd;
                mdg2 = "";
            }

            rVal[0] = mdg1;
            rVal[1] = mdg2;
            return rVal;
        }


        // Hàm cập nhật lại dữ liệu cũ
        private void updateData2(string strTo)
        {
            // Variant of updateData that rewrites existing data and, for combined codes, splits
            // the area between two DaMucDichSuDung rows, creating the second row with its
            // DangKyThua and NguonGocGiaoDat when it is missing. It copies fewer ThuaDat fields,
            // updates NguonGocGiaoDat in place instead of deleting it, and also fills
            // soHoSoGocGoiY and SoMaVachGoiY.
            str = "select a.NguoiID, b.thuaDatId, GiayChungNhanID,   ";
            str = str + " donDangKyId, DangKyThuaID, b.soHieuToBanDo, b.soThuTuThua ";
            str = str + " from DangKyThua a, ThuaDat b";
            str = str + " Where a.thuaDatId = b.thuaDatId";
            str = str + " and b.soHieuToBanDo = " + strTo;
            str = str + " Group by a.NguoiID, b.thuaDatId, GiayChungNhanID,donDangKyId, DangKyThuaID, b.soHieuToBanDo, b.soThuTuThua ";
            str = str + " order by b.soHieuToBanDo, b.soThuTuThua ";

            ConnectViLis(str);

            if (oDataSetViLis.Tables.Count > 0)
            {
                
                DataTable dt = oDataSetViLis.Tables[0];

                foreach (DataRow r in dt.Rows)
                {
                    string strThua = r["soThuTuThua"].ToString();
                    string NguoiID = r["NguoiID"].ToString();
                    string ThuaDatID = r["ThuaDatID"].ToString();
                    string GiayChungNhanID = r["GiayChungNhanID"].ToString();
                    string DangKyThuaID = r["DangKyThuaID"].ToString();
                    string donDangKyID = r["donDangKyID"].ToString();
                    // Selects every column, so this path can also read SuDungChung, MucDichChinh
                    // and DienTich2, which updateData's column list leaves out.
                    string ngs = "Select * from ChuSD a, Thuadat b Where a.ma_CSD= b.ma_CSD and b.Ma_Xa= '" + LIS.Components.GlobalDefining.strMaXa + "'";
                    ngs = ngs + " and SH_BD = " + strTo + " and Ma_Thua = " + strThua;
                    prd.ConnectDB(ngs);
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        t = prd.oDataSet.Tables[0];
                        foreach (DataRow r2 in t.Rows)
                        {
                            // THÔNG TIN CHỦ SỬ DỤNG

                            string ho = r2["Ho_CSD"].ToString() + " " + r2["Ten_CSD"].ToString();
                            string diaChinguoi = r2["Dia_DanhO"].ToString().Trim();
                            // Flag parsing and the Nguoi and ThongTinBoSung updates below follow
                            // the same rules as in updateData.
                            bool x1 = true, x2 = true, x3 = true, x4 = true, x5 = true;// DN, Gioi_Tinh, VoChong, ChuHo, GioiTinhDongSuDung;
                            Boolean.TryParse(r2["DN"].ToString(), out x1);
                            Boolean.TryParse(r2["Gioi_Tinh"].ToString(), out x2);
                            Boolean.TryParse(r2["VoChong"].ToString(), out x3);
                            Boolean.TryParse(r2["ChuHo"].ToString(), out x4);
                            Boolean.TryParse(r2["GioiTinhDongSuDung"].ToString(), out x5);
                            if (diaChinguoi.ToLower() == "xâm canh")
                                diaChinguoi = r2["Dia_Chi"].ToString().Trim();
                            str = " Update Nguoi set ";
                            str = str + " HoTen = '" + ho.Replace("'", "''")  + "'";
                            if (r2["Nam_Sinh"].ToString().Trim() != "")
                            {
                                str = str + ", namSinh = '" + r2["Nam_Sinh"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                str = str + ", namSinh = null ";
                            }
                            if (r2["HoTenVoChong"].ToString().Trim() != "")
                            {
                                str = str + ", HoTen2 = '" + r2["HoTenVoChong"].ToString().Trim().Replace("'", "''") + "'";
                                if (r2["DiaChiVC"].ToString().Trim() != "")
                                {
                                    str = str + ", DiaChi2 = '" + r2["DiaChiVC"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ", DiaChi2 = '" + diaChinguoi.Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                str = str + ", HoTen2 = null, DiaChi2 = null ";
                            }

                            if (r2["NamSinhVC"].ToString().Trim() != "")
                            {
                                str = str + ", namSinh2 = '" + r2["NamSinhVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                str = str + ", namSinh2 = null ";
                            }


                            if (x2 == false)
                            {
                                str = str + ", gioiTinh = 0  ";
                            }
                            else
                            {
                                str = str + ", gioiTinh = 1 ";
                            }

                            if (x4 == false)
                            {
                                str = str + ", hoGiaDinh = 0 , inHoOngBa = 0 ";
                            }
                            else
                            {
                                str = str + " , hoGiaDinh = 1 , inHoOngBa = 1 ";
                            }

                            if (x3 == false)
                            {
                                str = str + ", voChongDongSuDung = 0 ";
                            }
                            else
                            {
                                str = str + " , voChongDongSuDung = 1 ";
                            }
                            str = str + ", DiaChi = '" + diaChinguoi.Replace("'", "''") + "'";
                            str = str + " Where NguoiID = " + NguoiID;
                            DoSQLViLis(str);

                            // Thông Tin bổ sung
                            // Chu
                            str = " Update ThongTinBoSung set ";
                            if (r2["So_CMND"].ToString().Trim() != string.Empty)
                            {
                                str = str + " SoGiayTo = '" + r2["So_CMND"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + " SoGiayTo = null ";
                            if (r2["LoaiGiayTo1"].ToString().Trim() != string.Empty)
                            {
                                str = str + ",  LoaiGiayTo = '" + r2["LoaiGiayTo1"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", LoaiGiayTo = null ";
                            if (r2["NGAY_CAP"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", Ngaycap = '" + viewDateViLis(r2["NGAY_CAP"].ToString().Trim()) + "'";
                            }
                            else
                                str = str + ", Ngaycap = null ";
                            if (r2["CAP_TAI"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", noiCap = '" + r2["CAP_TAI"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", noiCap = null ";
                            str = str + "  Where nguoiId = '" + NguoiID + "' and laThongTinCuaChuThe = 1 ";

                            DoSQLViLis(str);
                            //----
                            // VV:
                            str = " Update ThongTinBoSung set ";
                            if (r2["CMNDVC"].ToString().Trim() != string.Empty)
                            {
                                str = str + " SoGiayTo = '" + r2["CMNDVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + " SoGiayTo = null ";
                            if (r2["LoaiGiayTo2"].ToString().Trim() != string.Empty)
                            {
                                str = str + ",  LoaiGiayTo = '" + r2["LoaiGiayTo2"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", LoaiGiayTo = null ";
                            if (r2["NgayCapVC"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", Ngaycap = '" + viewDateViLis(r2["NgayCapVC"].ToString().Trim()) + "'";
                            }
                            else
                                str = str + ", Ngaycap = null ";
                            if (r2["CapTaiVC"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", noiCap = '" + r2["CapTaiVC"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", noiCap = null ";
                            str = str + "  Where nguoiId = '" + NguoiID + "' and laThongTinCuaChuThe = 0 ";

                            DoSQLViLis(str);
                            //------------------------
                            // THUATDAT
                            str = " Update ThuaDat set ";
                            if (r2["dien_Tich"].ToString().Trim() != string.Empty)
                            {
                                str = str + " dienTich = '" + r2["dien_Tich"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + " dienTich = null ";
                            if (r2["dienTichPhapLy"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", dienTichPhapLy = '" + r2["dienTichPhapLy"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", dienTichPhapLy = null ";
                            if (r2["Ma_MDSD"].ToString().Trim() != string.Empty)
                            {
                                str = str + ", mucDichSuDungGhep = '" + r2["Ma_MDSD"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ", mucDichSuDungGhep = 'BCS' ";
                            if (r2["Dia_Danh"].ToString().Trim() != "")
                            {
                                str = str + ",  diaChi = '" + r2["Dia_Danh"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  diaChi = null ";
                            if (r2["ToCu"].ToString().Trim() != "")
                            {
                                str = str + ",  soHieuToBanDoCu = '" + r2["ToCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  soHieuToBanDoCu = null ";
                            if (r2["ThuaCu"].ToString().Trim() != "")
                            {
                                str = str + ",  soThuTuThuaCu = '" + r2["ThuaCu"].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                                str = str + ",  soThuTuThuaCu = null ";

                            // The ThuaDat update here ends with the old ToCu/ThuaCu numbers and
                            // khuDanCu; dienTichCu, the old dates, MDSDCu, soVaoSoCu and
                            // GiayToKemTheo are left as they are. khuDanCu must read True or False
                            // for Convert.ToBoolean.
                            if (Convert.ToBoolean(r2["khuDanCu"].ToString().Trim()) == true)
                            {
                                str = str + " ,khuDanCu =  1 ";
                            }
                            else
                            {
                                str = str + ", khuDanCu = 0 ";
                            }
                            str = str + " Where ThuaDatID = " + ThuaDatID;

                            DoSQLViLis(str);

                            // Da Muc Dich SD
                            // trường hợp thửa đất có 2 mã

                            string[,] daMucDichSuDungId = new string[3, 3];
                            string[] a;
                            string mausu = r2["Ma_MDSD"].ToString().Trim();
                            bool ChkSudung;
                            bool ChkMDChinh;


                            // Bat dau thuc hien cac thao tac ve DaMucDichSuDung

                            for (int first = 0; first < 3; ++first)
                            {
                                for (int second = 0; second < 3; ++second)
                                {
                                    daMucDichSuDungId[first, second] = "";
                                }
                            }
                            a = mausu.Split('+');
                            // The DaMucDichSuDung rows are reached through
                            // DangKyThua.daMucDichSuDungId rather than ThuaDatID, so only purposes
                            // already linked to a DangKyThua row fill the slots.
                            str = "Select distinct a.daMucDichSuDungId,  loaiMucDichSuDungKiemKeId, c.ThuaDatID From DaMucDichSuDung a, ";
                            str = str + " DangKyThua b, ThuaDat c Where a.daMucDichSuDungId = b.daMucDichSuDungId ";
                            str = str + " and b.ThuaDatID = c.ThuaDatId ";
                            str = str + " and a.TrangThai = " + 1 + " ";                            
                            str = str + " and c.soHieuToBanDo = " + strTo + " and c.soThuTuThua = " + strThua;
                            ConnectViLis(str);
                            if (oDataSetViLis.Tables.Count > 0)
                            {
                                DataTable t2 = oDataSetViLis.Tables[0];

                                int i2 = 0;

                                foreach (DataRow r3 in t2.Rows)
                                {
                                    if (i2 < 3)
                                    {
                                        daMucDichSuDungId[0, i2] = r3["daMucDichSuDungId"].ToString();
                                        daMucDichSuDungId[1, i2] = r3["loaiMucDichSuDungKiemKeId"].ToString();
                                    }
                                    i2++;
                                }
                                t.Dispose();
                            }

                            // A code without '+' (a has one element) updates one purpose row; two
                            // or more codes take the split branch, which reads only a[0] and a[1].
                            if (a.Length < 2)
                            {
                                ChkSudung = false;
                                ChkMDChinh = true;

                                // Here the flags come from the source SuDungChung and MucDichChinh
                                // columns; unparsable text reads as false for both, so
                                // ChkMDChinh's true start value does not survive it.
                                Boolean.TryParse(r2["SuDungChung"].ToString(), out ChkSudung);
                                Boolean.TryParse(r2["MucDichChinh"].ToString(), out ChkMDChinh);

                                str = "Update DaMucDichSuDung Set ";
                                str = str + " DienTich = " + giaTriSo(r2["Dien_Tich"].ToString()) + " ";
                                // getMaMDSDID runs once for each of the two purpose ids, so both
                                // get the same looked-up id.
                                str = str + ",  loaiMucDichSuDungKiemKeId = '" + getMaMDSDID(r2["Ma_MDSD"].ToString()) + "'";
                                str = str + ",  loaiMucDichSuDungId = '" + getMaMDSDID(r2["Ma_MDSD"].ToString()) + "'";
                                if (r2["MDSDChiTiet"].ToString() != "")
                                {
                                    str = str + ",  MucDichSuDungChiTiet = '" + r2["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ",  MucDichSuDungChiTiet = null ";
                                }
                                if (r2["HanSuDung"].ToString() != "")
                                {
                                    // bổ sung thời hạn sử dụng cho các trường hợp nhiều mục đích
                                    str = str + ",  thoiHanSuDung = '" + getHanSuDungGhep(r2["Ma_MDSD"].ToString(), r2["HanSuDung"].ToString(), r2["HanSuDungDatO"].ToString(), r2["HanSuDung2"].ToString()).Replace("'", "''") + "'";
                                    
                                }
                                else
                                {
                                    if ((r2["Ma_MDSD"].ToString() != "ONT") && (r2["Ma_MDSD"].ToString() != "ODT"))
                                    {
                                        str = str + ",  thoiHanSuDung = null ";
                                    }
                                    else
                                        str = str + ", thoiHanSuDung = 'Lâu dài' ";
                                }

                                if (ChkSudung == true)
                                {
                                    str = str + ",  SuDungChung =  1 ";
                                }
                                else
                                {
                                    str = str + ",  SuDungChung =  0 ";
                                }
                                if (ChkMDChinh == true)
                                {
                                    str = str + ",  LaMucDichChinh =  1 ";
                                }
                                else
                                {
                                    str = str + ",  LaMucDichChinh =  0 ";
                                }
                                str = str + " Where  daMucDichSuDungId = " + daMucDichSuDungId[0, 0];

                                DoSQLViLis(str);


                                // NguonGocGiaoDat is updated in place here, and an empty
                                // NguonGocTat writes id '40'.
                                str = "Update NguonGocGiaoDat Set ";
                                if (r2["NguonGocTat"].ToString() != "")
                                {
                                    str = str + "  loaiNguonGocSuDungDatId = '" + getNguonGocID(r2["NguonGocTat"].ToString()) + "'";
                                }
                                else
                                {
                                    str = str + "  loaiNguonGocSuDungDatId = '40'";
                                }
                                    str = str + " Where daMucDichSuDungId = " + daMucDichSuDungId[0, 0];
                                // DoSQLViLis5 returns 0 when the purpose has no origin row yet,
                                // which triggers the insert below.
                                int n = DoSQLViLis5(str);
                                if (n == 0)
                                {

                                    str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                    str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                    // The insert takes getNguonGocID's result directly, so it has
                                    // no fixed fallback id.
                                    str = str + " Values( " + getNguonGocID(r2["NguonGocTat"].ToString());
                                    str = str + ", " + ThuaDatID;
                                    str = str + ", '" + daMucDichSuDungId[0, 0] + "'";
                                    str = str + " , 1)";

                                    DoSQLViLis(str);
                                }

                            }
                            else
                            {
                                //tach thua
                                string[] DT;
                                double dienTichTho1 = 0;
                                double dienTichTho2 = 0;
                                double dienTichTho3 = 0;

                                // Example: Dien_Tich 500 and DienTichTho 200 give 200 m² to the
                                // first purpose and 300 to the second. The DienTich2 value read
                                // just before is replaced by this difference.
                                double.TryParse(r2["Dien_Tich"].ToString(), out dienTichTho1);

                                double.TryParse(r2["DienTichTho"].ToString(), out dienTichTho2);
                                double.TryParse(r2["DienTich2"].ToString(), out dienTichTho3);
                                dienTichTho3 = dienTichTho1 - dienTichTho2; // Diện tích 2 được tính lại
                                
                                string skst = "0";
                                string chst = "0";
                                string skst2 = "0";
                                // SuDungChung and MucDichChinh hold one value per purpose joined
                                // with '+', such as '1+0'.
                                string su = r2["SuDungChung"].ToString();// sử dụng chung
                                string mucdich = "1";
                                string mucdich2 = "0";
                                string su3 = "0";
                                string mucdich3 = r2["MucDichChinh"].ToString(); //mục đích chính
                                // Example '1+0' sets skst = '1' and leaves chst = '0'; a value
                                // without '+' leaves both at '0'.
                                DT = su.Split('+');
                                if (DT.Length > 1)
                                {
                                    if (DT[0].Trim() == "1")
                                        skst = "1";
                                    if (DT[1].Trim() == "1")
                                        chst = "1";
                                    if (DT.Length > 2)
                                    {
                                        if (DT[1].Trim() == "1")
                                            skst2 = "1";
                                    }
                                }
                                // Example '0+1' sets mucdich to '0'; otherwise mucdich stays '1'.
                                DT = mucdich3.Split('+');
                                if (DT.Length > 1)
                                {
                                    if (DT[0].Trim() == "0")
                                        mucdich = "0";
                                    if (DT[1].Trim() == "1")
                                        mucdich2 = "0";
                                    if (DT.Length > 2)
                                    {
                                        if (DT[1].Trim() == "1")
                                            su3 = "0";

                                    }
                                }

                                

                                // Thua 1
                                str = "Update DaMucDichSuDung Set ";
                                // First purpose: area DienTichTho, code a[0], flags skst and
                                // mucdich.
                                str = str + " DienTich = " + dienTichTho2 + " ";
                                str = str + ",  loaiMucDichSuDungKiemKeId = '" + getMaMDSDID(a[0]) + "'";
                                str = str + ",  loaiMucDichSuDungId = '" + getMaMDSDID(a[0]) + "'";
                                if (r2["MDSDChiTiet"].ToString() != "")
                                {
                                    str = str + ",  MucDichSuDungChiTiet = '" + r2["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ",  MucDichSuDungChiTiet = null ";
                                }

                                if (r2["HanSuDung"].ToString() != "")
                                {
                                    // With a HanSuDung value, the first purpose takes its term
                                    // from HanSuDungDatO.
                                    str = str + ",  thoiHanSuDung = '" + r2["HanSuDungDatO"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    if ((r2["HanSuDung"].ToString() != "ONT") && (r2["HanSuDungDatO"].ToString() != "ODT"))
                                    {
                                        str = str + ",  thoiHanSuDung = null ";
                                    }
                                    else
                                        str = str + ", thoiHanSuDung = 'Lâu dài' ";
                                }

                                str = str + ",  SuDungChung =  " + skst;
                                str = str + ",  LaMucDichChinh =  " + mucdich;
                                str = str + " Where  daMucDichSuDungId = " + daMucDichSuDungId[0, 0];

                                DoSQLViLis(str);

                                // The first purpose's origin comes from NguonGocDatO, with id '39'
                                // when that is empty.
                                str = "Update NguonGocGiaoDat Set ";
                                if (r2["NguonGocDatO"].ToString() != "")
                                {
                                    str = str + "  loaiNguonGocSuDungDatId = '" + getNguonGocID(r2["NguonGocDatO"].ToString()) + "'";
                                }
                                else
                                {
                                    str = str + "  loaiNguonGocSuDungDatId = '39'";
                                }
                                str = str + " Where daMucDichSuDungId = " + daMucDichSuDungId[0, 0];
                                // Zero rows changed means no origin row for slot 0 yet, so one is
                                // inserted from NguonGocDatO.
                                int n = DoSQLViLis5(str);
                                if (n == 0)
                                {

                                    str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                    str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                    str = str + " Values( " + getNguonGocID(r2["NguonGocDatO"].ToString());
                                    str = str + ", " + ThuaDatID;
                                    str = str + ", '" + daMucDichSuDungId[0, 0] + "'";
                                    str = str + " , 1)";

                                    DoSQLViLis(str);
                                }


                                // Thua 2

                                str = "Update DaMucDichSuDung Set ";
                                // Second purpose: area dienTichTho3, code a[1], flags chst and
                                // mucdich2.
                                str = str + " DienTich = " + dienTichTho3 + " ";
                                str = str + ",  loaiMucDichSuDungKiemKeId = '" + getMaMDSDID(a[1]) + "'";
                                str = str + ",  loaiMucDichSuDungId = '" + getMaMDSDID(a[1]) + "'";
                                if (r2["MDSDChiTiet"].ToString() != "")
                                {
                                    str = str + ",  MucDichSuDungChiTiet = '" + r2["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ",  MucDichSuDungChiTiet = null ";
                                }

                                if (r2["HanSuDung"].ToString() != "")
                                {
                                    // The second purpose takes its term from HanSuDung itself.
                                    str = str + ",  thoiHanSuDung = '" + r2["HanSuDung"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    if ((r2["HanSuDung"].ToString() != "ONT") && (r2["HanSuDung"].ToString() != "ODT"))
                                    {
                                        str = str + ",  thoiHanSuDung = null ";
                                    }
                                    else
                                        str = str + ", thoiHanSuDung = 'Lâu dài' ";
                                }

                                str = str + ",  SuDungChung =  " + chst;
                                str = str + ",  LaMucDichChinh =  " + mucdich2;
                                str = str + " Where  daMucDichSuDungId = " + daMucDichSuDungId[0, 1];

                                // When the file has no second purpose row, whether slot 1 is empty
                                // or names no existing row, this update changes nothing and the
                                // branch below creates the row, its DangKyThua link and its
                                // origin.
                                n = DoSQLViLis5(str);
                                if (n == 0)
                                {
                                    // The new DaMucDichSuDung row takes strMaXaMoi as XaID and the
                                    // strTo and soThuTuThua values of the current row; the area
                                    // goes in quoted.
                                    str = " Insert into DaMucDichSuDung(XaID, thuaDatId, SoHieuToBanDo, SoThuTuThua, DienTich,ThoiHanSuDung, KyHieuNguonGoc2, ";
                                    str = str + "  LoaiMucDichSuDungID, LoaiMucDichSuDungKiemKeID, ";
                                    str = str + "  mucDichSuDungChiTiet, SuDungChung, LaMucDichChinh,  TrangThai)";
                                    str = str + " Values( " + strMaXaMoi;
                                    str = str + ", " + ThuaDatID;
                                    str = str + ", " + strTo + ", " + strThua;
                                    str = str + " ,'" + dienTichTho3 + "' ";
                                    if (r2["HanSuDung"].ToString() != string.Empty)
                                    {
                                        str = str + " ,'" + r2["HanSuDung"].ToString().Replace("'", "''") + "'";
                                    }
                                    else
                                        str = str + ",null";
                                    str = str + " ,'" + getMaMDSDID(a[1]) + "'";
                                    str = str + " ,'" + getMaMDSDID(a[1]) + "'";
                                    if (r2["MDSDChiTiet"].ToString() != "")
                                    {
                                        str = str + ", '" + r2["MDSDChiTiet"].ToString().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        str = str + ",  null ";

                                    }
                                    str = str + ",   " + chst + "";
                                    str = str + ",  " + mucdich2 + "";
                                    str = str + ", 1 ) ";

                                    // This insert, the id lookup and the DangKyThua insert go
                                    // through prd instead of the .gtp connection; only the
                                    // NguonGocGiaoDat insert after them uses DoSQLViLis.
                                    prd.DoSQL(str);

                                    // maDaMucDichSuDung is the largest DaMucDichSuDungID seen
                                    // through prd, taken as the id of the row just inserted.
                                    string maDaMucDichSuDung = getDaMucDichSuDungID();
                                    string strDangKy = "Insert into DangKyThua(XaID, DonDangKyID, NguoiID, giayChungNhanId, DaMucDichSuDungID, ";
                                    strDangKy = strDangKy + " ThuaDatID,  DaDangKy,DuDieuKien, lyDoKhongDuDieuKien, ";
                                    strDangKy = strDangKy + " ThoiHanSuDung, nguoisuaid, TrangThai )";
                                    strDangKy = strDangKy + " Values(" + strMaXaMoi;
                                    strDangKy = strDangKy + ", " + donDangKyID + ", " + NguoiID + ", " + GiayChungNhanID + ", " + maDaMucDichSuDung;
                                    strDangKy = strDangKy + ", " + ThuaDatID;
                                    // DN and DuDieuKienCapGiay go through Convert.ToBoolean here
                                    // too, so they must read True or False.
                                    if (Convert.ToBoolean(r2["DN"].ToString()))
                                    {
                                        strDangKy = strDangKy + ", 1 ";
                                    }
                                    else
                                    {
                                        strDangKy = strDangKy + ", 0 ";
                                    }
                                    if (Convert.ToBoolean(r2["DuDieuKienCapGiay"].ToString()))
                                    {
                                        strDangKy = strDangKy + ", 1 ";
                                    }
                                    else
                                    {
                                        strDangKy = strDangKy + ", 0 ";
                                    }
                                    if (r2["HanSuDung"].ToString() != "")
                                    {
                                        strDangKy = strDangKy + ", '" + r2["HanSuDung"].ToString().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        strDangKy = strDangKy + ", null ";
                                    }
                                    strDangKy = strDangKy + ", 1 )";
                                    prd.DoSQL(strDangKy);

                                    // The new purpose's origin row uses NguonGocTat and the id
                                    // read through prd.
                                    str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                    str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                    str = str + " Values( " + getNguonGocID(r2["NguonGocTat"].ToString());
                                    str = str + ", " + ThuaDatID;
                                    str = str + ", '" + maDaMucDichSuDung + "'";

                                    str = str + " , 1)";

                                    DoSQLViLis(str);

                                }
                                else
                                {
                                    // An existing second purpose gets its origin updated: from
                                    // NguonGocTat when NguonGocDatO is non-empty, otherwise id
                                    // '39'.
                                    str = "Update NguonGocGiaoDat Set ";
                                    if (r2["NguonGocDatO"].ToString() != "")
                                    {
                                        str = str + "  loaiNguonGocSuDungDatId = '" + getNguonGocID(r2["NguonGocTat"].ToString()) + "'";
                                    }
                                    else
                                    {
                                        str = str + "  loaiNguonGocSuDungDatId = '39'";
                                    }
                                    str = str + " Where daMucDichSuDungId = " + daMucDichSuDungId[0, 1];
 	                                // Zero rows changed means slot 1 has no origin row yet, so one
 	                                // is inserted from NguonGocTat.
 	                                n = DoSQLViLis5(str);
                                    if (n == 0)
                                    {

                                        str = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
                                        str = str + " ThuaDatID, DaMucDichSuDungID, TrangThai)";
                                        str = str + " Values( " + getNguonGocID(r2["NguonGocTat"].ToString());
                                        str = str + ", " + ThuaDatID;
                                        str = str + ", '" + daMucDichSuDungId[0, 1] + "'";
                                        str = str + " , 1)";

                                        DoSQLViLis(str);
                                    }
                                }

                            }

                            //Giay Chung Nhan

                            string strSoThu = "";
                            string strSoThu2 = "";
                            string strSoVaoSo = "";
                            string strSoVaoSoCu = "";
                            string gcnNgayCap = "";
                            string ngayVaoSoCu = "";
                            string strMaVach = "";
                            string strMaVachCu = "";

                            // ma vach
                            long maVach = 0;

                            // so vao so
                            int soVaoSo = 0;
                            int soVaoSoCu = 0;

                            // so phat hanh
                            if (r2["SoPhatHanhGCN"].ToString().Trim() != "0" && r2["SoPhatHanhGCN"].ToString().Trim() != "")
                            {
                                if (r2["SoPhatHanhGCN"].ToString().Trim().Length > 20)
                                {
                                    strSoThu = r2["SoPhatHanhGCN"].ToString().Trim().Substring(0, 19);
                                }
                                else
                                {
                                    strSoThu = r2["SoPhatHanhGCN"].ToString().Trim();
                                }
                            }
                            strSoThu = strSoThu.Replace("'", "''");

                            if (r2["SoPhatHanhCu"].ToString().Trim() != "0" && r2["SoPhatHanhCu"].ToString().Trim() != "")
                            {
                                if (r2["SoPhatHanhCu"].ToString().Trim().Length > 20)
                                {
                                    strSoThu2 = r2["SoPhatHanhCu"].ToString().Trim().Substring(0, 19);
                                }
                                else
                                {
                                    strSoThu2 = r2["SoPhatHanhCu"].ToString().Trim();
                                }
                            }
                            strSoThu2 = strSoThu2.Replace("'", "''");

                            // Ngay
                            if (r2["NgayCapGCN"].ToString().Trim() != "")
                            {
                                gcnNgayCap = viewDateViLis(r2["NgayCapGCN"].ToString().Trim()).Replace("'", "''");
                            }
                            else
                            {
                                gcnNgayCap = "";
                            }

                            // Cu
                            if (r2["NgayCapCu"].ToString().Trim() != "")
                            {
                                ngayVaoSoCu = viewDateViLis(r2["NgayCapCu"].ToString().Trim()).Replace("'", "''");
                            }

                            // số vào sổ
                            if (r2["SoGCN"].ToString().Trim() != "" && r2["SoGCN"].ToString().Trim() != "0")
                            {
                                if (IsInteger(r2["SoGCN"].ToString().Trim()))
                                {
                                    strSoVaoSo = r2["SoGCN"].ToString().Trim();
                                }
                                else
                                {
                                    // hàm lấy số vào sổ
                                    strSoVaoSo = soVaoSoGCN(r2["SoGCN"].ToString().Trim()).ToString();
                                }
                            }
                            else
                            {
                                strSoVaoSo = "0";
                            }

                            // Cu
                            if (r2["SoVaoSoGCNCu"].ToString().Trim() != "" && r2["SoVaoSoGCNCu"].ToString().Trim() != "0")
                            {
                                if (IsInteger(r2["SoVaoSoGCNCu"].ToString().Trim()))
                                {
                                    strSoVaoSoCu = r2["SoVaoSoGCNCu"].ToString().Trim();
                                }
                                else
                                {
                                    // hàm lấy số vào sổ
                                    strSoVaoSoCu = soVaoSoGCN(r2["SoVaoSoGCNCu"].ToString().Trim()).ToString();
                                }
                            }
                            else
                            {
                                strSoVaoSoCu = "0";
                            }

                            // mã vạch
                            if (r2["MaVach"].ToString().Trim() != "")
                            {
                                strMaVach = r2["MaVach"].ToString().Trim();
                            }
                            if (r2["MaVachCu"].ToString().Trim() != "")
                            {
                                strMaVachCu = r2["MaVachCu"].ToString().Trim();
                            }

                            if (strSoThu == "0") strSoThu = "";
                            if (strSoThu2 == "0") strSoThu2 = "";
                            if (strSoVaoSo == "0") strSoVaoSo = "";

                            long.TryParse(strMaVach, out maVach);
                            int.TryParse(strSoVaoSo, out soVaoSo);
                            int.TryParse(strSoVaoSoCu, out soVaoSoCu);
                            // The GiayChungNhan update follows updateData's rules, adds
                            // soHoSoGocGoiY and SoMaVachGoiY, and does not set hinhThucSoHuu.
                            if (GiayChungNhanID != "")
                            {
                                // UPDATE

                                str = " Update GiayChungNhan Set LoaiGiayChungNhanID = ";

                                if (r2["MSLoaiGCN"].ToString().Trim() != "")
                                {
                                    if ((r2["MSLoaiGCN"].ToString().Trim() != "8") && (r2["MSLoaiGCN"].ToString().Trim() != "9") && (r2["MSLoaiGCN"].ToString().Trim() != "10"))
                                    {
                                        str = str + giaTriSo(r2["MSLoaiGCN"].ToString().Trim());
                                    }
                                    else
                                    {
                                        str = str + " 6 ";
                                    }
                                }
                                else
                                {
                                    str = str + " 11 ";
                                }

                                if ((strSoThu != ""))
                                {
                                    str = str + ", daCongNhanPhapLy = 1 , soHieuGiayChungNhan = '" + strSoThu + "' ";
                                    str = str + ", soPhatHanh = '" + strSoThu + "' ";
                                }
                                else
                                {
                                    str = str + ", daCongNhanPhapLy = 0 , soHieuGiayChungNhan = null ";
                                    str = str + ", soPhatHanh = null, soHieuGiayChungNhanId = null ";
                                }

                                if (r2["MaVach"].ToString().Trim() != "")
                                {
                                    if (maVach != 0)
                                    {
                                        str = str + " , MaVach = '" + maVach + "', CoInMaVach = 1  ";
                                    }
                                    else
                                    {
                                        str = str + ", MaVach = null, CoInMaVach = 0 ";
                                    }
                                }
                                else
                                {
                                    str = str + ", MaVach = null, CoInMaVach = 0 ";

                                }

                                if (gcnNgayCap != "")
                                {
                                    str = str + ", NgayVaoSo = '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    str = str + ", NgayVaoSo = null ";
                                }

                                if (gcnNgayCap != "")
                                {
                                    str = str + ", NgayVaoSoDiaChinh = '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    str = str + ", NgayVaoSoDiaChinh = null ";
                                }

                                if (r2["CanCuPhapLy"].ToString().Trim() != "")
                                {
                                    str = str + " ,CanCuPhapLy = '" + r2["CanCuPhapLy"].ToString().Trim().Replace("'", "''")  + "'";
                                }
                                else
                                {
                                    str = str + ",CanCuPhapLy = null";
                                }

                                if (strSoVaoSo != "" && strSoVaoSo != "0")
                                {
                                    str = str + ", SoVaoSo = " + soVaoSo + ", SoVaoSoMax = " + soVaoSo + "";
                                }
                                else
                                {
                                    str = str + ",SoVaoSo = 0, SoVaoSoMax = 0 ";
                                }


                                if (r2["SoHoSoGoc"].ToString().Trim() == "")
                                {
                                    if (r2["MaVach"].ToString().Trim() != "")
                                    {
                                        str = str + " ,SoHoSoGoc = '" + getSoHoSo(strMaVach) + "'  ";
                                    }
                                    else
                                    {
                                        str = str + ",SoHoSoGoc = null ";
                                    }
                                }
                                else
                                {
                                    //get number from SoHoSoGoc
                                    long so = 0;
                                    // soHoSoGocGoiY stores the numeric form of SoHoSoGoc: '000123'
                                    // gives 123, and text with non-digits gives 0.
                                    long.TryParse(r2["SoHoSoGoc"].ToString().Trim(), out so);

                                    if (r2["SoHoSoGoc"].ToString().Trim().Length < 50)
                                    {
                                        str = str + " ,SoHoSoGoc = '" + r2["SoHoSoGoc"].ToString().Trim().Replace("'", "''") + "' ,soHoSoGocGoiY = " + so + " ";
                                    }
                                    else
                                    {
                                        str = str + " ,SoHoSoGoc = '" + r2["SoHoSoGoc"].ToString().Trim().Substring(0, 48).Replace("'", "''") + "' ,soHoSoGocGoiY = " + so + " ";
                                    }
                                }

                                if (r2["HanSuDung"].ToString().Trim() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Trim().Length < 120)
                                    {
                                        str = str + ",ThoiHan =  '" + r2["HanSuDung"].ToString().Trim().Replace("'", "''")  + "'";
                                    }
                                    else
                                    {
                                        str = str + ",ThoiHan =  '" + r2["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''")  + "'";
                                    }
                                }
                                else
                                {
                                    str = str + ",ThoiHan = null";
                                }


                                if (r2["HanSuDung"].ToString().Trim() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Trim().Contains("/"))
                                    {
                                        str = str + ", NgayHetHan = '" + viewDateViLis(r2["HanSuDung"].ToString().Trim()).Replace("'", "''")  + "'";
                                    }
                                    else
                                    {
                                        str = str + ", NgayHetHan = null ";
                                    }
                                }
                                else
                                {
                                    str = str + ", NgayHetHan = null ";
                                }

                                if (ngayVaoSoCu != "")
                                {
                                    str = str + " ,NgayVaoSoCu  = '" + ngayVaoSoCu + "' ";
                                }
                                else
                                {
                                    str = str + " ,NgayVaoSoCu = null ";
                                }

                                if (r2["GhiChu"].ToString().Trim() != "")
                                {
                                    str = str + ", GhiChuTrang2 = '" + r2["GhiChu"].ToString().Trim().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ", GhiChuTrang2 = null";
                                }

                                if (strSoThu != "")
                                {
                                    str = str + ", soHieuGiayChungNhan = '" + strSoThu + "'";
                                }
                                else
                                {
                                    str = str + ", soHieuGiayChungNhan= null  ";
                                }
                                // SoMaVachGoiY holds getMaVachGoiY's value, so MaVach '12345678'
                                // gives '345678' and a MaVach of seven characters or fewer gives
                                // '0'.
                                if (strMaVach != "")
                                {
                                    str = str + " ,SoMaVachGoiY = '" + getMaVachGoiY(strMaVach) + "' ";
                                }
                                else
                                {
                                    str = str + ", SoMaVachGoiY = null ";
                                }
                                str = str + " , CoQuanCap = '" + getCoQuanCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()).Replace("'", "''") + "'";
                                str = str + " , DonViCap = " + getDonViCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()) + "";
                                str = str + " Where GiayChungNhanID = " + GiayChungNhanID;

                                DoSQLViLis(str);


                            }
                            else
                            {
                                // INSERT

                                str = "Insert into GiayChungNhan(LoaiGiayChungNhanID,DaCongNhanPhapLy, SoPhatHanh, NgayVaoSo, ngayVaoSoDiaChinh,CanCuPhapLy, SoVaoSo, SoVaoSoMax, SoHoSoGoc,  ";
                                // Compared with updateData's insert, SoMaVachGoiY is added and
                                // hinhThucSoHuu is not in the column list; the 23 values below
                                // follow this order.
                                str = str + " ThoiHan, NgayHetHan, SovaoSoCu,SoHoSoGocCu, NgayVaoSoCu,SoHieuGiayChungNhan,GhiChuTrang2,  MaVach, CoInMaVach, ";
                                str = str + " SoMaVachGoiY,  CoQuanCap, DonViCap, TinhTrangGiayChungNhan, TrangThai )";
                                str = str + " Values( ";
                                if (r2["MSLoaiGCN"].ToString() != "")
                                {
                                    if ((r2["MSLoaiGCN"].ToString() != "8") && (r2["MSLoaiGCN"].ToString() != "9") && (r2["MSLoaiGCN"].ToString() != "10"))
                                    {
                                        str = str + giaTriSo(r2["MSLoaiGCN"].ToString());
                                    }
                                    else
                                    {
                                        str = str + " 6 ";
                                    }
                                }
                                else
                                {
                                    str = str + " 11 ";
                                }
                                if ((strSoThu != "") || (strSoThu2 != ""))
                                {
                                    str = str + " , 1 ";
                                }
                                else
                                {
                                    str = str + " , 0 ";
                                }
                                if ((strSoThu != "0") && (strSoThu != ""))
                                {
                                    str = str + " , '" + strSoThu + "'";
                                }
                                else
                                {
                                    str = str + " , null ";
                                }

                                if ((gcnNgayCap != ""))
                                {
                                    str = str + ", '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    str = str + ", null ";
                                }

                                if ((gcnNgayCap != ""))
                                {
                                    str = str + ", '" + gcnNgayCap + "' ";
                                }
                                else
                                {
                                    str = str + ", null ";
                                }

                                if (r2["CanCuPhapLy"].ToString() != "")
                                {
                                    str = str + " , '" + r2["CanCuPhapLy"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ",null";
                                }

                                if (strSoVaoSo != "" && strSoVaoSo != "0")
                                {
                                    str = str + ", " + soVaoSo + ", " + soVaoSo + "";
                                }
                                else
                                {
                                    str = str + ", 0, 0 ";
                                }

                                if (r2["SoHoSoGoc"].ToString() == "")
                                {
                                    if (r2["MaVach"].ToString().Trim() != "")
                                    {
                                        str = str + " , '" + getSoHoSo(strMaVach) + "' ";
                                    }
                                    else
                                    {
                                        str = str + ",null ";
                                    }
                                }
                                else
                                {
                                    if (r2["SoHoSoGoc"].ToString().Length < 50)
                                    {
                                        str = str + " , '" + r2["SoHoSoGoc"].ToString().Replace("'", "''") + "' ";
                                    }
                                    else
                                    {
                                        str = str + " , '" + r2["SoHoSoGoc"].ToString().Substring(0, 48).Replace("'", "''") + "'  ";
                                    }
                                }

                                if (r2["HanSuDung"].ToString().Trim() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Trim().Length < 120)
                                    {
                                        str = str + ", '" + r2["HanSuDung"].ToString().Trim().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        str = str + ", '" + r2["HanSuDung"].ToString().Trim().Substring(0, 118).Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    str = str + ", null";
                                }



                                if (r2["HanSuDung"].ToString() != "")
                                {
                                    if (r2["HanSuDung"].ToString().Contains("/"))
                                    {
                                        str = str + ", '" + viewDateViLis(r2["HanSuDung"].ToString().Replace("'", "''")) + "'";
                                    }
                                    else
                                    {
                                        str = str + ", null ";
                                    }
                                }
                                else
                                {
                                    str = str + ", null";
                                }

                                // lay so cu
                                if (strSoVaoSoCu != "" && strSoVaoSoCu != "0")
                                {
                                    if (strSoVaoSoCu.Length < 50)
                                    {
                                        str = str + " ,'" + strSoVaoSoCu + "'";
                                    }
                                    else
                                    {
                                        str = str + " ,'" + strSoVaoSoCu.Substring(0, 48) + "'";
                                    }
                                }
                                else
                                {
                                    str = str + ",null ";
                                }
                                str = str + ",null ";
                                if (ngayVaoSoCu != "")
                                {
                                    str = str + " ,'" + ngayVaoSoCu + "' ";
                                }
                                else
                                {
                                    str = str + " ,null ";
                                }

                                if ((strSoThu != "0") && (strSoThu != ""))
                                {
                                    str = str + " , '" + strSoThu + "'";
                                }
                                else
                                {
                                    str = str + " , null ";
                                }
                                if (r2["GhiChu"].ToString() != "")
                                {
                                    str = str + ", '" + r2["GhiChu"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    str = str + ", null";
                                }


                                if (strMaVach != "")
                                {
                                    if (strMaVach.ToString().Length > 30)
                                    {
                                        str = str + " ,'" + strMaVach.ToString().Substring(strMaVach.ToString().Length - 30).Replace("'", "''") + "', 1 ";
                                    }
                                    else
                                    {
                                        str = str + " ,'" + strMaVach.ToString().Replace("'", "''") + "', 1 ";
                                    }
                                }
                                else
                                {
                                    str = str + ",null, 0 ";
                                }

                                // SoMaVachGoiY is filled from the trimmed MaVach text, not from
                                // the 30-character tail stored in MaVach.
                                if (strMaVach != "")
                                {
                                    str = str + " ,'" + getMaVachGoiY(strMaVach) + "' ";
                                }
                                else
                                {
                                    str = str + ", null ";
                                }

                                str = str + " , '" + getCoQuanCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()).Replace("'", "''") + "'";
                                str = str + " , " + getDonViCap(r2["NoiCapGCN"].ToString(), r2["Ma_DTSD"].ToString().Trim()) + "";
                                // The last two constants fill TinhTrangGiayChungNhan = 1 and
                                // TrangThai = 1.
                                str = str + " , 1, 1 )";

                                DoSQLViLis(str);


                                // As in updateData, the newest GiayChungNhanID in the file is
                                // taken as the row just inserted and linked to this DangKyThua
                                // row.
                                str = "Update DangKyThua set GiayChungNhanID  = " + getGiayChungNhanID();

                                str = str + " Where DangKyThuaID = " + DangKyThuaID;
                                DoSQLViLis(str);
                            }

                            // One progress step per source row, restarting from 0 after 100.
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

            // The bar is reset to 0 once the file is done.
            prbar.Value = 0;
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: lvwFile with checkboxes and two columns inside groupBox1, the open and
        /// transfer buttons wired to their Click handlers, chk2024 ticked by default, and
        /// FormClosing wired to clear the singleton.
        /// </summary>
        private void InitializeComponent()
        {
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvwFile = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btngCadas2MellaZa = new LIS.Components.MyXPButton();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chk2024 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(3, 378);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(480, 9);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 557;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvwFile);
            this.groupBox1.Location = new System.Drawing.Point(308, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 324);
            this.groupBox1.TabIndex = 556;
            this.groupBox1.TabStop = false;
            // 
            // lvwFile
            // 
            this.lvwFile.CheckBoxes = true;
            this.lvwFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwFile.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwFile.FullRowSelect = true;
            this.lvwFile.GridLines = true;
            this.lvwFile.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFile.HideSelection = false;
            this.lvwFile.HoverSelection = true;
            this.lvwFile.Location = new System.Drawing.Point(6, 10);
            this.lvwFile.MultiSelect = false;
            this.lvwFile.Name = "lvwFile";
            this.lvwFile.Size = new System.Drawing.Size(162, 308);
            this.lvwFile.TabIndex = 519;
            this.lvwFile.UseCompatibleStateImageBehavior = false;
            this.lvwFile.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 35;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 99;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(2, 387);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(483, 8);
            this.panel3.TabIndex = 555;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk2024);
            this.groupBox2.Controls.Add(this.btngCadas2MellaZa);
            this.groupBox2.Controls.Add(this.btnOpenFileDlg);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(10, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 324);
            this.groupBox2.TabIndex = 554;
            this.groupBox2.TabStop = false;
            // 
            // btngCadas2MellaZa
            // 
            this.btngCadas2MellaZa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btngCadas2MellaZa.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btngCadas2MellaZa.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btngCadas2MellaZa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngCadas2MellaZa.ForeColor = System.Drawing.Color.Black;
            this.btngCadas2MellaZa.Location = new System.Drawing.Point(6, 283);
            this.btngCadas2MellaZa.Name = "btngCadas2MellaZa";
            this.btngCadas2MellaZa.Size = new System.Drawing.Size(261, 26);
            this.btngCadas2MellaZa.TabIndex = 516;
            this.btngCadas2MellaZa.Text = "Cập nhật dữ liệu từ MELLAZA vào gCadas";
            this.btngCadas2MellaZa.UseVisualStyleBackColor = true;
            this.btngCadas2MellaZa.Click += new System.EventHandler(this.btngCadas2MellaZa_Click);
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(67, 109);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(200, 24);
            this.btnOpenFileDlg.TabIndex = 550;
            this.btnOpenFileDlg.Text = "Mở chọn các file dữ liệu (DCx.gtp)";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(1, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(482, 34);
            this.lblTieuDe.TabIndex = 552;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 7);
            this.panel1.TabIndex = 553;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(483, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 395);
            this.panel6.TabIndex = 615;
            // 
            // chk2024
            // 
            this.chk2024.AutoSize = true;
            this.chk2024.Checked = true;
            this.chk2024.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk2024.Location = new System.Drawing.Point(67, 68);
            this.chk2024.Name = "chk2024";
            this.chk2024.Size = new System.Drawing.Size(90, 17);
            this.chk2024.TabIndex = 555;
            this.chk2024.Text = "Gcadas 2024";
            this.chk2024.UseVisualStyleBackColor = true;
            // 
            // frmgCadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 396);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel1);
            this.Name = "frmgCadas";
            this.Text = "gCadas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmgCadas_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
