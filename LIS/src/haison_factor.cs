/*
 * Two dialog forms, each of which lists the rows of one database table in a grid and lets the user
 * save edits to them. They share one flow. The constructor builds the controls, then loads the
 * data. The update button saves only when the data set holds changes, then reloads. Cancel reloads
 * without saving. Each form keeps its own ProcessData and its own query string, and that query is
 * used both to load and to save.
 */
namespace LIS
{
    using LIS.Components;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDonViDoVe : Form
    {
        /// <summary>
        /// Holds the data set that the grid is bound to, so the save handler writes back the same
        /// rows the user edited.
        /// </summary>
        private ProcessData DatabaseHelper;
        /// <summary>
        /// The same query is passed to ConnectDB and to UpdateDB, so reading and saving work on one
        /// table and one row order.
        /// </summary>
        private string strQry;
        private Label label1;
        private MyXPButton cmdCancel;
        private MyXPButton cmdCapnhat;
        private DataGridView dgvDonVi;
        private IContainer components = null;

        public frmDonViDoVe()
        {
            // The controls are built first because DisplayRecord reaches into dgvDonVi; the query
            // and the helper must also exist before DisplayRecord runs.
            this.InitializeComponent();
            this.strQry = "Select * From DonViDoVe order by MSDonViDoVe ";
            this.DatabaseHelper = new ProcessData();
            this.DisplayRecord();
        }

        private void cmdCapnhat_Click(object sender, EventArgs e)
        {
            // When nothing was edited, nothing is saved and no message is shown.
            if (this.DatabaseHelper.oDataSet.HasChanges())
            {
                // The table name "NGSD" must match the name that DisplayRecord gives to the first
                // table.
                this.DatabaseHelper.UpdateDB(this.DatabaseHelper.oDataSet, "NGSD", this.strQry);
                DialogResult result = MessageBox.Show("Cập nhật dữ liệu thành công", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DisplayRecord();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Rebinds the grid by running the query again, with no save.
            this.DisplayRecord();
        }

        private void DisplayRecord()
        {
            this.DatabaseHelper.ConnectDB(this.strQry);
            // The first table of the result is renamed so that the binding and UpdateDB can find
            // it by one fixed name.
            this.DatabaseHelper.oDataSet.Tables[0].TableName = "NGSD";
            this.dgvDonVi.DataSource = this.DatabaseHelper.oDataSet.Tables["NGSD"];
            // Each column is found by name, so the query result must contain every named column,
            // or the lookup returns null and this line throws. The widths in decimal are 35, 288
            // and 242.
            this.dgvDonVi.Columns["MSDonViDoVe"].HeaderText = "MS";
            this.dgvDonVi.Columns["MSDonViDoVe"].Width = 0x23;
            this.dgvDonVi.Columns["TenDonViDoVe"].HeaderText = "Tên đơn vị";
            this.dgvDonVi.Columns["TenDonViDoVe"].Width = 0x120;
            this.dgvDonVi.Columns["DiaChi"].HeaderText = "Địa chỉ";
            this.dgvDonVi.Columns["DiaChi"].Width = 0xf2;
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
            this.dgvDonVi = new DataGridView();
            this.cmdCancel = new MyXPButton();
            this.cmdCapnhat = new MyXPButton();
            ((ISupportInitialize)this.dgvDonVi).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.HotTrack;
            this.label1.Location = new Point(0xf5, 8);
            this.label1.Name = "label2";
            this.label1.Size = new Size(90, 15);
            this.label1.TabIndex = 0x38;
            this.label1.Text = "ĐƠN VỊ ĐO VẼ";
            this.dgvDonVi.AllowUserToDeleteRows = false;
            this.dgvDonVi.BackgroundColor = SystemColors.HighlightText;
            this.dgvDonVi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDonVi.Location = new Point(8, 30);
            this.dgvDonVi.MultiSelect = false;
            this.dgvDonVi.Name = "dgvDTSD";
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvDonVi.RowHeadersDefaultCellStyle = style;
            style2.Font = new Font(".VnTime", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvDonVi.RowsDefaultCellStyle = style2;
            this.dgvDonVi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDonVi.Size = new Size(0x253, 0x137);
            this.dgvDonVi.TabIndex = 0x35;
            this.cmdCancel.AdjustImageLocation = new Point(0, 0);
            this.cmdCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cmdCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cmdCancel.Location = new Point(0x222, 0x15d);
            this.cmdCancel.Name = "btnCancel";
            this.cmdCancel.Size = new Size(0x43, 0x1a);
            this.cmdCancel.TabIndex = 0x37;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.cmdCapnhat.AdjustImageLocation = new Point(0, 0);
            this.cmdCapnhat.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cmdCapnhat.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cmdCapnhat.Location = new Point(0x176, 0x15d);
            this.cmdCapnhat.Name = "btnUpdate";
            this.cmdCapnhat.Size = new Size(0x91, 0x1a);
            this.cmdCapnhat.TabIndex = 0x36;
            this.cmdCapnhat.Text = "Cập nhật thông tin";
            this.cmdCapnhat.UseVisualStyleBackColor = true;
            this.cmdCapnhat.Click += new EventHandler(this.cmdCapnhat_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x26f, 0x17c);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.cmdCapnhat);
            base.Controls.Add(this.dgvDonVi);
            base.MaximizeBox = false;
            base.Name = "frmDonViDoVe";
            this.Text = "Đơn vị đo vẽ";
            ((ISupportInitialize)this.dgvDonVi).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public class frmDonViKiemDinh : Form
    {
        private ProcessData DatabaseHelper;
        private string strQry;
        private Label label1;
        private MyXPButton cmdCancel;
        private MyXPButton cmdCapnhat;
        private DataGridView dgvDonVi;
        private IContainer components = null;

        public frmDonViKiemDinh()
        {
            this.InitializeComponent();
            // Follows the same load, save and reload path as frmDonViDoVe, but on a different
            // table and its key column.
            this.strQry = "Select * From CoQuanKiemDinh order by MSCoQuanKiemDinh ";
            this.DatabaseHelper = new ProcessData();
            this.DisplayRecord();
        }

        private void cmdCapnhat_Click(object sender, EventArgs e)
        {
            if (this.DatabaseHelper.oDataSet.HasChanges())
            {
                this.DatabaseHelper.UpdateDB(this.DatabaseHelper.oDataSet, "NGSD", this.strQry);
                DialogResult result = MessageBox.Show("Cập nhật dữ liệu thành công", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DisplayRecord();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DisplayRecord();
        }

        private void DisplayRecord()
        {
            this.DatabaseHelper.ConnectDB(this.strQry);
            this.DatabaseHelper.oDataSet.Tables[0].TableName = "NGSD";
            this.dgvDonVi.DataSource = this.DatabaseHelper.oDataSet.Tables["NGSD"];
            // These column names must exist in that table's result for the same reason as in the
            // first form.
            this.dgvDonVi.Columns["MSCoQuanKiemDinh"].HeaderText = "MS";
            this.dgvDonVi.Columns["MSCoQuanKiemDinh"].Width = 0x23;
            this.dgvDonVi.Columns["TenCoQuanKiemDinh"].HeaderText = "Tên cơ quan";
            this.dgvDonVi.Columns["TenCoQuanKiemDinh"].Width = 0x120;
            this.dgvDonVi.Columns["DiaChi"].HeaderText = "Địa chỉ";
            this.dgvDonVi.Columns["DiaChi"].Width = 0xf2;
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
            this.cmdCancel = new MyXPButton();
            this.cmdCapnhat = new MyXPButton();
            this.dgvDonVi = new DataGridView();
            ((ISupportInitialize)this.dgvDonVi).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Times New Roman", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.HotTrack;
            this.label1.Location = new Point(0xea, 8);
            this.label1.Name = "label2";
            this.label1.Size = new Size(0x84, 15);
            this.label1.TabIndex = 0x38;
            this.label1.Text = "CƠ QUAN KIỂM ĐỊNH";
            this.cmdCancel.AdjustImageLocation = new Point(0, 0);
            this.cmdCancel.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cmdCancel.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cmdCancel.Location = new Point(0x222, 0x15d);
            this.cmdCancel.Name = "btnCancel";
            this.cmdCancel.Size = new Size(0x43, 0x1a);
            this.cmdCancel.TabIndex = 0x37;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.cmdCapnhat.AdjustImageLocation = new Point(0, 0);
            this.cmdCapnhat.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cmdCapnhat.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cmdCapnhat.Location = new Point(0x176, 0x15d);
            this.cmdCapnhat.Name = "btnUpdate";
            this.cmdCapnhat.Size = new Size(0x91, 0x1a);
            this.cmdCapnhat.TabIndex = 0x36;
            this.cmdCapnhat.Text = "Cập nhật thông tin";
            this.cmdCapnhat.UseVisualStyleBackColor = true;
            this.cmdCapnhat.Click += new EventHandler(this.cmdCapnhat_Click);
            this.dgvDonVi.AllowUserToDeleteRows = false;
            this.dgvDonVi.BackgroundColor = SystemColors.HighlightText;
            this.dgvDonVi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDonVi.Location = new Point(8, 30);
            this.dgvDonVi.MultiSelect = false;
            this.dgvDonVi.Name = "dgvDTSD";
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvDonVi.RowHeadersDefaultCellStyle = style;
            style2.Font = new Font(".VnTime", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dgvDonVi.RowsDefaultCellStyle = style2;
            this.dgvDonVi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDonVi.Size = new Size(0x253, 0x137);
            this.dgvDonVi.TabIndex = 0x35;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x26f, 0x17c);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.cmdCancel);
            base.Controls.Add(this.cmdCapnhat);
            base.Controls.Add(this.dgvDonVi);
            base.MaximizeBox = false;
            base.Name = "frmDonViKiemDinh";
            this.Text = "Cơ quan kiểm định";
            ((ISupportInitialize)this.dgvDonVi).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
