namespace LIS
{
    partial class frmSaiCMND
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
            this.optSaiCMND = new System.Windows.Forms.RadioButton();
            this.optSaiNgayCap = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.lbSoChu = new System.Windows.Forms.Label();
            this.optDSSaiDauSoCMND1 = new System.Windows.Forms.RadioButton();
            this.optDSSaiDauSoCMND2 = new System.Windows.Forms.RadioButton();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.linkTinhThanh = new System.Windows.Forms.LinkLabel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // optSaiCMND
            // 
            this.optSaiCMND.AutoSize = true;
            this.optSaiCMND.Checked = true;
            this.optSaiCMND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSaiCMND.ForeColor = System.Drawing.Color.Black;
            this.optSaiCMND.Location = new System.Drawing.Point(15, 411);
            this.optSaiCMND.Name = "optSaiCMND";
            this.optSaiCMND.Size = new System.Drawing.Size(101, 17);
            this.optSaiCMND.TabIndex = 540;
            this.optSaiCMND.TabStop = true;
            this.optSaiCMND.Text = "Kiểm tra CMND ";
            this.optSaiCMND.UseVisualStyleBackColor = true;
            this.optSaiCMND.CheckedChanged += new System.EventHandler(this.optSaiCMND_CheckedChanged);
            // 
            // optSaiNgayCap
            // 
            this.optSaiNgayCap.AutoSize = true;
            this.optSaiNgayCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSaiNgayCap.ForeColor = System.Drawing.Color.Black;
            this.optSaiNgayCap.Location = new System.Drawing.Point(15, 432);
            this.optSaiNgayCap.Name = "optSaiNgayCap";
            this.optSaiNgayCap.Size = new System.Drawing.Size(239, 17);
            this.optSaiNgayCap.TabIndex = 539;
            this.optSaiNgayCap.Text = "Kiểm tra ngày cấp Giấy tờ định danh cá nhân";
            this.optSaiNgayCap.UseVisualStyleBackColor = true;
            this.optSaiNgayCap.CheckedChanged += new System.EventHandler(this.optSaiNgayCap_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvThuaDat);
            this.groupBox2.Location = new System.Drawing.Point(5, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(877, 358);
            this.groupBox2.TabIndex = 535;
            this.groupBox2.TabStop = false;
            // 
            // dgvThuaDat
            // 
            this.dgvThuaDat.AllowUserToAddRows = false;
            this.dgvThuaDat.AllowUserToDeleteRows = false;
            this.dgvThuaDat.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThuaDat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThuaDat.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvThuaDat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThuaDat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvThuaDat.Location = new System.Drawing.Point(6, 13);
            this.dgvThuaDat.MultiSelect = false;
            this.dgvThuaDat.Name = "dgvThuaDat";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThuaDat.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThuaDat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvThuaDat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvThuaDat.Size = new System.Drawing.Size(865, 339);
            this.dgvThuaDat.TabIndex = 47;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTieuDe.Location = new System.Drawing.Point(11, 10);
            this.lblTieuDe.Name = "label2";
            this.lblTieuDe.Size = new System.Drawing.Size(860, 15);
            this.lblTieuDe.TabIndex = 534;
            this.lblTieuDe.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI CMND HOẶC NGÀY CẤP";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSoChu
            // 
            this.lbSoChu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoChu.Location = new System.Drawing.Point(8, 387);
            this.lbSoChu.Name = "lbSoChu";
            this.lbSoChu.Size = new System.Drawing.Size(803, 21);
            this.lbSoChu.TabIndex = 541;
            // 
            // optDSSaiDauSoCMND1
            // 
            this.optDSSaiDauSoCMND1.AutoSize = true;
            this.optDSSaiDauSoCMND1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDSSaiDauSoCMND1.ForeColor = System.Drawing.Color.Black;
            this.optDSSaiDauSoCMND1.Location = new System.Drawing.Point(264, 411);
            this.optDSSaiDauSoCMND1.Name = "optSaiDSCMND1";
            this.optDSSaiDauSoCMND1.Size = new System.Drawing.Size(247, 17);
            this.optDSSaiDauSoCMND1.TabIndex = 542;
            this.optDSSaiDauSoCMND1.Text = "Sai đầu số  hoặc nơi cấp CMND  chủ sử dụng ";
            this.optDSSaiDauSoCMND1.UseVisualStyleBackColor = true;
            this.optDSSaiDauSoCMND1.CheckedChanged += new System.EventHandler(this.optSaiDSCMND1_CheckedChanged);
            // 
            // optDSSaiDauSoCMND2
            // 
            this.optDSSaiDauSoCMND2.AutoSize = true;
            this.optDSSaiDauSoCMND2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDSSaiDauSoCMND2.ForeColor = System.Drawing.Color.Black;
            this.optDSSaiDauSoCMND2.Location = new System.Drawing.Point(264, 432);
            this.optDSSaiDauSoCMND2.Name = "optSaiDSCMND2";
            this.optDSSaiDauSoCMND2.Size = new System.Drawing.Size(300, 17);
            this.optDSSaiDauSoCMND2.TabIndex = 543;
            this.optDSSaiDauSoCMND2.Text = "Sai đầu số  hoặc nơi cấp CMND vợ hoặc chồng của CSD";
            this.optDSSaiDauSoCMND2.UseVisualStyleBackColor = true;
            this.optDSSaiDauSoCMND2.CheckedChanged += new System.EventHandler(this.optSaiDSCMND2_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(806, 441);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 26);
            this.btnCancel.TabIndex = 537;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(617, 442);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(164, 26);
            this.btnUpdate.TabIndex = 536;
            this.btnUpdate.Text = "Cập nhật thông tin đã sửa";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // linkTinhThanh
            // 
            this.linkTinhThanh.AutoSize = true;
            this.linkTinhThanh.Location = new System.Drawing.Point(261, 454);
            this.linkTinhThanh.Name = "linkTinhThanh";
            this.linkTinhThanh.Size = new System.Drawing.Size(194, 13);
            this.linkTinhThanh.TabIndex = 545;
            this.linkTinhThanh.TabStop = true;
            this.linkTinhThanh.Text = "Bấm đây Xem danh mục đầu số CMND";
            this.linkTinhThanh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTinhThanh_LinkClicked);
            // 
            // frmSaiCMND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 476);
            this.Controls.Add(this.linkTinhThanh);
            this.Controls.Add(this.optDSSaiDauSoCMND2);
            this.Controls.Add(this.optDSSaiDauSoCMND1);
            this.Controls.Add(this.lbSoChu);
            this.Controls.Add(this.optSaiCMND);
            this.Controls.Add(this.optSaiNgayCap);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmSaiCMND";
            this.Text = "Danh sách chủ sử dụng cần kiểm tra lại CMND";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton optSaiCMND;
        private System.Windows.Forms.RadioButton optSaiNgayCap;
        private LIS.Components.MyXPButton btnCancel;
        private LIS.Components.MyXPButton btnUpdate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvThuaDat;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Label lbSoChu;
        private System.Windows.Forms.RadioButton optDSSaiDauSoCMND1;
        private System.Windows.Forms.RadioButton optDSSaiDauSoCMND2;
        private System.Windows.Forms.LinkLabel linkTinhThanh;
    }
}
