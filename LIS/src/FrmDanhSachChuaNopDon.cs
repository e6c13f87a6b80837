/*
 * A Windows Forms dialog that builds a list of land parcels into the table ChuaDangKy, numbers
 * that list into pages and passes it to an exporter, which writes a spreadsheet. The constructor
 * reads the address titles once over an open connection and restores the checkbox from the
 * previous run's stored Visible flag. Each click on the create button drops and rebuilds the
 * table, assigns a page to each row and then exports. All SQL goes through DatabaseHelper, and the
 * text is kept in the shared strSqlStr field, which each step overwrites.
 */
namespace LIS
{
    using LIS.Components;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class FrmDanhSachChuaNopDon : Form
    {
        /// <summary>
        /// ConnectDB results are read back from this object's oDataSet, so each query's rows must
        /// be used before the next call replaces them.
        /// </summary>
        private LIS.Components.ProcessData DatabaseHelper;
        private Data.LandRecordQueries CodeLookup;
        private string strTenXaSql;
        private string strTenXa;
        private string strTenHuyen;
        private string strTenTinh;
        private string strCapHanhChinh;
        private string strTieuDeXa;
        private string strTieuDeHuyen;
        private string strTieuDeTinh;
        private string strSqlStr;
        private DataTable myDataTable;
        private Data.FontConverter TextConverter;
        private Panel panel1;
        private ProgressBar prbar;
        private Label lblTieuDe;
        private MyXPButton btnTaoThongTinChuaNopDon;
        private Label label4;
        private CheckBox chkHoTenVisible;
        private MyXPButton btnOpenDanhSach;
        /// <summary>
        /// This counts progress steps across the rows so the bar can wrap at its maximum of 100; as
        /// a field, it carries its count over between clicks.
        /// </summary>
        private int MaxSizeBar = 0;
        private IContainer components = null;

        public FrmDanhSachChuaNopDon()
        {
            this.InitializeComponent();
            this.DatabaseHelper = new LIS.Components.ProcessData();
            this.CodeLookup = new Data.LandRecordQueries();
            this.TextConverter = new Data.FontConverter();
            this.prbar.Minimum = 0;
            this.prbar.Maximum = 100;
            this.prbar.Step = 1;
            this.DatabaseHelper.OpenConnect();
            // These lookups all share one opened connection, which is closed before getVisibleCSD
            // runs its own queries.
            this.lblTieuDe.Text = this.CodeLookup.GetFullAddressWithTitles(this.DatabaseHelper.oConnect);
            this.strTenXaSql = this.CodeLookup.GetCommuneNameEscaped(this.DatabaseHelper.oConnect);
            this.strTenXa = this.TextConverter.ConvertToUnicode(this.CodeLookup.GetCommuneName(this.DatabaseHelper.oConnect));
            this.strTenHuyen = this.TextConverter.ConvertToUnicode(this.CodeLookup.GetDistrictName(this.DatabaseHelper.oConnect));
            this.strTenTinh = this.TextConverter.ConvertToUnicode(this.CodeLookup.GetProvinceName(this.DatabaseHelper.oConnect));
            this.strCapHanhChinh = this.CodeLookup.GetAdminLevelId(this.DatabaseHelper.oConnect);
            this.strTieuDeXa = this.CodeLookup.GetAdminUnitTitle(this.DatabaseHelper.oConnect);
            this.strTieuDeHuyen = this.CodeLookup.GetDistrictTitle(this.DatabaseHelper.oConnect);
            this.strTieuDeTinh = this.CodeLookup.GetProvinceTitle(this.DatabaseHelper.oConnect);
            this.DatabaseHelper.oConnect.Close();
            // "0" means the last run hid owner names; any other value, including the default "1"
            // when the table has no rows, checks the box.
            if (this.getVisibleCSD() == "0")
            {
                this.chkHoTenVisible.Checked = false;
            }
            else
            {
                this.chkHoTenVisible.Checked = true;
            }
        }

        private void btnTaoThongTinChuaNopDon_Click(object sender, EventArgs e)
        {
            int rowOnPage;
            int page;
            int pageSize;
            int visible = 0;
            if (this.chkHoTenVisible.Checked)
            {
                visible = 1;
            }
            // SELECT INTO creates ChuaDangKy, so the old table is dropped first to let the
            // statement create it again.
            this.DatabaseHelper.ConnectDB("Drop table ChuaDangKy");
            this.strSqlStr = " Select *  into ChuaDangKy  ";
            this.strSqlStr = this.strSqlStr + " From (";
            this.strSqlStr = this.strSqlStr + " SELECT SH_BD As ToBanDo, Ma_Thua AS ThuaSo, Dien_Tich AS DienTich, ";
            // Trang and Visible start as 0 and are filled in by the updates below.
            this.strSqlStr = this.strSqlStr + " Ma_MDSD AS MDSuDung,Ho_CSD As Ho, Ten_CSD As Ten, Dia_DanhO as DiaDanh, VietTat As DTSuDung,  0 as Trang, 0 as Visible, a.Ma_Xa";
            this.strSqlStr = this.strSqlStr + " FROM ChuSD AS a, ThuaDat AS b, DTSD c ";
            this.strSqlStr = this.strSqlStr + " WHERE a.Ma_CSD=b.Ma_CSD And ABS(DN)=0  and a.Ma_DTSD = c.Ma_DTSD ";
            this.strSqlStr = this.strSqlStr + " and Ma_MDSD <>'DGT' and  Ma_MDSD <>'DTL' and  Ma_MDSD <>'SON' ";
            this.strSqlStr = this.strSqlStr + " and Ma_MDSD <>'BCS' and  Ma_MDSD <>'DCS' and  Ma_MDSD <>'NCS'";
            this.strSqlStr = this.strSqlStr + " ORDER BY SH_BD, Ma_Thua )";
            this.DatabaseHelper.ConnectDB(this.strSqlStr);
            // The flag is 1 when the checkbox is checked and 0 otherwise, and getVisibleCSD reads
            // it back the next time the form opens.
            this.strSqlStr = "Update ChuaDangKy set Visible = " + visible;
            this.DatabaseHelper.ConnectDB(this.strSqlStr);
            this.strSqlStr = "SELECT * from ChuaDangKy";
            this.strSqlStr = this.strSqlStr + " ORDER BY ToBanDo, ThuaSo ";
            rowOnPage = 0;
            page = 1;
            this.DatabaseHelper.ConnectDB(this.strSqlStr);
            if (this.DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                this.myDataTable = this.DatabaseHelper.oDataSet.Tables[0];
                foreach (DataRow row1 in this.myDataTable.Rows)
                {
                    // The first page holds 31 rows (0x1f) and later pages hold 39 (0x27). For
                    // example, rows 1 to 31 get page 1; at row 32 rowOnPage becomes 32 > 31, so it
                    // resets to 1 on page 2; rows 32 to 70 fill page 2, and row 71 starts page 3.
                    if (page == 1)
                    {
                        pageSize = 0x1f;
                    }
                    else
                    {
                        pageSize = 0x27;
                    }
                    rowOnPage++;
                    if (rowOnPage > pageSize)
                    {
                        rowOnPage = 1;
                        page++;
                    }
                    // The update is keyed on the ToBanDo and ThuaSo values, written into the SQL
                    // without quotes, so every row sharing that pair gets the page of the last
                    // such row read.
                    this.strSqlStr = "Update ChuaDangKy set Trang = " + page;
                    this.strSqlStr = this.strSqlStr + " Where ToBanDo = " + row1["ToBanDo"].ToString();
                    this.strSqlStr = this.strSqlStr + " and ThuaSo = " + row1["ThuaSo"].ToString();
                    this.DatabaseHelper.ConnectDB(this.strSqlStr);
                    this.MaxSizeBar++;
                    // On the 101st step the counter and the bar reset to 0, and the PerformStep
                    // below then moves the bar to 1.
                    if (this.MaxSizeBar > 100)
                    {
                        this.MaxSizeBar = 0;
                        this.prbar.Value = 0;
                    }
                    this.prbar.PerformStep();
                }
            }
            // The export runs only after every row has its Trang value.
            this.prCreatedPB();
            this.prbar.Value = 0;
            MessageBox.Show("Đã tạo xong danh sách chưa nộp đơn đăng ký !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Returns the first row's Visible value as text, or "1" when the query gives no table, no
        /// rows or an empty value.
        /// </summary>
        private string getVisibleCSD()
        {
            string funVariable = "1";
            this.DatabaseHelper.DoSQL(this.strSqlStr);
            this.strSqlStr = " Select DISTINCT Visible from ChuaDangKy";
            this.DatabaseHelper.ConnectDB(this.strSqlStr);
            if (this.DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                if (this.DatabaseHelper.oDataSet.Tables[0].Rows.Count > 0)
                {
                    if (this.DatabaseHelper.oDataSet.Tables[0].Rows[0]["Visible"].ToString() != string.Empty)
                    {
                        funVariable = this.DatabaseHelper.oDataSet.Tables[0].Rows[0]["Visible"].ToString();
                    }
                }
            }
            return funVariable;
        }

        private void prCreatedPB()
        {
            // The bar is set to 50 before the export, and the exporter receives the same bar to
            // update.
            this.prbar.Value = 50;
            Data.LandSummaryExporter exporter = new Data.LandSummaryExporter();
            exporter.ExportUnregisteredParcels(this.prbar, this.strTieuDeXa, this.strTieuDeHuyen, this.strTieuDeTinh, this.chkHoTenVisible.Checked);
            this.prbar.Value = 0;
        }

        private void btnOpenDanhSach_Click(object sender, EventArgs e)
        {
            // The spreadsheet is looked for under the startup folder, in a subfolder named by
            // strMaXa, with strMaXa as a prefix on the file name. If it exists, it is opened with
            // the shell's default program; otherwise the user is asked to create the list first.
            FileInfo info = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSChuaNopDonDK.xls");
            if (info.Exists)
            {
                Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "DSChuaNopDonDK.xls");
            }
            else
            {
                MessageBox.Show("Vui lòng tạo danh sách nộp đơn đăng ký !", GlobalDefining.messCaption);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout and wires both button Click handlers. The checkbox starts checked here,
        /// but the constructor later overrides that from the stored flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.prbar = new ProgressBar();
            this.lblTieuDe = new Label();
            this.label4 = new Label();
            this.chkHoTenVisible = new CheckBox();
            this.btnOpenDanhSach = new LIS.Components.MyXPButton();
            this.btnTaoThongTinChuaNopDon = new LIS.Components.MyXPButton();
            base.SuspendLayout();
            this.panel1.BackColor = Color.SteelBlue;
            this.panel1.Location = new Point(-1, 0x2f);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x180, 8);
            this.panel1.TabIndex = 0x1e7;
            this.prbar.Location = new Point(-1, 0x108);
            this.prbar.Name = "prbar";
            this.prbar.Size = new Size(0x180, 15);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 0x1e6;
            this.lblTieuDe.Font = new Font(".VnTime", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTieuDe.ForeColor = Color.SteelBlue;
            this.lblTieuDe.Location = new Point(-1, -3);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(0x180, 0x2f);
            this.lblTieuDe.TabIndex = 0x1e5;
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x3b, 0x53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x100, 0x17);
            this.label4.TabIndex = 0x1f5;
            this.label4.Text = "Hiện tên chủ sử dụng chưa nộp đơn đăng ký";
            this.chkHoTenVisible.Checked = true;
            this.chkHoTenVisible.CheckState = CheckState.Checked;
            this.chkHoTenVisible.Font = new Font(".VnTime", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkHoTenVisible.Location = new Point(0x13d, 0x4f);
            this.chkHoTenVisible.Name = "chkHoTenVisible";
            this.chkHoTenVisible.Size = new Size(0x1d, 0x18);
            this.chkHoTenVisible.TabIndex = 500;
            this.btnOpenDanhSach.AdjustImageLocation = new Point(0, 0);
            this.btnOpenDanhSach.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenDanhSach.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenDanhSach.Location = new Point(0x37, 0xd5);
            this.btnOpenDanhSach.Name = "btnOpenDanhSach";
            this.btnOpenDanhSach.Size = new Size(0x11a, 0x1a);
            this.btnOpenDanhSach.TabIndex = 0x209;
            this.btnOpenDanhSach.Text = "Mở danh sách chưa nộp đơn";
            this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new EventHandler(this.btnOpenDanhSach_Click);
            this.btnTaoThongTinChuaNopDon.AdjustImageLocation = new Point(0, 0);
            this.btnTaoThongTinChuaNopDon.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnTaoThongTinChuaNopDon.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnTaoThongTinChuaNopDon.Location = new Point(0x49, 0x88);
            this.btnTaoThongTinChuaNopDon.Name = "btnTaoThongTinChuaNopDon";
            this.btnTaoThongTinChuaNopDon.Size = new Size(0xf5, 0x1a);
            this.btnTaoThongTinChuaNopDon.TabIndex = 0x1e8;
            this.btnTaoThongTinChuaNopDon.Text = "Tạo danh sách chưa nộp đơn đăng ký";
            this.btnTaoThongTinChuaNopDon.UseVisualStyleBackColor = true;
            this.btnTaoThongTinChuaNopDon.Click += new EventHandler(this.btnTaoThongTinChuaNopDon_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x17d, 280);
            base.Controls.Add(this.btnOpenDanhSach);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.chkHoTenVisible);
            base.Controls.Add(this.btnTaoThongTinChuaNopDon);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.prbar);
            base.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            base.Name = "FrmDanhSachChuaNopDon";
            this.Text = "Danh sách chưa nộp đơn đăng ký";
            base.ResumeLayout(false);
        }
    }
}
