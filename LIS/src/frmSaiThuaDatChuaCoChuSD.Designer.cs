namespace LIS
{
    partial class frmSaiThuaDatChuaCoChuSD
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSoSai = new System.Windows.Forms.Label();
            this.btnOpen = new LIS.Components.MyXPButton();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvThuaDat);
            this.groupBox2.Location = new System.Drawing.Point(2, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 240);
            this.groupBox2.TabIndex = 464;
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
            this.dgvThuaDat.Size = new System.Drawing.Size(448, 221);
            this.dgvThuaDat.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(79, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 15);
            this.label2.TabIndex = 463;
            this.label2.Text = "DANH SÁCH THỬA ĐẤT CHƯA CÓ CHỦ SỬ DỤNG";
            // 
            // lbSoSai
            // 
            this.lbSoSai.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoSai.Location = new System.Drawing.Point(5, 279);
            this.lbSoSai.Name = "lbSoSai";
            this.lbSoSai.Size = new System.Drawing.Size(461, 25);
            this.lbSoSai.TabIndex = 499;
            // 
            // btnOpen
            // 
            this.btnOpen.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpen.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpen.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpen.Location = new System.Drawing.Point(12, 315);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(444, 26);
            this.btnOpen.TabIndex = 466;
            this.btnOpen.Text = "Bấm vào đây để Xem danh sách thửa đất chưa có chủ sử dụng";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.XemThuaDatChuaCoChu_Click);
            // 
            // frmSaiThuaDatChuaCoChuSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 350);
            this.Controls.Add(this.lbSoSai);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Name = "frmSaiThuaDatChuaCoChuSD";
            this.Text = "Danh sách thửa đất chưa có  chủ sử dụng";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LIS.Components.MyXPButton btnOpen;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvThuaDat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbSoSai;
    }
}
