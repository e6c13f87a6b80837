/*
 * Loads the LoaiKetCau table into an editable grid through ProcessData and writes grid edits back.
 * The constructor builds the controls, sets the query, then loads. LoadFormData fills the shared
 * oDataSet, renames its first table NGSD and binds the grid to it. The update button saves only
 * when the data set has changes and then reloads; the cancel button only reloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
	public class frmLoaiKetCau : Form
	{
        private Label label2;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private DataGridView dgvDTSD;
        private IContainer components = null;

        private ProcessData DatabaseHelper;
        private string sSQL;

        public frmLoaiKetCau()
		{
			// Must run before LoadFormData, which binds and resizes the grid created here.
			InitializeComponent();

            sSQL = "Select * From LoaiKetCau order by MSLoaiKetCau ";
			DatabaseHelper = new ProcessData()	;
            LoadFormData();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (DatabaseHelper.oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(DatabaseHelper.oDataSet, "NGSD", sSQL);
                MessageBox.Show("Cập nhật dữ liệu thành công",
                        GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LoadFormData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LoadFormData();
        }
        private void LoadFormData()
        {
            DatabaseHelper.ConnectDB(sSQL);
            // UpdateDB is later given the table name NGSD, so the first table is renamed to match
            // before the grid binds to it by that name.
            DatabaseHelper.oDataSet.Tables[0].TableName = "NGSD";
            dgvDTSD.DataSource = DatabaseHelper.oDataSet.Tables["NGSD"];
            // Tinh chinh do rong cot
            dgvDTSD.Columns["MSLoaiKetCau"].HeaderText = "MS";
            // Columns are found by the query's column names, so a renamed column would make these
            // lookups return null; widths 35 + 320 + 99 = 454 fit inside the 497-wide grid.
            dgvDTSD.Columns["MSLoaiKetCau"].Width = 35;
            dgvDTSD.Columns["LoaiKetCau"].HeaderText = "Loại kết cấu";
            dgvDTSD.Columns["LoaiKetCau"].Width = 320;
            dgvDTSD.Columns["KyHieuLoaiKetCau"].HeaderText = "Ký hiệu";
            dgvDTSD.Columns["KyHieuLoaiKetCau"].Width = 99;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.btnCancel = new MyXPButton();
            this.btnUpdate = new MyXPButton();
            this.dgvDTSD = new DataGridView();
            ((ISupportInitialize)this.dgvDTSD).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.HotTrack;
            this.label2.Location = new Point(127, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(243, 15);
            this.label2.TabIndex = 52;
            this.label2.Text = "LOẠI    KẾT    CẤU    NHÀ,   CÔNG   TRÌNH";
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new Point(0, 0);
            this.btnCancel.BtnShape = emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = emunType.XPStyle.Default;
            this.btnCancel.Location = new Point(436, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(67, 26);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new Point(0, 0);
            this.btnUpdate.BtnShape = emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = emunType.XPStyle.Default;
            this.btnUpdate.Location = new Point(264, 352);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(145, 26);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // dgvDTSD
            // 
            this.dgvDTSD.AllowUserToDeleteRows = false;
            this.dgvDTSD.BackgroundColor = SystemColors.HighlightText;
            this.dgvDTSD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDTSD.Location = new Point(7, 33);
            this.dgvDTSD.MultiSelect = false;
            this.dgvDTSD.Name = "dgvDTSD";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvDTSD.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvDTSD.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDTSD.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDTSD.Size = new Size(497, 311);
            this.dgvDTSD.TabIndex = 49;
            // 
            // frmLoaiKetCau
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(513, 380);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dgvDTSD);
            this.MaximizeBox = false;
            this.Name = "frmLoaiKetCau";
            this.Text = "Loại kết cấu";
            ((ISupportInitialize)this.dgvDTSD).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
