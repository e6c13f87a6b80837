/*
 * Lists land parcels in ThuaDat whose Dia_danh is null, empty, '.' or 'CN' in an editable grid,
 * saves grid edits, and can bulk-fill blank parcel addresses from the owner's Dia_DanhO in ChuSD.
 * All database work goes through one ProcessData instance. The grid binds to the first table of
 * that instance's oDataSet, renamed "MDSD". Saving passes the same table name and select text back
 * to UpdateDB. The bulk fill runs its own select through the same instance, so it reloads the grid
 * when it finishes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public class frmDanhSachChuaNhapDiaChiDat : Form
    {
        /// <summary>
        /// Shared by loading, saving and the bulk fill; it must exist before Load_DataGridView
        /// runs.
        /// </summary>
        private ProcessData oLandUseProcess;
        /// <summary>
        /// The listing query, used both to fill the grid and as the command text handed to UpdateDB
        /// when saving.
        /// </summary>
        private string sSQL;
        private Data.LandRecordQueries oLandRecordsNavigation;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private GroupBox gbThuaDat;
        private DataGridView dgvThuaDat;
        private Label label2;
        private MyXPButton btnUpdateDiaChiDat;
        private ProgressBar prbar;
        private Label lbSoThuaChuaNhapDiaChi;
        private IContainer components = null;

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Writes only when the dataset holds pending edits; with none, nothing is saved and no
            // message is shown.
            if (oLandUseProcess.oDataSet.HasChanges())
            {
                oLandUseProcess.UpdateDB(oLandUseProcess.oDataSet, "MDSD", sSQL);
                DialogResult r = MessageBox.Show("Đã cập nhật xong những thửa chưa nhập địa chỉ đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Load_DataGridView();
            }
        }

        private void Load_DataGridView()
        {
            oLandUseProcess.ConnectDB(sSQL);
            if (oLandUseProcess.oDataSet.Tables.Count > 0)
            {
                // Renaming the table lets the grid look it up by name and matches the "MDSD" name
                // passed to UpdateDB.
                oLandUseProcess.oDataSet.Tables[0].TableName = "MDSD";
                dgvThuaDat.DataSource = oLandUseProcess.oDataSet.Tables["MDSD"];
                // 
                // Định dạng các cột đữ liệu
                //

                //
                // Định dạng cột Số tờ bản đồ 
                //
                dgvThuaDat.Columns["SH_BD"].HeaderText = "Tờ";
                dgvThuaDat.Columns["SH_BD"].Width = 55;

                //
                // Định dạng cột số thửa đất
                //
                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa số";
                dgvThuaDat.Columns["Ma_Thua"].Width = 65;

                //
                // Định dạng cột địa chỉ đất
                //
                dgvThuaDat.Columns["Dia_Danh"].HeaderText = "Địa chỉ đất";
                dgvThuaDat.Columns["Dia_Danh"].Width = 150;
                //
                // Định dạng cột mục đích sử dụng
                //
                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "Mục đích sử dụng";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 99;
                //
                // Định dạng cột mã xã
                //
                dgvThuaDat.Columns["Ma_Xa"].HeaderText = "Mã xã";
                dgvThuaDat.Columns["Ma_Xa"].Width = 55;

                DataTable pTable = oLandUseProcess.oDataSet.Tables[0];
                // The count label is set only when rows exist; with zero rows it keeps its
                // previous text.
                if (pTable.Rows.Count > 0)
                {
                    lbSoThuaChuaNhapDiaChi.Text = "Có " + pTable.Rows.Count + " thửa chưa nhập địa chỉ thửa đất";
                }

            }
        }

        /// <summary>
        /// Reloads the list from the database through the listing query.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Load_DataGridView();
        }

        private void btnUpdateDiaChiDat_Click(object sender, EventArgs e)
        {
            string sUpdateSQL = "Select Dia_DanhO, a.Ma_CSD From ChuSD a, ThuaDat b ";
            // Joins each parcel to its owner on Ma_CSD and keeps pairs where the parcel address is
            // blank and the owner address is present. Unlike the listing query, this test does not
            // treat 'CN' as blank, so those parcels are not filled.
            sUpdateSQL += " Where a.Ma_CSD = b.Ma_CSD and (Dia_danh is null or Dia_Danh =\"\" or Dia_Danh = '.') and Dia_DanhO is not null  ";
            // Skips owners whose Dia_DanhO equals any of these four literal values.
            sUpdateSQL += " and Dia_DanhO <> 'x©m canh' and Dia_DanhO <> 'X©m canh' and Dia_DanhO <> 'x©m Canh' and Dia_DanhO <> 'X©m Canh' ";
            oLandUseProcess.ConnectDB(sUpdateSQL);

            if (oLandUseProcess.oDataSet.Tables.Count > 0)
            {
                DataTable pTable = oLandUseProcess.oDataSet.Tables[0];
                int iRow = pTable.Rows.Count;
                int iPos = 0;
                foreach (DataRow pRow in pTable.Rows)
                {
                    // Single quotes are doubled so the value stays inside the SQL string literal.
                    sUpdateSQL = "Update ThuaDat set Dia_Danh = '" + pRow["Dia_DanhO"].ToString().Replace("'", "''") + "'";
                    // The update is keyed by owner, so every parcel of that owner whose address is
                    // blank gets the address. An owner matched several times repeats the same update.
                    sUpdateSQL = sUpdateSQL + " Where Ma_CSD = '" + pRow["Ma_CSD"].ToString().Replace("'", "''") + "'";
                    sUpdateSQL += " and (Dia_danh is null or Dia_Danh =\"\" or Dia_Danh = '.')";
                    bool isOK = oLandUseProcess.DoSQL(sUpdateSQL);
                    
                    iPos++;
                    // The bar runs from 0 to 100 with step 1, so it wraps instead of showing a
                    // percentage. For example, on the 101st row iPos becomes 101, the value resets
                    // to 0, and PerformStep brings it to 1.
                    if (iPos > 100)
                    {
                        // Refresh lại Proccess bars
                        iPos = 0;
                        prbar.Value = 0;
                    }

                    prbar.PerformStep();
                }
            }
            // Clears the bar whether or not any rows were processed.
            prbar.Value = 0;
            MessageBox.Show("Đã cập nhật xong những thửa chưa nhập địa chỉ đất theo địa chỉ thường trú của chủ sử dụng !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Refreshes the grid so it shows the parcels still missing an address after the fill.
            Load_DataGridView();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbThuaDat = new System.Windows.Forms.GroupBox();
            this.dgvThuaDat = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUpdateDiaChiDat = new LIS.Components.MyXPButton();
            this.btnCancel = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.lbSoThuaChuaNhapDiaChi = new System.Windows.Forms.Label();
            this.gbThuaDat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).BeginInit();
            this.SuspendLayout();
            // 
            // gbThuaDat
            // 
            this.gbThuaDat.Controls.Add(this.dgvThuaDat);
            this.gbThuaDat.Location = new System.Drawing.Point(2, 33);
            this.gbThuaDat.Name = "groupBox2";
            this.gbThuaDat.Size = new System.Drawing.Size(507, 278);
            this.gbThuaDat.TabIndex = 464;
            this.gbThuaDat.TabStop = false;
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
            this.dgvThuaDat.Size = new System.Drawing.Size(491, 255);
            this.dgvThuaDat.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(101, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(268, 15);
            this.label2.TabIndex = 463;
            this.label2.Text = "DANH SÁCH THỬA  CHƯA NHẬP ĐỊA CHỈ ĐẤT";
            // 
            // btnUpdateDiaChiDat
            // 
            this.btnUpdateDiaChiDat.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdateDiaChiDat.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdateDiaChiDat.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdateDiaChiDat.Location = new System.Drawing.Point(8, 338);
            this.btnUpdateDiaChiDat.Name = "btnUpdateDiaChiDat";
            this.btnUpdateDiaChiDat.Size = new System.Drawing.Size(252, 41);
            this.btnUpdateDiaChiDat.TabIndex = 467;
            this.btnUpdateDiaChiDat.Text = "Cập nhật địa chỉ thửa đất chưa nhập bằng địa chỉ thường trú (thôn, ấp, khu phố) c" +
    "ủa chủ sử dụng";
            this.btnUpdateDiaChiDat.UseVisualStyleBackColor = true;
            this.btnUpdateDiaChiDat.Click += new System.EventHandler(this.btnUpdateDiaChiDat_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCancel.Location = new System.Drawing.Point(442, 349);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 26);
            this.btnCancel.TabIndex = 466;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(276, 350);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(142, 26);
            this.btnUpdate.TabIndex = 465;
            this.btnUpdate.Text = "Cập nhật thông tin đã sửa";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(2, 382);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(517, 15);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 496;
            // 
            // lbSoThuaChuaNhapDiaChi
            // 
            this.lbSoThuaChuaNhapDiaChi.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.lbSoThuaChuaNhapDiaChi.Location = new System.Drawing.Point(8, 314);
            this.lbSoThuaChuaNhapDiaChi.Name = "lbSoThuaChuaNhapDiaChi";
            this.lbSoThuaChuaNhapDiaChi.Size = new System.Drawing.Size(497, 21);
            this.lbSoThuaChuaNhapDiaChi.TabIndex = 497;
            // 
            // frmDanhSachChuaNhapDiaChiDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 398);
            this.Controls.Add(this.lbSoThuaChuaNhapDiaChi);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.btnUpdateDiaChiDat);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.gbThuaDat);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.Name = "frmDanhSachChuaNhapDiaChiDat";
            this.Text = "Danh sách những thửa chưa nhập địa chỉ đất";
            this.gbThuaDat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThuaDat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The order matters: controls must exist before the progress bar is set up, and the query
        /// and ProcessData must be set before Load_DataGridView fills the grid on open.
        /// </summary>
        public frmDanhSachChuaNhapDiaChiDat()
        {
            InitializeComponent();
            oLandRecordsNavigation = new Data.LandRecordQueries();
            sSQL = "Select SH_BD , Ma_Thua ,Dia_danh, Ma_MDSD ,Ma_Xa  from ThuaDat ";
            sSQL += " Where  Dia_danh is null or Dia_Danh = \"\"  or Dia_Danh = '.' or Dia_Danh = 'CN' ";
            sSQL += " Order by SH_BD , Ma_Thua, Ma_MDSD, Ma_LD,SH_BD, Ma_Thua ";

            oLandUseProcess = new LIS.Components.ProcessData();
            prbar.Minimum = 0;
            prbar.Maximum = 100;
            prbar.Step = 1;
            Load_DataGridView();
        }
     }
}
