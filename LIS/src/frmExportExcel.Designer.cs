namespace LIS
{
    partial class frmExportExcel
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optTheoToThua = new System.Windows.Forms.RadioButton();
            this.optTheoVan = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnExport = new Components.MyXPButton();
            this.dgvDTSD = new System.Windows.Forms.DataGridView();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.optDuDKCG = new System.Windows.Forms.RadioButton();
            this.optDaDangKy = new System.Windows.Forms.RadioButton();
            this.optChuaDangKy = new System.Windows.Forms.RadioButton();
            this.optAll = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDTSD)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 409);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(649, 7);
            this.panel3.TabIndex = 602;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-1, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(650, 8);
            this.panel2.TabIndex = 489;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.dgvDTSD);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 417);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optTheoToThua);
            this.groupBox1.Controls.Add(this.optTheoVan);
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(9, 341);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(161, 58);
            this.groupBox1.TabIndex = 613;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sắp xếp";
            // 
            // optTheoToThua
            // 
            this.optTheoToThua.AutoSize = true;
            this.optTheoToThua.Checked = true;
            this.optTheoToThua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTheoToThua.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optTheoToThua.Location = new System.Drawing.Point(7, 35);
            this.optTheoToThua.Name = "optTheoToThua";
            this.optTheoToThua.Size = new System.Drawing.Size(137, 17);
            this.optTheoToThua.TabIndex = 611;
            this.optTheoToThua.TabStop = true;
            this.optTheoToThua.Text = "Xếp theo thứ tự tờ, thửa";
            this.optTheoToThua.UseVisualStyleBackColor = true;
            this.optTheoToThua.CheckedChanged += new System.EventHandler(this.optTheoToThua_CheckedChanged);
            // 
            // optTheoVan
            // 
            this.optTheoVan.AutoSize = true;
            this.optTheoVan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTheoVan.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optTheoVan.Location = new System.Drawing.Point(7, 16);
            this.optTheoVan.Name = "optTheoVan";
            this.optTheoVan.Size = new System.Drawing.Size(151, 17);
            this.optTheoVan.TabIndex = 610;
            this.optTheoVan.Text = "Xếp theo vần chủ sử dụng";
            this.optTheoVan.UseVisualStyleBackColor = true;
            this.optTheoVan.CheckedChanged += new System.EventHandler(this.optTheoVan_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.SteelBlue;
            this.panel6.Location = new System.Drawing.Point(646, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 415);
            this.panel6.TabIndex = 601;
            // 
            // btnExport
            // 
            this.btnExport.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnExport.BtnShape = Components.emunType.BtnShape.Rectangle;
            this.btnExport.BtnStyle = Components.emunType.XPStyle.Default;
            this.btnExport.Location = new System.Drawing.Point(443, 373);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(197, 26);
            this.btnExport.TabIndex = 491;
            this.btnExport.Text = "Export thông tin ra Excel";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgvDTSD
            // 
            this.dgvDTSD.AllowUserToDeleteRows = false;
            this.dgvDTSD.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDTSD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDTSD.Location = new System.Drawing.Point(10, 64);
            this.dgvDTSD.MultiSelect = false;
            this.dgvDTSD.Name = "dgvDTSD";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDTSD.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.NullValue = null;
            this.dgvDTSD.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDTSD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDTSD.Size = new System.Drawing.Size(630, 270);
            this.dgvDTSD.TabIndex = 490;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(3, 4);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(647, 46);
            this.lblTieuDe.TabIndex = 488;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.optAll);
            this.groupBox2.Controls.Add(this.optChuaDangKy);
            this.groupBox2.Controls.Add(this.optDuDKCG);
            this.groupBox2.Controls.Add(this.optDaDangKy);
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(176, 341);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(261, 58);
            this.groupBox2.TabIndex = 614;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Chọn lọc";
            // 
            // optDuDKCG
            // 
            this.optDuDKCG.AutoSize = true;
            this.optDuDKCG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDuDKCG.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optDuDKCG.Location = new System.Drawing.Point(132, 35);
            this.optDuDKCG.Name = "optDuDKCG";
            this.optDuDKCG.Size = new System.Drawing.Size(129, 17);
            this.optDuDKCG.TabIndex = 611;
            this.optDuDKCG.Text = "Đủ điều kiện cấp giấy";
            this.optDuDKCG.UseVisualStyleBackColor = true;
            this.optDuDKCG.CheckedChanged += new System.EventHandler(this.optDuDKCG_CheckedChanged);
            // 
            // optDaDangKy
            // 
            this.optDaDangKy.AutoSize = true;
            this.optDaDangKy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDaDangKy.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optDaDangKy.Location = new System.Drawing.Point(7, 16);
            this.optDaDangKy.Name = "optDaDangKy";
            this.optDaDangKy.Size = new System.Drawing.Size(81, 17);
            this.optDaDangKy.TabIndex = 610;
            this.optDaDangKy.Text = "Đã đăng ký";
            this.optDaDangKy.UseVisualStyleBackColor = true;
            this.optDaDangKy.CheckedChanged += new System.EventHandler(this.optDaDangKy_CheckedChanged);
            // 
            // optChuaDangKy
            // 
            this.optChuaDangKy.AutoSize = true;
            this.optChuaDangKy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optChuaDangKy.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optChuaDangKy.Location = new System.Drawing.Point(7, 35);
            this.optChuaDangKy.Name = "optChuaDangKy";
            this.optChuaDangKy.Size = new System.Drawing.Size(92, 17);
            this.optChuaDangKy.TabIndex = 612;
            this.optChuaDangKy.Text = "Chưa đăng ký";
            this.optChuaDangKy.UseVisualStyleBackColor = true;
            this.optChuaDangKy.CheckedChanged += new System.EventHandler(this.optChuaDangKy_CheckedChanged);
            // 
            // optAll
            // 
            this.optAll.AutoSize = true;
            this.optAll.Checked = true;
            this.optAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAll.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.optAll.Location = new System.Drawing.Point(132, 16);
            this.optAll.Name = "optAll";
            this.optAll.Size = new System.Drawing.Size(56, 17);
            this.optAll.TabIndex = 613;
            this.optAll.TabStop = true;
            this.optAll.Text = "Tất cả";
            this.optAll.UseVisualStyleBackColor = true;
            this.optAll.CheckedChanged += new System.EventHandler(this.optAll_CheckedChanged);
            // 
            // frmExportExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 417);
            this.Controls.Add(this.panel1);
            this.Name = "frmExportExcel";
            this.Text = "Kết xuất dữ liệu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExportExcel_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDTSD)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
