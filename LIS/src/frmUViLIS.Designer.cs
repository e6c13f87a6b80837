namespace LIS
{
    partial class frmUViLIS
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSQLServer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCSDL = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnTestConnect = new LIS.Components.MyXPButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMaXa = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbVILIS = new System.Windows.Forms.RadioButton();
            this.rbiLand = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbDaNhapNoiCapGCN = new System.Windows.Forms.RadioButton();
            this.rbTheoKhuVuc = new System.Windows.Forms.RadioButton();
            this.chkDangKy = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbUpdateAll = new System.Windows.Forms.RadioButton();
            this.rbUpdateChonNgay = new System.Windows.Forms.RadioButton();
            this.lb1 = new System.Windows.Forms.Label();
            this.txtTuNgay = new System.Windows.Forms.TextBox();
            this.lb2 = new System.Windows.Forms.Label();
            this.txtDenNgay = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChuyenSangVILIS = new LIS.Components.MyXPButton();
            this.btnChuyenSangVILIS1 = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.btnHoSoQuet = new LIS.Components.MyXPButton();
            this.cmdXoaHSQ = new LIS.Components.MyXPButton();
            this.btnOpenFolder = new LIS.Components.MyXPButton();
            this.btnUpdateILand = new LIS.Components.MyXPButton();
            this.btnUpdateeLand = new LIS.Components.MyXPButton();
            this.btnUpdateLoaiDon = new LIS.Components.MyXPButton();
            this.btnCes2ViLIS = new LIS.Components.MyXPButton();
            this.btnSapXepLaiChuThua = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Location = new System.Drawing.Point(0, 2);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(560, 34);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "Cập nhật dữ liệu từ MELLAZA sang ViLIS 2.0";
            this.lblTieuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 8);
            this.panel1.TabIndex = 1;
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtServerName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSQLServer);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCSDL);
            this.groupBox1.Location = new System.Drawing.Point(7, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 130);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "Máy chủ SQL Server";
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Máy chủ";
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(106, 25);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(150, 20);
            this.txtServerName.TabIndex = 4;
            this.txtServerName.Text = "";
            this.txtServerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "Hệ quản trị CSDL";
            // 
            // txtSQLServer
            // 
            this.txtSQLServer.Location = new System.Drawing.Point(106, 58);
            this.txtSQLServer.Name = "txtSQLServer";
            this.txtSQLServer.Size = new System.Drawing.Size(150, 20);
            this.txtSQLServer.TabIndex = 6;
            this.txtSQLServer.Text = "SQLEXPRESS";
            this.txtSQLServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "Cơ sở dữ liệu";
            // 
            // txtCSDL
            // 
            this.txtCSDL.Location = new System.Drawing.Point(106, 91);
            this.txtCSDL.Name = "txtCSDL";
            this.txtCSDL.Size = new System.Drawing.Size(150, 20);
            this.txtCSDL.TabIndex = 8;
            this.txtCSDL.Text = "ViLIS";
            this.txtCSDL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtUsername);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.btnTestConnect);
            this.groupBox2.Location = new System.Drawing.Point(283, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 130);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.Text = "Thông tin để đăng nhập vào máy chủ";
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "Tên đăng nhập";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(106, 25);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(150, 20);
            this.txtUsername.TabIndex = 11;
            this.txtUsername.Text = "sa";
            this.txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 20);
            this.label5.TabIndex = 12;
            this.label5.Text = "Mật khẩu";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(106, 58);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 13;
            this.txtPassword.Text = "";
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.PasswordChar = '*';
            // 
            // btnTestConnect
            // 
            this.btnTestConnect.Location = new System.Drawing.Point(106, 91);
            this.btnTestConnect.Name = "btnTestConnect";
            this.btnTestConnect.Size = new System.Drawing.Size(150, 26);
            this.btnTestConnect.TabIndex = 14;
            this.btnTestConnect.Text = "Thử kết nối ViLIS";
            this.btnTestConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTestConnect.ForeColor = System.Drawing.Color.Black;
            this.btnTestConnect.UseVisualStyleBackColor = true;
            this.btnTestConnect.Click += new System.EventHandler(this.btnTestConnect_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtMaXa);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.panel3);
            this.groupBox4.Controls.Add(this.chkDangKy);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Location = new System.Drawing.Point(7, 190);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(546, 150);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.Text = "Tùy chọn";
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "Mã số xã";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // txtMaXa
            // 
            this.txtMaXa.Location = new System.Drawing.Point(106, 22);
            this.txtMaXa.Name = "txtMaXa";
            this.txtMaXa.Size = new System.Drawing.Size(100, 20);
            this.txtMaXa.TabIndex = 17;
            this.txtMaXa.Text = "";
            this.txtMaXa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbVILIS);
            this.panel2.Controls.Add(this.rbiLand);
            this.panel2.Location = new System.Drawing.Point(220, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(318, 24);
            this.panel2.TabIndex = 18;
            // 
            // rbVILIS
            // 
            this.rbVILIS.Location = new System.Drawing.Point(0, 2);
            this.rbVILIS.Name = "rbVILIS";
            this.rbVILIS.Size = new System.Drawing.Size(150, 20);
            this.rbVILIS.TabIndex = 19;
            this.rbVILIS.Text = "Dữ liệu ViLIS";
            this.rbVILIS.UseVisualStyleBackColor = true;
            this.rbVILIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbVILIS.ForeColor = System.Drawing.Color.Black;
            this.rbVILIS.Checked = true;
            this.rbVILIS.CheckedChanged += new System.EventHandler(this.rbVILIS_CheckedChanged);
            // 
            // rbiLand
            // 
            this.rbiLand.Location = new System.Drawing.Point(160, 2);
            this.rbiLand.Name = "rbiLand";
            this.rbiLand.Size = new System.Drawing.Size(150, 20);
            this.rbiLand.TabIndex = 20;
            this.rbiLand.Text = "Dữ liệu iLand";
            this.rbiLand.UseVisualStyleBackColor = true;
            this.rbiLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbiLand.ForeColor = System.Drawing.Color.Black;
            this.rbiLand.CheckedChanged += new System.EventHandler(this.rbiLand_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbDaNhapNoiCapGCN);
            this.panel3.Controls.Add(this.rbTheoKhuVuc);
            this.panel3.Location = new System.Drawing.Point(8, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(260, 46);
            this.panel3.TabIndex = 21;
            // 
            // rbDaNhapNoiCapGCN
            // 
            this.rbDaNhapNoiCapGCN.Location = new System.Drawing.Point(0, 0);
            this.rbDaNhapNoiCapGCN.Name = "rbDaNhapNoiCapGCN";
            this.rbDaNhapNoiCapGCN.Size = new System.Drawing.Size(260, 20);
            this.rbDaNhapNoiCapGCN.TabIndex = 22;
            this.rbDaNhapNoiCapGCN.Text = "Đã nhập nơi cấp GCN (CH, CS, CT)";
            this.rbDaNhapNoiCapGCN.UseVisualStyleBackColor = true;
            this.rbDaNhapNoiCapGCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbDaNhapNoiCapGCN.ForeColor = System.Drawing.Color.Black;
            // 
            // rbTheoKhuVuc
            // 
            this.rbTheoKhuVuc.Location = new System.Drawing.Point(0, 22);
            this.rbTheoKhuVuc.Name = "rbTheoKhuVuc";
            this.rbTheoKhuVuc.Size = new System.Drawing.Size(260, 20);
            this.rbTheoKhuVuc.TabIndex = 23;
            this.rbTheoKhuVuc.Text = "Nơi cấp theo khu vực (đô thị, nông thôn)";
            this.rbTheoKhuVuc.UseVisualStyleBackColor = true;
            this.rbTheoKhuVuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbTheoKhuVuc.ForeColor = System.Drawing.Color.Black;
            this.rbTheoKhuVuc.Checked = true;
            // 
            // chkDangKy
            // 
            this.chkDangKy.Location = new System.Drawing.Point(8, 96);
            this.chkDangKy.Name = "chkDangKy";
            this.chkDangKy.Size = new System.Drawing.Size(260, 20);
            this.chkDangKy.TabIndex = 24;
            this.chkDangKy.Text = "Chuyển cả các thửa chưa đăng ký";
            this.chkDangKy.UseVisualStyleBackColor = true;
            this.chkDangKy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkDangKy.ForeColor = System.Drawing.Color.Black;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbUpdateAll);
            this.groupBox6.Controls.Add(this.rbUpdateChonNgay);
            this.groupBox6.Controls.Add(this.lb1);
            this.groupBox6.Controls.Add(this.txtTuNgay);
            this.groupBox6.Controls.Add(this.lb2);
            this.groupBox6.Controls.Add(this.txtDenNgay);
            this.groupBox6.Location = new System.Drawing.Point(276, 46);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(262, 96);
            this.groupBox6.TabIndex = 25;
            this.groupBox6.Text = "Cập nhật iLand";
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox6.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox6.Enabled = false;
            // 
            // rbUpdateAll
            // 
            this.rbUpdateAll.Location = new System.Drawing.Point(8, 18);
            this.rbUpdateAll.Name = "rbUpdateAll";
            this.rbUpdateAll.Size = new System.Drawing.Size(120, 20);
            this.rbUpdateAll.TabIndex = 26;
            this.rbUpdateAll.Text = "Tất cả";
            this.rbUpdateAll.UseVisualStyleBackColor = true;
            this.rbUpdateAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbUpdateAll.ForeColor = System.Drawing.Color.Black;
            this.rbUpdateAll.Checked = true;
            this.rbUpdateAll.CheckedChanged += new System.EventHandler(this.rbUpdateAll_CheckedChanged);
            // 
            // rbUpdateChonNgay
            // 
            this.rbUpdateChonNgay.Location = new System.Drawing.Point(130, 18);
            this.rbUpdateChonNgay.Name = "rbUpdateChonNgay";
            this.rbUpdateChonNgay.Size = new System.Drawing.Size(125, 20);
            this.rbUpdateChonNgay.TabIndex = 27;
            this.rbUpdateChonNgay.Text = "Chọn ngày";
            this.rbUpdateChonNgay.UseVisualStyleBackColor = true;
            this.rbUpdateChonNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbUpdateChonNgay.ForeColor = System.Drawing.Color.Black;
            this.rbUpdateChonNgay.CheckedChanged += new System.EventHandler(this.rbUpdateChonNgay_CheckedChanged);
            // 
            // lb1
            // 
            this.lb1.Location = new System.Drawing.Point(8, 44);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(60, 20);
            this.lb1.TabIndex = 28;
            this.lb1.Text = "Từ ngày";
            // 
            // txtTuNgay
            // 
            this.txtTuNgay.Location = new System.Drawing.Point(70, 42);
            this.txtTuNgay.Name = "txtTuNgay";
            this.txtTuNgay.Size = new System.Drawing.Size(120, 20);
            this.txtTuNgay.TabIndex = 29;
            this.txtTuNgay.Text = "";
            this.txtTuNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTuNgay.Enabled = false;
            // 
            // lb2
            // 
            this.lb2.Location = new System.Drawing.Point(8, 70);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(60, 20);
            this.lb2.TabIndex = 30;
            this.lb2.Text = "Đến ngày";
            // 
            // txtDenNgay
            // 
            this.txtDenNgay.Location = new System.Drawing.Point(70, 68);
            this.txtDenNgay.Name = "txtDenNgay";
            this.txtDenNgay.Size = new System.Drawing.Size(120, 20);
            this.txtDenNgay.TabIndex = 31;
            this.txtDenNgay.Text = "";
            this.txtDenNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDenNgay.Enabled = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnChuyenSangVILIS);
            this.groupBox3.Controls.Add(this.btnChuyenSangVILIS1);
            this.groupBox3.Controls.Add(this.btnUpdate);
            this.groupBox3.Controls.Add(this.btnHoSoQuet);
            this.groupBox3.Controls.Add(this.cmdXoaHSQ);
            this.groupBox3.Controls.Add(this.btnOpenFolder);
            this.groupBox3.Controls.Add(this.btnUpdateILand);
            this.groupBox3.Controls.Add(this.btnUpdateeLand);
            this.groupBox3.Controls.Add(this.btnUpdateLoaiDon);
            this.groupBox3.Controls.Add(this.btnCes2ViLIS);
            this.groupBox3.Location = new System.Drawing.Point(7, 345);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(546, 128);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.Text = "Chuyển dữ liệu sang ViLIS 2.0";
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // btnChuyenSangVILIS
            // 
            this.btnChuyenSangVILIS.Location = new System.Drawing.Point(8, 20);
            this.btnChuyenSangVILIS.Name = "btnChuyenSangVILIS";
            this.btnChuyenSangVILIS.Size = new System.Drawing.Size(170, 26);
            this.btnChuyenSangVILIS.TabIndex = 33;
            this.btnChuyenSangVILIS.Text = "Chuyển dữ liệu";
            this.btnChuyenSangVILIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnChuyenSangVILIS.ForeColor = System.Drawing.Color.Black;
            this.btnChuyenSangVILIS.UseVisualStyleBackColor = true;
            this.btnChuyenSangVILIS.Click += new System.EventHandler(this.btnChuyenSangVILIS_Click);
            // 
            // btnChuyenSangVILIS1
            // 
            this.btnChuyenSangVILIS1.Location = new System.Drawing.Point(188, 20);
            this.btnChuyenSangVILIS1.Name = "btnChuyenSangVILIS1";
            this.btnChuyenSangVILIS1.Size = new System.Drawing.Size(170, 26);
            this.btnChuyenSangVILIS1.TabIndex = 34;
            this.btnChuyenSangVILIS1.Text = "Chuyển lần 1";
            this.btnChuyenSangVILIS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnChuyenSangVILIS1.ForeColor = System.Drawing.Color.Black;
            this.btnChuyenSangVILIS1.UseVisualStyleBackColor = true;
            this.btnChuyenSangVILIS1.Click += new System.EventHandler(this.btnChuyenSangVILIS1_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(368, 20);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(170, 26);
            this.btnUpdate.TabIndex = 35;
            this.btnUpdate.Text = "Cập nhật giấy chứng nhận";
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdate.ForeColor = System.Drawing.Color.Black;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnHoSoQuet
            // 
            this.btnHoSoQuet.Location = new System.Drawing.Point(8, 52);
            this.btnHoSoQuet.Name = "btnHoSoQuet";
            this.btnHoSoQuet.Size = new System.Drawing.Size(170, 26);
            this.btnHoSoQuet.TabIndex = 36;
            this.btnHoSoQuet.Text = "Chuyển hồ sơ quét";
            this.btnHoSoQuet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnHoSoQuet.ForeColor = System.Drawing.Color.Black;
            this.btnHoSoQuet.UseVisualStyleBackColor = true;
            this.btnHoSoQuet.Click += new System.EventHandler(this.btnHoSoQuet_Click);
            // 
            // cmdXoaHSQ
            // 
            this.cmdXoaHSQ.Location = new System.Drawing.Point(188, 52);
            this.cmdXoaHSQ.Name = "cmdXoaHSQ";
            this.cmdXoaHSQ.Size = new System.Drawing.Size(170, 26);
            this.cmdXoaHSQ.TabIndex = 37;
            this.cmdXoaHSQ.Text = "Xóa hồ sơ quét";
            this.cmdXoaHSQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdXoaHSQ.ForeColor = System.Drawing.Color.Black;
            this.cmdXoaHSQ.UseVisualStyleBackColor = true;
            this.cmdXoaHSQ.Click += new System.EventHandler(this.cmdXoaHSQ_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new System.Drawing.Point(368, 52);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(170, 26);
            this.btnOpenFolder.TabIndex = 38;
            this.btnOpenFolder.Text = "Thư mục hồ sơ quét";
            this.btnOpenFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOpenFolder.ForeColor = System.Drawing.Color.Black;
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnUpdateILand
            // 
            this.btnUpdateILand.Location = new System.Drawing.Point(8, 84);
            this.btnUpdateILand.Name = "btnUpdateILand";
            this.btnUpdateILand.Size = new System.Drawing.Size(130, 26);
            this.btnUpdateILand.TabIndex = 39;
            this.btnUpdateILand.Text = "Cập nhật iLand";
            this.btnUpdateILand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdateILand.ForeColor = System.Drawing.Color.Black;
            this.btnUpdateILand.UseVisualStyleBackColor = true;
            this.btnUpdateILand.Click += new System.EventHandler(this.btnUpdateILand_Click);
            // 
            // btnUpdateeLand
            // 
            this.btnUpdateeLand.Location = new System.Drawing.Point(143, 84);
            this.btnUpdateeLand.Name = "btnUpdateeLand";
            this.btnUpdateeLand.Size = new System.Drawing.Size(130, 26);
            this.btnUpdateeLand.TabIndex = 40;
            this.btnUpdateeLand.Text = "Cập nhật thửa đất";
            this.btnUpdateeLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdateeLand.ForeColor = System.Drawing.Color.Black;
            this.btnUpdateeLand.UseVisualStyleBackColor = true;
            this.btnUpdateeLand.Click += new System.EventHandler(this.btnUpdateeLand_Click);
            // 
            // btnUpdateLoaiDon
            // 
            this.btnUpdateLoaiDon.Location = new System.Drawing.Point(278, 84);
            this.btnUpdateLoaiDon.Name = "btnUpdateLoaiDon";
            this.btnUpdateLoaiDon.Size = new System.Drawing.Size(130, 26);
            this.btnUpdateLoaiDon.TabIndex = 41;
            this.btnUpdateLoaiDon.Text = "Cập nhật loại đất";
            this.btnUpdateLoaiDon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdateLoaiDon.ForeColor = System.Drawing.Color.Black;
            this.btnUpdateLoaiDon.UseVisualStyleBackColor = true;
            this.btnUpdateLoaiDon.Click += new System.EventHandler(this.btnUpdateLoaiDon_Click);
            // 
            // btnCes2ViLIS
            // 
            this.btnCes2ViLIS.Location = new System.Drawing.Point(413, 84);
            this.btnCes2ViLIS.Name = "btnCes2ViLIS";
            this.btnCes2ViLIS.Size = new System.Drawing.Size(125, 26);
            this.btnCes2ViLIS.TabIndex = 42;
            this.btnCes2ViLIS.Text = "Mục đích ghép";
            this.btnCes2ViLIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCes2ViLIS.ForeColor = System.Drawing.Color.Black;
            this.btnCes2ViLIS.UseVisualStyleBackColor = true;
            this.btnCes2ViLIS.Click += new System.EventHandler(this.btnCes2ViLIS_Click);
            // 
            // btnSapXepLaiChuThua
            // 
            this.btnSapXepLaiChuThua.Location = new System.Drawing.Point(383, 504);
            this.btnSapXepLaiChuThua.Name = "btnSapXepLaiChuThua";
            this.btnSapXepLaiChuThua.Size = new System.Drawing.Size(170, 26);
            this.btnSapXepLaiChuThua.TabIndex = 43;
            this.btnSapXepLaiChuThua.Text = "Sắp xếp lại chủ, thửa";
            this.btnSapXepLaiChuThua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSapXepLaiChuThua.ForeColor = System.Drawing.Color.Black;
            this.btnSapXepLaiChuThua.UseVisualStyleBackColor = true;
            this.btnSapXepLaiChuThua.Click += new System.EventHandler(this.btnSapXepLaiChuThua_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(0, 480);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(560, 18);
            this.prbar.TabIndex = 44;
            this.prbar.Step = 1;
            // 
            // folderBrowserDialog
            // 
            // 
            // frmUViLIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 536);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnSapXepLaiChuThua);
            this.Controls.Add(this.prbar);
            this.Name = "frmUViLIS";
            this.Text = "Cập nhật dữ liệu sang ViLIS 2.0";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSQLServer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCSDL;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private LIS.Components.MyXPButton btnTestConnect;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMaXa;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbVILIS;
        private System.Windows.Forms.RadioButton rbiLand;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbDaNhapNoiCapGCN;
        private System.Windows.Forms.RadioButton rbTheoKhuVuc;
        private System.Windows.Forms.CheckBox chkDangKy;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbUpdateAll;
        private System.Windows.Forms.RadioButton rbUpdateChonNgay;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.TextBox txtTuNgay;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.TextBox txtDenNgay;
        private System.Windows.Forms.GroupBox groupBox3;
        private LIS.Components.MyXPButton btnChuyenSangVILIS;
        private LIS.Components.MyXPButton btnChuyenSangVILIS1;
        private LIS.Components.MyXPButton btnUpdate;
        private LIS.Components.MyXPButton btnHoSoQuet;
        private LIS.Components.MyXPButton cmdXoaHSQ;
        private LIS.Components.MyXPButton btnOpenFolder;
        private LIS.Components.MyXPButton btnUpdateILand;
        private LIS.Components.MyXPButton btnUpdateeLand;
        private LIS.Components.MyXPButton btnUpdateLoaiDon;
        private LIS.Components.MyXPButton btnCes2ViLIS;
        private LIS.Components.MyXPButton btnSapXepLaiChuThua;
        private System.Windows.Forms.ProgressBar prbar;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}

