/*
 * Lists rows of ThuaDat joined with ChuSD for the current commune whose certificate data fails one
 * chosen format check, shows them in an editable grid and writes edits back. Each radio button
 * sets the heading and calls LoadDS, which rebuilds the query into sSQL, fills DatabaseHelper's
 * data set and relabels the grid. The update button saves through that same sSQL and reloads, and
 * Cancel simply reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public class frmKTMaVach : Form
    {
        private ProcessData DatabaseHelper;
        /// <summary>
        /// Last query built by LoadDS; btnUpdate_Click passes it to UpdateDB, so it has to describe
        /// the rows now held in the data set.
        /// </summary>
        private string sSQL;
        private Panel panel1;
        private Label lbSoChu;
        private RadioButton optNgayCapGCN;
        private RadioButton optSoVaoSo;
        private RadioButton optSoPhatHanh;
        private RadioButton optMaVach;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private GroupBox groupBox2;
        private DataGridView dgvThuaDat;
        private Label label2;
        private Label label1;
        private IContainer components = null;

        public frmKTMaVach()
        {
            // Controls must exist and DatabaseHelper must be created before LoadDS, which reads
            // the radio buttons, fills the grid and queries through the helper.
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            LoadDS();
        }

        /// <summary>
        /// Does nothing, with no message, when the data set has no pending edits.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (DatabaseHelper.oDataSet.HasChanges())
            {
                // "MDSD" is the name LoadDS gives the first table, and sSQL is the query that
                // produced it.
                DatabaseHelper.UpdateDB(DatabaseHelper.oDataSet, "MDSD", sSQL);
                MessageBox.Show("Đã cập nhật xong những chủ sử dụng sai CMND hoặc ngày cấp CMND !",
                                GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloading drops rows that now pass the check from the list.
                LoadDS();
            }

        }

        private void LoadDS()
        {
            sSQL =
                "  Select SH_BD, Ma_Thua ,Dien_Tich , DienTichTho, Ma_MDSD, SoPhatHanhGCN, MaVach, SoGCN, NgayCapGCN, a.Ma_Xa from ThuaDat a, ChuSD b ";
            // Doubling single quotes keeps a quote in strMaXa from closing the SQL literal, and a
            // null code becomes an empty string; abs(DN) = 1 accepts DN of 1 or -1.
            sSQL = sSQL + " Where a.Ma_CSD = b.Ma_CSD and abs(DN) = 1 and a.Ma_Xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'  ";

            // Exactly one filter is appended: số vào sổ, else số phát hành, else ngày cấp, else mã
            // vạch when none of the first three is checked.
            if (!optSoVaoSo.Checked)
            {
                if (optSoPhatHanh.Checked)
                {
                    // Flags lengths other than 8 or 9, so a 7- or 10-character value is listed and
                    // an 8-character one is not.
                    sSQL += " and SoPhatHanhGCN is not null and ( len(SoPhatHanhGCN) < 8  or len(SoPhatHanhGCN) > 9)  ";
                }
                else
                {
                    if (optNgayCapGCN.Checked)
                    {
                        sSQL += " and NgayCapGCN is not null and not isdate(NgayCapGCN)";
                    }
                    else
                        sSQL += " and MaVach is not null AND len(MaVach) <> 13 ";
                }
            }
            else
                sSQL += " and SoGCN is not null and not ISNUMERIC(SoGCN) ";

            // Rows with Ma_DTSD '1' are kept; others are dropped when Ma_MDSD is one of the four
            // codes, and a null Ma_DTSD drops the row under SQL null comparison.
            sSQL += " and (Ma_DTSD = '1' or (Ma_DTSD <> '1' and  Ma_MDSD <> 'DGT'  and Ma_MDSD <> 'DTL' and Ma_MDSD <> 'BCS' and Ma_MDSD <> 'SON' ))";
            sSQL += " order by SH_BD, Ma_Thua ";

            DatabaseHelper.ConnectDB(sSQL);
            // With no table returned, the grid and count label keep their previous contents.
            if (DatabaseHelper.oDataSet.Tables.Count > 0)
            {
                // Hien thi DS
                DatabaseHelper.oDataSet.Tables[0].TableName = "MDSD";
                // The table is renamed before binding so its name matches the one btnUpdate_Click
                // passes to UpdateDB.
                dgvThuaDat.DataSource = DatabaseHelper.oDataSet.Tables["MDSD"];

                // Dinh dang hien thi
                dgvThuaDat.Columns["SH_BD"].HeaderText = "Tờ";
                dgvThuaDat.Columns["SH_BD"].Width = 45;
                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa";
                dgvThuaDat.Columns["Ma_Thua"].Width = 45;
                dgvThuaDat.Columns["Dien_Tich"].HeaderText = "Diện tích";
                dgvThuaDat.Columns["Dien_Tich"].Width = 79;
                dgvThuaDat.Columns["DienTichTho"].HeaderText = "Đất ở";
                dgvThuaDat.Columns["DienTichTho"].Width = 60;
                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "MD Sử dụng";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 100;
                dgvThuaDat.Columns["SoPhatHanhGCN"].HeaderText = "Số phát hành";
                dgvThuaDat.Columns["SoPhatHanhGCN"].Width = 99;
                dgvThuaDat.Columns["MaVach"].HeaderText = "Mã vạch";
                dgvThuaDat.Columns["MaVach"].Width = 105;
                dgvThuaDat.Columns["SoGCN"].HeaderText = "Số v.sổ";
                dgvThuaDat.Columns["SoGCN"].Width = 70;
                dgvThuaDat.Columns["NgayCapGCN"].HeaderText = "Ngày cấp";
                dgvThuaDat.Columns["NgayCapGCN"].Width = 79;
                dgvThuaDat.Columns["Ma_Xa"].HeaderText = "Mã xã";
                dgvThuaDat.Columns["Ma_Xa"].Width = 5; // .NET sets a width under MinimumWidth (5) to 5; Mono throws

                DataTable tableTemp = DatabaseHelper.oDataSet.Tables[0];

                // Hien thi thong tin
                if (tableTemp.Rows.Count > 0)
                {
                    // For example, 12 rows gives "Có 12 thửa cần kiểm tra" before the check name
                    // is appended.
                    lbSoChu.Text = "Có " + tableTemp.Rows.Count + " thửa cần kiểm tra";
                }
                else
                    lbSoChu.Text = "Không có thửa nào cần kiểm tra";
                // The suffix follows the same option order as the query filter.
                if (!optSoVaoSo.Checked && !optMaVach.Checked)
                {
                    if (optSoPhatHanh.Checked)
                        lbSoChu.Text = lbSoChu.Text + " số phát hành giấy chứng nhận ";
                    else
                        lbSoChu.Text = lbSoChu.Text + " ngày cấp giấy chứng nhận";
                }
                else
                {
                    if (optSoVaoSo.Checked)
                        lbSoChu.Text = lbSoChu.Text + " số vào sổ giấy chứng nhận";
                    else
                        lbSoChu.Text = lbSoChu.Text + " mã vạch giấy chứng nhận";
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LoadDS();
        }

        private void optSoPhatHanh_Click(object sender, EventArgs e)
        {
            // Heading is set first, then LoadDS rebuilds the query for the newly checked option.
            label2.Text = "DANH SÁCH THỬA ĐÂT CẦN KIỂM TRA LẠI SỐ PHÁT HÀNH";
            LoadDS();
        }

        private void optMaVach_Click(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH THỬA ĐẤT CẦN KIỂM TRA LẠI MÃ VẠCH";
            LoadDS();
        }

        private void optSoVaoSo_Click(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH THỬA ĐẤT CẦN KIỂM TRA LẠI SỐ VÀO SỔ";
            LoadDS();
        }

        private void optNgayCapGCN_Click(object sender, EventArgs e)
        {
            label2.Text = "DANH SÁCH THỬA ĐẤT CẦN KIỂM TRA LẠI NGÀY CẤP";
            LoadDS();
        }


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
        /// optSoPhatHanh starts checked, so the constructor's first load uses the số phát hành
        /// filter; the grid forbids adding and deleting rows, so edits only change existing rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbSoChu = new System.Windows.Forms.Label();
            this.optNgayCapGCN = new System.Windows.Forms.RadioButton();
            this.optSoVaoSo = new System.Windows.Forms.RadioButton();
            this.optSoPhatHanh = new System.Windows.Forms.RadioButton();
            this.optMaVach = new System.Windows.Forms.RadioButton();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbSoChu);
            this.panel1.Controls.Add(this.optNgayCapGCN);
            this.panel1.Controls.Add(this.optSoVaoSo);
            this.panel1.Controls.Add(this.optSoPhatHanh);
            this.panel1.Controls.Add(this.optMaVach);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 491);
            this.panel1.TabIndex = 0;
            // 
            // lbSoChu
            // 
            this.lbSoChu.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSoChu.Location = new System.Drawing.Point(6, 414);
            this.lbSoChu.Name = "lbSoChu";
            this.lbSoChu.Size = new System.Drawing.Size(751, 21);
            this.lbSoChu.TabIndex = 552;
            // 
            // optNgayCapGCN
            // 
            this.optNgayCapGCN.AutoSize = true;
            this.optNgayCapGCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optNgayCapGCN.ForeColor = System.Drawing.Color.Black;
            this.optNgayCapGCN.Location = new System.Drawing.Point(220, 456);
            this.optNgayCapGCN.Name = "optNgayCapGCN";
            this.optNgayCapGCN.Size = new System.Drawing.Size(192, 17);
            this.optNgayCapGCN.TabIndex = 551;
            this.optNgayCapGCN.Text = "Kiểm tra ngày cấp giấy chứng nhận";
            this.optNgayCapGCN.UseVisualStyleBackColor = true;
            this.optNgayCapGCN.Click += new System.EventHandler(this.optNgayCapGCN_Click);
            // 
            // optSoVaoSo
            // 
            this.optSoVaoSo.AutoSize = true;
            this.optSoVaoSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSoVaoSo.ForeColor = System.Drawing.Color.Black;
            this.optSoVaoSo.Location = new System.Drawing.Point(220, 438);
            this.optSoVaoSo.Name = "optSoVaoSo";
            this.optSoVaoSo.Size = new System.Drawing.Size(115, 17);
            this.optSoVaoSo.TabIndex = 550;
            this.optSoVaoSo.Text = "Kiểm tra số vào sổ ";
            this.optSoVaoSo.UseVisualStyleBackColor = true;
            this.optSoVaoSo.Click += new System.EventHandler(this.optSoVaoSo_Click);
            // 
            // optSoPhatHanh
            // 
            this.optSoPhatHanh.AutoSize = true;
            this.optSoPhatHanh.Checked = true;
            this.optSoPhatHanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSoPhatHanh.ForeColor = System.Drawing.Color.Black;
            this.optSoPhatHanh.Location = new System.Drawing.Point(13, 438);
            this.optSoPhatHanh.Name = "optSoPhatHanh";
            this.optSoPhatHanh.Size = new System.Drawing.Size(128, 17);
            this.optSoPhatHanh.TabIndex = 549;
            this.optSoPhatHanh.TabStop = true;
            this.optSoPhatHanh.Text = "Kiểm tra số phát hành";
            this.optSoPhatHanh.UseVisualStyleBackColor = true;
            this.optSoPhatHanh.Click += new System.EventHandler(this.optSoPhatHanh_Click);
            // 
            // optMaVach
            // 
            this.optMaVach.AutoSize = true;
            this.optMaVach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMaVach.ForeColor = System.Drawing.Color.Black;
            this.optMaVach.Location = new System.Drawing.Point(13, 456);
            this.optMaVach.Name = "optMaVach";
            this.optMaVach.Size = new System.Drawing.Size(107, 17);
            this.optMaVach.TabIndex = 548;
            this.optMaVach.Text = "Kiểm tra mã vạch";
            this.optMaVach.UseVisualStyleBackColor = true;
            this.optMaVach.Click += new System.EventHandler(this.optMaVach_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(689, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 26);
            this.btnCancel.TabIndex = 547;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(510, 453);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(164, 26);
            this.btnUpdate.TabIndex = 546;
            this.btnUpdate.Text = "Cập nhật thông tin đã sửa";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvThuaDat);
            this.groupBox2.Location = new System.Drawing.Point(3, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 381);
            this.groupBox2.TabIndex = 545;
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
            this.dgvThuaDat.Location = new System.Drawing.Point(9, 13);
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
            this.dgvThuaDat.Size = new System.Drawing.Size(745, 362);
            this.dgvThuaDat.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(9, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(771, 15);
            this.label2.TabIndex = 544;
            this.label2.Text = "DANH SÁCH THỬA ĐẤT CẦN KIỂM TRA LẠI  SỐ PHÁT HÀNH";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 475);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(476, 13);
            this.label1.TabIndex = 553;
            this.label1.Text = "Lưu ý: số vào sổ phải là dạng số, phần mềm sẽ tự động thêm chữ CH, hoặc T, hoặc t" +
    "hêm tiếp số 0 ";
            // 
            // frmKTMaVach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 491);
            this.Controls.Add(this.panel1);
            this.Name = "frmKTMaVach";
            this.Text = "Kiểm tra thông tin";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);

        }

       

        #endregion
    }
}
