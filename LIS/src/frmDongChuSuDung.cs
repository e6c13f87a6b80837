/*
 * Keeps the co-owners of one land user in a grid bound to a DataSet table. loadDataParaChuSuDung
 * stores the owner's code in sMa_CSD, which the query, the new-row defaults and the write-back all
 * read, so it must be called before the grid holds anything. Update deletes the owner's stored
 * rows, then inserts every row left in the grid, and reloads; Cancel just reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Đồng chủ sử dụng: the co-owners (DongChuSuDung) of one land user, entered in a grid.
    /// FrmDangKy shows the form and then hands it the owner with loadDataParaChuSuDung.
    /// </summary>
    public class frmDongChuSuDung : Form
    {
        private Label lblTieuDe;
        private Label lblChuSuDung;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private DataGridView dgvDongChuSuDung;
        private IContainer components = null;

        /// <summary>
        /// Holds the loaded table from LoadFormData until btnUpdate_Click; null until the first
        /// load.
        /// </summary>
        private DataSet dsDongChu;
        private string sMa_CSD;
        private const string sSQL = "Select * From DongChuSuDung ";

        public frmDongChuSuDung()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the co-owners of land user strMaCSD; strGioiTinh is the title (Ông, Bà, Hộ ông…),
        /// strHo and strTen the owner's name as typed on the registration screen.
        /// </summary>
        public void loadDataParaChuSuDung(string strMaCSD, string strGioiTinh, string strHo, string strTen)
        {
            sMa_CSD = strMaCSD;
            lblChuSuDung.Text = strGioiTinh + "  " + strHo + " " + strTen;
            LoadFormData();
        }

        private void LoadFormData()
        {
            dsDongChu = new DataSet();
            using (OleDbConnection cnn = new OleDbConnection(GlobalDefining.sConn))
            {
                // OleDb parameters are positional, so the single ? takes the one parameter added
                // next, whatever its name.
                OleDbCommand cmd = new OleDbCommand(sSQL + "Where Ma_CSD = ?", cnn);
                cmd.Parameters.AddWithValue("@Ma_CSD", sMa_CSD ?? "");
                new OleDbDataAdapter(cmd).Fill(dsDongChu, "DongChuSuDung");
            }
            DataTable table = dsDongChu.Tables["DongChuSuDung"];
            // A new co-owner belongs to this owner and commune.
            table.TableNewRow += delegate (object s, DataTableNewRowEventArgs e)
            {
                e.Row["Ma_CSD"] = sMa_CSD;
                e.Row["Ma_Xa"] = GlobalDefining.strMaXa;
            };
            dgvDongChuSuDung.DataSource = table;
            foreach (string hidden in new string[] { "Ma_CSD", "Ma_Xa" })
                if (dgvDongChuSuDung.Columns.Contains(hidden))
                    dgvDongChuSuDung.Columns[hidden].Visible = false;
        }

        /// <summary>
        /// Writes the grid back: the rows stored for this owner are replaced by the rows now in the
        /// grid (the table has no key to update single rows by).
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited and the pending row into the table; without this,
            // HasChanges can miss the last edit.
            dgvDongChuSuDung.EndEdit();
            BindingContext[dgvDongChuSuDung.DataSource].EndCurrentEdit();
            // An unchanged grid writes nothing and shows no message.
            if (dsDongChu == null || !dsDongChu.HasChanges())
                return;
            DataTable table = dsDongChu.Tables["DongChuSuDung"];
            using (OleDbConnection cnn = new OleDbConnection(GlobalDefining.sConn))
            {
                cnn.Open();
                // Runs before the inserts so the rows put back in do not sit beside the old
                // copies.
                OleDbCommand del = new OleDbCommand("Delete From DongChuSuDung Where Ma_CSD = ?", cnn);
                del.Parameters.AddWithValue("@Ma_CSD", sMa_CSD ?? "");
                del.ExecuteNonQuery();
                // Builds the column list and one ? per column, in the same order as the parameters
                // added below. With three columns this gives "[c1], [c2], [c3]" and "?, ?, ?".
                string columns = "", marks = "";
                foreach (DataColumn column in table.Columns)
                {
                    columns += (columns == "" ? "" : ", ") + "[" + column.ColumnName + "]";
                    marks += (marks == "" ? "" : ", ") + "?";
                }
                foreach (DataRow row in table.Rows)
                {
                    // A deleted row's values cannot be read through row[column], and it must not
                    // be stored again.
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    OleDbCommand ins = new OleDbCommand("Insert into DongChuSuDung(" + columns + ") Values(" + marks + ")", cnn);
                    foreach (DataColumn column in table.Columns)
                        ins.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
                    ins.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Cập nhật dữ liệu thành công",
                    GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading gives fresh, unchanged rows, so HasChanges is false again until the next
            // edit.
            LoadFormData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by reading the stored rows again.
            LoadFormData();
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
            this.lblTieuDe = new Label();
            this.lblChuSuDung = new Label();
            this.btnCancel = new MyXPButton();
            this.btnUpdate = new MyXPButton();
            this.dgvDongChuSuDung = new DataGridView();
            ((ISupportInitialize)this.dgvDongChuSuDung).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.AutoSize = true;
            this.lblTieuDe.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = SystemColors.HotTrack;
            this.lblTieuDe.Location = new Point(9, 9);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new Size(160, 15);
            this.lblTieuDe.TabIndex = 53;
            this.lblTieuDe.Text = "ĐỒNG CHỦ SỬ DỤNG CỦA:";
            // 
            // lblChuSuDung
            // 
            this.lblChuSuDung.AutoSize = true;
            this.lblChuSuDung.Font = new Font(".VnTime", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChuSuDung.Location = new Point(180, 9);
            this.lblChuSuDung.Name = "lblChuSuDung";
            this.lblChuSuDung.Size = new Size(10, 15);
            this.lblChuSuDung.TabIndex = 52;
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new Point(0, 0);
            this.btnCancel.BtnShape = emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = emunType.XPStyle.Default;
            this.btnCancel.Location = new Point(593, 325);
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
            this.btnUpdate.Location = new Point(432, 325);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(145, 26);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // dgvDongChuSuDung
            // 
            this.dgvDongChuSuDung.BackgroundColor = SystemColors.HighlightText;
            this.dgvDongChuSuDung.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDongChuSuDung.Location = new Point(9, 38);
            this.dgvDongChuSuDung.MultiSelect = false;
            this.dgvDongChuSuDung.Name = "dgvDongChuSuDung";
            this.dgvDongChuSuDung.RowsDefaultCellStyle.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvDongChuSuDung.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDongChuSuDung.Size = new Size(651, 280);
            this.dgvDongChuSuDung.TabIndex = 49;
            // 
            // frmDongChuSuDung
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(669, 356);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.lblChuSuDung);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dgvDongChuSuDung);
            this.MaximizeBox = false;
            this.Name = "frmDongChuSuDung";
            this.Text = "Đồng chủ sử dụng";
            ((ISupportInitialize)this.dgvDongChuSuDung).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
