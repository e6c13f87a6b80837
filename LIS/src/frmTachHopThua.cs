/*
 * Loads the HopThua rows of one parcel, chosen by map sheet and parcel number, into an editable
 * grid and saves them back as a whole. loadDataParaTachHop must be called first: it stores the
 * parcel in sToBanDo and sThuaSo. LoadFormData uses these to select the rows and to stamp new
 * rows, and btnUpdate_Click uses them to delete the stored rows before inserting every row left in
 * the grid. Both saving and Cancel end in LoadFormData, which builds a fresh DataSet so no edits
 * or row states carry over.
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
    /// Tách, hợp thửa: for one parcel (map sheet, parcel number) the parcels it was split from or
    /// merged from (HopThua: old sheet, old parcel, area, old certificate…), entered in a grid.
    /// The registration screens show the form and then hand it the parcel with loadDataParaTachHop.
    /// </summary>
    public class frmTachHopThua : Form
    {
        private Label lblTieuDe;
        private Label lblChuSuDung;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private DataGridView dgvHopThua;
        private IContainer components = null;

        private DataSet dsHopThua;
        private string sToBanDo;
        private string sThuaSo;
        private const string sSQL = "Select * From HopThua ";

        public frmTachHopThua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the old parcels of parcel strThua on map sheet strToBanDo.
        /// </summary>
        public void loadDataParaTachHop(string strToBanDo, string strThua)
        {
            sToBanDo = strToBanDo;
            sThuaSo = strThua;
            lblChuSuDung.Text = "Tờ bản đồ số " + strToBanDo + ", thửa số " + strThua;
            LoadFormData();
        }

        private void LoadFormData()
        {
            dsHopThua = new DataSet();
            using (OleDbConnection cnn = new OleDbConnection(GlobalDefining.sConn))
            {
                // OleDb parameters are positional: values bind to the ? marks in the order they
                // are added, so ToBanDo must be added before ThuaSo. A parcel not yet set is
                // queried as empty strings.
                OleDbCommand cmd = new OleDbCommand(sSQL + "Where ToBanDo = ? and ThuaSo = ?", cnn);
                cmd.Parameters.AddWithValue("@ToBanDo", sToBanDo ?? "");
                cmd.Parameters.AddWithValue("@ThuaSo", sThuaSo ?? "");
                new OleDbDataAdapter(cmd).Fill(dsHopThua, "HopThua");
            }
            DataTable table = dsHopThua.Tables["HopThua"];
            // A new row belongs to this parcel.
            table.TableNewRow += delegate (object s, DataTableNewRowEventArgs e)
            {
                // The key columns are hidden in the grid, so this handler is how a row added there
                // gets the parcel it is saved under.
                e.Row["ToBanDo"] = sToBanDo;
                e.Row["ThuaSo"] = sThuaSo;
            };
            dgvHopThua.DataSource = table;
            // Select * decides which columns exist, so each one is checked before it is hidden.
            foreach (string hidden in new string[] { "MSHopThua", "ToBanDo", "ThuaSo" })
                if (dgvHopThua.Columns.Contains(hidden))
                    dgvHopThua.Columns[hidden].Visible = false;
        }

        /// <summary>
        /// Writes the grid back: the rows stored for this parcel are replaced by the rows now in the
        /// grid (the table has no key to update single rows by).
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited and the pending row to the DataTable; without this the
            // last change could be missing when HasChanges is checked.
            dgvHopThua.EndEdit();
            BindingContext[dgvHopThua.DataSource].EndCurrentEdit();
            if (dsHopThua == null || !dsHopThua.HasChanges())
                return;
            DataTable table = dsHopThua.Tables["HopThua"];
            using (OleDbConnection cnn = new OleDbConnection(GlobalDefining.sConn))
            {
                cnn.Open();
                OleDbCommand del = new OleDbCommand("Delete From HopThua Where ToBanDo = ? and ThuaSo = ?", cnn);
                del.Parameters.AddWithValue("@ToBanDo", sToBanDo ?? "");
                del.Parameters.AddWithValue("@ThuaSo", sThuaSo ?? "");
                del.ExecuteNonQuery();
                // The column and mark lists are built once from the table; for columns MSHopThua
                // and ToBanDo they give "[MSHopThua], [ToBanDo]" and "?, ?".
                string columns = "", marks = "";
                foreach (DataColumn column in table.Columns)
                {
                    columns += (columns == "" ? "" : ", ") + "[" + column.ColumnName + "]";
                    marks += (marks == "" ? "" : ", ") + "?";
                }
                foreach (DataRow row in table.Rows)
                {
                    // Reading the values of a deleted row throws, and the stored copy of such a
                    // row is already gone with the delete above.
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    OleDbCommand ins = new OleDbCommand("Insert into HopThua(" + columns + ") Values(" + marks + ")", cnn);
                    foreach (DataColumn column in table.Columns)
                        ins.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
                    ins.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Cập nhật dữ liệu thành công",
                    GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading resets the row states, so HasChanges stays false until the next edit.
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
            this.dgvHopThua = new DataGridView();
            ((ISupportInitialize)this.dgvHopThua).BeginInit();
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
            this.lblTieuDe.Text = "TÁCH, HỢP THỬA:";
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
            // dgvHopThua
            // 
            this.dgvHopThua.BackgroundColor = SystemColors.HighlightText;
            this.dgvHopThua.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHopThua.Location = new Point(9, 38);
            this.dgvHopThua.MultiSelect = false;
            this.dgvHopThua.Name = "dgvHopThua";
            this.dgvHopThua.RowsDefaultCellStyle.Font = new Font(".VnTime", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvHopThua.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHopThua.Size = new Size(651, 280);
            this.dgvHopThua.TabIndex = 49;
            // 
            // frmTachHopThua
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(669, 356);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.lblChuSuDung);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dgvHopThua);
            this.MaximizeBox = false;
            this.Name = "frmTachHopThua";
            this.Text = "Tách, hợp thửa";
            ((ISupportInitialize)this.dgvHopThua).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
