namespace LIS
{
    partial class frmKiemTraViLis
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaXa = new System.Windows.Forms.TextBox();
            this.btnSoSanh = new LIS.Components.MyXPButton();
            this.dgvKetQua = new System.Windows.Forms.DataGridView();
            this.lbKetQua = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Location = new System.Drawing.Point(0, 2);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(600, 34);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "";
            this.lblTieuDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 8);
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
            this.groupBox1.Size = new System.Drawing.Size(290, 130);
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
            this.txtServerName.Size = new System.Drawing.Size(170, 20);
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
            this.txtSQLServer.Size = new System.Drawing.Size(170, 20);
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
            this.txtCSDL.Size = new System.Drawing.Size(170, 20);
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
            this.groupBox2.Location = new System.Drawing.Point(303, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 130);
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
            this.txtUsername.Size = new System.Drawing.Size(170, 20);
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
            this.txtPassword.Size = new System.Drawing.Size(170, 20);
            this.txtPassword.TabIndex = 13;
            this.txtPassword.Text = "";
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.PasswordChar = '*';
            // 
            // btnTestConnect
            // 
            this.btnTestConnect.Location = new System.Drawing.Point(106, 91);
            this.btnTestConnect.Name = "btnTestConnect";
            this.btnTestConnect.Size = new System.Drawing.Size(170, 26);
            this.btnTestConnect.TabIndex = 14;
            this.btnTestConnect.Text = "Thử kết nối ViLIS";
            this.btnTestConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTestConnect.ForeColor = System.Drawing.Color.Black;
            this.btnTestConnect.UseVisualStyleBackColor = true;
            this.btnTestConnect.Click += new System.EventHandler(this.btnTestConnect_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtMaXa);
            this.groupBox3.Controls.Add(this.btnSoSanh);
            this.groupBox3.Location = new System.Drawing.Point(7, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(586, 56);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.Text = "Kiểm tra";
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "Mã số xã";
            // 
            // txtMaXa
            // 
            this.txtMaXa.Location = new System.Drawing.Point(70, 22);
            this.txtMaXa.Name = "txtMaXa";
            this.txtMaXa.Size = new System.Drawing.Size(100, 20);
            this.txtMaXa.TabIndex = 17;
            this.txtMaXa.Text = "";
            this.txtMaXa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnSoSanh
            // 
            this.btnSoSanh.Location = new System.Drawing.Point(190, 20);
            this.btnSoSanh.Name = "btnSoSanh";
            this.btnSoSanh.Size = new System.Drawing.Size(250, 26);
            this.btnSoSanh.TabIndex = 18;
            this.btnSoSanh.Text = "So sánh MELLAZA và ViLIS";
            this.btnSoSanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSoSanh.ForeColor = System.Drawing.Color.Black;
            this.btnSoSanh.UseVisualStyleBackColor = true;
            this.btnSoSanh.Click += new System.EventHandler(this.btnSoSanh_Click);
            // 
            // dgvKetQua
            // 
            this.dgvKetQua.Location = new System.Drawing.Point(7, 280);
            this.dgvKetQua.Name = "dgvKetQua";
            this.dgvKetQua.Size = new System.Drawing.Size(586, 272);
            this.dgvKetQua.TabIndex = 19;
            this.dgvKetQua.AllowUserToAddRows = false;
            this.dgvKetQua.ReadOnly = true;
            this.dgvKetQua.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // lbKetQua
            // 
            this.lbKetQua.Location = new System.Drawing.Point(7, 252);
            this.lbKetQua.Name = "lbKetQua";
            this.lbKetQua.Size = new System.Drawing.Size(586, 22);
            this.lbKetQua.TabIndex = 20;
            this.lbKetQua.Text = "";
            this.lbKetQua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // frmKiemTraViLis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 560);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgvKetQua);
            this.Controls.Add(this.lbKetQua);
            this.Name = "frmKiemTraViLis";
            this.Text = "So sánh dữ liệu thuộc tính giữa MELLAZA và ViLIS 2.0";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMaXa;
        protected LIS.Components.MyXPButton btnSoSanh;
        private System.Windows.Forms.DataGridView dgvKetQua;
        private System.Windows.Forms.Label lbKetQua;
    }
}
