/*
 * Lets a user browse, add, rename and delete the communes of one district. Picking a province
 * fills the district combo, and picking a district fills the commune list through Display_Data.
 * Selecting a list row copies its code, name and administrative level into the edit fields and
 * keeps the code in sMa_Xa. Save either updates that remembered row or, after Add has set Them_Moi
 * to false, inserts a new row under the current district and switches back. Saves and successful
 * deletes reload the list from the database.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// Danh mục phường, xã, thị trấn (bảng Xa: Ma_Huyen, Ma_Xa, Ten_Xa, CapHanhChinhID) của một
    /// quận (huyện) chọn theo tỉnh, theo cách của frmHuyen. CapHanhChinhID (1..10) là mã mà
    /// Library.getTenXaDayDu, getTenHuyenDayDu và getTenTinhDayDu đọc để ghép "Xã/Phường/Thị trấn",
    /// "huyện/quận/thành phố/thị xã" và "tỉnh/thành phố".
    /// </summary>
    public class frmXa : Form
    {
        /// <summary>
        /// Code of the row last selected in the list. Both Save in update mode and Delete act on
        /// it, not on the text in txtMaXa.
        /// </summary>
        string sMa_Xa;
        private ListView lvwXa;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel3;
        private Label lblTieuDe;
        /// <summary>
        /// True makes Save update the selected row, and false makes it insert. It starts true, so a
        /// Save before any Add is an update.
        /// </summary>
        private bool Them_Moi = true;
        private System.ComponentModel.IContainer components = null;
        GroupBox groupBox1;
        TextBox txtMaXa;
        Label label3;
        TextBox txtTenXa;
        Label label72;
        private ComboBox cboTinh;
        Label label5;
        private ComboBox cboHuyen;
        Label label6;
        private ComboBox cboCapHC;
        Label label7;
        MyXPButton btnAdd;
        MyXPButton cmdXoa;
        MyXPButton btnLuu;
        public frmXa()
        {
            InitializeComponent();
            // Defaults the level to index 0, which Save stores as code 1.
            cboCapHC.SelectedIndex = 0;
            // Binding selects the first province, whose districts are then loaded.
            cboTinh.DataSource = ParameterQuery.Fill("Select Ma_Tinh, Ten_Tinh From Tinh order by Ma_Tinh").Tables[0];
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // False switches the next save to insert mode.
            Them_Moi = false;
            txtTenXa.Text = "";
            txtMaXa.Text = "";
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            // Combo index 0..9 maps to codes 1..10. For example, index 4 ("5 - Thị trấn thuộc
            // huyện, tỉnh") stores 5, so the combo's item order must stay aligned with the codes.
            int capHC = cboCapHC.SelectedIndex + 1;
            if (Them_Moi == true)
            {
                // Edit mode renames the commune last picked in the list.
                ParameterQuery.Execute("Update Xa set Ten_Xa = ?, CapHanhChinhID = ? Where Ma_Xa = ?", txtTenXa.Text, capHC, Convert.ToString(sMa_Xa));
                MessageBox.Show("Đã cập nhật thông tin này !", GlobalDefining.messCaption);
            }
            else  // Them moi
            {
                // All three values must be present. Otherwise nothing is written and the form
                // stays in insert mode.
                if (txtTenXa.Text != string.Empty && txtMaXa.Text != string.Empty && cboHuyen.SelectedValue != null)
                {
                    try
                    {
                        ParameterQuery.Execute("Insert into Xa(Ma_Huyen, Ma_Xa, CapHanhChinhID, Ten_Xa) values (?, ?, ?, ?)",
                            cboHuyen.SelectedValue.ToString(), txtMaXa.Text, capHC, txtTenXa.Text);
                        MessageBox.Show("Đã thêm phường (xã, thị trấn) mới này !", GlobalDefining.messCaption);
                    }
                    catch (OleDbException)
                    {
                        // Any OleDbException raised by the insert is reported as a duplicate code.
                        MessageBox.Show("Mã số phường (xã, thị trấn) này đã có !", GlobalDefining.messCaption);
                    }
                    // Returns to update mode whether the insert succeeded or failed.
                    Them_Moi = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng nhập tên, mã số phường (xã, thị trấn) mới này !", GlobalDefining.messCaption);
                }
            }
            // Runs on every path, including a rejected insert.
            Display_Data();
        }
        private void Display_Data()
        {
            lvwXa.Items.Clear();
            // Column order matters here, because the selection handler reads the level from the
            // third field, SubItems[2].
            DataTable dt = ParameterQuery.Fill("Select Ma_Xa, Ten_Xa, CapHanhChinhID From Xa Where Ma_Huyen = ? order by Ma_Xa", Convert.ToString(cboHuyen.SelectedValue)).Tables[0];
            ListViewLoader pro = new ListViewLoader();
            pro.FillListView(lvwXa, dt);
        }
        private void cmdXoa_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn xoá phường (xã, thị trấn) này không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
                try
                {
                    ParameterQuery.Execute("Delete from Xa Where Ma_Xa = ?", Convert.ToString(sMa_Xa));
                    MessageBox.Show("Đã xoá phường (xã, thị trấn) này!", GlobalDefining.messCaption);
                    // Reloads only after a successful delete, so a failure leaves the list
                    // unchanged.
                    Display_Data();
                }
                catch (OleDbException)
                {
                    MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
                }
            }
        }
        private void cboTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding selects the first district of the province, which loads its communes.
            cboHuyen.DataSource = ParameterQuery.Fill("Select Ma_Huyen, Ten_Huyen From Huyen Where Ma_Tinh = ? order by Ma_Huyen", Convert.ToString(cboTinh.SelectedValue)).Tables[0];
            // Reloads the list for whichever district is selected after the rebinding.
            Display_Data();
        }
        private void cboHuyen_SelectedIndexChanged(object sender, EventArgs e)
        {
            Display_Data();
        }

        private void lvwXa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, and then there is no item to
            // read.
            if (lvwXa.SelectedItems.Count > 0)
            {
                ListViewItem item = lvwXa.Items[lvwXa.SelectedIndices[0]];
                sMa_Xa = item.Text;
                txtMaXa.Text = sMa_Xa;
                txtTenXa.Text = item.SubItems[1].Text;
                int capHC;
                // Only a numeric level inside the combo's range moves it. For example, "7" selects
                // index 6, while 0, 11 or text leaves the previous level showing.
                if (int.TryParse(item.SubItems[2].Text, out capHC) && capHC >= 1 && capHC <= cboCapHC.Items.Count)
                    cboCapHC.SelectedIndex = capHC - 1;
                // Picking a row ends insert mode, so the next Save updates that row.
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
        /// Builds the controls and wires the handlers that drive the province, district and commune
        /// cascade. The combos' DisplayMember and ValueMember name the Tinh and Huyen columns used
        /// in the queries.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvwXa = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTinh = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboHuyen = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboCapHC = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAdd = new LIS.Components.MyXPButton();
            this.cmdXoa = new LIS.Components.MyXPButton();
            this.btnLuu = new LIS.Components.MyXPButton();
            this.txtMaXa = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTenXa = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwXa
            // 
            this.lvwXa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwXa.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwXa.FullRowSelect = true;
            this.lvwXa.GridLines = true;
            this.lvwXa.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwXa.HideSelection = false;
            this.lvwXa.Location = new System.Drawing.Point(1, 56);
            this.lvwXa.MultiSelect = false;
            this.lvwXa.Name = "lvwXa";
            this.lvwXa.Size = new System.Drawing.Size(178, 301);
            this.lvwXa.TabIndex = 0;
            this.lvwXa.UseCompatibleStateImageBehavior = false;
            this.lvwXa.View = System.Windows.Forms.View.Details;
            this.lvwXa.SelectedIndexChanged += new System.EventHandler(this.lvwXa_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 50;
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
            this.lblTieuDe.Text = "PHƯỜNG,     XÃ,     THỊ TRẤN";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboTinh);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboHuyen);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboCapHC);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmdXoa);
            this.groupBox1.Controls.Add(this.btnLuu);
            this.groupBox1.Controls.Add(this.txtMaXa);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTenXa);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Location = new System.Drawing.Point(185, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 307);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cboTinh
            // 
            this.cboTinh.DisplayMember = "TEN_TINH";
            this.cboTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTinh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTinh.Location = new System.Drawing.Point(199, 20);
            this.cboTinh.Name = "cboTinh";
            this.cboTinh.Size = new System.Drawing.Size(155, 23);
            this.cboTinh.TabIndex = 0;
            this.cboTinh.ValueMember = "MA_TINH";
            this.cboTinh.SelectedIndexChanged += new System.EventHandler(this.cboTinh_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 23);
            this.label5.TabIndex = 515;
            this.label5.Text = "Tỉnh (thành phố)";
            // 
            // cboHuyen
            // 
            this.cboHuyen.DisplayMember = "TEN_HUYEN";
            this.cboHuyen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHuyen.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHuyen.Location = new System.Drawing.Point(199, 55);
            this.cboHuyen.Name = "cboHuyen";
            this.cboHuyen.Size = new System.Drawing.Size(155, 23);
            this.cboHuyen.TabIndex = 1;
            this.cboHuyen.ValueMember = "MA_HUYEN";
            this.cboHuyen.SelectedIndexChanged += new System.EventHandler(this.cboHuyen_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(190, 23);
            this.label6.TabIndex = 516;
            this.label6.Text = "Quận (huyện, thành phố, thị xã)";
            // 
            // txtMaXa
            // 
            this.txtMaXa.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaXa.Location = new System.Drawing.Point(254, 95);
            this.txtMaXa.Name = "txtMaXa";
            this.txtMaXa.Size = new System.Drawing.Size(100, 22);
            this.txtMaXa.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 23);
            this.label3.TabIndex = 507;
            this.label3.Text = "Mã số phường (xã, thị trấn)";
            // 
            // txtTenXa
            // 
            this.txtTenXa.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenXa.Location = new System.Drawing.Point(199, 130);
            this.txtTenXa.Name = "txtTenXa";
            this.txtTenXa.Size = new System.Drawing.Size(155, 22);
            this.txtTenXa.TabIndex = 3;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(4, 132);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(190, 23);
            this.label72.TabIndex = 503;
            this.label72.Text = "Tên phường (xã, thị trấn)";
            // 
            // cboCapHC
            // 
            this.cboCapHC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapHC.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCapHC.Items.AddRange(new object[] {
            "1 - Xã thuộc huyện, tỉnh",
            "2 - Phường thuộc quận, thành phố",
            "3 - Phường thuộc thành phố thuộc tỉnh",
            "4 - Phường thuộc thị xã, tỉnh",
            "5 - Thị trấn thuộc huyện, tỉnh",
            "6 - Xã thuộc quận, thành phố",
            "7 - Xã thuộc thành phố thuộc tỉnh",
            "8 - Xã thuộc huyện, thành phố",
            "9 - Thị trấn thuộc huyện, thành phố",
            "10 - Xã thuộc thị xã, tỉnh"});
            this.cboCapHC.Location = new System.Drawing.Point(104, 190);
            this.cboCapHC.Name = "cboCapHC";
            this.cboCapHC.Size = new System.Drawing.Size(250, 23);
            this.cboCapHC.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(237, 20);
            this.label7.TabIndex = 517;
            this.label7.Text = "Cấp hành chính";
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnAdd.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnAdd.Location = new System.Drawing.Point(98, 259);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 26);
            this.btnAdd.TabIndex = 5;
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
            this.cmdXoa.TabIndex = 7;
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
            this.btnLuu.TabIndex = 6;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // frmXa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 363);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwXa);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmXa";
            this.Text = "Phường, xã, thị trấn";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
