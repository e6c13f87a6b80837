/*
 * Builds the chosen statistics workbooks for the current commune and opens them afterwards.
 * btnTaoBieu first makes sure the folder named by the commune code exists under the startup path.
 * It then runs each checked exporter in a fixed order on the UI thread, handing each one the same
 * progress bar after resetting it to 0. btnOpenBieu rebuilds file names through getTenFile and
 * opens those that exist, so it needs only the check boxes and files on disk, including files from
 * an earlier session. The place names in the title come from GlobalDefining when the form loads.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// Thống kê tờ thửa: the statistics forms of the commune, each written to
    /// &lt;MaXa&gt;\&lt;MaXa&gt;&lt;name&gt;.xls: forms 12, 13A and appendix 16 in one workbook
    /// (ExportExcel.Bieu1213A16, PhuLuc1213A16.xls), appendix 07
    /// (LandSummaryExporter.ExportLandSummaryToExcelXml, PhuLuc07.xls) and appendix 16 on its own
    /// (LandSummaryExporter.ExportLandSummary, PhuLuc16.xls).
    /// </summary>
    public class frmCacBieuVaPhuLucKhac : Form
    {
        private Label lblTieuDe;
        private GroupBox grpBieu;
        private CheckBox chkBieu1213A16;
        private CheckBox chkPhuLuc07;
        private CheckBox chkPhuLuc16;
        private ProgressBar prgBar;
        private MyXPButton btnTaoBieu;
        private MyXPButton btnOpenBieu;
        private MyXPButton btnThoat;
        private System.ComponentModel.IContainer components = null;

        public frmCacBieuVaPhuLucKhac()
        {
            InitializeComponent();
            // The exporters receive prgBar itself, so they work against this 0 to 100 range in
            // steps of 1.
            prgBar.Minimum = 0;
            prgBar.Maximum = 100;
            prgBar.Step = 1;
        }

        private void frmCacBieuVaPhuLucKhac_Load(object sender, EventArgs e)
        {
            lblTieuDe.Text = "Các biểu và phụ lục: " + GlobalDefining.TenXa + ", " + GlobalDefining.TenHuyen + ", " + GlobalDefining.TenTinh;
        }

        private string getTenFile(string strBieu)
        {
            // Example: with a startup path of C:\LIS, commune code 12345 and strBieu "PhuLuc07",
            // the result is C:\LIS\12345\12345PhuLuc07.xls.
            return Application.StartupPath + @"\" + GlobalDefining.strMaXa + @"\" + GlobalDefining.strMaXa + strBieu + ".xls";
        }

        private void btnTaoBieu_Click(object sender, EventArgs e)
        {
            // With nothing checked, the handler returns before creating the folder or showing the
            // bar.
            if (!chkBieu1213A16.Checked && !chkPhuLuc07.Checked && !chkPhuLuc16.Checked)
            {
                MessageBox.Show("Vui lòng chọn biểu cần tạo!", GlobalDefining.messCaption);
                return;
            }

            String ab = Application.StartupPath + @"\" + GlobalDefining.strMaXa;
            // The folder is created before any exporter runs.
            if (!Directory.Exists(ab))
            {
                Directory.CreateDirectory(ab);
            }

            // The bar stays visible across all exporters. Resetting it to 0 before each one makes
            // it restart for every workbook.
            prgBar.Visible = true;
            // The three blocks are independent. An exception thrown by one leaves the handler, so
            // later exporters do not run and the bar stays shown.
            if (chkBieu1213A16.Checked)
            {
                prgBar.Value = 0;
                LIS.ExcelComponents.ExportExcel oExport = new LIS.ExcelComponents.ExportExcel();
                oExport.Bieu1213A16(prgBar, GlobalDefining.TenXa, GlobalDefining.TenHuyen, GlobalDefining.TenTinh);
            }
            if (chkPhuLuc07.Checked)
            {
                prgBar.Value = 0;
                LandSummaryExporter oExporter = new LandSummaryExporter();
                oExporter.ExportLandSummaryToExcelXml(prgBar, GlobalDefining.TenXa, GlobalDefining.TenHuyen, GlobalDefining.TenTinh);
            }
            if (chkPhuLuc16.Checked)
            {
                prgBar.Value = 0;
                LandSummaryExporter oExporter = new LandSummaryExporter();
                oExporter.ExportLandSummary(prgBar, GlobalDefining.TenXa, GlobalDefining.TenHuyen, GlobalDefining.TenTinh);
            }
            // The bar is cleared and hidden only after all checked exporters have returned.
            prgBar.Value = 0;
            prgBar.Visible = false;
            // This message appears without any check on which files were actually written.
            MessageBox.Show("Đã tạo xong các biểu đã chọn !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Opens each chosen form that has been written.
        /// </summary>
        private void btnOpenBieu_Click(object sender, EventArgs e)
        {
            // Records whether at least one file was handed to the shell. It decides the warning
            // below.
            bool blnMo = false;
            // Unchecked entries are null, so the loop skips them. The order follows the three
            // check boxes.
            string[] arrBieu = { chkBieu1213A16.Checked ? "PhuLuc1213A16" : null, chkPhuLuc07.Checked ? "PhuLuc07" : null, chkPhuLuc16.Checked ? "PhuLuc16" : null };
            foreach (string strBieu in arrBieu)
            {
                // A checked workbook whose file does not exist is skipped without any message of
                // its own.
                if (strBieu != null && new FileInfo(getTenFile(strBieu)).Exists)
                {
                    // Passing a .xls path to Process.Start lets the shell open it with the program
                    // associated with that extension.
                    System.Diagnostics.Process.Start(getTenFile(strBieu));
                    blnMo = true;
                }
            }
            if (!blnMo)
            {
                // Shown when nothing is checked, or when none of the checked files exists yet.
                MessageBox.Show("Vui lòng tạo biểu trước khi mở !", GlobalDefining.messCaption);
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// chkBieu1213A16 starts checked and the other two unchecked. prgBar starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTieuDe = new Label();
            this.grpBieu = new GroupBox();
            this.chkBieu1213A16 = new CheckBox();
            this.chkPhuLuc07 = new CheckBox();
            this.chkPhuLuc16 = new CheckBox();
            this.prgBar = new ProgressBar();
            this.btnTaoBieu = new MyXPButton();
            this.btnOpenBieu = new MyXPButton();
            this.btnThoat = new MyXPButton();
            this.grpBieu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblTieuDe.ForeColor = Color.Navy;
            this.lblTieuDe.Location = new Point(12, 9);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(460, 23);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grpBieu
            // 
            this.grpBieu.Controls.Add(this.chkBieu1213A16);
            this.grpBieu.Controls.Add(this.chkPhuLuc07);
            this.grpBieu.Controls.Add(this.chkPhuLuc16);
            this.grpBieu.Location = new Point(12, 40);
            this.grpBieu.Name = "grpBieu";
            this.grpBieu.Size = new Size(460, 100);
            this.grpBieu.TabIndex = 1;
            this.grpBieu.TabStop = false;
            this.grpBieu.Text = "Biểu cần tạo";
            // 
            // chkBieu1213A16
            // 
            this.chkBieu1213A16.Checked = true;
            this.chkBieu1213A16.CheckState = CheckState.Checked;
            this.chkBieu1213A16.Location = new Point(15, 22);
            this.chkBieu1213A16.Name = "chkBieu1213A16";
            this.chkBieu1213A16.Size = new Size(430, 20);
            this.chkBieu1213A16.TabIndex = 0;
            this.chkBieu1213A16.Text = "Biểu 13A, phụ lục 12 và 16 (thống kê tờ thửa)";
            // 
            // chkPhuLuc07
            // 
            this.chkPhuLuc07.Location = new Point(15, 47);
            this.chkPhuLuc07.Name = "chkPhuLuc07";
            this.chkPhuLuc07.Size = new Size(430, 20);
            this.chkPhuLuc07.TabIndex = 1;
            this.chkPhuLuc07.Text = "Phụ lục 07 (diện tích theo mục đích sử dụng của từng tờ bản đồ)";
            // 
            // chkPhuLuc16
            // 
            this.chkPhuLuc16.Location = new Point(15, 72);
            this.chkPhuLuc16.Name = "chkPhuLuc16";
            this.chkPhuLuc16.Size = new Size(430, 20);
            this.chkPhuLuc16.TabIndex = 2;
            this.chkPhuLuc16.Text = "Phụ lục 16 (tổng hợp theo tờ bản đồ)";
            // 
            // prgBar
            // 
            this.prgBar.Location = new Point(12, 150);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new Size(460, 16);
            this.prgBar.TabIndex = 2;
            this.prgBar.Visible = false;
            // 
            // btnTaoBieu
            // 
            this.btnTaoBieu.Location = new Point(60, 176);
            this.btnTaoBieu.Name = "btnTaoBieu";
            this.btnTaoBieu.Size = new Size(120, 28);
            this.btnTaoBieu.TabIndex = 3;
            this.btnTaoBieu.Text = "Tạo biểu";
            this.btnTaoBieu.Click += new EventHandler(this.btnTaoBieu_Click);
            // 
            // btnOpenBieu
            // 
            this.btnOpenBieu.Location = new Point(190, 176);
            this.btnOpenBieu.Name = "btnOpenBieu";
            this.btnOpenBieu.Size = new Size(120, 28);
            this.btnOpenBieu.TabIndex = 4;
            this.btnOpenBieu.Text = "Mở biểu";
            this.btnOpenBieu.Click += new EventHandler(this.btnOpenBieu_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Location = new Point(320, 176);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(120, 28);
            this.btnThoat.TabIndex = 5;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            // 
            // frmCacBieuVaPhuLucKhac
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 216);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.grpBieu);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.btnTaoBieu);
            this.Controls.Add(this.btnOpenBieu);
            this.Controls.Add(this.btnThoat);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCacBieuVaPhuLucKhac";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thống kê tờ thửa (biểu 13A và phụ lục 07, 12, 15, 16)";
            this.Load += new EventHandler(this.frmCacBieuVaPhuLucKhac_Load);
            this.grpBieu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
