/*
 * Lists land-use owners of the current commune (GlobalDefining.strMaXa) and writes review-round
 * minutes as a Word document. The constructor reads the place titles once over one open
 * connection, fills the village combo box and creates a per-commune folder under the startup path.
 * Three loaders build SQL joining CHUSD a to ThuaDat b on Ma_CSD and fill a list view; they differ
 * only in the filter: a village, caller-supplied clauses, or a review round. The minutes method
 * runs a parameterised query for one round, joins the row values into lists and types them over
 * the MERGEFIELD fields of a Word template. Every loader overwrites the shared sqlText and
 * dataAccess.oDataSet, so a table read after a call belongs to the last query run.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using LIS.Components;
using Data;
namespace LIS
{
    public partial class frmXetDuyetDonDangKy : System.Windows.Forms.Form
    {
        #region Khai báo
        /// <summary>
        /// Used two ways: its oConnect is opened for the title lookups and then closed, while
        /// ConnectDB fills oDataSet, whose Tables[0] each caller reads straight afterwards.
        /// </summary>
        private LIS.Components.ProcessData dataAccess;
        /// <summary>
        /// Supplies every place title read in the constructor; each call is handed the already open
        /// dataAccess.oConnect.
        /// </summary>
        private LandRecordQueries p_MLTTTL;
        #region khai báo dữ liệu
        string communeNameEscaped;
        /// <summary>
        /// The commune title in Unicode; the minutes method uses it upper-cased for TenXa and
        /// unchanged for TenXaDayDu and DonViHanhChinh.
        /// </summary>
        string communeName;
        string p_Ten_Huyen_Unicode;
        string p_Ten_Tinh;
        string p_Cap_ID;
        string formattedAddress;
        string districtTitle;
        /// <summary>
        /// Shared by the three loaders; each one starts it again with a plain assignment, so no
        /// earlier filter carries over.
        /// </summary>
        string sqlText;
        string p_Nguoi_Ky;

        System.Data.DataTable p_dtbBienBan;
        /// <summary>
        /// Converts text read from the database to Unicode, both for the titles here and for owner
        /// names and NguonGoc in the minutes.
        /// </summary>
        private FontConverter textConverter;
        #endregion
        #region khai báo biến cho in word
        CrystalDecisions.CrystalReports.Engine.ReportDocument p_rpt;

        private object pc_oMissing;
        private object pc_oTrue;
        /// <summary>
        /// Passed as the SaveChanges argument when the minutes document is closed, because SaveAs
        /// has already written the file.
        /// </summary>
        private object flagFalse;
        Microsoft.Office.Interop.Word.Application pc_objWord;
        Microsoft.Office.Interop.Word.Document pc_objDoc;
        /// <summary>
        /// wordApp and wordDocument hold a live Word instance only while the minutes are being
        /// built; both are set to null after Close and Quit.
        /// </summary>
        Microsoft.Office.Interop.Word.Application wordApp;
        Microsoft.Office.Interop.Word.Document wordDocument;
        /// <summary>
        /// Set at declaration, so it exists before the constructor body runs; it fills every
        /// optional by-ref Word interop argument.
        /// </summary>
        private object missingValue = System.Reflection.Missing.Value;
        #endregion
        #region khai báo điều khiển
        private LIS.Components.MyXPButton myXPButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel3;
        private LIS.Components.MyXPButton myXPButton2;
        private LIS.Components.MyXPButton myXPButton3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label1;
        private LIS.Components.MyXPButton myXPButton4;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private LIS.Components.MyXPButton myXPButton5;
        private LIS.Components.MyXPButton myXPButton6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private LIS.Components.MyXPButton myXPButton7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label6;
        private LIS.Components.MyXPButton myXPButton8;
        private LIS.Components.MyXPButton myXPButton9;
        private LIS.Components.MyXPButton myXPButton10;
        private LIS.Components.MyXPButton myXPButton11;
        private LIS.Components.MyXPButton myXPButton12;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private LIS.Components.MyXPButton myXPButton13;
        #endregion
        #region khai báo khác
        int i = 0;
        string sqlQuery = null;
        OleDbCommand command = null;
        OleDbDataReader dataReader = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #endregion

        /// <summary>
        /// Reads all place titles first and closes that connection, then fills the village combo
        /// box and the review-round controls, then sets the interop flags and makes sure the
        /// commune folder exists.
        /// </summary>
        public frmXetDuyetDonDangKy()
        {
            InitializeComponent();
            dataAccess = new ProcessData();
            p_MLTTTL = new LandRecordQueries();
            textConverter = new FontConverter();
            p_rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // Range 0..1000 with step 1; btnThuchien_Click later sets Value to 50, which is 5% of
            // the bar.
            progressBar.Minimum = 0;
            progressBar.Maximum = 1000;
            progressBar.Step = 1;
            // Every title lookup below shares this one connection, and it is closed before
            // ConnectDB is used.
            dataAccess.OpenConnect();
            lblTieuDe.Text = p_MLTTTL.GetFullAddressWithTitles(dataAccess.oConnect);
            formattedAddress = p_MLTTTL.GetFormattedAddress(dataAccess.oConnect);
            districtTitle = p_MLTTTL.GetDistrictTitle(dataAccess.oConnect);
            communeNameEscaped = p_MLTTTL.GetCommuneNameEscaped(dataAccess.oConnect);
            // Only these three titles go through the Unicode converter; formattedAddress,
            // districtTitle and communeNameEscaped keep the text as returned. p_Ten_Huyen_Unicode
            // is the converted form of the same GetDistrictTitle value that districtTitle stores
            // raw.
            communeName = textConverter.ConvertToUnicode(p_MLTTTL.GetAdminUnitTitleShort(dataAccess.oConnect));
            p_Ten_Huyen_Unicode = textConverter.ConvertToUnicode(p_MLTTTL.GetDistrictTitle(dataAccess.oConnect));
            p_Ten_Tinh = textConverter.ConvertToUnicode(p_MLTTTL.GetProvinceTitle(dataAccess.oConnect));
            p_Cap_ID = p_MLTTTL.GetAdminLevelId(dataAccess.oConnect);
            dataAccess.oConnect.Close();


            // The first select has no WHERE clause and yields the constant row once per Dia_Danh
            // row. UNION removes the duplicates, leaving one extra entry with DD_ID '0', but none
            // at all if Dia_Danh is empty. The order by Ten_DD sorts that entry among the village
            // names by its text.
            string SQL1 = "Select '0' as DD_ID, '- TÊt c¶ th«n(Êp, khu phè) -' as Ten_DD  from Dia_Danh";
            SQL1 = SQL1 + " union Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = '" + GlobalDefining.strMaXa + "'  order by Ten_DD ";


            dataAccess.ConnectDB(SQL1);
            villageCombo.DataSource = dataAccess.oDataSet.Tables[0];
            txtDotXetDuyet.Text = GetNextReviewRound();
            LoadReviewRounds();
            pc_oMissing = System.Reflection.Missing.Value;
            pc_oTrue = true;
            flagFalse = false;

            string Tmp_str;
            // Folder StartupPath\<strMaXa>; the minutes method writes into its CongKhaiXetDuyet
            // subfolder.
            Tmp_str = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!Directory.Exists(Tmp_str))
            {
                Directory.CreateDirectory(Tmp_str);
            }
        }

        /// <summary>
        /// Lists owners with a parcel where abs(DN) = 1 and no review round (DotXetDuyet null or
        /// 0), grouped to one row per owner. An empty DiaChi lists every village. A null one passes
        /// the != "" test and becomes Dia_DanhO = '', matching only blank villages. Quotes are
        /// doubled, so A'B is sent as 'A''B'.
        /// </summary>
        private void LoadOwnersByVillage(string DiaChi)
        {
            sqlText = "Select  a.Ma_CSD, Dia_DanhO, Ho_CSD & \" \" & Ten_CSD, Nam_Sinh  From CHUSD a, ThuaDat b ";
            sqlText += " Where  a.Ma_CSD = b.Ma_CSD and ";
            sqlText = sqlText + " a.Ma_Xa = '" + GlobalDefining.strMaXa + "'  and abs(DN) = 1 ";
            if (DiaChi != "")
            {
                sqlText = sqlText + " and Dia_DanhO = '" + (DiaChi ?? "").Replace("'", "''") + "'";
            }
            sqlText += " and (DotXetDuyet is null or DotXetDuyet = 0 ) ";
            // GetRequestType is called twice and its text is appended without quotes, so LoaiDon
            // is compared with it as a number or expression.
            if (GetRequestType() != "")
            {
                sqlText = sqlText + " and LoaiDon = " + GetRequestType();
            }
            // Grouping collapses an owner with several matching parcels into one row. The codeten
            // columns are listed because the Order by uses them and grouped queries may only order
            // by grouped columns.
            sqlText += " group by a.Ma_CSD, Dia_DanhO, Ho_CSD, Ten_CSD, Nam_Sinh, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 ";
            sqlText += " Order by Dia_DanhO, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD";
            dataAccess.ConnectDB(sqlText);
            // Cleared before filling so rows from a previous call do not stay; the count label
            // shows owners after grouping, not parcels.
            ownerListView.Items.Clear();
            ListViewLoader main_object = new ListViewLoader();
            main_object.FillListView(ownerListView, dataAccess.oDataSet.Tables[0]);
            ownerCountLabel.Text = "Có " + dataAccess.oDataSet.Tables[0].Rows.Count.ToString() + "  Chủ sử dụng";
        }

        /// <summary>
        /// Same query as LoadOwnersByVillage, but DiaChi and ngquan are pasted in verbatim, so each
        /// non-empty one must be a complete fragment starting with " and ", with its own quoting.
        /// </summary>
        private void LoadOwnersByFilters(string DiaChi, string ngquan)
        {
            sqlText = "Select  a.Ma_CSD, Dia_DanhO, Ho_CSD & \" \" & Ten_CSD, Nam_Sinh  From CHUSD a, ThuaDat b ";
            sqlText += " Where  a.Ma_CSD = b.Ma_CSD and ";
            sqlText = sqlText + " a.Ma_Xa = '" + GlobalDefining.strMaXa + "'  and abs(DN) = 1   ";
            if (DiaChi != "")
            {
                sqlText += DiaChi;
            }
            if (ngquan != "")
            {
                sqlText += ngquan;
            }
            sqlText += " and (DotXetDuyet is null or DotXetDuyet = 0 ) ";
            if (GetRequestType() != "")
            {
                sqlText = sqlText + " and LoaiDon = " + GetRequestType();
            }
            sqlText += " group by a.Ma_CSD, Dia_DanhO, Ho_CSD, Ten_CSD, Nam_Sinh, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 ";
            sqlText += " Order by Dia_DanhO, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD";
            dataAccess.ConnectDB(sqlText);
            ownerListView.Items.Clear();
            ListViewLoader main_object = new ListViewLoader();
            main_object.FillListView(ownerListView, dataAccess.oDataSet.Tables[0]);
            ownerCountLabel.Text = "Có " + dataAccess.oDataSet.Tables[0].Rows.Count.ToString() + "  Chủ sử dụng";
        }

        /// <summary>
        /// Fills approvedList instead of ownerListView. An empty DotXdv drops the round filter, so
        /// owners of every round, and of none, are listed.
        /// </summary>
        private void LoadApprovedOwners(string DotXdv)
        {
            sqlText = "Select  a.Ma_CSD, Dia_DanhO, Ho_CSD & \" \" & Ten_CSD, Nam_Sinh  From CHUSD a, ThuaDat b ";
            sqlText += " Where  a.Ma_CSD = b.Ma_CSD and ";
            sqlText = sqlText + " a.Ma_Xa = '" + GlobalDefining.strMaXa + "'  and abs(DN) = 1 ";
            if (DotXdv != "")
            {
                // Trimmed and parsed with the invariant culture; " 12 " becomes DotXetDuyet = 12,
                // and text that is not an integer throws FormatException before any query runs.
                long dotXetDuyet = long.Parse(DotXdv.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                sqlText = sqlText + " and DotXetDuyet = " + dotXetDuyet.ToString(CultureInfo.InvariantCulture);
            }
            sqlText += " group by a.Ma_CSD, Dia_DanhO, Ho_CSD, Ten_CSD, Nam_Sinh, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 ";
            sqlText += " Order by Dia_DanhO, codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8,codeten89 , Ho_CSD";
            dataAccess.ConnectDB(sqlText);
            approvedList.Items.Clear();
            ListViewLoader main_object = new ListViewLoader();
            main_object.FillListView(approvedList, dataAccess.oDataSet.Tables[0]);
            approvedCountLabel.Text = "Có " + dataAccess.oDataSet.Tables[0].Rows.Count.ToString() + "  Chủ sử dụng được xét duyệt";
        }
        /// <summary>
        /// "Biên bản xét duyệt": fills the BienbanXetDuyet.dot minutes for the owners of the chosen
        /// review round, ordered by the owner's place or by the parcel's place as the two radio
        /// buttons say, saves it as CongKhaiXetDuyet\&lt;round&gt;-BBXetDuyet.doc and opens it.
        /// </summary>
        private void CreateReviewMinutesDocument(object sender, EventArgs e)
        {
            int dot = 0;
            // Text that does not parse leaves dot at 0, so the query then asks for round 0.
            int.TryParse(batchComboBox.Text.Trim(), out dot);
            // OleDb binds ? placeholders by position, so @MaXa must be added before @Dot; the
            // names are ignored. The commune is matched on b.Ma_Xa here, while the loaders use
            // a.Ma_Xa.
            sqlQuery = "Select Ho_CSD & ' ' & Ten_CSD As HoTen, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, NguonGoc From CHUSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and b.Ma_Xa = ? and DotXetDuyet = ?";
            sqlQuery += optTheoDiaChiDat.Checked ? " Order by b.Dia_Danh, SH_BD, Ma_Thua" : " Order by a.Dia_DanhO, a.Ma_CSD, SH_BD, Ma_Thua";
            command = new OleDbCommand(sqlQuery, new OleDbConnection(GlobalDefining.sConn));
            command.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            command.Parameters.AddWithValue("@Dot", dot);
            DataTable rows = new DataTable();
            // Fill opens the new connection itself and closes it again when done.
            new OleDbDataAdapter(command).Fill(rows);
            // An empty result stops here, before Word is started.
            if (rows.Rows.Count == 0)
            {
                MessageBox.Show("Vui lòng chọn đợt xét duyệt !", GlobalDefining.messCaption);
                return;
            }
            string hoTen = "", toBanDo = "", thuaDat = "", mdsd = "", nguonGoc = "";
            double dienTich = 0;
            foreach (DataRow row in rows.Rows)
            {
                string ten = textConverter.ConvertToUnicode(row["HoTen"].ToString().Trim());
                // A name is skipped if it already appears anywhere in the list as a substring, so
                // an owner with several parcels is written once. A shorter name contained in an
                // earlier one is skipped as well.
                if (!hoTen.Contains(ten)) hoTen += (hoTen == "" ? "" : ", ") + ten;
                // These lists are never deduplicated, so they stay aligned by row: rows (SH_BD 5,
                // Ma_Thua 12) and (5, 40) give "5, 5" and "12, 40".
                toBanDo += (toBanDo == "" ? "" : ", ") + row["SH_BD"];
                thuaDat += (thuaDat == "" ? "" : ", ") + row["Ma_Thua"];
                mdsd += (mdsd == "" ? "" : ", ") + row["Ma_MDSD"];
                nguonGoc += (nguonGoc == "" ? "" : ", ") + textConverter.ConvertToUnicode(row["NguonGoc"].ToString());
                double d = 0;
                // Parsed with the current culture, and a value that fails counts as 0; areas 120.5
                // and 80.25 add up to 200.75.
                double.TryParse(row["Dien_Tich"].ToString(), out d);
                dienTich += d;
            }
            wordApp = new Microsoft.Office.Interop.Word.Application();
            wordApp.Visible = false;
            object templatePath = Application.StartupPath + "\\Template\\BienbanXetDuyet.dot";
            wordDocument = wordApp.Documents.Add(ref templatePath, ref missingValue, ref missingValue, ref missingValue);
            foreach (Microsoft.Office.Interop.Word.Field field in wordDocument.Fields)
            {
                string codeText = field.Code.Text;
                // A merge field's code text begins with the 11 characters " MERGEFIELD"; the field
                // name lies between there and the first backslash switch.
                if (!codeText.StartsWith(" MERGEFIELD")) continue;
                int end = codeText.IndexOf("\\");
                // With no switch, IndexOf gives -1 and the name runs to the end. For " MERGEFIELD
                // HoTen \* MERGEFORMAT" the backslash sits at 18, so Substring(11, 7) gives "
                // HoTen ", trimmed to HoTen.
                if (end < 11) end = codeText.Length;
                string value = null;
                switch (codeText.Substring(11, end - 11).Trim())
                {
                    case "TenXa": value = communeName.ToUpper(); break;
                    case "TenXaDayDu": case "DonViHanhChinh": value = communeName; break;
                    case "HoTen": value = hoTen; break;
                    case "ToBanDo": value = toBanDo; break;
                    case "ThuaDat": value = thuaDat; break;
                    // Rounded to two places and formatted with the current culture's decimal
                    // separator.
                    case "DienTich": value = Math.Round(dienTich, 2).ToString(); break;
                    case "MDSD": value = mdsd; break;
                    case "NguonGoc": value = nguonGoc; break;
                    // Dotted runs leave blanks in the document to be filled in by hand.
                    case "CongVan": case "QDTLHoiDong": value = " . . . . . . . . . . "; break;
                    case "Ngay": case "Thang": value = " . . . "; break;
                    case "Nam": value = " . . . . . . "; break;
                }
                // A field with an unlisted name stays as it is; a listed one is selected and typed
                // over, so it becomes plain text.
                if (value != null)
                {
                    field.Select();
                    wordApp.Selection.TypeText(value);
                }
            }
            string path = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\CongKhaiXetDuyet";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            // Named by round, e.g. round 3 gives 3-BBXetDuyet.doc in the CongKhaiXetDuyet folder.
            object fileName = path + "\\" + dot + "-BBXetDuyet.doc";
            wordDocument.SaveAs(ref fileName, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);
            wordDocument.Close(ref flagFalse, ref missingValue, ref missingValue);
            wordDocument = null;
            wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
            wordApp = null;
            // Opens the saved .doc with the program the system associates with that file type.
            System.Diagnostics.Process.Start(fileName.ToString());
        }
        /// <summary>
        /// The bar is shown at 50 for the duration of SaveReviewRound; if that call throws, the
        /// line hiding it is not reached.
        /// </summary>
        private void btnThuchien_Click(object sender, EventArgs e)
        {
            progressBar.Visible = true;
            progressBar.Value = 50;
            SaveReviewRound(sender, e);
            progressBar.Visible = false;
        }
    }
}
