/*
 * Opens a ready-made Excel public list picked from the form's checkboxes, and lays out the form's
 * controls. The click handler turns the chkMau1, chkMau3 and chkHoGiaDinh states into a file name
 * inside a folder named by GlobalDefining.strMaXa. It then opens that file if it exists, or asks
 * the user to create the list first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using LIS.Components;
using static LIS.Components.emunType;
using System.Diagnostics;
using System.IO;
using System.Data.OleDb;
namespace LIS
{
    /// <summary>
    /// frmDanhSachCongKhaiDDKCG
    /// </summary>
    public partial class frmDanhSachCongKhaiDDKCG : Form
    {
        void OpenPublicListClick(object sender, System.EventArgs e)
        {
            string fileName = "";
            // chkMau1 wins over chkMau3; with neither checked, the "3" files are chosen whatever
            // chkMau2 says, and an unchecked chkHoGiaDinh picks the organisation file.
            if (chkMau1.Checked)
            {
                if (chkHoGiaDinh.Checked)
                    fileName = GlobalDefining.strMaXa + "CongKhaiDDK6.xls";
                else
                    fileName = GlobalDefining.strMaXa + "CongKhaiToChucDDK6.xls";
            }
            else
            {
                if (chkMau3.Checked)
                {
                    if (chkHoGiaDinh.Checked)
                        fileName = GlobalDefining.strMaXa + "DSDuDieuKien2.xls";
                    else
                        fileName = GlobalDefining.strMaXa + "ToChucDuDieuKien2.xls";
                }
                else
                {
                    if (chkHoGiaDinh.Checked)
                        fileName = GlobalDefining.strMaXa + "DSDuDieuKien3.xls";
                    else
                        fileName = GlobalDefining.strMaXa + "ToChucDuDieuKien3.xls";
                }
            }
            // With strMaXa "001" and the default boxes, this is
            // StartupPath\001\001CongKhaiDDK6.xls; the Process.Start call below must build the
            // same path.
            FileInfo testFile = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName);
            if (testFile.Exists)
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName);
                
            }
            else
            {
                MessageBox.Show("vui lòng tạo danh sách công khai !", GlobalDefining.messCaption);
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        /// <summary>
        /// By default chkMau1, chkHoGiaDinh, chkNguonGoc and allTypesRadio start checked, and only
        /// openListButton sits inside buttonPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioChange = new System.Windows.Forms.RadioButton();
            this.radioReissue = new System.Windows.Forms.RadioButton();
            this.radioNewIssue = new System.Windows.Forms.RadioButton();
            this.allTypesRadio = new System.Windows.Forms.RadioButton();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.locationInfoLabel = new System.Windows.Forms.Label();
            this.chkHoGiaDinh = new System.Windows.Forms.CheckBox();
            this.chkToChuc = new System.Windows.Forms.CheckBox();
            this.chkNguonGoc = new System.Windows.Forms.CheckBox();
            this.chkNguonGocTat = new System.Windows.Forms.CheckBox();
            this.chkMau3 = new System.Windows.Forms.CheckBox();
            this.chkMau2 = new System.Windows.Forms.CheckBox();
            this.chkMau1 = new System.Windows.Forms.CheckBox();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.openListButton = new LIS.Components.MyXPButton();
            this.createListButton = new LIS.Components.MyXPButton();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioChange
            // 
            this.radioChange.AutoSize = true;
            this.radioChange.Location = new System.Drawing.Point(55, 135);
            this.radioChange.Name = "optBienDong";
            this.radioChange.Size = new System.Drawing.Size(95, 17);
            this.radioChange.TabIndex = 529;
            this.radioChange.Text = "Cấp biến động";
            this.radioChange.UseVisualStyleBackColor = true;
            // 
            // radioReissue
            // 
            this.radioReissue.AutoSize = true;
            this.radioReissue.Location = new System.Drawing.Point(55, 108);
            this.radioReissue.Name = "optCapDoi";
            this.radioReissue.Size = new System.Drawing.Size(62, 17);
            this.radioReissue.TabIndex = 528;
            this.radioReissue.Text = "Cấp đổi";
            this.radioReissue.UseVisualStyleBackColor = true;
            // 
            // radioNewIssue
            // 
            this.radioNewIssue.AutoSize = true;
            this.radioNewIssue.Location = new System.Drawing.Point(55, 81);
            this.radioNewIssue.Name = "optCapMoi";
            this.radioNewIssue.Size = new System.Drawing.Size(63, 17);
            this.radioNewIssue.TabIndex = 527;
            this.radioNewIssue.Text = "Cấp mới";
            this.radioNewIssue.UseVisualStyleBackColor = true;
            // 
            // allTypesRadio
            // 
            this.allTypesRadio.AutoSize = true;
            this.allTypesRadio.Checked = true;
            this.allTypesRadio.Location = new System.Drawing.Point(55, 161);
            this.allTypesRadio.Name = "optTatCa";
            this.allTypesRadio.Size = new System.Drawing.Size(56, 17);
            this.allTypesRadio.TabIndex = 526;
            this.allTypesRadio.TabStop = true;
            this.allTypesRadio.Text = "Tất cả";
            this.allTypesRadio.UseVisualStyleBackColor = true;
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.headerPanel.Location = new System.Drawing.Point(0, 51);
            this.headerPanel.Name = "panel1";
            this.headerPanel.Size = new System.Drawing.Size(449, 8);
            this.headerPanel.TabIndex = 524;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(-1, 271);
            this.progressBar.Name = "prbar";
            this.progressBar.Size = new System.Drawing.Size(450, 10);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 523;
            // 
            // locationInfoLabel
            // 
            this.locationInfoLabel.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationInfoLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.locationInfoLabel.Location = new System.Drawing.Point(3, 1);
            this.locationInfoLabel.Name = "lblTieuDe";
            this.locationInfoLabel.Size = new System.Drawing.Size(446, 47);
            this.locationInfoLabel.TabIndex = 522;
            this.locationInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkHoGiaDinh
            // 
            this.chkHoGiaDinh.AutoSize = true;
            this.chkHoGiaDinh.Checked = true;
            this.chkHoGiaDinh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoGiaDinh.Location = new System.Drawing.Point(305, 81);
            this.chkHoGiaDinh.Name = "chkHoGiaDinh";
            this.chkHoGiaDinh.Size = new System.Drawing.Size(126, 17);
            this.chkHoGiaDinh.TabIndex = 535;
            this.chkHoGiaDinh.Text = "Hộ gia đình, cá nhân";
            this.chkHoGiaDinh.UseVisualStyleBackColor = true;
            this.chkHoGiaDinh.CheckedChanged += new System.EventHandler(this.chkHoGiaDinh_CheckedChanged);
            // 
            // chkToChuc
            // 
            this.chkToChuc.AutoSize = true;
            this.chkToChuc.Location = new System.Drawing.Point(305, 108);
            this.chkToChuc.Name = "chkToChuc";
            this.chkToChuc.Size = new System.Drawing.Size(66, 17);
            this.chkToChuc.TabIndex = 536;
            this.chkToChuc.Text = "Tổ chức";
            this.chkToChuc.UseVisualStyleBackColor = true;
            this.chkToChuc.CheckedChanged += new System.EventHandler(this.chkToChuc_CheckedChanged);
            // 
            // chkNguonGoc
            // 
            this.chkNguonGoc.AutoSize = true;
            this.chkNguonGoc.Checked = true;
            this.chkNguonGoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNguonGoc.Location = new System.Drawing.Point(305, 161);
            this.chkNguonGoc.Name = "chkNguonGoc";
            this.chkNguonGoc.Size = new System.Drawing.Size(136, 17);
            this.chkNguonGoc.TabIndex = 538;
            this.chkNguonGoc.Text = "Nguồn gốc viết đầy đủ";
            this.chkNguonGoc.UseVisualStyleBackColor = true;
            this.chkNguonGoc.CheckedChanged += new System.EventHandler(this.chkNguonGoc_CheckedChanged);
            // 
            // chkNguonGocTat
            // 
            this.chkNguonGocTat.AutoSize = true;
            this.chkNguonGocTat.Location = new System.Drawing.Point(305, 135);
            this.chkNguonGocTat.Name = "chkNguonGocTat";
            this.chkNguonGocTat.Size = new System.Drawing.Size(114, 17);
            this.chkNguonGocTat.TabIndex = 539;
            this.chkNguonGocTat.Text = "Nguồn gốc viết tắt";
            this.chkNguonGocTat.UseVisualStyleBackColor = true;
            this.chkNguonGocTat.CheckedChanged += new System.EventHandler(this.chkNguonGocTat_CheckedChanged);
            // 
            // chkMau3
            // 
            this.chkMau3.AutoSize = true;
            this.chkMau3.Location = new System.Drawing.Point(192, 204);
            this.chkMau3.Name = "chkMau3";
            this.chkMau3.Size = new System.Drawing.Size(56, 17);
            this.chkMau3.TabIndex = 543;
            this.chkMau3.Text = "Mẫu 2";
            this.chkMau3.UseVisualStyleBackColor = true;
            this.chkMau3.CheckedChanged += new System.EventHandler(this.chkMau3_CheckedChanged);
            // 
            // chkMau2
            // 
            this.chkMau2.AutoSize = true;
            this.chkMau2.Location = new System.Drawing.Point(305, 204);
            this.chkMau2.Name = "chkMau2";
            this.chkMau2.Size = new System.Drawing.Size(56, 17);
            this.chkMau2.TabIndex = 542;
            this.chkMau2.Text = "Mẫu 3";
            this.chkMau2.UseVisualStyleBackColor = true;
            this.chkMau2.CheckedChanged += new System.EventHandler(this.chkMau2_CheckedChanged);
            // 
            // chkMau1
            // 
            this.chkMau1.AutoSize = true;
            this.chkMau1.Checked = true;
            this.chkMau1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMau1.Location = new System.Drawing.Point(55, 204);
            this.chkMau1.Name = "chkMau1";
            this.chkMau1.Size = new System.Drawing.Size(82, 17);
            this.chkMau1.TabIndex = 541;
            this.chkMau1.Text = "Mẫu 06/ĐK";
            this.chkMau1.UseVisualStyleBackColor = true;
            this.chkMau1.CheckedChanged += new System.EventHandler(this.chkMau1_CheckedChanged);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonPanel.Controls.Add(this.openListButton);
            this.buttonPanel.Location = new System.Drawing.Point(-1, 283);
            this.buttonPanel.Name = "panel2";
            this.buttonPanel.Size = new System.Drawing.Size(450, 51);
            this.buttonPanel.TabIndex = 540;
            // 
            // openListButton
            // 
            this.openListButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.openListButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.openListButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.openListButton.Location = new System.Drawing.Point(56, 12);
            this.openListButton.Name = "btnOpenDanhSach";
            this.openListButton.Size = new System.Drawing.Size(340, 26);
            this.openListButton.TabIndex = 534;
            this.openListButton.Text = "Mở danh sách công khai";
            this.openListButton.UseVisualStyleBackColor = true;
            this.openListButton.Click += new System.EventHandler(this.OpenPublicListClick);
            // 
            // createListButton
            // 
            this.createListButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.createListButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.createListButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.createListButton.Location = new System.Drawing.Point(107, 241);
            this.createListButton.Name = "btnDSExcel";
            this.createListButton.Size = new System.Drawing.Size(250, 26);
            this.createListButton.TabIndex = 533;
            this.createListButton.Text = "Tạo thông tin danh sách công khai";
            this.createListButton.UseVisualStyleBackColor = true;
            this.createListButton.Click += new System.EventHandler(this.CreatePublicListClick);
            // 
            // frmDanhSachCongKhaiDDKCG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 333);
            this.Controls.Add(this.chkMau3);
            this.Controls.Add(this.chkMau2);
            this.Controls.Add(this.chkMau1);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.chkNguonGocTat);
            this.Controls.Add(this.chkNguonGoc);
            this.Controls.Add(this.chkToChuc);
            this.Controls.Add(this.chkHoGiaDinh);
            this.Controls.Add(this.createListButton);
            this.Controls.Add(this.radioChange);
            this.Controls.Add(this.radioReissue);
            this.Controls.Add(this.radioNewIssue);
            this.Controls.Add(this.allTypesRadio);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.locationInfoLabel);
            this.Name = "frmDanhSachCongKhaiDDKCG";
            this.Text = "Danh sách công khai đủ điều kiện cấp giấy";
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
