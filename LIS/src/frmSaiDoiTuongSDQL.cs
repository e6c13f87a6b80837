/*
 * Lists owners in the current commune whose stored usage-object code differs from the one their
 * parcel's land-use purpose points to, and lets the user rewrite the checked ones. InitGUI runs
 * the join query and fills the checkable list. btnUpdate_Click looks up each checked row's
 * reference value in DTSD through Search_MaDTSD, writes the found Ma_DTSD back to ChuSD, then
 * reloads. Every query goes through one ProcessData instance and the shared strSQL field, so each
 * call replaces the previous query text and dataset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using LIS.Components;
using LIS.Reports;
using Data;

namespace LIS
{
	public class frmSaiDoiTuongSDQL : Form
	{
		/// <summary>
		/// Shared by every query here. Each ConnectDB call replaces oDataSet, so results must be
		/// read before the next query runs.
		/// </summary>
		private ProcessData oProcessData;
		/// <summary>
		/// Scratch query text reused by all methods. Search_MaDTSD overwrites it as well.
		/// </summary>
		private string strSQL;
		string strTieuDe;
		string strNoiDung;
		private string strNgayThang;
		private Data.FontConverter oFontConverter;
		GroupBox groupBox3; 
		Label label2;
        private MyXPButton btnUpdate;
        private ListView lvwThuaDat;
        private ColumnHeader colMa;
        private ColumnHeader colVietTat;
        private ColumnHeader colDoiTuongSDQL;
        private ColumnHeader colChuSD;
        private ColumnHeader colSoThua;
        private ColumnHeader colDienTich;
        private ColumnHeader colMucDich;
        private ColumnHeader colMaCSDTrongDB;
        private Panel pnBottom;
        private Label label3;
        private MyXPButton btnCancel;
        private string strLoaiHoSo = null;
        private string strMaNguoiDD = null;
        private string strngay_baocao = "";
        private IContainer components = null;

        public frmSaiDoiTuongSDQL()
		{
			// Must run before InitGUI, which fills lvwThuaDat and needs it to exist.
			InitializeComponent();
			oProcessData = new ProcessData();
			InitGUI();
		}

        private void btnUpdate_Click(object sender, EventArgs e)
        {

            // Walks every row by index and skips the unchecked ones.
            for (int iCount = lvwThuaDat.Items.Count, i = 0, k = 0; k < iCount; k++)
            {
                if (lvwThuaDat.Items[k].Checked)
                {
                    // Search_MaDTSD runs to completion before this assignment, so the text it left
                    // in strSQL is replaced here rather than mixed in. Index 2 is DoiTuongSDQL and
                    // index 7 is a.Ma_CSD in InitGUI's select list. When no DTSD row matches, the
                    // lookup returns "" and Ma_DTSD is set to an empty string.
                    strSQL = "Update ChuSD set Ma_DTSD = '" + SqlText(Search_MaDTSD(lvwThuaDat.Items[k].SubItems[2].Text)) + "' ";
                    strSQL = strSQL + " Where Ma_CSD = '" + SqlText(lvwThuaDat.Items[k].SubItems[7].Text) + "'";
                    Boolean bRunSQl = oProcessData.DoSQL(strSQL);                   
                }
            }
            DialogResult result = MessageBox.Show("Đã cập nhật xong những thửa sai đối tượng sử dụng, quản lý đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading drops the rows that now match, since the query returns only mismatches.
            InitGUI();
        }

        private void InitGUI()
		{           
            // In Jet/Access SQL, & joins surname and given name with a space into one column. A
            // row is kept only when the owner's VietTat differs from the purpose's DoiTuongSDQL,
            // the purpose is one of the listed codes, and the owner belongs to
            // GlobalDefining.strMaXa.
            strSQL = "select Ho_CSD & ' ' & Ten_CSD, VietTat, DoiTuongSDQL, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, a.Ma_CSD "; 
            strSQL += " FROM ChuSD AS a, ThuaDat AS b, LoaiDat AS c, DTSD AS d ";
            strSQL += "WHERE (a.Ma_CSD = b.Ma_CSD  and b.Ma_MDSD = c.MDSuDung and a.Ma_DTSD = d.Ma_DTSD  and VietTat <> DoiTuongSDQL ) and ";
            strSQL += "     (Ma_MDSD = 'TSC' ";
            strSQL += " or Ma_MDSD = 'TSK' or Ma_MDSD = 'CQP' or Ma_MDSD = 'CAN' ";
	        strSQL += " or Ma_MDSD = 'SKK' or Ma_MDSD = 'DNL' or Ma_MDSD = 'DXH' or Ma_MDSD = 'DDT'";
	        strSQL += " or Ma_MDSD = 'DBV' or Ma_MDSD = 'DTT' or Ma_MDSD = 'DKH' or Ma_MDSD = 'DRA' ";
	        strSQL += " or Ma_MDSD = 'RPN' or Ma_MDSD = 'RPT' or Ma_MDSD = 'RPK' or Ma_MDSD = 'RPM' ";
	        strSQL += " or Ma_MDSD = 'RDN' or Ma_MDSD = 'RDT' or Ma_MDSD = 'RDK'  or Ma_MDSD = 'RDM' ";
            strSQL += " or Ma_MDSD = 'TON' ";
	        strSQL += " or Ma_MDSD = 'TIN' or Ma_MDSD = 'TON*LNC*' or Ma_MDSD = 'TON*LNQ*' ";
	        strSQL += " or Ma_MDSD = 'TON*LNK*' or Ma_MDSD = 'TON*BHK*' or Ma_MDSD = 'TON*NHK*' ";
	        strSQL += " or Ma_MDSD = 'ONT*TON*' or Ma_MDSD = 'ONT*TIN*'";
	        strSQL += " or Ma_MDSD = 'ODT*TON*' or Ma_MDSD = 'ODT*TIN*'";
	        strSQL += " or Ma_MDSD = 'SKC' ";
	        strSQL += " or Ma_MDSD = 'SKX' or Ma_MDSD = 'SKS'";
	        strSQL += " or Ma_MDSD = 'DGD' ";
	        strSQL += " or Ma_MDSD = 'DYT' or Ma_MDSD = 'DVH' or Ma_MDSD = 'DCH' ";
	        strSQL += " or Ma_MDSD = 'DGT' ";
	        strSQL += " or Ma_MDSD = 'DTL' or Ma_MDSD = 'BCS' or Ma_MDSD = 'NCS' or Ma_MDSD = 'DCS'";
	        strSQL += " or Ma_MDSD = 'MVT' or Ma_MDSD = 'MVR' or Ma_MDSD = 'MVK' ";
	        strSQL += " or Ma_MDSD = 'SON' or Ma_MDSD = 'MNC' or Ma_MDSD = 'NTD' )";
            strSQL = strSQL + " and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            strSQL += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89 ";
            strSQL += " , SH_BD, Ma_Thua ";      
            
            oProcessData.ConnectDB(strSQL);

            // Clearing first stops the reload from appending to the old rows, and it also drops
            // any check marks.
            lvwThuaDat.Items.Clear();
            ListViewLoader oListViewLoader = new ListViewLoader();
            oListViewLoader.FillListView(lvwThuaDat, oProcessData.oDataSet.Tables[0]);
		}

        /// <summary>
        /// Reloads from the database, which discards check marks without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            InitGUI();
        }

        /// <summary>
        /// Returns Ma_DTSD from the first DTSD row whose VietTat equals the trimmed argument, so an
        /// input of " X " is compared as 'X'. It returns "" when the dataset has no table or the
        /// table has no rows.
        /// </summary>
        private string Search_MaDTSD(string VietTat)
        {
            string Str_Return = "";
           
            strSQL = "Select Ma_DTSD ";
            strSQL = strSQL + " From DTSD  ";
            strSQL = strSQL + " Where  VietTat = '" + SqlText(VietTat.Trim()) + "'";
            oProcessData.ConnectDB(strSQL);
            if (oProcessData.oDataSet.Tables.Count > 0)
            {
                DataTable oDataTable = oProcessData.oDataSet.Tables[0];
                if (oDataTable.Rows.Count > 0)
                {
                    DataRow oDataRow = oDataTable.Rows[0];
                    Str_Return = oDataRow["Ma_DTSD"].ToString();
                }
            }

            return Str_Return;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal; for example, O'Ha
        /// becomes O''Ha. A null value gives "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
     
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The last column has width 0, so a.Ma_CSD is carried with each row without being shown.
        /// CheckBoxes lets rows be marked for btnUpdate_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaiDoiTuongSDQL));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lvwThuaDat = new System.Windows.Forms.ListView();
            this.colChuSD = new System.Windows.Forms.ColumnHeader();
            this.colVietTat = new System.Windows.Forms.ColumnHeader();
            this.colDoiTuongSDQL = new System.Windows.Forms.ColumnHeader();
            this.colMa = new System.Windows.Forms.ColumnHeader();
            this.colSoThua = new System.Windows.Forms.ColumnHeader();
            this.colDienTich = new System.Windows.Forms.ColumnHeader();
            this.colMucDich = new System.Windows.Forms.ColumnHeader();
            this.colMaCSDTrongDB = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.groupBox3.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lvwThuaDat);
            this.groupBox3.Location = new System.Drawing.Point(5, 30);
            this.groupBox3.Name = "groupBox1";
            this.groupBox3.Size = new System.Drawing.Size(715, 380);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // lvwThuaDat
            // 
            this.lvwThuaDat.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwThuaDat.CheckBoxes = true;
            this.lvwThuaDat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colChuSD,
            this.colVietTat,
            this.colDoiTuongSDQL,
            this.colMa,
            this.colSoThua,
            this.colDienTich,
            this.colMucDich,
            this.colMaCSDTrongDB});
            this.lvwThuaDat.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwThuaDat.FullRowSelect = true;
            this.lvwThuaDat.GridLines = true;
            this.lvwThuaDat.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwThuaDat.HoverSelection = true;
            this.lvwThuaDat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lvwThuaDat.Location = new System.Drawing.Point(8, 12);
            this.lvwThuaDat.Name = "lvwThuaDat";
            this.lvwThuaDat.Size = new System.Drawing.Size(699, 350);
            this.lvwThuaDat.TabIndex = 77;
            this.lvwThuaDat.UseCompatibleStateImageBehavior = false;
            this.lvwThuaDat.View = System.Windows.Forms.View.Details;
            // 
            // colChuSD
            // 
            this.colChuSD.Text = "Chñ sö dông qu¶n lý";
            this.colChuSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colChuSD.Width = 150;
            // 
            // colVietTat
            // 
            this.colVietTat.Text = "DTSD";
            this.colVietTat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVietTat.Width = 59;
            // 
            // colDoiTuongSDQL
            // 
            this.colDoiTuongSDQL.DisplayIndex = 6;
            this.colDoiTuongSDQL.Text = "DTSDQL tham kh¶o";
            this.colDoiTuongSDQL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDoiTuongSDQL.Width = 120;
            // 
            // colMa
            // 
            this.colMa.DisplayIndex = 2;
            this.colMa.Text = "Tê B§";
            this.colMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMa.Width = 80;
            // 
            // colSoThua
            // 
            this.colSoThua.DisplayIndex = 3;
            this.colSoThua.Text = "Thöa sè";
            this.colSoThua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSoThua.Width = 75;
            // 
            // colDienTich
            // 
            this.colDienTich.DisplayIndex = 4;
            this.colDienTich.Text = "DiÖn tÝch";
            this.colDienTich.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDienTich.Width = 80;
            // 
            // colMucDich
            // 
            this.colMucDich.DisplayIndex = 5;
            this.colMucDich.Text = "Môc ®Ých SD";
            this.colMucDich.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colMucDich.Width = 90;
            // 
            // colMaCSDTrongDB
            // 
            this.colMaCSDTrongDB.Text = "MCSD";
            this.colMaCSDTrongDB.Width = 0;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(77, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(520, 15);
            this.label2.TabIndex = 464;
            this.label2.Text = "DANH SÁCH CHỦ CẦN XEM LẠI ĐỐI TƯỢNG SỬ DỤNG, QUẢN LÝ ĐẤT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnBottom
            // 
            this.pnBottom.BackColor = System.Drawing.Color.SteelBlue;
            this.pnBottom.Controls.Add(this.label3);
            this.pnBottom.Controls.Add(this.btnUpdate);
            this.pnBottom.Controls.Add(this.btnCancel);
            this.pnBottom.Location = new System.Drawing.Point(-4, 401);
            this.pnBottom.Name = "panel1";
            this.pnBottom.Size = new System.Drawing.Size(724, 100);
            this.pnBottom.TabIndex = 465;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(18, 35);
            this.label3.Name = "label1";
            this.label3.Size = new System.Drawing.Size(699, 71);
            this.label3.TabIndex = 502;
            this.label3.Text = resources.GetString("label1.Text");
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(463, 6);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(149, 26);
            this.btnUpdate.TabIndex = 467;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(646, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 26);
            this.btnCancel.TabIndex = 468;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSaiDoiTuongSDQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 500);
            this.Controls.Add(this.pnBottom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox3);
            this.Name = "frmSaiDoiTuongSDQL";
            this.Text = "Danh sách các chủ  cần xem lại đối tượng sử dụng, quản lý đất";
            this.groupBox3.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

       #endregion
    }
}
