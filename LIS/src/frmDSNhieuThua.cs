/*
 * The form opens empty. lvwThuaDatBin must be called to store the owner's details and fill the
 * check list with that owner's parcels in the current commune. btnInDon reads only the ticked
 * items. It joins their sheet and parcel numbers into comma lists and sums their areas. It passes
 * these, with the stored details, as parameters to rDonDSNhieuThuaBinhPhuoc, which is shown in
 * frmReport.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// Danh sách nhiều thửa: lists every parcel of one land user; the parcels ticked in the list
    /// go into one multi-parcel application (rDonDSNhieuThuaBinhPhuoc). The registration screens
    /// show the form and then hand it the owner with lvwThuaDatBin.
    /// </summary>
    public class frmDSNhieuThua : Form
    {
        private Label lblChuSuDung;
        private ListView lvwThuaDat;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private MyXPButton btnInDon;
        private MyXPButton btnDong;
        private IContainer components = null;

        /// <summary>
        /// Set only by lvwThuaDatBin and read by btnInDon; before the first call they are null.
        /// </summary>
        private string sMa_CSD, sChuSuDung, sDiaChi, sXa, sLoaiDon;
        private bool bLoc;

        public frmDSNhieuThua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list with the parcels of land user strMaCSD in the current commune.
        /// strChuSuDung: title and name; strDiaChi: the owner's address; strXa: the commune title;
        /// bLocThua: the flag the report filters with; strMaTinh: the province code (reports differ by province);
        /// strLoaiDon: the application type (1 when the caller has none).
        /// </summary>
        public void lvwThuaDatBin(string strMaCSD, string strChuSuDung, string strDiaChi, string strXa, bool bLocThua, string strMaTinh, string strLoaiDon)
        {
            sMa_CSD = strMaCSD;
            sChuSuDung = strChuSuDung;
            sDiaChi = strDiaChi;
            sXa = strXa;
            bLoc = bLocThua;
            sLoaiDon = strLoaiDon;
            lblChuSuDung.Text = strChuSuDung;

            DataTable table = new DataTable();
            using (OleDbConnection cnn = new OleDbConnection(GlobalDefining.sConn))
            {
                OleDbCommand cmd = new OleDbCommand("Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh From THUADAT Where Ma_CSD = ? and Ma_Xa = ? order by SH_BD, Ma_Thua", cnn);
                // OleDb matches "?" placeholders by position, not by name, so the parameters must
                // be added in the order of the query. A null code is sent as "", which matches no
                // parcel instead of failing.
                cmd.Parameters.AddWithValue("@Ma_CSD", strMaCSD ?? "");
                cmd.Parameters.AddWithValue("@Ma_Xa", GlobalDefining.strMaXa ?? "");
                new OleDbDataAdapter(cmd).Fill(table);
            }
            // Clearing first lets a second call replace the list rather than append to it.
            lvwThuaDat.Items.Clear();
            ListViewLoader loader = new ListViewLoader();
            loader.FillListView(lvwThuaDat, table);
            // Every parcel starts ticked; the user unticks the ones to leave out of the
            // application.
            foreach (ListViewItem item in lvwThuaDat.Items)
                item.Checked = true;
        }

        private void btnInDon_Click(object sender, EventArgs e)
        {
            string sDSToBanDo = "", sDSThua = "";
            double dTongDienTich = 0;
            foreach (ListViewItem item in lvwThuaDat.CheckedItems)
            {
                // Subitems 0, 1 and 2 are read as sheet, parcel and area, the order of the column
                // headers. Parcels (5, 12, 250.5) and (5, 13, 100) give "5, 5", "12, 13" and
                // 350.5.
                sDSToBanDo += (sDSToBanDo == "" ? "" : ", ") + item.SubItems[0].Text;
                sDSThua += (sDSThua == "" ? "" : ", ") + item.SubItems[1].Text;
                double d;
                // An area that does not parse under the current culture is skipped rather than
                // stopping the print.
                if (double.TryParse(item.SubItems[2].Text, out d))
                    dTongDienTich += d;
            }
            // An empty parcel list means nothing was ticked, so no report is built.
            if (sDSThua == "")
            {
                MessageBox.Show("Vui lòng chọn thửa đất!", GlobalDefining.messCaption);
                return;
            }
            LIS.Reports.rDonDSNhieuThuaBinhPhuoc rpt = new LIS.Reports.rDonDSNhieuThuaBinhPhuoc();
            SetParameter(rpt, "paraMaXa", GlobalDefining.strMaXa);
            SetParameter(rpt, "paraToBanDo", sDSToBanDo);
            SetParameter(rpt, "paraThua", sDSThua);
            SetParameter(rpt, "paraChuSuDung", sChuSuDung);
            SetParameter(rpt, "paraDiaChi", sDiaChi);
            SetParameter(rpt, "paraTongDienTich", dTongDienTich);
            SetParameter(rpt, "paraXa", sXa);
            SetParameter(rpt, "paraLoaiDon", sLoaiDon);
            SetParameter(rpt, "paraMaCSD", sMa_CSD);
            SetParameter(rpt, "paraLoc", bLoc);
            // The report window is not modal, so this form stays open for another print.
            frmReport f = new frmReport();
            f.cRV.ReportSource = rpt;
            f.cRV.Refresh();
            f.Show();
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wraps one value as a single discrete value of the named report parameter. The name must
        /// exist among the report's parameter fields.
        /// </summary>
        private static void SetParameter(CrystalDecisions.CrystalReports.Engine.ReportClass rpt, string name, object value)
        {
            ParameterValues values = new ParameterValues();
            ParameterDiscreteValue value1 = new ParameterDiscreteValue();
            value1.Value = value;
            values.Add(value1);
            rpt.DataDefinition.ParameterFields[name].ApplyCurrentValues(values);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblChuSuDung = new Label();
            this.lvwThuaDat = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.btnInDon = new MyXPButton();
            this.btnDong = new MyXPButton();
            this.SuspendLayout();
            // 
            // lblChuSuDung
            // 
            this.lblChuSuDung.AutoSize = true;
            this.lblChuSuDung.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChuSuDung.ForeColor = SystemColors.HotTrack;
            this.lblChuSuDung.Location = new Point(9, 9);
            this.lblChuSuDung.Name = "lblChuSuDung";
            this.lblChuSuDung.Size = new Size(10, 15);
            this.lblChuSuDung.TabIndex = 0;
            // 
            // lvwThuaDat
            // 
            this.lvwThuaDat.CheckBoxes = true;
            this.lvwThuaDat.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5});
            this.lvwThuaDat.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvwThuaDat.FullRowSelect = true;
            this.lvwThuaDat.GridLines = true;
            this.lvwThuaDat.Location = new Point(9, 32);
            this.lvwThuaDat.Name = "lvwThuaDat";
            this.lvwThuaDat.Size = new Size(480, 276);
            this.lvwThuaDat.TabIndex = 2;
            this.lvwThuaDat.UseCompatibleStateImageBehavior = false;
            this.lvwThuaDat.View = View.Details;
            this.columnHeader1.Text = "Tờ BĐ";
            this.columnHeader1.Width = 60;
            this.columnHeader2.Text = "Thửa";
            this.columnHeader2.Width = 60;
            this.columnHeader3.Text = "Diện tích";
            this.columnHeader3.Width = 80;
            this.columnHeader4.Text = "Mục đích";
            this.columnHeader4.Width = 70;
            this.columnHeader5.Text = "Địa danh";
            this.columnHeader5.Width = 180;
            // 
            // btnInDon
            // 
            this.btnInDon.AdjustImageLocation = new Point(0, 0);
            this.btnInDon.BtnShape = emunType.BtnShape.Rectangle;
            this.btnInDon.BtnStyle = emunType.XPStyle.Default;
            this.btnInDon.Location = new Point(306, 316);
            this.btnInDon.Name = "btnInDon";
            this.btnInDon.Size = new Size(100, 26);
            this.btnInDon.TabIndex = 3;
            this.btnInDon.Text = "In đơn";
            this.btnInDon.UseVisualStyleBackColor = true;
            this.btnInDon.Click += new EventHandler(this.btnInDon_Click);
            // 
            // btnDong
            // 
            this.btnDong.AdjustImageLocation = new Point(0, 0);
            this.btnDong.BtnShape = emunType.BtnShape.Rectangle;
            this.btnDong.BtnStyle = emunType.XPStyle.Default;
            this.btnDong.Location = new Point(414, 316);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new Size(75, 26);
            this.btnDong.TabIndex = 4;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new EventHandler(this.btnDong_Click);
            // 
            // frmDSNhieuThua
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(498, 350);
            this.Controls.Add(this.lblChuSuDung);
            this.Controls.Add(this.lvwThuaDat);
            this.Controls.Add(this.btnInDon);
            this.Controls.Add(this.btnDong);
            this.MaximizeBox = false;
            this.Name = "frmDSNhieuThua";
            this.Text = "Danh sách nhiều thửa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
