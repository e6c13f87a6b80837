namespace LIS
{
    partial class frmXoaHoSoQuet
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtToBanDo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTuThua = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDenThua = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbKetQua = new System.Windows.Forms.Label();
            this.btnXoa = new LIS.Components.MyXPButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTieuDe.Location = new System.Drawing.Point(8, 8);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(444, 18);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "XÓA THÔNG TIN HỒ SƠ QUÉT";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtToBanDo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtTuThua);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDenThua);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(8, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 86);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hồ sơ quét cần xoá";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tờ bản đồ";
            // 
            // txtToBanDo
            // 
            this.txtToBanDo.Location = new System.Drawing.Point(82, 21);
            this.txtToBanDo.Name = "txtToBanDo";
            this.txtToBanDo.Size = new System.Drawing.Size(60, 20);
            this.txtToBanDo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(160, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Từ thửa";
            // 
            // txtTuThua
            // 
            this.txtTuThua.Location = new System.Drawing.Point(216, 21);
            this.txtTuThua.Name = "txtTuThua";
            this.txtTuThua.Size = new System.Drawing.Size(60, 20);
            this.txtTuThua.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(292, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Đến thửa";
            // 
            // txtDenThua
            // 
            this.txtDenThua.Location = new System.Drawing.Point(354, 21);
            this.txtDenThua.Name = "txtDenThua";
            this.txtDenThua.Size = new System.Drawing.Size(60, 20);
            this.txtDenThua.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(420, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Để trống tờ bản đồ: xoá toàn bộ hồ sơ quét của xã (phường, thị trấn)";
            // 
            // lbKetQua
            // 
            this.lbKetQua.Location = new System.Drawing.Point(8, 134);
            this.lbKetQua.Name = "lbKetQua";
            this.lbKetQua.Size = new System.Drawing.Size(250, 40);
            this.lbKetQua.TabIndex = 2;
            // 
            // btnXoa
            // 
            this.btnXoa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnXoa.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnXoa.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnXoa.Location = new System.Drawing.Point(262, 130);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(190, 32);
            this.btnXoa.TabIndex = 3;
            this.btnXoa.Text = "Xoá thông tin hồ sơ quét";
            this.btnXoa.UseVisualStyleBackColor = true;
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // frmXoaHoSoQuet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbKetQua);
            this.Controls.Add(this.btnXoa);
            this.Name = "frmXoaHoSoQuet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xóa thông tin hồ sơ quét";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtToBanDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTuThua;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDenThua;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbKetQua;
        private LIS.Components.MyXPButton btnXoa;
    }
}
