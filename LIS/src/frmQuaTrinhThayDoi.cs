/*
 * Shows and edits the QuaTrinhThayDoi text of one ThuaDat row. A caller first passes the sheet
 * number, parcel number, name and current text to loadQuaTrinhThayDoi, which keeps the keys in
 * fields and fills the caption and text box. The save and delete buttons then build UPDATE
 * statements from those stored keys plus GlobalDefining.strMaXa and run them through
 * ProcessData.DoSQL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
using System.Data.SQLite;

namespace LIS
{
    public class frmQuaTrinhThayDoi : Form
    {
        private ProcessData prd;
        private Library d;
        private DataTable t;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Label lblThongTinChu;
        private GroupBox gb1;
        private MyXPButton cmdXoa;
        private TextBox txtQuaTrinhThayDoi;
        private Label label44;
        private MyXPButton btnQuaTrinhThayDoi;
        /// <summary>
        /// Holds the most recently built SQL statement; both button handlers overwrite it.
        /// </summary>
        private string str = "";
        /// <summary>
        /// Set only by loadQuaTrinhThayDoi; while still empty, SoLieuSo throws a FormatException on
        /// save or delete.
        /// </summary>
        private string strTo = "";
        private string strThua = "";
        private string strHoTen = "";
        private IContainer components = null;

        public frmQuaTrinhThayDoi()
        {
            InitializeComponent();
            this.prd = new ProcessData();
            LIS.Components.Library f = new Library();
           

        }
        private void btnQuaTrinhThayDoi_Click(object sender, EventArgs e)
        {
            str = "Update ThuaDat set ";
            // Blank or whitespace-only text is stored as NULL rather than as an empty string.
            if (txtQuaTrinhThayDoi.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside one SQL string literal.
                str += " QuaTrinhThayDoi = '" + txtQuaTrinhThayDoi.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                str += " QuaTrinhThayDoi = null ";
            }
            str = str + " Where SH_BD = " + SoLieuSo(strTo) + " and Ma_Thua = " + SoLieuSo(strThua);
            str = str + " and Ma_Xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
            this.prd.DoSQL(str);
            MessageBox.Show("Đã cập nhật thông tin quá trình sử dụng đất này!", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Accepts only an optional sign, digits and a decimal point in invariant culture and
        /// returns the parsed number's invariant text, so " 07 " becomes "7"; thousands separators,
        /// exponents and null are rejected with a FormatException.
        /// </summary>
        private static string SoLieuSo(string value)
        {
            decimal so;
            if (value == null || !decimal.TryParse(value.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out so))
            {
                throw new FormatException(value);
            }
            return so.ToString(CultureInfo.InvariantCulture);
        }
        public void loadQuaTrinhThayDoi(string to, string thua, string hoTen, string qttd)
        {
            strTo = to;
            strThua = thua;
            strHoTen = hoTen;
            gb1.Text = hoTen + ", tờ bản đồ: " + to + ", thửa số: " + thua;
            txtQuaTrinhThayDoi.Text = qttd;
        }

        private void cmdXoa_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn xóa thông tin quá trình sử dụng đất này không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                str = "Update ThuaDat set QuaTrinhThayDoi = null ";
                str = str + " Where SH_BD = " + SoLieuSo(strTo) + " and Ma_Thua = " + SoLieuSo(strThua);
                str = str + " and Ma_Xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
                this.prd.DoSQL(str);
                MessageBox.Show("Đã xóa thông tin quá trình sử dụng đất này!", GlobalDefining.messCaption);
                // Reloading with an empty string clears the text box while keeping the stored keys
                // and name.
                loadQuaTrinhThayDoi(strTo, strThua, strHoTen, "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.cmdXoa = new MyXPButton();
            this.panel3 = new Panel();
            this.btnQuaTrinhThayDoi = new MyXPButton();
            this.panel4 = new Panel();
            this.lblThongTinChu = new Label();
            this.gb1 = new GroupBox();
            this.txtQuaTrinhThayDoi = new TextBox();
            this.label44 = new Label();
            this.panel1.SuspendLayout();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.lblThongTinChu);
            this.panel1.Controls.Add(this.gb1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(477, 266);
            this.panel1.TabIndex = 0;
            // 
            // cmdXoa
            // 
            this.cmdXoa.AdjustImageLocation = new Point(0, 0);
            this.cmdXoa.BtnShape = emunType.BtnShape.Rectangle;
            this.cmdXoa.BtnStyle = emunType.XPStyle.Default;
            this.cmdXoa.ForeColor = Color.Red;
            this.cmdXoa.Location = new Point(397, 179);
            this.cmdXoa.Name = "cmdXoa";
            this.cmdXoa.Size = new Size(68, 26);
            this.cmdXoa.TabIndex = 526;
            this.cmdXoa.Text = "Xóa ";
            this.cmdXoa.UseVisualStyleBackColor = true;
            this.cmdXoa.Click += new EventHandler(this.cmdXoa_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.SteelBlue;
            this.panel3.Location = new Point(1, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(476, 5);
            this.panel3.TabIndex = 525;
            // 
            // btnQuaTrinhThayDoi
            // 
            this.btnQuaTrinhThayDoi.AdjustImageLocation = new Point(0, 0);
            this.btnQuaTrinhThayDoi.BtnShape = emunType.BtnShape.Rectangle;
            this.btnQuaTrinhThayDoi.BtnStyle = emunType.XPStyle.Default;
            this.btnQuaTrinhThayDoi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnQuaTrinhThayDoi.ForeColor = Color.SteelBlue;
            this.btnQuaTrinhThayDoi.Location = new Point(284, 179);
            this.btnQuaTrinhThayDoi.Name = "btnQuaTrinhThayDoi";
            this.btnQuaTrinhThayDoi.Size = new Size(107, 26);
            this.btnQuaTrinhThayDoi.TabIndex = 521;
            this.btnQuaTrinhThayDoi.Text = "Lưu thông tin ";
            this.btnQuaTrinhThayDoi.UseVisualStyleBackColor = true;
            this.btnQuaTrinhThayDoi.Click += new EventHandler(this.btnQuaTrinhThayDoi_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.SteelBlue;
            this.panel4.Location = new Point(3, 261);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(474, 5);
            this.panel4.TabIndex = 524;
            // 
            // lblThongTinChu
            // 
            this.lblThongTinChu.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblThongTinChu.ForeColor = Color.SteelBlue;
            this.lblThongTinChu.Location = new Point(70, 5);
            this.lblThongTinChu.Name = "lblThongTinChu";
            this.lblThongTinChu.Size = new Size(362, 17);
            this.lblThongTinChu.TabIndex = 523;
            this.lblThongTinChu.Text = "THAY ĐỔI TRONG QUÁ TRÌNH SỬ DỤNG ĐẤT";
            this.lblThongTinChu.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.cmdXoa);
            this.gb1.Controls.Add(this.txtQuaTrinhThayDoi);
            this.gb1.Controls.Add(this.label44);
            this.gb1.Controls.Add(this.btnQuaTrinhThayDoi);
            this.gb1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gb1.ForeColor = Color.SteelBlue;
            this.gb1.Location = new Point(4, 45);
            this.gb1.Name = "gb1";
            this.gb1.Size = new Size(473, 212);
            this.gb1.TabIndex = 522;
            this.gb1.TabStop = false;
            // 
            // txtQuaTrinhThayDoi
            // 
            this.txtQuaTrinhThayDoi.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtQuaTrinhThayDoi.ForeColor = SystemColors.ControlText;
            this.txtQuaTrinhThayDoi.Location = new Point(9, 21);
            this.txtQuaTrinhThayDoi.Multiline = true;
            this.txtQuaTrinhThayDoi.Name = "txtQuaTrinhThayDoi";
            this.txtQuaTrinhThayDoi.Size = new Size(454, 152);
            this.txtQuaTrinhThayDoi.TabIndex = 10;
            // 
            // label44
            // 
            this.label44.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new Point(9, 284);
            this.label44.Name = "label44";
            this.label44.Size = new Size(242, 21);
            this.label44.TabIndex = 521;
            // 
            // frmQuaTrinhThayDoi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(477, 266);
            this.Controls.Add(this.panel1);
            this.Name = "frmQuaTrinhThayDoi";
            this.Text = "Quá trình sử dụng đất";
            this.panel1.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
