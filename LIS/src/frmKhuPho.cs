/*
 * Maintains the hamlet list of the current commune in Dia_Danh. Them_Moi decides what Save does:
 * true renames the entry picked in the list, false inserts the code and name typed in the boxes.
 * btnAdd_Click sets false, and picking a row or any finished insert attempt sets it back to true.
 * sMa_KhuPho holds the code of the last picked row, and both rename and delete use it.
 * Display_Data reloads the list after each save and after each successful delete.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// Danh mục khu phố (thôn, ấp, bản, buôn, sóc) của xã đang chọn (bảng Dia_Danh: Ma_Xa, DD_ID,
    /// TEN_DD): thêm mới, sửa tên và xoá, theo cách của frmHuyen. Các màn hình nhập liệu đọc danh
    /// sách này theo GlobalDefining.strMaXa.
    /// </summary>
    public class frmKhuPho : Form
    {
        /// <summary>
        /// Stays null until a row is picked. Rename and delete use this value, not the code box.
        /// </summary>
        string sMa_KhuPho;
        private ListView lvwKhuPho;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel3;
        private Label lblTieuDe;
        /// <summary>
        /// Starts true, so a Save before Thêm mới is a rename.
        /// </summary>
        private bool Them_Moi = true;
        private System.ComponentModel.IContainer components = null;
        GroupBox groupBox1;
        TextBox txtMaKhuPho;
        Label label3;
        TextBox txtTenKhuPho;
        Label label72;
        MyXPButton btnAdd;
        MyXPButton cmdXoa;
        MyXPButton btnLuu;
        public frmKhuPho()
        {
            InitializeComponent();
            // The commune name is added to the title only when a commune is chosen.
            if (GlobalDefining.strMaXa != string.Empty)
                lblTieuDe.Text = lblTieuDe.Text + " - " + GlobalDefining.TenXa;
            Display_Data();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // False switches the next save to insert mode.
            Them_Moi = false;
            txtTenKhuPho.Text = "";
            txtMaKhuPho.Text = "";
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            // In edit mode the code box is ignored and only TEN_DD changes, so a code cannot be
            // changed here.
            if (Them_Moi == true)
            {
                // Edit mode renames the hamlet last picked in the list.
                ParameterQuery.Execute("Update Dia_Danh set TEN_DD = ? Where Ma_Xa = ? and DD_ID = ?", txtTenKhuPho.Text, GlobalDefining.strMaXa, Convert.ToString(sMa_KhuPho));
                MessageBox.Show("Đã cập nhật thông tin này !", GlobalDefining.messCaption);
            }
            else  // Them moi
            {
                // With no commune chosen, Them_Moi stays false, so the next Save still inserts.
                if (GlobalDefining.strMaXa == string.Empty)
                {
                    MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (txtTenKhuPho.Text != string.Empty && txtMaKhuPho.Text != string.Empty)
                {
                    try
                    {
                        // Any OleDbException from this insert is reported as a duplicate code.
                        ParameterQuery.Execute("Insert into Dia_Danh(Ma_Xa, DD_ID, TEN_DD) values (?, ?, ?)", GlobalDefining.strMaXa, txtMaKhuPho.Text, txtTenKhuPho.Text);
                        MessageBox.Show("Đã thêm khu phố (thôn, ấp) mới này !", GlobalDefining.messCaption);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show("Mã số khu phố (thôn, ấp) này đã có !", GlobalDefining.messCaption);
                    }
                    // The form returns to edit mode whether or not the insert worked, so another
                    // insert needs Thêm mới again.
                    Them_Moi = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng nhập tên, mã số khu phố (thôn, ấp) mới này !", GlobalDefining.messCaption);
                }
            }
            // The list is reloaded on every Save path, including the ones that only show a
            // warning.
            Display_Data();
        }
        private void Display_Data()
        {
            lvwKhuPho.Items.Clear();
            ListViewLoader pro = new ListViewLoader();
            // Code is selected first and name second. The selection handler reads item Text as the
            // code and SubItems[1] as the name.
            pro.FillListView(lvwKhuPho, ParameterQuery.Fill("Select DD_ID, TEN_DD From Dia_Danh Where Ma_Xa = ? order by TEN_DD", GlobalDefining.strMaXa).Tables[0]);
        }
        private void cmdXoa_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn xoá khu phố (thôn, ấp) này không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
                try
                {
                    // Deletes the last picked code. Answering No does nothing, and the list is
                    // reloaded only after a successful delete.
                    ParameterQuery.Execute("Delete from Dia_Danh Where Ma_Xa = ? and DD_ID = ?", GlobalDefining.strMaXa, Convert.ToString(sMa_KhuPho));
                    MessageBox.Show("Đã xoá khu phố (thôn, ấp) này!", GlobalDefining.messCaption);
                    Display_Data();
                }
                catch (OleDbException)
                {
                    MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
                }
            }
        }

        private void lvwKhuPho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, and the count check skips that
            // case.
            if (lvwKhuPho.SelectedItems.Count > 0)
            {
                sMa_KhuPho = lvwKhuPho.Items[lvwKhuPho.SelectedIndices[0]].Text;
                txtMaKhuPho.Text = sMa_KhuPho;
                txtTenKhuPho.Text = lvwKhuPho.Items[lvwKhuPho.SelectedIndices[0]].SubItems[1].Text;
                // Picking a row always returns the form to rename mode, even after Thêm mới.
                Them_Moi = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// MultiSelect is off, so the selection handler only ever needs index 0. HideSelection is
        /// off, so the picked row stays visible while the boxes are being edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvwKhuPho = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new LIS.Components.MyXPButton();
            this.cmdXoa = new LIS.Components.MyXPButton();
            this.btnLuu = new LIS.Components.MyXPButton();
            this.txtMaKhuPho = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTenKhuPho = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwKhuPho
            // 
            this.lvwKhuPho.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwKhuPho.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwKhuPho.FullRowSelect = true;
            this.lvwKhuPho.GridLines = true;
            this.lvwKhuPho.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwKhuPho.HideSelection = false;
            this.lvwKhuPho.Location = new System.Drawing.Point(1, 56);
            this.lvwKhuPho.MultiSelect = false;
            this.lvwKhuPho.Name = "lvwKhuPho";
            this.lvwKhuPho.Size = new System.Drawing.Size(178, 301);
            this.lvwKhuPho.TabIndex = 0;
            this.lvwKhuPho.UseCompatibleStateImageBehavior = false;
            this.lvwKhuPho.View = System.Windows.Forms.View.Details;
            this.lvwKhuPho.SelectedIndexChanged += new System.EventHandler(this.lvwKhuPho_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 38;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 120;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(-3, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(551, 8);
            this.panel3.TabIndex = 490;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-3, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(551, 38);
            this.lblTieuDe.TabIndex = 489;
            this.lblTieuDe.Text = "KHU PHỐ,     THÔN,     ẤP,     BẢN,     BUÔN,     SÓC";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmdXoa);
            this.groupBox1.Controls.Add(this.btnLuu);
            this.groupBox1.Controls.Add(this.txtMaKhuPho);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTenKhuPho);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Location = new System.Drawing.Point(185, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 307);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnAdd.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnAdd.Location = new System.Drawing.Point(98, 259);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 26);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Thêm mới";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmdXoa
            // 
            this.cmdXoa.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.cmdXoa.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cmdXoa.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cmdXoa.ForeColor = System.Drawing.Color.Red;
            this.cmdXoa.Location = new System.Drawing.Point(274, 259);
            this.cmdXoa.Name = "cmdXoa";
            this.cmdXoa.Size = new System.Drawing.Size(67, 26);
            this.cmdXoa.TabIndex = 4;
            this.cmdXoa.Text = "Xóa ";
            this.cmdXoa.UseVisualStyleBackColor = true;
            this.cmdXoa.Click += new System.EventHandler(this.cmdXoa_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLuu.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnLuu.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnLuu.Location = new System.Drawing.Point(186, 259);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(65, 26);
            this.btnLuu.TabIndex = 3;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // txtMaKhuPho
            // 
            this.txtMaKhuPho.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaKhuPho.Location = new System.Drawing.Point(254, 50);
            this.txtMaKhuPho.Name = "txtMaKhuPho";
            this.txtMaKhuPho.Size = new System.Drawing.Size(100, 22);
            this.txtMaKhuPho.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 23);
            this.label3.TabIndex = 507;
            this.label3.Text = "Mã số khu phố (thôn, ấp, bản, buôn, sóc)";
            // 
            // txtTenKhuPho
            // 
            this.txtTenKhuPho.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenKhuPho.Location = new System.Drawing.Point(199, 89);
            this.txtTenKhuPho.Name = "txtTenKhuPho";
            this.txtTenKhuPho.Size = new System.Drawing.Size(155, 22);
            this.txtTenKhuPho.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(4, 91);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(225, 23);
            this.label72.TabIndex = 503;
            this.label72.Text = "Tên khu phố (thôn, ấp, bản, buôn, sóc)";
            // 
            // frmKhuPho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 363);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwKhuPho);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmKhuPho";
            this.Text = "Khu phố, thôn, ấp, bản, buôn, sóc";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
