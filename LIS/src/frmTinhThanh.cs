/*
 * Maintains the province table Tinh through a list on the left and four text boxes on the right.
 * Picking a list item copies its code, name and both prefixes into the boxes and remembers the
 * code in sMa_Tinh. Save then either updates that row or, after Thêm mới, inserts a new one, and
 * the list is reloaded after each save or successful delete. The flag Them_Moi picks the path:
 * true means update and false means insert.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// Danh mục tỉnh, thành phố (bảng Tinh: Ma_Tinh, Ten_Tinh, DauSoCMND, DauSoCCCD): thêm mới, sửa tên và xoá, theo cách
    /// của frmHuyen.
    /// </summary>
    public class frmTinhThanh : Form
    {
        /// <summary>
        /// Holds the code of the province last picked in the list. Update and delete use this
        /// value, not txtMaTinh, so typing in the code box does not change which row they touch.
        /// </summary>
        string sMa_Tinh;
        private ListView lvwTinh;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel3;
        private Label lblTieuDe;
        /// <summary>
        /// Starts true, so a save before any click on Thêm mới runs an update against sMa_Tinh
        /// rather than an insert.
        /// </summary>
        private bool Them_Moi = true;
        private System.ComponentModel.IContainer components = null;
        GroupBox groupBox1;
        TextBox txtMaTinh;
        Label label3;
        TextBox txtTenTinh;
        TextBox txtDauSoCMND;
        TextBox txtDauSoCCCD;
        Label lblDauSoCMND;
        Label lblDauSoCCCD;
        ColumnHeader columnHeader3;
        ColumnHeader columnHeader4;
        Label label72;
        MyXPButton btnAdd;
        MyXPButton cmdXoa;
        MyXPButton btnLuu;
        public frmTinhThanh()
        {
            InitializeComponent();
            Display_Data();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // False switches the next save to insert mode.
            Them_Moi = false;
            txtTenTinh.Text = "";
            txtMaTinh.Text = "";
            txtDauSoCMND.Text = "";
            txtDauSoCCCD.Text = "";
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (Them_Moi == true)
            {
                // Edit mode renames the province last picked in the list.
                ParameterQuery.Execute("Update Tinh set Ten_Tinh = ?, DauSoCMND = ?, DauSoCCCD = ? Where Ma_Tinh = ?", txtTenTinh.Text, txtDauSoCMND.Text, txtDauSoCCCD.Text, Convert.ToString(sMa_Tinh));
                MessageBox.Show("Đã cập nhật thông tin này !", GlobalDefining.messCaption);
            }
            else  // Them moi
            {
                // An insert needs both a code and a name, but the two prefixes may be empty. An
                // OleDbException on insert is reported to the user as a duplicate code.
                if (txtTenTinh.Text != string.Empty && txtMaTinh.Text != string.Empty)
                {
                    try
                    {
                        ParameterQuery.Execute("Insert into Tinh(Ma_Tinh, Ten_Tinh, DauSoCMND, DauSoCCCD) values (?, ?, ?, ?)", txtMaTinh.Text, txtTenTinh.Text, txtDauSoCMND.Text, txtDauSoCCCD.Text);
                        MessageBox.Show("Đã thêm tỉnh (thành phố) mới này !", GlobalDefining.messCaption);
                    }
                    catch (OleDbException)
                    {
                        MessageBox.Show("Mã số tỉnh (thành phố) này đã có !", GlobalDefining.messCaption);
                    }
                    // Leaves insert mode after every attempt, whether it succeeded or failed.
                    // Saving again without Thêm mới therefore runs an update against sMa_Tinh, not
                    // a second insert.
                    Them_Moi = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng nhập tên, mã số tỉnh (thành phố) mới này !", GlobalDefining.messCaption);
                }
            }
            // The reload runs on every save path, including a rejected or failed insert.
            Display_Data();
        }
        private void Display_Data()
        {
            // The list is cleared first so the reload does not append to the rows already shown.
            lvwTinh.Items.Clear();
            ListViewLoader pro = new ListViewLoader();
            // The column order of this select sets the sub-item order the selection handler reads:
            // 0 is the code, 1 the name, 2 the CMND prefix and 3 the CCCD prefix.
            pro.FillListView(lvwTinh, ParameterQuery.Fill("Select Ma_Tinh, Ten_Tinh, DauSoCMND, DauSoCCCD From Tinh order by Ma_Tinh").Tables[0]);
        }
        private void cmdXoa_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn xoá tỉnh (thành phố) này không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
                try
                {
                    // Deletes by sMa_Tinh. On an OleDbException the list is not reloaded and the
                    // user is asked to try again.
                    ParameterQuery.Execute("Delete from Tinh Where Ma_Tinh = ?", Convert.ToString(sMa_Tinh));
                    MessageBox.Show("Đã xoá tỉnh (thành phố) này!", GlobalDefining.messCaption);
                    Display_Data();
                }
                catch (OleDbException)
                {
                    MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
                }
            }
        }

        private void lvwTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when a selection is cleared, and the count check
            // skips that case.
            if (lvwTinh.SelectedItems.Count > 0)
            {
                sMa_Tinh = lvwTinh.Items[lvwTinh.SelectedIndices[0]].Text;
                txtMaTinh.Text = sMa_Tinh;
                txtTenTinh.Text = lvwTinh.Items[lvwTinh.SelectedIndices[0]].SubItems[1].Text;
                txtDauSoCMND.Text = lvwTinh.Items[lvwTinh.SelectedIndices[0]].SubItems[2].Text;
                txtDauSoCCCD.Text = lvwTinh.Items[lvwTinh.SelectedIndices[0]].SubItems[3].Text;
                // Picking an item cancels a pending Thêm mới, so the next save updates the picked
                // province.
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

        private void InitializeComponent()
        {
            this.lvwTinh = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txtDauSoCMND = new System.Windows.Forms.TextBox();
            this.txtDauSoCCCD = new System.Windows.Forms.TextBox();
            this.lblDauSoCMND = new System.Windows.Forms.Label();
            this.lblDauSoCCCD = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new LIS.Components.MyXPButton();
            this.cmdXoa = new LIS.Components.MyXPButton();
            this.btnLuu = new LIS.Components.MyXPButton();
            this.txtMaTinh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTenTinh = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwTinh
            // 
            this.lvwTinh.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvwTinh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwTinh.FullRowSelect = true;
            this.lvwTinh.GridLines = true;
            this.lvwTinh.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwTinh.HideSelection = false;
            this.lvwTinh.Location = new System.Drawing.Point(1, 56);
            this.lvwTinh.MultiSelect = false;
            this.lvwTinh.Name = "lvwTinh";
            this.lvwTinh.Size = new System.Drawing.Size(178, 301);
            this.lvwTinh.TabIndex = 0;
            this.lvwTinh.UseCompatibleStateImageBehavior = false;
            this.lvwTinh.View = System.Windows.Forms.View.Details;
            this.lvwTinh.SelectedIndexChanged += new System.EventHandler(this.lvwTinh_SelectedIndexChanged);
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
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 30;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 40;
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
            this.lblTieuDe.Text = "TỈNH,     THÀNH PHỐ";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmdXoa);
            this.groupBox1.Controls.Add(this.btnLuu);
            this.groupBox1.Controls.Add(this.txtMaTinh);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTenTinh);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.txtDauSoCMND);
            this.groupBox1.Controls.Add(this.lblDauSoCMND);
            this.groupBox1.Controls.Add(this.txtDauSoCCCD);
            this.groupBox1.Controls.Add(this.lblDauSoCCCD);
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
            // txtMaTinh
            // 
            this.txtMaTinh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaTinh.Location = new System.Drawing.Point(254, 50);
            this.txtMaTinh.Name = "txtMaTinh";
            this.txtMaTinh.Size = new System.Drawing.Size(100, 22);
            this.txtMaTinh.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 23);
            this.label3.TabIndex = 507;
            this.label3.Text = "Mã số tỉnh (thành phố)";
            // 
            // txtTenTinh
            // 
            this.txtTenTinh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenTinh.Location = new System.Drawing.Point(199, 89);
            this.txtTenTinh.Name = "txtTenTinh";
            this.txtTenTinh.Size = new System.Drawing.Size(155, 22);
            this.txtTenTinh.TabIndex = 1;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(4, 91);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(225, 23);
            this.label72.TabIndex = 503;
            this.label72.Text = "Tên tỉnh (thành phố)";
            // 
            // txtDauSoCMND
            // 
            this.txtDauSoCMND.Location = new System.Drawing.Point(254, 128);
            this.txtDauSoCMND.Name = "txtDauSoCMND";
            this.txtDauSoCMND.Size = new System.Drawing.Size(100, 22);
            this.txtDauSoCMND.TabIndex = 5;
            // 
            // lblDauSoCMND
            // 
            this.lblDauSoCMND.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDauSoCMND.Location = new System.Drawing.Point(4, 130);
            this.lblDauSoCMND.Name = "lblDauSoCMND";
            this.lblDauSoCMND.Size = new System.Drawing.Size(225, 23);
            this.lblDauSoCMND.Text = "Đầu số CMND";
            // 
            // txtDauSoCCCD
            // 
            this.txtDauSoCCCD.Location = new System.Drawing.Point(254, 166);
            this.txtDauSoCCCD.Name = "txtDauSoCCCD";
            this.txtDauSoCCCD.Size = new System.Drawing.Size(100, 22);
            this.txtDauSoCCCD.TabIndex = 6;
            // 
            // lblDauSoCCCD
            // 
            this.lblDauSoCCCD.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDauSoCCCD.Location = new System.Drawing.Point(4, 168);
            this.lblDauSoCCCD.Name = "lblDauSoCCCD";
            this.lblDauSoCCCD.Size = new System.Drawing.Size(225, 23);
            this.lblDauSoCCCD.Text = "Đầu số CCCD";
            // 
            // frmTinhThanh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 363);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwTinh);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmTinhThanh";
            this.Text = "Tỉnh, thành phố";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
