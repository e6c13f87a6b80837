/*
 * This form imports land-use restriction data from an Excel workbook into the ThuaDat table.
 * Choosing a file runs Import, which lists the workbook's sheets through an ADOX catalog, shows
 * frmSelectTable, and then reads the static SelectedTable to load that sheet into dt and the
 * preview grid. The transfer button runs update, which walks dt row by row and issues one UPDATE
 * per row through ProcessData. Rows are matched on SH_BD, Ma_Thua and the current Ma_Xa. Only one
 * instance is kept: JustOnly caches it in fForm, and FormClosing clears that cache.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using ADOX;
using ADODB;
using LIS.Properties;
using LIS.Components;

namespace LIS
{
    public class frmLayThongTinHanCheQuyenTuExcel : Form
    {
        private ProcessData prd;
        /// <summary>
        /// Holds the UPDATE text for the current row; update rebuilds it from scratch for every
        /// row.
        /// </summary>
        private string str;
        private OleDbCommand dCmd;
        Library d;
        /// <summary>
        /// The sheet loaded by Import; the grid shows its DefaultView, so update writes exactly
        /// what the user previewed.
        /// </summary>
        DataTable dt;
        private ConvertFont cf;
        private SortName sn;
        public static frmLayThongTinHanCheQuyenTuExcel fForm;
        /// <summary>
        /// Static, and Import never clears it before showing the dialog, so a name from an earlier
        /// import stays in place unless the dialog changes it.
        /// </summary>
        public static string SelectedTable = string.Empty;
        private Panel panel1;
        private Panel panel3;
        private Panel panel6;
        private CheckBox chkUnicode;
        private DataGridView dgvExcel;
        private MyXPButton btnOpenFileDlg;
        private Panel panel2;
        private TextBox txtFileName;
        private Label lblTieuDe;
        private GroupBox groupBox1;
        private MyXPButton btnChuyenThongTin;
        private ProgressBar prbar;
        private LinkLabel lnkExcel;
        private MyXPButton btnDSHanCheQuyen; 

        public frmLayThongTinHanCheQuyenTuExcel()
        {
            InitializeComponent();
            prd = new ProcessData();
            Library d = new Library();
        }

        /// <summary>
        /// Returns the cached form or creates one; once FormClosing sets fForm to null, the next
        /// call builds a fresh instance.
        /// </summary>
        public static frmLayThongTinHanCheQuyenTuExcel JustOnly()
        {
            if (fForm == null)
                fForm = new frmLayThongTinHanCheQuyenTuExcel();
            return fForm;
        }

        private void frmLayThongTinHanCheQuyenTuExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            fForm = null;
        }

        /// <summary>
        /// A blank file name does nothing; any failure while opening or reading is shown in a
        /// message box and leaves the grid as it was.
        /// </summary>
        private void Import()
        {
            if (txtFileName.Text.Trim() != String.Empty)
            {
                try
                {
                    string[] Sheets = GetTableExcel(txtFileName.Text);
                    frmSelectTable fSelect = new frmSelectTable(Sheets, 10);
                    fSelect.ShowDialog(this);
                    fSelect.Dispose();
                    // Both the empty and the null value mean no sheet was chosen, so the grid and
                    // dt stay unchanged.
                    if (SelectedTable != String.Empty && SelectedTable != null)
                    {
                        dt = GetDataTableExcel(txtFileName.Text, SelectedTable);
                        dgvExcel.DataSource = dt.DefaultView;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// The provider is chosen by extension, ignoring case: "Data.XLSX" becomes ".xlsx" and uses
        /// ACE 12.0; every other extension, .xls included, uses Jet 4.0. HDR=Yes treats the first
        /// row as column names, and IMEX=1 reads mixed-type columns as text.
        /// </summary>
        internal static string GetExcelConnectionString(string strFileName)
        {
            if (Path.GetExtension(strFileName).ToLowerInvariant() == ".xlsx")
                return "Provider=Microsoft.ACE.OLEDB.12.0; Data Source = " +
                       strFileName + "; Extended Properties = \"Excel 12.0 Xml;HDR=Yes;IMEX=1\";";
            return "Provider=Microsoft.Jet.OleDb.4.0; Data Source = " +
                   strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";";
        }

        /// <summary>
        /// Table is a sheet name as listed by GetTableExcel, wrapped in brackets; every column is
        /// selected, and the first table of the filled DataSet is returned.
        /// </summary>
        public static DataTable GetDataTableExcel(string strFileName, string Table)
        {
            OleDbConnection cn = new OleDbConnection(GetExcelConnectionString(strFileName));
            cn.Open();
            string strSQL = "SELECT * FROM [" + Table + "]";
            OleDbDataAdapter da = new OleDbDataAdapter(strSQL, cn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns a 100-slot array in which only catalog entries of type "TABLE" are stored. With
        /// three sheets, slots 0 to 2 hold their names and the remaining slots stay null.
        /// </summary>
        public static string[] GetTableExcel(string strFileName)
        {
            string[] slSheets = new string[100];
            Catalog iDB = new Catalog();
            Table iTable = new Table();
            Connection icnn = new Connection();
            icnn.Open(GetExcelConnectionString(strFileName), "", "", 0);
            iDB.ActiveConnection = icnn;
            if (iDB.Tables.Count > 0)
            {
                int i = 0;
                foreach (Table tbl in iDB.Tables)
                {
                    if (tbl.Type == "TABLE")
                    {
                        slSheets[i] = tbl.Name;
                        i++;
                    }
                }
            }
            return slSheets;
        }

        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDlg = new OpenFileDialog();
            OpenFileDlg.Filter = "Excel files | *.xls;*.xlsx";
            OpenFileDlg.InitialDirectory = Application.ExecutablePath;
            if (OpenFileDlg.ShowDialog() == DialogResult.OK)
            {
                // CheckFileExists is a setting of the dialog, not a check run here, so this test
                // passes whenever FileName is set.
                if (OpenFileDlg.FileName != null && OpenFileDlg.CheckFileExists == true)
                {
                    txtFileName.Text = OpenFileDlg.FileName;
                    Import();
                    // Lets pending window messages run so the newly bound grid repaints.
                    Application.DoEvents();
                }
            }
        }

        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {
            update();
        }

        /// <summary>
        /// Cells are read by position: 1 is SH_BD, 2 is Ma_Thua, 3 to 5 are LoaiHanCheID,
        /// dienTichHanChe and HanCheQSDD, 6 is the hanCheMotPhan flag, and 7 to 9 are the document
        /// number, date and issuing body; column 0 is not read. It needs dt from Import, which the
        /// DataSource check stands in for.
        /// </summary>
        private void update()
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                int iSHBD;
                int iMaThua;
                foreach (DataRow row in dt.Rows)
                {
                    // A failed TryParse sets the value to 0, so a blank, non-numeric or zero key
                    // skips the row at the next test. For example, "12" and "abc" give iMaThua 0,
                    // and the row is skipped.
                    int.TryParse(row[1].ToString().Trim(), out iSHBD);
                    int.TryParse(row[2].ToString().Trim(), out iMaThua);
                    if (iSHBD != 0 && iMaThua != 0)
                    {
                        // thiet lap cau sql
                        str = "Update ThuaDat set  ";
                        // A blank cell writes null; any other value is trimmed and quoted with
                        // single quotes doubled, so O'Ha becomes 'O''Ha'.
                        if (row[3].ToString().Trim() != "")
                        {
                            str += "  LoaiHanCheID = '" + row[3].ToString().Replace("'", "''").Trim() + "'";
                        }
                        else
                        {
                            str += "  LoaiHanCheID =  null ";
                        }

                        if (row[4].ToString().Trim() != "")
                        {
                            str += ",  dienTichHanChe = '" + row[4].ToString().Replace("'", "''").Trim() + "'";
                        }
                        else
                        {
                            str += ",   dienTichHanChe =  null ";
                        }

                        if (row[5].ToString().Trim() != "")
                        {
                            str += ",  HanCheQSDD = '" + row[5].ToString().Replace("'", "''").Trim() + "'";
                        }
                        else
                        {
                            str += ",   HanCheQSDD =  null ";
                        }

                        // Only the exact text "1" sets True; "0", a blank cell or "yes" all give
                        // False.
                        if (row[6].ToString().Trim() == "1")
                        {
                            str += ",  hanCheMotPhan =  True ";
                        }
                        else
                        {
                            str += ",   hanCheMotPhan =  False ";
                        }

                        if (row[7].ToString().Trim() != "")
                        {
                            str += ",  SoVanBanHanChe = '" + row[7].ToString().Replace("'", "''").Trim() + "'";
                        }
                        else
                        {
                            str += ",   SoVanBanHanChe =  null ";
                        }

                        if (row[8].ToString().Trim() != "")
                        {
                            str += ",  ngayVanBanHanChe = '" + row[8].ToString().Replace("'", "''").Trim() + "'";
                        }
                        else
                        {
                            str += ",  ngayVanBanHanChe =  null ";
                        }

                        if (row[9].ToString().Trim() != "")
                        {
                            str += ",  coQuanBanHanhVanBanHanChe = '" + row[9].ToString().Replace("'", "''").Trim() + "'";
                        }
                        else
                        {
                            str += ",   coQuanBanHanhVanBanHanChe =  null ";
                        }

                        // The integer keys go in unquoted, and the Ma_Xa filter limits the update
                        // to the commune held in GlobalDefining.strMaXa.
                        str += " Where SH_BD = " + iSHBD + " and Ma_Thua = " + iMaThua;
                        str += " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                        prd.DoSQL(str);
                        // prbar keeps the default Maximum of 100 and is never sized to the row
                        // count, so the bar wraps to 0 after every 100 updates rather than
                        // incrementing past its limit.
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
                // Reset and hide the bar so the next run starts from empty.
                prbar.Value = 0;
                prbar.Visible = false;
                MessageBox.Show("Đã cập nhật xong dữ liệu hạn chế quyền từ file Excel !");
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

        /// <summary>
        /// Opens the HanCheQuyen.xls template from the Template folder under the startup path with
        /// its associated program; any failure, such as the file being absent, shows the error box.
        /// </summary>
        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Template\\HanCheQuyen.xls");
            }
            catch
            {
                MessageBox.Show("Không tìm thấy mẫu file Excel đầu vào phần mềm MELLAZA!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the restriction list as a modal dialog; this form waits until it closes.
        /// </summary>
        private void btnDSHanCheQuyen_Click(object sender, EventArgs e)
        {
            frmThongTinHanCheQuyen frm = new frmThongTinHanCheQuyen();
            frm.ShowDialog();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// chkUnicode is created checked and disabled, so the user can see the setting but not
        /// change it. prbar gets Step 1 and no Maximum, which leaves the default of 100 that
        /// update's wrap relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDSHanCheQuyen = new LIS.Components.MyXPButton();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkExcel);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.chkUnicode);
            this.panel1.Controls.Add(this.dgvExcel);
            this.panel1.Controls.Add(this.btnOpenFileDlg);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtFileName);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.prbar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 446);
            this.panel1.TabIndex = 0;
            // 
            // lnkExcel
            // 
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Location = new System.Drawing.Point(1, 374);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(171, 13);
            this.lnkExcel.TabIndex = 630;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "Xem file mẫu Excel để chuyển vào";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 438);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(697, 8);
            this.panel3.TabIndex = 629;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(697, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 445);
            this.panel6.TabIndex = 628;
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.Checked = true;
            this.chkUnicode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnicode.Enabled = false;
            this.chkUnicode.Location = new System.Drawing.Point(543, 375);
            this.chkUnicode.Name = "chkUnicode";
            this.chkUnicode.Size = new System.Drawing.Size(149, 17);
            this.chkUnicode.TabIndex = 622;
            this.chkUnicode.Text = "Font File Excel là Unicode";
            this.chkUnicode.UseVisualStyleBackColor = true;
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(3, 101);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(686, 270);
            this.dgvExcel.TabIndex = 625;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(531, 62);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(156, 26);
            this.btnOpenFileDlg.TabIndex = 621;
            this.btnOpenFileDlg.Text = "Chọn file excel";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-2, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(697, 8);
            this.panel2.TabIndex = 624;
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(6, 66);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(519, 20);
            this.txtFileName.TabIndex = 620;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(693, 46);
            this.lblTieuDe.TabIndex = 623;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDSHanCheQuyen);
            this.groupBox1.Controls.Add(this.btnChuyenThongTin);
            this.groupBox1.Location = new System.Drawing.Point(6, 389);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(683, 41);
            this.groupBox1.TabIndex = 627;
            this.groupBox1.TabStop = false;
            // 
            // btnDSHanCheQuyen
            // 
            this.btnDSHanCheQuyen.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDSHanCheQuyen.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDSHanCheQuyen.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDSHanCheQuyen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDSHanCheQuyen.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnDSHanCheQuyen.Location = new System.Drawing.Point(6, 13);
            this.btnDSHanCheQuyen.Name = "btnDSHanCheQuyen";
            this.btnDSHanCheQuyen.Size = new System.Drawing.Size(176, 22);
            this.btnDSHanCheQuyen.TabIndex = 611;
            this.btnDSHanCheQuyen.Text = "Xem Danh sách hạn chế quyền";
            this.btnDSHanCheQuyen.UseVisualStyleBackColor = true;
            this.btnDSHanCheQuyen.Click += new System.EventHandler(this.btnDSHanCheQuyen_Click);
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTin.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(407, 14);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(274, 22);
            this.btnChuyenThongTin.TabIndex = 610;
            this.btnChuyenThongTin.Text = "Lấy thông tin hạn chế quyền từ file Excel";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(5, 427);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(689, 9);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 626;
            // 
            // frmLayThongTinHanCheQuyenTuExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 446);
            this.Controls.Add(this.panel1);
            this.Name = "frmLayThongTinHanCheQuyenTuExcel";
            this.Text = "Lấy thông tin hạn chế quyền";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLayThongTinHanCheQuyenTuExcel_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
