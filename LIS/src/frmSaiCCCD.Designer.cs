namespace LIS
{
    partial class frmSaiCCCD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.optSaiDSCMND2 = new System.Windows.Forms.RadioButton();
            this.optSaiDSCMND1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.optSaiNgayCap = new System.Windows.Forms.RadioButton();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.optSaiCMND = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(263, 452);
            this.linkLabel1.Name = "linkTinhThanh";
            this.linkLabel1.Size = new System.Drawing.Size(199, 13);
            this.linkLabel1.TabIndex = 554;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Bấm đây Xem danh mục đầu số CCCDD";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // optSaiDSCMND2
            // 
            this.optSaiDSCMND2.AutoSize = true;
            this.optSaiDSCMND2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSaiDSCMND2.ForeColor = System.Drawing.Color.Black;
            this.optSaiDSCMND2.Location = new System.Drawing.Point(265, 430);
            this.optSaiDSCMND2.Name = "optSaiDSCMND2";
            this.optSaiDSCMND2.Size = new System.Drawing.Size(297, 17);
            this.optSaiDSCMND2.TabIndex = 553;
            this.optSaiDSCMND2.Text = "Sai đầu số  hoặc nơi cấp CCCD vợ hoặc chồng của CSD";
            this.optSaiDSCMND2.UseVisualStyleBackColor = true;
            this.optSaiDSCMND2.CheckedChanged += new System.EventHandler(this.optSaiDSCMND2_CheckedChanged);
            // 
            // optSaiDSCMND1
            // 
            this.optSaiDSCMND1.AutoSize = true;
            this.optSaiDSCMND1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSaiDSCMND1.ForeColor = System.Drawing.Color.Black;
            this.optSaiDSCMND1.Location = new System.Drawing.Point(265, 409);
            this.optSaiDSCMND1.Name = "optSaiDSCMND1";
            this.optSaiDSCMND1.Size = new System.Drawing.Size(244, 17);
            this.optSaiDSCMND1.TabIndex = 552;
            this.optSaiDSCMND1.Text = "Sai đầu số  hoặc nơi cấp CCCD  chủ sử dụng ";
            this.optSaiDSCMND1.UseVisualStyleBackColor = true;
            this.optSaiDSCMND1.CheckedChanged += new System.EventHandler(this.optSaiDSCMND1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 385);
            this.label1.Name = "lbSoChu";
            this.label1.Size = new System.Drawing.Size(803, 21);
            this.label1.TabIndex = 551;
            // 
            // optSaiNgayCap
            // 
            this.optSaiNgayCap.AutoSize = true;
            this.optSaiNgayCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSaiNgayCap.ForeColor = System.Drawing.Color.Black;
            this.optSaiNgayCap.Location = new System.Drawing.Point(13, 430);
            this.optSaiNgayCap.Name = "optSaiNgayCap";
            this.optSaiNgayCap.Size = new System.Drawing.Size(239, 17);
            this.optSaiNgayCap.TabIndex = 550;
            this.optSaiNgayCap.Text = "Kiểm tra ngày cấp Giấy tờ định danh cá nhân";
            this.optSaiNgayCap.UseVisualStyleBackColor = true;
            this.optSaiNgayCap.CheckedChanged += new System.EventHandler(this.optSaiNgayCap_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(804, 439);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 26);
            this.btnCancel.TabIndex = 549;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(615, 440);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(164, 26);
            this.btnUpdate.TabIndex = 548;
            this.btnUpdate.Text = "Cập nhật thông tin đã sửa";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvThuaDat);
            this.groupBox2.Location = new System.Drawing.Point(3, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(877, 358);
            this.groupBox2.TabIndex = 547;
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
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(9, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(860, 15);
            this.label2.TabIndex = 546;
            this.label2.Text = "DANH SÁCH CHỦ SỬ DỤNG CẦN KIỂM TRA LẠI CĂN CƯỚC CÔNG DÂN HOẶC NGÀY CẤP";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // optSaiCMND
            // 
            this.optSaiCMND.AutoSize = true;
            this.optSaiCMND.Checked = true;
            this.optSaiCMND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSaiCMND.ForeColor = System.Drawing.Color.Black;
            this.optSaiCMND.Location = new System.Drawing.Point(13, 409);
            this.optSaiCMND.Name = "optSaiCMND";
            this.optSaiCMND.Size = new System.Drawing.Size(98, 17);
            this.optSaiCMND.TabIndex = 555;
            this.optSaiCMND.TabStop = true;
            this.optSaiCMND.Text = "Kiểm tra CCCD ";
            this.optSaiCMND.UseVisualStyleBackColor = true;
            this.optSaiCMND.CheckedChanged += new System.EventHandler(this.optSaiCMND_CheckedChanged);
            // 
            // frmSaiCCCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 476);
            this.Controls.Add(this.optSaiCMND);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.optSaiDSCMND2);
            this.Controls.Add(this.optSaiDSCMND1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.optSaiNgayCap);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Name = "frmSaiCCCD";
            this.Text = "Danh sách cần kiểm tra lại CCCD";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
