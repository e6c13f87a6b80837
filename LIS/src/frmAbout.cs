/*
 * Shows a fixed-size dialog with a title, a divider bar, two text lines and a close button, and
 * fills in the build line at construction.
 */
using System;
using System.Windows.Forms;
using LIS.Components;
namespace LIS
{
    /// <summary>
    /// Về phần mềm: tên phần mềm và ngày build, như tiêu đề của FrmMain.
    /// </summary>
    public class frmAbout : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private Label lblTieuDe;
        private Label lblPhanMem;
        private Label lblBuild;
        private MyXPButton btnDong;

        public frmAbout()
        {
            InitializeComponent();
            // Filled in after InitializeComponent because the designer leaves lblBuild without
            // text.
            lblBuild.Text = "Build ngày " + GlobalDefining.Build;
        }
        private void btnDong_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing ever assigns components, so it stays null and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Controls sit in a single 380-wide column; the 75-wide button is placed at x 152, since
        /// (380 - 75) / 2 = 152.5 rounds down to 152.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.lblPhanMem = new System.Windows.Forms.Label();
            this.lblBuild = new System.Windows.Forms.Label();
            this.btnDong = new LIS.Components.MyXPButton();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(0, 8);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(380, 34);
            this.lblTieuDe.TabIndex = 0;
            this.lblTieuDe.Text = "MELLAZA17";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Location = new System.Drawing.Point(0, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(380, 8);
            this.panel3.TabIndex = 1;
            // 
            // lblPhanMem
            // 
            this.lblPhanMem.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhanMem.Location = new System.Drawing.Point(0, 64);
            this.lblPhanMem.Name = "lblPhanMem";
            this.lblPhanMem.Size = new System.Drawing.Size(380, 24);
            this.lblPhanMem.TabIndex = 2;
            this.lblPhanMem.Text = "Phần mềm Đăng ký Đất đai";
            this.lblPhanMem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBuild
            // 
            this.lblBuild.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuild.Location = new System.Drawing.Point(0, 92);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Size = new System.Drawing.Size(380, 24);
            this.lblBuild.TabIndex = 3;
            this.lblBuild.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDong
            // 
            this.btnDong.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDong.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDong.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDong.Location = new System.Drawing.Point(152, 128);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(75, 26);
            this.btnDong.TabIndex = 4;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 166);
            this.Controls.Add(this.btnDong);
            this.Controls.Add(this.lblBuild);
            this.Controls.Add(this.lblPhanMem);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblTieuDe);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Text = "Về phần mềm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
