/*
 * Lets the user pick a province, then a district, then a commune from three linked lists, and
 * writes the chosen codes and names into GlobalDefining's static fields. Choosing a province
 * reloads the district list and empties the commune list; choosing a district reloads the commune
 * list. The Choose button and a double-click on the commune list run the same handler. It needs a
 * selection in all three lists, then stores the choice, creates a folder named after the commune
 * code under the startup path and closes.
 */
using System;
using System.Windows.Forms;
using LIS.Components;
using Data;
namespace LIS
{
    /// <summary>
    /// Chọn xã (phường, thị trấn) làm việc: liệt kê tỉnh → huyện → xã từ các bảng Tinh, Huyen, Xa và
    /// ghi lựa chọn vào GlobalDefining (strMaXa, strMaHuyen, strMaTinh, TenXa, TenHuyen, TenTinh), mà
    /// các chức năng theo xã đọc. FrmMain mở màn hình này khi khởi động.
    /// </summary>
    public class frmLietKeDiaDanh : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private Label lblTieuDe;
        private Label label1;
        private Label label2;
        private Label label3;
        private ListView lvwTinh;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ListView lvwHuyen;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ListView lvwXa;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Label lblDiaDanh;
        private MyXPButton btnChon;
        private MyXPButton btnDong;

        public frmLietKeDiaDanh()
        {
            InitializeComponent();
            // The label is set first, so it shows the commune chosen earlier, if any, before a new
            // choice is made.
            Display_DiaDanh();
            FillList(lvwTinh, "Select Ma_Tinh, Ten_Tinh From Tinh order by Ma_Tinh");
        }
        /// <summary>
        /// Fills a list with the rows of a query whose values are passed in the order of its ?.
        /// </summary>
        private void FillList(ListView lvw, string sql, params object[] values)
        {
            // Clearing first makes each query replace the list rather than add to it.
            lvw.Items.Clear();
            ListViewLoader pro = new ListViewLoader();
            // The values fill the query's ? placeholders in order, so callers pass the parent code
            // this way instead of building it into the SQL text.
            pro.FillListView(lvw, ParameterQuery.Fill(sql, values).Tables[0]);
        }
        private void Display_DiaDanh()
        {
            // Only strMaXa decides whether a commune counts as chosen; the names are shown as they
            // stand.
            if (GlobalDefining.strMaXa != string.Empty)
                lblDiaDanh.Text = "Đang làm việc với: " + GlobalDefining.TenXa + ", " + GlobalDefining.TenHuyen + ", " + GlobalDefining.TenTinh;
            else
                lblDiaDanh.Text = "Chưa chọn xã (phường, thị trấn)";
        }
        private void lvwTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwTinh.SelectedItems.Count > 0)
            {
                // The communes shown belong to a district of the old province, so they are cleared
                // along with the district reload.
                lvwXa.Items.Clear();
                FillList(lvwHuyen, "Select Ma_Huyen, Ten_Huyen From Huyen Where Ma_Tinh = ? order by Ma_Huyen", lvwTinh.SelectedItems[0].Text);
            }
        }
        private void lvwHuyen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A ListView also raises this event when its selection is removed, so with no item
            // selected nothing is reloaded.
            if (lvwHuyen.SelectedItems.Count > 0)
                FillList(lvwXa, "Select Ma_Xa, Ten_Xa From Xa Where Ma_Huyen = ? order by Ma_Xa", lvwHuyen.SelectedItems[0].Text);
        }
        private void btnChon_Click(object sender, EventArgs e)
        {
            if (lvwTinh.SelectedItems.Count == 0 || lvwHuyen.SelectedItems.Count == 0 || lvwXa.SelectedItems.Count == 0)
            {
                MessageBox.Show("Vui lòng chọn xã (phường, thị trấn)!", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each item's Text holds the code and SubItems[1] the name, following the column order
            // of the queries.
            ListViewItem tinh = lvwTinh.SelectedItems[0];
            ListViewItem huyen = lvwHuyen.SelectedItems[0];
            ListViewItem xa = lvwXa.SelectedItems[0];
            GlobalDefining.strMaTinh = tinh.Text;
            GlobalDefining.TenTinh = tinh.SubItems[1].Text;
            GlobalDefining.strMaHuyen = huyen.Text;
            GlobalDefining.TenHuyen = huyen.SubItems[1].Text;
            GlobalDefining.strMaXa = xa.Text;
            GlobalDefining.TenXa = xa.SubItems[1].Text;
            // The commune's folder, where the lists and forms of the commune are written.
            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa);
            Display_DiaDanh();
            Close();
        }
        private void btnDong_Click(object sender, EventArgs e)
        {
            // Closing this way leaves the GlobalDefining selection as it was.
            Close();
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
        /// The commune list's DoubleClick is wired to btnChon_Click, so double-clicking a commune
        /// passes through the same three-selection check as the Choose button.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lvwTinh = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lvwHuyen = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lvwXa = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.lblDiaDanh = new System.Windows.Forms.Label();
            this.btnChon = new LIS.Components.MyXPButton();
            this.btnDong = new LIS.Components.MyXPButton();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(-3, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 8);
            this.panel3.TabIndex = 490;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-3, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(640, 38);
            this.lblTieuDe.TabIndex = 489;
            this.lblTieuDe.Text = "ĐỊA DANH HÀNH CHÍNH";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tỉnh (thành phố)";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(216, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Quận (huyện, thành phố, thị xã)";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(424, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Phường (xã, thị trấn)";
            // 
            // lvwTinh
            // 
            this.lvwTinh.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwTinh.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwTinh.FullRowSelect = true;
            this.lvwTinh.GridLines = true;
            this.lvwTinh.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwTinh.HideSelection = false;
            this.lvwTinh.Location = new System.Drawing.Point(8, 80);
            this.lvwTinh.MultiSelect = false;
            this.lvwTinh.Name = "lvwTinh";
            this.lvwTinh.Size = new System.Drawing.Size(200, 280);
            this.lvwTinh.TabIndex = 1;
            this.lvwTinh.UseCompatibleStateImageBehavior = false;
            this.lvwTinh.View = System.Windows.Forms.View.Details;
            this.lvwTinh.SelectedIndexChanged += new System.EventHandler(this.lvwTinh_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 150;
            // 
            // lvwHuyen
            // 
            this.lvwHuyen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvwHuyen.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwHuyen.FullRowSelect = true;
            this.lvwHuyen.GridLines = true;
            this.lvwHuyen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwHuyen.HideSelection = false;
            this.lvwHuyen.Location = new System.Drawing.Point(216, 80);
            this.lvwHuyen.MultiSelect = false;
            this.lvwHuyen.Name = "lvwHuyen";
            this.lvwHuyen.Size = new System.Drawing.Size(200, 280);
            this.lvwHuyen.TabIndex = 3;
            this.lvwHuyen.UseCompatibleStateImageBehavior = false;
            this.lvwHuyen.View = System.Windows.Forms.View.Details;
            this.lvwHuyen.SelectedIndexChanged += new System.EventHandler(this.lvwHuyen_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 45;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 145;
            // 
            // lvwXa
            // 
            this.lvwXa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lvwXa.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwXa.FullRowSelect = true;
            this.lvwXa.GridLines = true;
            this.lvwXa.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwXa.HideSelection = false;
            this.lvwXa.Location = new System.Drawing.Point(424, 80);
            this.lvwXa.MultiSelect = false;
            this.lvwXa.Name = "lvwXa";
            this.lvwXa.Size = new System.Drawing.Size(200, 280);
            this.lvwXa.TabIndex = 5;
            this.lvwXa.UseCompatibleStateImageBehavior = false;
            this.lvwXa.View = System.Windows.Forms.View.Details;
            this.lvwXa.DoubleClick += new System.EventHandler(this.btnChon_Click);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 55;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 135;
            // 
            // lblDiaDanh
            // 
            this.lblDiaDanh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiaDanh.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDiaDanh.Location = new System.Drawing.Point(8, 370);
            this.lblDiaDanh.Name = "lblDiaDanh";
            this.lblDiaDanh.Size = new System.Drawing.Size(400, 26);
            this.lblDiaDanh.TabIndex = 8;
            // 
            // btnChon
            // 
            this.btnChon.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChon.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChon.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChon.Location = new System.Drawing.Point(470, 368);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new System.Drawing.Size(75, 26);
            this.btnChon.TabIndex = 6;
            this.btnChon.Text = "Chọn";
            this.btnChon.UseVisualStyleBackColor = true;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // btnDong
            // 
            this.btnDong.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDong.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDong.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDong.Location = new System.Drawing.Point(551, 368);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(73, 26);
            this.btnDong.TabIndex = 7;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // frmLietKeDiaDanh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 404);
            this.Controls.Add(this.btnDong);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.lblDiaDanh);
            this.Controls.Add(this.lvwXa);
            this.Controls.Add(this.lvwHuyen);
            this.Controls.Add(this.lvwTinh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmLietKeDiaDanh";
            this.Text = "Địa danh hành chính";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
