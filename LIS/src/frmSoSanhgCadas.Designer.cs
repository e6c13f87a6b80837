namespace LIS
{
    partial class frmSoSanhgCadas
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbFile = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.btnOpenFile = new LIS.Components.MyXPButton();
            this.btnExportExcel = new LIS.Components.MyXPButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lvwToBanDo2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.txtTongDienTichTo2 = new System.Windows.Forms.TextBox();
            this.txtTongThua2 = new System.Windows.Forms.TextBox();
            this.txtBanDo2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgvThuaDat2 = new System.Windows.Forms.DataGridView();
            this.lbThongTinTongHop2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lvwToBanDo = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.txtTongDienTichTo = new System.Windows.Forms.TextBox();
            this.txtTongThua = new System.Windows.Forms.TextBox();
            this.txtBanDo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.lbThongTinTongHop = new System.Windows.Forms.Label();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk2024 = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.SteelBlue;
            this.panel5.Location = new System.Drawing.Point(3, 538);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(993, 8);
            this.panel5.TabIndex = 558;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chk2024);
            this.groupBox3.Controls.Add(this.txtPath);
            this.groupBox3.Controls.Add(this.btnOpenFileDlg);
            this.groupBox3.Location = new System.Drawing.Point(495, 484);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(497, 49);
            this.groupBox3.TabIndex = 559;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chọn mở file gCadas";
            // 
            // txtPath
            // 
            this.txtPath.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath.ForeColor = System.Drawing.Color.Black;
            this.txtPath.Location = new System.Drawing.Point(103, 18);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(264, 22);
            this.txtPath.TabIndex = 553;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(373, 17);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(121, 26);
            this.btnOpenFileDlg.TabIndex = 552;
            this.btnOpenFileDlg.Text = "Mở file gCadas (*.gtp)";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbFile);
            this.groupBox1.Controls.Add(this.prbar);
            this.groupBox1.Controls.Add(this.btnOpenFile);
            this.groupBox1.Controls.Add(this.btnExportExcel);
            this.groupBox1.Location = new System.Drawing.Point(15, 478);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 59);
            this.groupBox1.TabIndex = 557;
            this.groupBox1.TabStop = false;
            // 
            // lbFile
            // 
            this.lbFile.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFile.ForeColor = System.Drawing.Color.Black;
            this.lbFile.Location = new System.Drawing.Point(-3, 6);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(464, 21);
            this.lbFile.TabIndex = 551;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(0, 52);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(467, 7);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 550;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOpenFile.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFile.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenFile.Location = new System.Drawing.Point(328, 26);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(133, 26);
            this.btnOpenFile.TabIndex = 549;
            this.btnOpenFile.Text = "   Mở file so sánh Excel";
            this.btnOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnExportExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnExportExcel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnExportExcel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportExcel.Location = new System.Drawing.Point(92, 26);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(140, 26);
            this.btnExportExcel.TabIndex = 548;
            this.btnExportExcel.Text = "   Tạo thông tin so sánh ";
            this.btnExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.txtTongDienTichTo2);
            this.groupBox4.Controls.Add(this.txtTongThua2);
            this.groupBox4.Controls.Add(this.txtBanDo2);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.panel7);
            this.groupBox4.Controls.Add(this.lbThongTinTongHop2);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(493, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(502, 425);
            this.groupBox4.TabIndex = 556;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dữ liệu gCadas";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Controls.Add(this.lvwToBanDo2);
            this.panel6.Location = new System.Drawing.Point(1, 71);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(77, 354);
            this.panel6.TabIndex = 530;
            // 
            // lvwToBanDo2
            // 
            this.lvwToBanDo2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwToBanDo2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwToBanDo2.FullRowSelect = true;
            this.lvwToBanDo2.GridLines = true;
            this.lvwToBanDo2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwToBanDo2.HideSelection = false;
            this.lvwToBanDo2.HoverSelection = true;
            this.lvwToBanDo2.Location = new System.Drawing.Point(1, 1);
            this.lvwToBanDo2.MultiSelect = false;
            this.lvwToBanDo2.Name = "lvwToBanDo2";
            this.lvwToBanDo2.Size = new System.Drawing.Size(75, 350);
            this.lvwToBanDo2.TabIndex = 75;
            this.lvwToBanDo2.UseCompatibleStateImageBehavior = false;
            this.lvwToBanDo2.View = System.Windows.Forms.View.Details;
            this.lvwToBanDo2.SelectedIndexChanged += new System.EventHandler(this.lvwToBanDo2_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Tờ bản đồ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 68;
            // 
            // txtTongDienTichTo2
            // 
            this.txtTongDienTichTo2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTongDienTichTo2.ForeColor = System.Drawing.Color.Black;
            this.txtTongDienTichTo2.Location = new System.Drawing.Point(428, 42);
            this.txtTongDienTichTo2.Name = "txtTongDienTichTo2";
            this.txtTongDienTichTo2.Size = new System.Drawing.Size(71, 22);
            this.txtTongDienTichTo2.TabIndex = 529;
            this.txtTongDienTichTo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTongThua2
            // 
            this.txtTongThua2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTongThua2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTongThua2.ForeColor = System.Drawing.Color.Black;
            this.txtTongThua2.Location = new System.Drawing.Point(243, 42);
            this.txtTongThua2.Name = "txtTongThua2";
            this.txtTongThua2.Size = new System.Drawing.Size(71, 22);
            this.txtTongThua2.TabIndex = 528;
            this.txtTongThua2.Text = "111";
            this.txtTongThua2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBanDo2
            // 
            this.txtBanDo2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBanDo2.ForeColor = System.Drawing.Color.Black;
            this.txtBanDo2.Location = new System.Drawing.Point(70, 42);
            this.txtBanDo2.Name = "txtBanDo2";
            this.txtBanDo2.Size = new System.Drawing.Size(57, 23);
            this.txtBanDo2.TabIndex = 527;
            this.txtBanDo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.label5.Location = new System.Drawing.Point(328, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 22);
            this.label5.TabIndex = 526;
            this.label5.Text = "Tổng diện tích tờ";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(160, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 22);
            this.label6.TabIndex = 525;
            this.label6.Text = "Tổng số thửa";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.label7.Location = new System.Drawing.Point(4, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 22);
            this.label7.TabIndex = 524;
            this.label7.Text = "Tờ bản đồ";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.SteelBlue;
            this.panel7.Controls.Add(this.dgvThuaDat2);
            this.panel7.Location = new System.Drawing.Point(84, 71);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(419, 361);
            this.panel7.TabIndex = 522;
            // 
            // dgvThuaDat2
            // 
            this.dgvThuaDat2.AllowUserToAddRows = false;
            this.dgvThuaDat2.AllowUserToDeleteRows = false;
            this.dgvThuaDat2.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThuaDat2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat2.Location = new System.Drawing.Point(2, 1);
            this.dgvThuaDat2.MultiSelect = false;
            this.dgvThuaDat2.Name = "dgvThuaDat2";
            this.dgvThuaDat2.RowHeadersWidth = 5;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThuaDat2.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvThuaDat2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThuaDat2.Size = new System.Drawing.Size(415, 348);
            this.dgvThuaDat2.TabIndex = 49;
            // 
            // lbThongTinTongHop2
            // 
            this.lbThongTinTongHop2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbThongTinTongHop2.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbThongTinTongHop2.Location = new System.Drawing.Point(6, 16);
            this.lbThongTinTongHop2.Name = "lbThongTinTongHop2";
            this.lbThongTinTongHop2.Size = new System.Drawing.Size(465, 29);
            this.lbThongTinTongHop2.TabIndex = 519;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Controls.Add(this.txtTongDienTichTo);
            this.groupBox2.Controls.Add(this.txtTongThua);
            this.groupBox2.Controls.Add(this.txtBanDo);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.lbThongTinTongHop);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(8, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(477, 425);
            this.groupBox2.TabIndex = 555;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dữ liệu Mellaza";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Controls.Add(this.lvwToBanDo);
            this.panel4.Location = new System.Drawing.Point(1, 71);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(77, 351);
            this.panel4.TabIndex = 530;
            // 
            // lvwToBanDo
            // 
            this.lvwToBanDo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.lvwToBanDo.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwToBanDo.FullRowSelect = true;
            this.lvwToBanDo.GridLines = true;
            this.lvwToBanDo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwToBanDo.HideSelection = false;
            this.lvwToBanDo.HoverSelection = true;
            this.lvwToBanDo.Location = new System.Drawing.Point(1, 1);
            this.lvwToBanDo.MultiSelect = false;
            this.lvwToBanDo.Name = "lvwToBanDo";
            this.lvwToBanDo.Size = new System.Drawing.Size(77, 348);
            this.lvwToBanDo.TabIndex = 75;
            this.lvwToBanDo.UseCompatibleStateImageBehavior = false;
            this.lvwToBanDo.View = System.Windows.Forms.View.Details;
            this.lvwToBanDo.SelectedIndexChanged += new System.EventHandler(this.lvwToBanDo_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Tờ bản đồ";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 68;
            // 
            // txtTongDienTichTo
            // 
            this.txtTongDienTichTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTongDienTichTo.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTongDienTichTo.ForeColor = System.Drawing.Color.Black;
            this.txtTongDienTichTo.Location = new System.Drawing.Point(399, 42);
            this.txtTongDienTichTo.Name = "txtTongDienTichTo";
            this.txtTongDienTichTo.Size = new System.Drawing.Size(71, 22);
            this.txtTongDienTichTo.TabIndex = 529;
            this.txtTongDienTichTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTongThua
            // 
            this.txtTongThua.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTongThua.ForeColor = System.Drawing.Color.Black;
            this.txtTongThua.Location = new System.Drawing.Point(227, 42);
            this.txtTongThua.Name = "txtTongThua";
            this.txtTongThua.Size = new System.Drawing.Size(71, 22);
            this.txtTongThua.TabIndex = 528;
            this.txtTongThua.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBanDo
            // 
            this.txtBanDo.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBanDo.ForeColor = System.Drawing.Color.Black;
            this.txtBanDo.Location = new System.Drawing.Point(65, 42);
            this.txtBanDo.Name = "txtBanDo";
            this.txtBanDo.Size = new System.Drawing.Size(54, 23);
            this.txtBanDo.TabIndex = 527;
            this.txtBanDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(301, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 22);
            this.label11.TabIndex = 526;
            this.label11.Text = "Tổng diện tích tờ";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(163, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 525;
            this.label10.Text = "Tổng thửa";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(4, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 22);
            this.label9.TabIndex = 524;
            this.label9.Text = "Tờ bản đồ";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Controls.Add(this.dgvThuaDat);
            this.panel3.Location = new System.Drawing.Point(82, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(392, 354);
            this.panel3.TabIndex = 522;
            // 
            // dgvThuaDat
            // 
            this.dgvThuaDat.AllowUserToAddRows = false;
            this.dgvThuaDat.AllowUserToDeleteRows = false;
            this.dgvThuaDat.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThuaDat.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat.Location = new System.Drawing.Point(3, 1);
            this.dgvThuaDat.MultiSelect = false;
            this.dgvThuaDat.Name = "dgvThuaDat";
            this.dgvThuaDat.RowHeadersWidth = 5;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThuaDat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvThuaDat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThuaDat.Size = new System.Drawing.Size(386, 348);
            this.dgvThuaDat.TabIndex = 49;
            // 
            // lbThongTinTongHop
            // 
            this.lbThongTinTongHop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbThongTinTongHop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbThongTinTongHop.Location = new System.Drawing.Point(6, 16);
            this.lbThongTinTongHop.Name = "lbThongTinTongHop";
            this.lbThongTinTongHop.Size = new System.Drawing.Size(464, 29);
            this.lbThongTinTongHop.TabIndex = 519;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(8, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(989, 34);
            this.lblTieuDe.TabIndex = 553;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(999, 7);
            this.panel2.TabIndex = 554;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(995, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(3, 545);
            this.panel1.TabIndex = 616;
            // 
            // chk2024
            // 
            this.chk2024.AutoSize = true;
            this.chk2024.Checked = true;
            this.chk2024.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk2024.Location = new System.Drawing.Point(7, 21);
            this.chk2024.Name = "chk2024";
            this.chk2024.Size = new System.Drawing.Size(90, 17);
            this.chk2024.TabIndex = 554;
            this.chk2024.Text = "Gcadas 2024";
            this.chk2024.UseVisualStyleBackColor = true;
            // 
            // frmSoSanhgCadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 547);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel2);
            this.Name = "frmSoSanhgCadas";
            this.Text = "So sánh Mellaza và gCadas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSoSanhgCadas_FormClosing);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtPath;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbFile;
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnOpenFile;
        private LIS.Components.MyXPButton btnExportExcel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListView lvwToBanDo2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TextBox txtTongDienTichTo2;
        private System.Windows.Forms.TextBox txtTongThua2;
        private System.Windows.Forms.TextBox txtBanDo2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridView dgvThuaDat2;
        private System.Windows.Forms.Label lbThongTinTongHop2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListView lvwToBanDo;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TextBox txtTongDienTichTo;
        private System.Windows.Forms.TextBox txtTongThua;
        private System.Windows.Forms.TextBox txtBanDo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvThuaDat;
        private System.Windows.Forms.Label lbThongTinTongHop;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk2024;
    }
}
