/*
 * Reads parcels and their owners from a chosen Access .mdb file over OleDb and adds to the
 * selected commune (GlobalDefining.strMaXa) each parcel it does not yet hold, as a new CHUSD owner
 * row plus a ThuaDat row. Choosing a file runs OpenLandData, which test-opens it and keeps its
 * connection string, or clears the string on failure. The transfer button works only while that
 * string is set. New owner codes continue upward from the current highest code, one per added
 * parcel. GetMaLoaiDat supplies each parcel's land type from its purpose.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// Lấy thông tin từ LandData: đọc các thửa đất và chủ sử dụng của một file dữ liệu LandData
    /// (Access *.mdb) và thêm vào xã đang chọn những thửa mà MELLAZA chưa có, theo cách của
    /// frmCapNhatThongTinTuMellaza. File được đọc
    /// với hai bảng ChuSD và ThuaDat theo các cột của MELLAZA (Ma_CSD, HO_CSD, TEN_CSD,
    /// NAM_SINH, Dia_Chi, Ma_DTSD; SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh).
    /// </summary>
    public class frmLayThongTinTuLandData : Form
    {
        /// <summary>
        /// prd supplies the application connection, opened in the constructor only for the title
        /// and reopened for the transfer.
        /// </summary>
        ProcessData prd;
        LandRecordQueries pro_ClsCommon;
        /// <summary>
        /// Empty means no usable file is chosen; OpenLandData sets or clears it, and
        /// btnChuyenThongTin_Click checks it before reading.
        /// </summary>
        string strConnLandData = "";
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label lblTieuDe;
        private GroupBox groupBox1;
        private Label lblFilename;
        private TextBox txtFileName;
        private MyXPButton btnOpenFileDlg;
        private Label lblGhiChu;
        private ProgressBar prbar;
        private MyXPButton btnChuyenThongTin;

        public frmLayThongTinTuLandData()
        {
            InitializeComponent();
            prd = new ProcessData();
            pro_ClsCommon = new LandRecordQueries();
            // The bar runs from 0 to 100 in steps of 1 and stays hidden until a transfer starts.
            prbar.Minimum = 0; prbar.Maximum = 100; prbar.Step = 1;
            prbar.Visible = false;
            prd.OpenConnect();
            lblTieuDe.Text = pro_ClsCommon.GetFullAddressWithTitles(prd.oConnect);
            prd.oConnect.Close();
        }

        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Access files (LandData)| *.mdb";
            f.InitialDirectory = Application.ExecutablePath;
            if (f.ShowDialog() == DialogResult.OK)
                if (f.FileName != null && f.CheckFileExists)
                {
                    txtFileName.Text = f.FileName;
                    OpenLandData();
                }
        }

        /// <summary>
        /// Kiểm tra file LandData mở được; chuỗi kết nối được giữ cho lần chuyển dữ liệu.
        /// </summary>
        private void OpenLandData()
        {
            // The Jet 4.0 provider is what opens .mdb files through OleDb.
            strConnLandData = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + txtFileName.Text + " ;Persist Security Info=False";
            try
            {
                // The connection is opened and closed here only as a test; the string is kept, and
                // the adapter at 146 connects again.
                OleDbConnection oConnect2 = new OleDbConnection(strConnLandData);
                oConnect2.Open();
                oConnect2.Close();
            }
            catch
            {
                // Clearing the string makes the transfer button ask for a file again.
                strConnLandData = "";
                MessageBox.Show("Không kết nối được với dữ liệu LandData, vui lòng chọn lại file !", GlobalDefining.messCaption);
            }
        }

        private void btnChuyenThongTin_Click(object sender, EventArgs e)
        {
            if (strConnLandData == "")
            {
                MessageBox.Show("Vui lòng chọn file dữ liệu LandData !", GlobalDefining.messCaption);
                return;
            }
            DataTable dtLandData = new DataTable();
            try
            {
                // The comma join keeps only parcels whose Ma_CSD has a ChuSD row. Rows come
                // ordered by sheet and then parcel number. Fill opens and closes the closed
                // connection by itself.
                OleDbDataAdapter da = new OleDbDataAdapter("Select b.Ma_CSD, b.HO_CSD, b.TEN_CSD, b.NAM_SINH, b.Dia_Chi, b.Ma_DTSD, a.SH_BD, a.Ma_Thua, a.Dien_Tich, a.Ma_MDSD, a.Dia_Danh From ThuaDat a, ChuSD b Where a.Ma_CSD = b.Ma_CSD Order by a.SH_BD, a.Ma_Thua", new OleDbConnection(strConnLandData));
                da.Fill(dtLandData);
            }
            catch (OleDbException ex)
            {
                MessageBox.Show("File LandData không có bảng thửa đất, chủ sử dụng: " + ex.Message, GlobalDefining.messCaption);
                return;
            }

            prbar.Visible = true;
            prd.OpenConnect();
            // If the highest code does not parse, lMaCSD stays 0 and the first new owner gets code
            // 1; with a highest code of 120, the first gets 121.
            long lMaCSD = 0;
            long.TryParse(pro_ClsCommon.GetMaxOwnerCode(prd.oConnect), out lMaCSD);
            int iThem = 0, iBoQua = 0;
            foreach (DataRow dr in dtLandData.Rows)
            {
                // A sheet "03" parses to 3, so the duplicate check and the insert both use numbers
                // and not the file's text.
                int iSHBD, iMaThua;
                // Thửa thiếu số tờ hoặc số thửa, hoặc đã có trong xã, không được thêm.
                if (!int.TryParse(dr["SH_BD"].ToString().Trim(), out iSHBD) || !int.TryParse(dr["Ma_Thua"].ToString().Trim(), out iMaThua)
                    || ParameterQuery.Fill("Select Ma_CSD From ThuaDat Where Ma_Xa = ? and SH_BD = ? and Ma_Thua = ?", GlobalDefining.strMaXa, iSHBD, iMaThua).Tables[0].Rows.Count > 0)
                {
                    iBoQua++;
                    continue;
                }
                // The code is raised only after the skip test, so skipped rows use up no owner
                // code.
                lMaCSD++;
                // A blank owner type is stored as "1".
                string strMaDTSD = dr["Ma_DTSD"].ToString().Trim() != "" ? dr["Ma_DTSD"].ToString().Trim() : "1";
                ParameterQuery.Execute("Insert into CHUSD(Ma_CSD, Ma_Xa, MSCSDSH, Ma_DTSD, HO_CSD, TEN_CSD, NAM_SINH, Dia_Chi, QuocTich) Values (?, ?, 'SD', ?, ?, ?, ?, ?, 'ViÖt Nam')",
                    lMaCSD.ToString(), GlobalDefining.strMaXa, strMaDTSD, dr["HO_CSD"].ToString().Trim(), dr["TEN_CSD"].ToString().Trim(), dr["NAM_SINH"].ToString().Trim(), dr["Dia_Chi"].ToString().Trim());
                // A blank purpose becomes "BCS", which also decides the land type below.
                string strMaMDSD = dr["Ma_MDSD"].ToString().Trim() != "" ? dr["Ma_MDSD"].ToString().Trim() : "BCS";
                double dDienTich;
                // An area that does not parse is stored as 0.
                double.TryParse(dr["Dien_Tich"].ToString().Trim(), out dDienTich);
                // The parcel points to the owner row inserted just above through the same lMaCSD
                // code.
                ParameterQuery.Execute("Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Ma_LD, Dia_Danh) Values (?, ?, ?, ?, ?, ?, ?, ?)",
                    GlobalDefining.strMaXa, lMaCSD.ToString(), iSHBD, iMaThua, dDienTich, strMaMDSD, GetMaLoaiDat(strMaMDSD), dr["Dia_Danh"].ToString().Trim());
                iThem++;
                // The bar wraps back to 0 after reaching 100, so it shows that work goes on, not
                // how much is left.
                if (prbar.Value < 100)
                    prbar.PerformStep();
                else
                    prbar.Value = 0;
            }
            prd.CloseDB();
            prbar.Visible = false;
            MessageBox.Show("Đã lấy xong thông tin từ LandData vào MELLAZA: " + iThem + " thửa đất, bỏ qua " + iBoQua + " thửa !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Mã loại đất theo mục đích sử dụng (bảng LoaiDat); "55" khi không có.
        /// </summary>
        private string GetMaLoaiDat(string strMDSD)
        {
            // Only the first LoaiDat row for the purpose is used; a missing row or a blank Ma_LD
            // gives "55".
            DataTable dt = ParameterQuery.Fill("Select Ma_LD From LoaiDat Where MDSuDung = ?", strMDSD).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["Ma_LD"].ToString() != "")
                return dt.Rows[0]["Ma_LD"].ToString();
            return "55";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblFilename = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.lblGhiChu = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 36);
            this.panel1.TabIndex = 0;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTieuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(0, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(584, 36);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblFilename);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.btnOpenFileDlg);
            this.groupBox1.Controls.Add(this.lblGhiChu);
            this.groupBox1.Location = new System.Drawing.Point(8, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(568, 100);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dữ liệu LandData";
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(10, 27);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(40, 16);
            this.lblFilename.TabIndex = 0;
            this.lblFilename.Text = "File";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(52, 24);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(330, 20);
            this.txtFileName.TabIndex = 1;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.Location = new System.Drawing.Point(390, 21);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(168, 26);
            this.btnOpenFileDlg.TabIndex = 2;
            this.btnOpenFileDlg.Text = "Chọn file dữ liệu LandData (*.mdb)";
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.Location = new System.Drawing.Point(10, 56);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(548, 34);
            this.lblGhiChu.TabIndex = 3;
            this.lblGhiChu.Text = "Chỉ thêm những thửa đất chưa có trong xã đang chọn (theo số tờ bản đồ và số thửa).";
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(8, 152);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(568, 16);
            this.prbar.TabIndex = 2;
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.Location = new System.Drawing.Point(176, 176);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(232, 30);
            this.btnChuyenThongTin.TabIndex = 3;
            this.btnChuyenThongTin.Text = "Lấy thông tin từ LandData vào MELLAZA";
            this.btnChuyenThongTin.Click += new System.EventHandler(this.btnChuyenThongTin_Click);
            // 
            // frmLayThongTinTuLandData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 216);
            this.Controls.Add(this.btnChuyenThongTin);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmLayThongTinTuLandData";
            this.Text = "Lấy thông tin từ LandData";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
