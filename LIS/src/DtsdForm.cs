/*
 * Edits the DTSD table in a grid. On load and on Cancel it queries the table through ProcessData,
 * binds the first result table to the grid and sets column headers and widths. Update writes
 * pending dataset changes back using the same select string, then reloads.
 */
namespace LIS
{
    using LIS.Components;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DtsdForm : Form
    {
        private ProcessData _db;
        private string _sSQL;
        private Label label1;
        private DataGridView dgvDTSD;
        private MyXPButton btnUpdate;
        private MyXPButton btnCancel;
        private IContainer components = null;

        public DtsdForm()
        {
            this.InitializeComponent();
            // Cint converts the code to an integer, so rows sort numerically, for example 2 before
            // 10.
            this._sSQL = " Select MA_DTSD , VietTat , TEN_DTSD  From DTSD order by Cint(Ma_DTSD) ";
            this._db = new ProcessData();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // With no edits there is no write, no message and no reload.
            if (this._db.oDataSet.HasChanges())
            {
                this._db.UpdateDB(this._db.oDataSet, "DTSD", this._sSQL);
                DialogResult r = MessageBox.Show("Cập nhật dữ liệu thành công", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.LoadData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Re-querying and rebinding throws away any unsaved grid edits.
            this.LoadData();
        }

        private void DTSD_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            this._db.ConnectDB(this._sSQL);
            // The rename lets the Tables["DTSD"] lookup below and UpdateDB's "DTSD" table name
            // find this table.
            this._db.oDataSet.Tables[0].TableName = "DTSD";
            this.dgvDTSD.DataSource = this._db.oDataSet.Tables["DTSD"];
            // Mono looks grid columns up by name with case, so these names follow the table's
            // own spelling (Ma_DTSD, VietTat, TEN_DTSD).
            this.dgvDTSD.Columns["Ma_DTSD"].HeaderText = " Mã số";
            this.dgvDTSD.Columns["Ma_DTSD"].Width = 80;
            this.dgvDTSD.Columns["VietTat"].HeaderText = " Ký hiệu ";
            this.dgvDTSD.Columns["VietTat"].Width = 80;
            this.dgvDTSD.Columns["TEN_DTSD"].HeaderText = "Tên đối tượng";
            this.dgvDTSD.Columns["TEN_DTSD"].Width = 0x152;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.dgvDTSD = new DataGridView();
            this.btnUpdate = new MyXPButton();
            this.btnCancel = new MyXPButton();
            ((ISupportInitialize)this.dgvDTSD).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.HotTrack;
            this.label1.Location = new Point(0x9d, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xe1, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "ĐỐI TƯỢNG SỬ DỤNG, QUẢN LÝ ĐẤT";
            this.dgvDTSD.AllowUserToDeleteRows = false;
            this.dgvDTSD.BackgroundColor = SystemColors.HighlightText;
            this.dgvDTSD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDTSD.Location = new Point(12, 0x20);
            this.dgvDTSD.MultiSelect = false;
            this.dgvDTSD.Name = "dgvDTSD";
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvDTSD.RowHeadersDefaultCellStyle = style;
            style2.Font = new Font(".VnTime", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvDTSD.RowsDefaultCellStyle = style2;
            this.dgvDTSD.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDTSD.Size = new Size(0x224, 0x166);
            this.dgvDTSD.TabIndex = 1;
            this.btnUpdate.AdjustImageLocation = new Point(0, 0);
            this.btnUpdate.BtnShape = emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = emunType.XPStyle.Default;
            this.btnUpdate.Location = new Point(0x141, 0x18e);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(0x91, 0x1a);
            this.btnUpdate.TabIndex = 0x26;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnCancel.AdjustImageLocation = new Point(0, 0);
            this.btnCancel.BtnShape = emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = emunType.XPStyle.Default;
            this.btnCancel.Location = new Point(490, 0x18e);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x43, 0x1a);
            this.btnCancel.TabIndex = 0x27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x23c, 430);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnUpdate);
            base.Controls.Add(this.dgvDTSD);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.Name = "frmDTSD";
            this.Text = "Đối tượng sử dụng, quản lý đất";
            base.Load += new EventHandler(this.DTSD_Load);
            ((ISupportInitialize)this.dgvDTSD).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
