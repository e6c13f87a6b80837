/*
 * Shows the NguoiDung table in an editable grid and saves edits back through one ProcessData
 * helper. The constructor sets the query and loads the grid. Update commits the pending cell edit,
 * saves only when the DataSet has changes, and then reloads. Cancel just reloads, which drops
 * unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Người dùng: the staff list (NguoiDung) that the registration screens offer as handler and
    /// reviewer. Edited in a grid, like the other small catalogs (frmLoaiNha).
    /// </summary>
    public class frmUser : Form
    {
        private Label label2;
        private MyXPButton btnCancel;
        private MyXPButton btnUpdate;
        private DataGridView dgvNguoiDung;
        private IContainer components = null;

        private ProcessData DatabaseHelper;
        private string sSQL;

        public frmUser()
        {
            InitializeComponent();

            sSQL = "Select * From NguoiDung order by MSNguoiDung ";
            DatabaseHelper = new ProcessData();
            // This must run after InitializeComponent and after sSQL and DatabaseHelper are set,
            // because loading needs the grid, the query and the helper.
            LoadFormData();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // EndEdit pushes the cell still being edited into the DataTable, so HasChanges also
            // sees that last edit.
            dgvNguoiDung.EndEdit();
            if (DatabaseHelper.oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(DatabaseHelper.oDataSet, "NguoiDung", sSQL);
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
            // Naming the table NguoiDung lets the next line find it by name. It also matches the
            // table name passed to UpdateDB.
            DatabaseHelper.oDataSet.Tables[0].TableName = "NguoiDung";
            dgvNguoiDung.DataSource = DatabaseHelper.oDataSet.Tables["NguoiDung"];
            // If the query returns no MSNguoiDung or HoTen column, the column lookup is null and
            // setting HeaderText throws.
            dgvNguoiDung.Columns["MSNguoiDung"].HeaderText = "MS";
            dgvNguoiDung.Columns["MSNguoiDung"].Width = 50;
            dgvNguoiDung.Columns["HoTen"].HeaderText = "Họ tên";
            dgvNguoiDung.Columns["HoTen"].Width = 254;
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
            this.label2 = new Label();
            this.btnCancel = new MyXPButton();
            this.btnUpdate = new MyXPButton();
            this.dgvNguoiDung = new DataGridView();
            ((ISupportInitialize)this.dgvNguoiDung).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.HotTrack;
            this.label2.Location = new Point(132, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 15);
            this.label2.TabIndex = 52;
            this.label2.Text = "NGƯỜI DÙNG";
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new Point(0, 0);
            this.btnCancel.BtnShape = emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = emunType.XPStyle.Default;
            this.btnCancel.Location = new Point(303, 285);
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
            this.btnUpdate.Location = new Point(142, 285);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(145, 26);
            this.btnUpdate.TabIndex = 50;
            this.btnUpdate.Text = "Cập nhật thông tin";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // dgvNguoiDung
            // 
            this.dgvNguoiDung.BackgroundColor = SystemColors.HighlightText;
            this.dgvNguoiDung.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNguoiDung.Location = new Point(9, 38);
            this.dgvNguoiDung.MultiSelect = false;
            this.dgvNguoiDung.Name = "dgvNguoiDung";
            this.dgvNguoiDung.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvNguoiDung.Size = new Size(359, 240);
            this.dgvNguoiDung.TabIndex = 49;
            // 
            // frmUser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(377, 314);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dgvNguoiDung);
            this.MaximizeBox = false;
            this.Name = "frmUser";
            this.Text = "Người dùng";
            ((ISupportInitialize)this.dgvNguoiDung).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
