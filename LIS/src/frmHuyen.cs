/*
 * A Windows Forms editor for rows of the Huyen table, filtered by a province picked from the Tinh
 * table. The constructor fills the province combo, and each province change reloads the list
 * through Display_Data. Picking a list row copies its code and name into the text boxes and stores
 * the code in sMa_Huyen, which Save (in update mode) and Delete use as their key. Them_Moi
 * switches Save between UPDATE and INSERT, and every Save ends by reloading the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LIS.Components;
using Data;
namespace LIS
{
    public class frmHuyen : Form
    {
        ProcessData cnnDuLieu;
        LandRecordQueries pro_ClsCommon;
        /// <summary>
        /// Key for Save's UPDATE and for Delete. It is set by a list pick or a successful insert,
        /// and cleared when the province changes.
        /// </summary>
        string sMa_Huyen;
        string strSQL;
        private ListView lvwHuyen;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel3;
        private Label lblTieuDe;
        /// <summary>
        /// True selects Save's UPDATE path and false its INSERT path. It starts true, btnAdd sets
        /// it false, and only a successful insert sets it true again.
        /// </summary>
        private bool Them_Moi = true;
        private System.ComponentModel.IContainer components = null;
        Label label1;
        GroupBox groupBox1;
        TextBox txtMaHuyen;
        Label label3;
        TextBox txtTenHuyen;
        Label label72;
        private ComboBox cboTinh; // Mã tỉnh huyện trực thuộc
        Label label5;
        MyXPButton btnAdd;
        MyXPButton cmdXoa;
        MyXPButton btnLuu;
        public frmHuyen()
        {
            InitializeComponent();
            cnnDuLieu = new ProcessData();
            pro_ClsCommon = new LandRecordQueries();
            strSQL = "Select * From Tinh ";
            cnnDuLieu.ConnectDB(strSQL);
            // ValueMember MA_TINH supplies the province code that Display_Data filters on and that
            // the insert stores.
            cboTinh.DataSource = cnnDuLieu.oDataSet.Tables[0];            
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {            
            // Switches Save to insert mode and blanks both fields; sMa_Huyen keeps its old value
            // until an insert succeeds.
            Them_Moi = false;
            txtTenHuyen.Text = "";
            txtMaHuyen.Text = "";
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            // Them_Moi true means edit mode: the save renames the district whose code was last
            // picked in the list (or just added), keyed by sMa_Huyen, not by the code text box.
            // A province change clears it.
            if (Them_Moi == true)
            {
                // Doubling quotes keeps the value inside the SQL literal, for example a name O'Ha
                // is sent as 'O''Ha'.
                strSQL = "Update Huyen set Ten_Huyen = '" + txtTenHuyen.Text.Replace("'", "''") + "'";  
                strSQL = strSQL + " Where Ma_Huyen = '" + Convert.ToString(sMa_Huyen).Replace("'", "''") + "'";
                // Short-circuit: a null or empty key skips DoSQL and reports failure.
                Boolean k = !string.IsNullOrEmpty(sMa_Huyen) && cnnDuLieu.DoSQL(strSQL);
                DialogResult result = MessageBox.Show(k ? "Đã cập nhật thông tin này !" : "Chưa cập nhật được, vui lòng làm lại !", GlobalDefining.messCaption);
            }
            else  // Them moi
            {
                // The only check is that both fields are non-empty; the province comes from the
                // combo's current selection.
                if (txtTenHuyen.Text != string.Empty && txtMaHuyen.Text != string.Empty)
                {
                    strSQL = "Insert into Huyen(Ma_Tinh, Ma_Huyen, Ten_Huyen) values (";  
                    strSQL = strSQL + "'" +cboTinh.SelectedValue.ToString().Replace("'", "''") + "', '" + txtMaHuyen.Text.Replace("'", "''") + "'";     
                    strSQL = strSQL + ", '" + txtTenHuyen.Text.Replace("'", "''") + "')";                    
                    Boolean k = cnnDuLieu.DoSQL(strSQL);
                    if (k)
                    {
                        MessageBox.Show("Đã thêm quận (huyện, thành phố, thị xã) mới này !", GlobalDefining.messCaption);
                        // After an insert the form returns to update mode keyed on the new code,
                        // so a second Save renames that row instead of inserting it again.
                        Them_Moi = true;
                        sMa_Huyen = txtMaHuyen.Text;
                    }
                    else
                    {
                        MessageBox.Show("Chưa thêm được, vui lòng làm lại !", GlobalDefining.messCaption);
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show("Vui lòng nhập tên, mã số quận (huyện, thành phố, thị xã) mới này !", GlobalDefining.messCaption);
                }

            }
            // Runs after every branch, including failed validation, so the list always shows the
            // current province.
            Display_Data();
        }
        private void Display_Data()
        {
            // SelectedValue.ToString() needs a province to be selected.
            strSQL = "Select Ma_Huyen, Ten_Huyen From Huyen Where Ma_Tinh = '" + cboTinh.SelectedValue.ToString().Replace("'", "''") +  "'";
            cnnDuLieu.ConnectDB(strSQL);
            lvwHuyen.Items.Clear();
            ListViewLoader pro = new ListViewLoader();
            pro.FillListView(lvwHuyen, cnnDuLieu.oDataSet.Tables[0]);
        }
        private void cmdXoa_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn xoá quận (huyện, thành phố, thị xã) này không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
                try
                {
                    strSQL = "Delete from Huyen Where Ma_Huyen = '" + Convert.ToString(sMa_Huyen).Replace("'", "''") + "' ";
                    // k is not checked, so the success message appears whenever DoSQL returns;
                    // only an exception reaches the catch.
                    Boolean k = cnnDuLieu.DoSQL(strSQL);
                    DialogResult result = MessageBox.Show("Đã xoá quận (huyện, thành phố, thị xã) này!", GlobalDefining.messCaption);
                    Display_Data();
                }
                catch
                {
                    DialogResult result = MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
                }
            }
        }
        private void cboTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the key stops a later Save or Delete from acting on a row picked under the
            // previous province.
            sMa_Huyen = null;
            Display_Data();
        }

        private void lvwHuyen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwHuyen.SelectedItems.Count > 0)
            {
                // Column 0 holds Ma_Huyen and sub-item 1 holds Ten_Huyen, matching the column
                // order selected in Display_Data. MultiSelect is off, so index 0 is the only
                // selection.
                sMa_Huyen = lvwHuyen.Items[lvwHuyen.SelectedIndices[0]].Text;
                txtMaHuyen.Text = sMa_Huyen;
                txtTenHuyen.Text = lvwHuyen.Items[lvwHuyen.SelectedIndices[0]].SubItems[1].Text; 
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvwHuyen = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTinh = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAdd = new LIS.Components.MyXPButton();
            this.cmdXoa = new LIS.Components.MyXPButton();
            this.btnLuu = new LIS.Components.MyXPButton();
            this.txtMaHuyen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTenHuyen = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwHuyen
            // 
            this.lvwHuyen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwHuyen.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwHuyen.FullRowSelect = true;
            this.lvwHuyen.GridLines = true;
            this.lvwHuyen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwHuyen.HideSelection = false;
            this.lvwHuyen.HoverSelection = true;
            this.lvwHuyen.Location = new System.Drawing.Point(1, 56);
            this.lvwHuyen.MultiSelect = false;
            this.lvwHuyen.Name = "lvwHuyen";
            this.lvwHuyen.Size = new System.Drawing.Size(178, 301);
            this.lvwHuyen.TabIndex = 491;
            this.lvwHuyen.UseCompatibleStateImageBehavior = false;
            this.lvwHuyen.View = System.Windows.Forms.View.Details;
            this.lvwHuyen.SelectedIndexChanged += new System.EventHandler(this.lvwHuyen_SelectedIndexChanged);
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
            this.panel3.Name = "panel1";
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
            this.lblTieuDe.Text = "QUẬN,     HUYỆN,     THÀNH PHỐ,      THỊ XÃ";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboTinh);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.cmdXoa);
            this.groupBox1.Controls.Add(this.btnLuu);
            this.groupBox1.Controls.Add(this.txtMaHuyen);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTenHuyen);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Location = new System.Drawing.Point(185, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 307);
            this.groupBox1.TabIndex = 503;
            this.groupBox1.TabStop = false;
            // 
            // cboTinh
            // 
            this.cboTinh.DisplayMember = "TEN_TINH";
            this.cboTinh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTinh.Location = new System.Drawing.Point(199, 50);
            this.cboTinh.Name = "cboTinh";
            this.cboTinh.Size = new System.Drawing.Size(155, 23);
            this.cboTinh.TabIndex = 516;
            this.cboTinh.ValueMember = "MA_TINH";
            this.cboTinh.SelectedIndexChanged += new System.EventHandler(this.cboTinh_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(2, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 23);
            this.label5.TabIndex = 515;
            this.label5.Text = "Tỉnh (thành phố)";
            // 
            // btnAdd
            // 
            this.btnAdd.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAdd.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnAdd.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnAdd.Location = new System.Drawing.Point(98, 259);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 26);
            this.btnAdd.TabIndex = 514;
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
            this.cmdXoa.TabIndex = 513;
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
            this.btnLuu.TabIndex = 512;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // txtMaHuyen
            // 
            this.txtMaHuyen.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaHuyen.ForeColor = System.Drawing.Color.Black;
            this.txtMaHuyen.Location = new System.Drawing.Point(254, 89);
            this.txtMaHuyen.Name = "txtMaHuyen";
            this.txtMaHuyen.Size = new System.Drawing.Size(100, 22);
            this.txtMaHuyen.TabIndex = 508;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 23);
            this.label3.TabIndex = 507;
            this.label3.Text = "Mã số huyện (quận, thành phố, thị xã)";
            // 
            // txtTenHuyen
            // 
            this.txtTenHuyen.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenHuyen.ForeColor = System.Drawing.Color.Black;
            this.txtTenHuyen.Location = new System.Drawing.Point(199, 124);
            this.txtTenHuyen.Name = "txtTenHuyen";
            this.txtTenHuyen.Size = new System.Drawing.Size(155, 22);
            this.txtTenHuyen.TabIndex = 502;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(1, 126);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(225, 23);
            this.label72.TabIndex = 503;
            this.label72.Text = "Tên huyện (quận, thành phố, thị xã)";
            // 
            // frmHuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 363);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvwHuyen);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmHuyen";
            this.Text = "Quận, huyện, thành phố, thị xã ";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
