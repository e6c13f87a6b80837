using System;
using System.Windows.Forms;

namespace LIS
{
    public partial class frmGMLXML
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.optTatCa = new System.Windows.Forms.RadioButton();
            this.optTheoFileExcel = new System.Windows.Forms.RadioButton();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtToBanDo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTuThuaSo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDenThuaSo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optAllThua = new System.Windows.Forms.RadioButton();
            this.optThuaDDK = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.optHoSo = new System.Windows.Forms.RadioButton();
            this.optThua = new System.Windows.Forms.RadioButton();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTuHang = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDenHang = new System.Windows.Forms.TextBox();
            this.btnKiemTra = new LIS.Components.MyXPButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboDotDangKy = new System.Windows.Forms.ComboBox();
            this.optAll = new System.Windows.Forms.RadioButton();
            this.chkDangKy = new System.Windows.Forms.CheckBox();
            this.chkGCN = new System.Windows.Forms.CheckBox();
            this.chkGUID = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lbThongBao = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnToXML = new LIS.Components.MyXPButton();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gb2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gb1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Location = new System.Drawing.Point(0, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(640, 46);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "";
            this.lblTieuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 6);
            this.panel1.TabIndex = 1;
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.optTatCa);
            this.groupBox5.Controls.Add(this.optTheoFileExcel);
            this.groupBox5.Location = new System.Drawing.Point(10, 58);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(620, 45);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.Text = "Chọn hồ sơ kết xuất";
            // 
            // optTatCa
            // 
            this.optTatCa.Location = new System.Drawing.Point(15, 18);
            this.optTatCa.Name = "optTatCa";
            this.optTatCa.Size = new System.Drawing.Size(260, 20);
            this.optTatCa.TabIndex = 0;
            this.optTatCa.Text = "Theo tờ bản đồ, thửa đất";
            this.optTatCa.Checked = true;
            this.optTatCa.CheckedChanged += new System.EventHandler(this.optTatCa_CheckedChanged);
            // 
            // optTheoFileExcel
            // 
            this.optTheoFileExcel.Location = new System.Drawing.Point(320, 18);
            this.optTheoFileExcel.Name = "optTheoFileExcel";
            this.optTheoFileExcel.Size = new System.Drawing.Size(260, 20);
            this.optTheoFileExcel.TabIndex = 1;
            this.optTheoFileExcel.Text = "Theo danh sách trong file Excel";
            this.optTheoFileExcel.CheckedChanged += new System.EventHandler(this.optTheoFileExcel_CheckedChanged);
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.groupBox1);
            this.gb2.Controls.Add(this.groupBox2);
            this.gb2.Controls.Add(this.groupBox4);
            this.gb2.Location = new System.Drawing.Point(10, 108);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(620, 150);
            this.gb2.TabIndex = 3;
            this.gb2.Text = "Theo tờ bản đồ, thửa đất";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtToBanDo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTuThuaSo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtDenThuaSo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(10, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Phạm vi";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tờ bản đồ";
            // 
            // txtToBanDo
            // 
            this.txtToBanDo.Location = new System.Drawing.Point(85, 20);
            this.txtToBanDo.Name = "txtToBanDo";
            this.txtToBanDo.Size = new System.Drawing.Size(80, 20);
            this.txtToBanDo.TabIndex = 1;
            this.txtToBanDo.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(190, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Từ thửa số";
            // 
            // txtTuThuaSo
            // 
            this.txtTuThuaSo.Location = new System.Drawing.Point(265, 20);
            this.txtTuThuaSo.Name = "txtTuThuaSo";
            this.txtTuThuaSo.Size = new System.Drawing.Size(80, 20);
            this.txtTuThuaSo.TabIndex = 3;
            this.txtTuThuaSo.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(370, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "Đến thửa số";
            // 
            // txtDenThuaSo
            // 
            this.txtDenThuaSo.Location = new System.Drawing.Point(450, 20);
            this.txtDenThuaSo.Name = "txtDenThuaSo";
            this.txtDenThuaSo.Size = new System.Drawing.Size(80, 20);
            this.txtDenThuaSo.TabIndex = 5;
            this.txtDenThuaSo.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(580, 18);
            this.label6.TabIndex = 6;
            this.label6.Text = "Để trống tờ bản đồ: kết xuất cả xã; để trống số thửa: cả tờ bản đồ.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optAllThua);
            this.groupBox2.Controls.Add(this.optThuaDDK);
            this.groupBox2.Location = new System.Drawing.Point(10, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Thửa đất";
            // 
            // optAllThua
            // 
            this.optAllThua.Location = new System.Drawing.Point(10, 20);
            this.optAllThua.Name = "optAllThua";
            this.optAllThua.Size = new System.Drawing.Size(120, 20);
            this.optAllThua.TabIndex = 0;
            this.optAllThua.Text = "Tất cả các thửa";
            this.optAllThua.Checked = true;
            // 
            // optThuaDDK
            // 
            this.optThuaDDK.Location = new System.Drawing.Point(140, 20);
            this.optThuaDDK.Name = "optThuaDDK";
            this.optThuaDDK.Size = new System.Drawing.Size(145, 20);
            this.optThuaDDK.TabIndex = 1;
            this.optThuaDDK.Text = "Thửa đã đăng ký";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.optHoSo);
            this.groupBox4.Controls.Add(this.optThua);
            this.groupBox4.Location = new System.Drawing.Point(315, 92);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 50);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.Text = "Mỗi hồ sơ là";
            // 
            // optHoSo
            // 
            this.optHoSo.Location = new System.Drawing.Point(10, 20);
            this.optHoSo.Name = "optHoSo";
            this.optHoSo.Size = new System.Drawing.Size(150, 20);
            this.optHoSo.TabIndex = 0;
            this.optHoSo.Text = "Một giấy chứng nhận";
            this.optHoSo.Checked = true;
            // 
            // optThua
            // 
            this.optThua.Location = new System.Drawing.Point(170, 20);
            this.optThua.Name = "optThua";
            this.optThua.Size = new System.Drawing.Size(110, 20);
            this.optThua.TabIndex = 1;
            this.optThua.Text = "Một thửa đất";
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.label1);
            this.gb1.Controls.Add(this.txtFileName);
            this.gb1.Controls.Add(this.btnOpenFileDlg);
            this.gb1.Controls.Add(this.lnkExcel);
            this.gb1.Controls.Add(this.label8);
            this.gb1.Controls.Add(this.txtTuHang);
            this.gb1.Controls.Add(this.label9);
            this.gb1.Controls.Add(this.txtDenHang);
            this.gb1.Controls.Add(this.btnKiemTra);
            this.gb1.Controls.Add(this.panel6);
            this.gb1.Location = new System.Drawing.Point(10, 262);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(620, 200);
            this.gb1.TabIndex = 4;
            this.gb1.Text = "Theo file Excel";
            this.gb1.Enabled = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Excel";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(75, 20);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(380, 20);
            this.txtFileName.TabIndex = 1;
            this.txtFileName.Text = "";
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(460, 18);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(40, 24);
            this.btnOpenFileDlg.TabIndex = 2;
            this.btnOpenFileDlg.Text = "...";
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // lnkExcel
            // 
            this.lnkExcel.Location = new System.Drawing.Point(510, 22);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(100, 20);
            this.lnkExcel.TabIndex = 3;
            this.lnkExcel.Text = "Mẫu file Excel";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Từ hàng";
            // 
            // txtTuHang
            // 
            this.txtTuHang.Location = new System.Drawing.Point(75, 48);
            this.txtTuHang.Name = "txtTuHang";
            this.txtTuHang.Size = new System.Drawing.Size(60, 20);
            this.txtTuHang.TabIndex = 5;
            this.txtTuHang.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(150, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.TabIndex = 6;
            this.label9.Text = "Đến hàng";
            // 
            // txtDenHang
            // 
            this.txtDenHang.Location = new System.Drawing.Point(215, 48);
            this.txtDenHang.Name = "txtDenHang";
            this.txtDenHang.Size = new System.Drawing.Size(60, 20);
            this.txtDenHang.TabIndex = 7;
            this.txtDenHang.Text = "1000";
            // 
            // btnKiemTra
            // 
            this.btnKiemTra.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnKiemTra.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnKiemTra.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnKiemTra.Location = new System.Drawing.Point(460, 46);
            this.btnKiemTra.Name = "btnKiemTra";
            this.btnKiemTra.Size = new System.Drawing.Size(150, 24);
            this.btnKiemTra.TabIndex = 8;
            this.btnKiemTra.Text = "Kiểm tra thửa trong file";
            this.btnKiemTra.Click += new System.EventHandler(this.btnKiemTra_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvExcel);
            this.panel6.Location = new System.Drawing.Point(10, 76);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(600, 118);
            this.panel6.TabIndex = 9;
            // 
            // dgvExcel
            // 
            this.dgvExcel.Location = new System.Drawing.Point(0, 0);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(600, 118);
            this.dgvExcel.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cboDotDangKy);
            this.groupBox3.Controls.Add(this.optAll);
            this.groupBox3.Controls.Add(this.chkDangKy);
            this.groupBox3.Controls.Add(this.chkGCN);
            this.groupBox3.Controls.Add(this.chkGUID);
            this.groupBox3.Location = new System.Drawing.Point(10, 466);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(620, 48);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.Text = "Tùy chọn";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "Đợt đăng ký";
            // 
            // cboDotDangKy
            // 
            this.cboDotDangKy.Location = new System.Drawing.Point(95, 17);
            this.cboDotDangKy.Name = "cboDotDangKy";
            this.cboDotDangKy.Size = new System.Drawing.Size(100, 21);
            this.cboDotDangKy.TabIndex = 1;
            this.cboDotDangKy.Text = "";
            // 
            // optAll
            // 
            this.optAll.Location = new System.Drawing.Point(205, 18);
            this.optAll.Name = "optAll";
            this.optAll.Size = new System.Drawing.Size(70, 20);
            this.optAll.TabIndex = 2;
            this.optAll.Text = "Tất cả";
            this.optAll.Checked = true;
            // 
            // chkDangKy
            // 
            this.chkDangKy.Location = new System.Drawing.Point(285, 18);
            this.chkDangKy.Name = "chkDangKy";
            this.chkDangKy.Size = new System.Drawing.Size(90, 20);
            this.chkDangKy.TabIndex = 3;
            this.chkDangKy.Text = "Đăng ký";
            // 
            // chkGCN
            // 
            this.chkGCN.Location = new System.Drawing.Point(385, 18);
            this.chkGCN.Name = "chkGCN";
            this.chkGCN.Size = new System.Drawing.Size(120, 20);
            this.chkGCN.TabIndex = 4;
            this.chkGCN.Text = "Giấy chứng nhận";
            // 
            // chkGUID
            // 
            this.chkGUID.Location = new System.Drawing.Point(515, 18);
            this.chkGUID.Name = "chkGUID";
            this.chkGUID.Size = new System.Drawing.Size(90, 20);
            this.chkGUID.TabIndex = 5;
            this.chkGUID.Text = "Mã GUID";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 520);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 6);
            this.panel2.TabIndex = 6;
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.prbar);
            this.panel3.Controls.Add(this.lbThongBao);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.btnToXML);
            this.panel3.Location = new System.Drawing.Point(0, 526);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 74);
            this.panel3.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 20);
            this.label15.TabIndex = 0;
            this.label15.Text = "Tiến trình";
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(85, 8);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(545, 18);
            this.prbar.TabIndex = 1;
            // 
            // lbThongBao
            // 
            this.lbThongBao.Location = new System.Drawing.Point(10, 36);
            this.lbThongBao.Name = "lbThongBao";
            this.lbThongBao.Size = new System.Drawing.Size(420, 30);
            this.lbThongBao.TabIndex = 2;
            this.lbThongBao.Text = "";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 0);
            this.label7.TabIndex = 3;
            this.label7.Text = "";
            // 
            // btnToXML
            // 
            this.btnToXML.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnToXML.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnToXML.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnToXML.Location = new System.Drawing.Point(440, 36);
            this.btnToXML.Name = "btnToXML";
            this.btnToXML.Size = new System.Drawing.Size(190, 28);
            this.btnToXML.TabIndex = 4;
            this.btnToXML.Text = "Kết xuất hồ sơ ra file XML";
            this.btnToXML.Click += new System.EventHandler(this.btnToXML_Click);
            // 
            // frmGMLXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 600);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Name = "frmGMLXML";
            this.Text = "Kết xuất hồ sơ địa chính ra file XML";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGMLXML_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
