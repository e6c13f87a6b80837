namespace LIS
{
    partial class frmKiemTraThongTinChu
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
            this.optHoTen = new System.Windows.Forms.RadioButton();
            this.optNamSinh = new System.Windows.Forms.RadioButton();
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
            this.lblTieuDe.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI HỌ TÊN";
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
            // optHoTen
            // 
            this.optHoTen.AutoSize = true;
            this.optHoTen.Location = new System.Drawing.Point(15, 411);
            this.optHoTen.Name = "optHoTen";
            this.optHoTen.Size = new System.Drawing.Size(150, 17);
            this.optHoTen.TabIndex = 3;
            this.optHoTen.Text = "Kiểm tra họ tên";
            this.optHoTen.Checked = true;
            this.optHoTen.UseVisualStyleBackColor = true;
            this.optHoTen.CheckedChanged += new System.EventHandler(this.optHoTen_CheckedChanged);
            // 
            // optNamSinh
            // 
            this.optNamSinh.AutoSize = true;
            this.optNamSinh.Location = new System.Drawing.Point(15, 432);
            this.optNamSinh.Name = "optNamSinh";
            this.optNamSinh.Size = new System.Drawing.Size(150, 17);
            this.optNamSinh.TabIndex = 4;
            this.optNamSinh.Text = "Kiểm tra năm sinh";
            this.optNamSinh.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(617, 442);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(164, 26);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Cập nhật thông tin đã sửa";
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmKiemTraThongTinChu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 476);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.optNamSinh);
            this.Controls.Add(this.optHoTen);
            this.Controls.Add(this.lbSoChu);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.Name = "frmKiemTraThongTinChu";
            this.Text = "Danh sách chủ sử dụng cần kiểm tra lại họ tên và năm sinh";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvThuaDat;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label lbSoChu;
        private System.Windows.Forms.RadioButton optHoTen;
        private System.Windows.Forms.RadioButton optNamSinh;
        private LIS.Components.MyXPButton btnUpdate;
        private LIS.Components.MyXPButton btnCancel;
    }
}
