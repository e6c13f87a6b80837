/*
 * Offers one button that, after a Yes/No prompt, deletes every owner in ChuSD whose Ma_CSD appears
 * in no ThuaDat row of the current commune, GlobalDefining.strMaXa, keeping the owner '-1'. Any
 * exception from the delete is swallowed, so a failure shows nothing.
 */
using System;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public class frmDeleteChuKhongCoDat : Form
    {
        private ProcessData prd;
        private Library d;
        String strSQL;
        public static frmXoa fForm;
        private Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Panel panel2;
        private Label lblTieuDe;
        private MyXPButton btnDelete;
        private Panel panel3;
        private System.ComponentModel.IContainer components = null;
        public frmDeleteChuKhongCoDat()
        {
            InitializeComponent();
            prd = new ProcessData();
            // The title comes from the global setting, not from the designer.
            lblTieuDe.Text = GlobalDefining.strTieuDe;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn xoá toàn bộ chủ sử dụng không có đất không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    // The subquery is limited to the current commune, so an owner whose parcels
                    // lie only in other communes is deleted as well.
                    strSQL = "Delete From ChuSD Where  Ma_CSD not in (Select Distinct Ma_CSD From ThuaDat ";
                    // ?? turns a null commune code into an empty string before the quotes are
                    // doubled.
                    strSQL = strSQL + " Where  Ma_Xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ) and Ma_CSD <> '-1' ";
                    prd.DoSQL(strSQL);
                }
                catch
                {
                }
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.btnDelete = new LIS.Components.MyXPButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 250);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 241);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(373, 8);
            this.panel3.TabIndex = 492;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LIS.Properties.Resources.DeleteRed;
            this.pictureBox1.Location = new System.Drawing.Point(5, 112);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(116, 119);
            this.pictureBox1.TabIndex = 491;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(373, 5);
            this.panel2.TabIndex = 490;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(0, 13);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(373, 35);
            this.lblTieuDe.TabIndex = 489;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDelete.BtnStyle = LIS.Components.emunType.XPStyle.OliveGreen;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Location = new System.Drawing.Point(141, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(219, 26);
            this.btnDelete.TabIndex = 488;
            this.btnDelete.Text = "Xóa chủ sử dụng không có đất";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmDeleteChuKhongCoDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 250);
            this.Controls.Add(this.panel1);
            this.Name = "frmDeleteChuKhongCoDat";
            this.Text = "Xóa chủ không có đất";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
