/*
 * Lets the user pick a destination file and copies the database file to it. The source is the Data
 * Source entry of the connection string. btnChon only fills txtDuongDan from a save dialog, and
 * btnSaoLuu reads the path back from that text box, so a path typed by hand works the same way.
 * Any failure while parsing or copying ends in one generic message.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using LIS.Components;
namespace LIS
{
    /// <summary>
    /// Sao lưu dữ liệu: chép tệp cơ sở dữ liệu mà GlobalDefining.sConn trỏ tới (Database\mellaza.mdb)
    /// sang nơi người dùng chọn.
    /// </summary>
    public class frmBackUp : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private Label lblTieuDe;
        private Label label1;
        private TextBox txtDuongDan;
        private MyXPButton btnChon;
        private MyXPButton btnSaoLuu;
        private MyXPButton btnDong;

        public frmBackUp()
        {
            InitializeComponent();
        }
        private void btnChon_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Microsoft Access (*.mdb)|*.mdb";
            // The suggested name joins the commune code and today's date. For example, commune
            // code 27280 gives mellaza_27280_ followed by the eight yyyyMMdd digits and .mdb.
            dlg.FileName = "mellaza_" + GlobalDefining.strMaXa + "_" + DateTime.Now.ToString("yyyyMMdd") + ".mdb";
            // Cancelling the dialog leaves any earlier path in the text box unchanged.
            if (dlg.ShowDialog() == DialogResult.OK)
                txtDuongDan.Text = dlg.FileName;
        }
        private void btnSaoLuu_Click(object sender, EventArgs e)
        {
            // A path made only of spaces counts as empty.
            if (txtDuongDan.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Vui lòng chọn nơi lưu bản sao dữ liệu!", GlobalDefining.messCaption);
                return;
            }
            try
            {
                DbConnectionStringBuilder cs = new DbConnectionStringBuilder();
                cs.ConnectionString = GlobalDefining.sConn;
                // DbConnectionStringBuilder splits the string into key/value pairs. A connection
                // string without a Data Source key fails here and lands in the catch below. The
                // replace only changes something where the directory separator is not a backslash.
                string strNguon = cs["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
                // The third argument, true, overwrites an existing file at the destination. The
                // path is trimmed the same way as in the emptiness check.
                File.Copy(strNguon, txtDuongDan.Text.Trim(), true);
                MessageBox.Show("Đã sao lưu dữ liệu vào " + txtDuongDan.Text.Trim(), GlobalDefining.messCaption);
            }
            catch (Exception)
            {
                // Every exception ends here, whether from a bad connection string, a missing
                // source file, or a destination that cannot be written. No detail is shown.
                MessageBox.Show("Chưa sao lưu được, vui lòng làm lại !", GlobalDefining.messCaption);
            }
        }
        private void btnDong_Click(object sender, EventArgs e)
        {
            Close();
        }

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
        /// The three Click subscriptions below are what connect the buttons to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDuongDan = new System.Windows.Forms.TextBox();
            this.btnChon = new LIS.Components.MyXPButton();
            this.btnSaoLuu = new LIS.Components.MyXPButton();
            this.btnDong = new LIS.Components.MyXPButton();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(-3, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(470, 8);
            this.panel3.TabIndex = 490;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-3, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(470, 38);
            this.lblTieuDe.TabIndex = 489;
            this.lblTieuDe.Text = "SAO LƯU DỮ LIỆU";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lưu bản sao dữ liệu vào tệp";
            // 
            // txtDuongDan
            // 
            this.txtDuongDan.Location = new System.Drawing.Point(8, 88);
            this.txtDuongDan.Name = "txtDuongDan";
            this.txtDuongDan.Size = new System.Drawing.Size(400, 20);
            this.txtDuongDan.TabIndex = 1;
            // 
            // btnChon
            // 
            this.btnChon.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChon.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChon.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChon.Location = new System.Drawing.Point(414, 85);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new System.Drawing.Size(40, 26);
            this.btnChon.TabIndex = 2;
            this.btnChon.Text = "...";
            this.btnChon.UseVisualStyleBackColor = true;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // btnSaoLuu
            // 
            this.btnSaoLuu.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSaoLuu.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnSaoLuu.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnSaoLuu.Location = new System.Drawing.Point(290, 124);
            this.btnSaoLuu.Name = "btnSaoLuu";
            this.btnSaoLuu.Size = new System.Drawing.Size(80, 26);
            this.btnSaoLuu.TabIndex = 3;
            this.btnSaoLuu.Text = "Sao lưu";
            this.btnSaoLuu.UseVisualStyleBackColor = true;
            this.btnSaoLuu.Click += new System.EventHandler(this.btnSaoLuu_Click);
            // 
            // btnDong
            // 
            this.btnDong.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDong.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDong.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDong.Location = new System.Drawing.Point(376, 124);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(78, 26);
            this.btnDong.TabIndex = 4;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // frmBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 162);
            this.Controls.Add(this.btnDong);
            this.Controls.Add(this.btnSaoLuu);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.txtDuongDan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.Name = "frmBackUp";
            this.Text = "Sao lưu dữ liệu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
