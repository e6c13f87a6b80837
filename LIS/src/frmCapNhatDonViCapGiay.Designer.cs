namespace LIS
{
    partial class frmCapNhatDonViCapGiay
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.lbSoChu = new System.Windows.Forms.Label();
            this.lblTuSo = new System.Windows.Forms.Label();
            this.txtTuSo = new System.Windows.Forms.TextBox();
            this.lblDenSo = new System.Windows.Forms.Label();
            this.txtDenSo = new System.Windows.Forms.TextBox();
            this.lblDonViCap = new System.Windows.Forms.Label();
            this.cboDonViCap = new System.Windows.Forms.ComboBox();
            this.btnXem = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvThuaDat);
            this.groupBox2.Location = new System.Drawing.Point(5, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(877, 350);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // dgvThuaDat
            // 
            this.dgvThuaDat.AllowUserToAddRows = false;
            this.dgvThuaDat.AllowUserToDeleteRows = false;
            this.dgvThuaDat.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvThuaDat.Location = new System.Drawing.Point(6, 13);
            this.dgvThuaDat.MultiSelect = false;
            this.dgvThuaDat.Name = "dgvThuaDat";
            this.dgvThuaDat.ReadOnly = false;
            this.dgvThuaDat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvThuaDat.Size = new System.Drawing.Size(865, 331);
            this.dgvThuaDat.TabIndex = 0;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTieuDe.Location = new System.Drawing.Point(11, 10);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(860, 15);
            this.lblTieuDe.TabIndex = 1;
            this.lblTieuDe.Text = "CẬP NHẬT CƠ QUAN CẤP GIẤY CHỨNG NHẬN THEO SỐ PHÁT HÀNH";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSoChu
            // 
            this.lbSoChu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoChu.Location = new System.Drawing.Point(8, 384);
            this.lbSoChu.Name = "lbSoChu";
            this.lbSoChu.Size = new System.Drawing.Size(860, 21);
            this.lbSoChu.TabIndex = 2;
            // 
            // lblTuSo
            // 
            this.lblTuSo.Location = new System.Drawing.Point(12, 414);
            this.lblTuSo.Name = "lblTuSo";
            this.lblTuSo.Size = new System.Drawing.Size(90, 17);
            this.lblTuSo.TabIndex = 3;
            this.lblTuSo.Text = "Số phát hành từ";
            // 
            // txtTuSo
            // 
            this.txtTuSo.Location = new System.Drawing.Point(105, 411);
            this.txtTuSo.Name = "txtTuSo";
            this.txtTuSo.Size = new System.Drawing.Size(110, 20);
            this.txtTuSo.TabIndex = 4;
            // 
            // lblDenSo
            // 
            this.lblDenSo.Location = new System.Drawing.Point(225, 414);
            this.lblDenSo.Name = "lblDenSo";
            this.lblDenSo.Size = new System.Drawing.Size(50, 17);
            this.lblDenSo.TabIndex = 5;
            this.lblDenSo.Text = "đến số";
            // 
            // txtDenSo
            // 
            this.txtDenSo.Location = new System.Drawing.Point(280, 411);
            this.txtDenSo.Name = "txtDenSo";
            this.txtDenSo.Size = new System.Drawing.Size(110, 20);
            this.txtDenSo.TabIndex = 6;
            // 
            // lblDonViCap
            // 
            this.lblDonViCap.Location = new System.Drawing.Point(12, 446);
            this.lblDonViCap.Name = "lblDonViCap";
            this.lblDonViCap.Size = new System.Drawing.Size(90, 17);
            this.lblDonViCap.TabIndex = 7;
            this.lblDonViCap.Text = "Cơ quan cấp";
            // 
            // cboDonViCap
            // 
            this.cboDonViCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDonViCap.Location = new System.Drawing.Point(105, 443);
            this.cboDonViCap.Name = "cboDonViCap";
            this.cboDonViCap.Size = new System.Drawing.Size(285, 21);
            this.cboDonViCap.TabIndex = 8;
            // 
            // btnXem
            // 
            this.btnXem.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnXem.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnXem.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnXem.Location = new System.Drawing.Point(400, 409);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(100, 26);
            this.btnXem.TabIndex = 9;
            this.btnXem.Text = "Xem danh sách";
            this.btnXem.UseVisualStyleBackColor = true;
            this.btnXem.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(617, 442);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(164, 26);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "Cập nhật cơ quan cấp";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(806, 441);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 26);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCapNhatDonViCapGiay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 476);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.cboDonViCap);
            this.Controls.Add(this.lblDonViCap);
            this.Controls.Add(this.txtDenSo);
            this.Controls.Add(this.lblDenSo);
            this.Controls.Add(this.txtTuSo);
            this.Controls.Add(this.lblTuSo);
            this.Controls.Add(this.lbSoChu);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.Name = "frmCapNhatDonViCapGiay";
            this.Text = "Cập nhật cơ quan cấp Giấy chứng nhận theo số phát hành";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvThuaDat;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label lbSoChu;
        private System.Windows.Forms.Label lblTuSo;
        private System.Windows.Forms.TextBox txtTuSo;
        private System.Windows.Forms.Label lblDenSo;
        private System.Windows.Forms.TextBox txtDenSo;
        private System.Windows.Forms.Label lblDonViCap;
        private System.Windows.Forms.ComboBox cboDonViCap;
        private LIS.Components.MyXPButton btnXem;
        private LIS.Components.MyXPButton btnUpdate;
        private LIS.Components.MyXPButton btnCancel;
    }
}
