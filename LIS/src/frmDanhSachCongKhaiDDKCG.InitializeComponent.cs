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
        /// <summary>
        /// Opens the existing list spreadsheet for the current commune; it never creates one. The
        /// file name depends on the template boxes and on the households box, so it must match the
        /// name used when the list is created.
        /// </summary>
        void OpenPublicListClick(object sender, System.EventArgs e)
        {
            string fileName = "";
            // The 06/ĐK template box wins over the other template boxes; they are only checked
            // when it is cleared.
            if (chkUseFolderBranch.Checked)
            {
                if (chkOptionOne.Checked)
                    fileName = GlobalDefining.strMaXa + "CongKhaiDDK6.xls";
                else
                    fileName = GlobalDefining.strMaXa + "CongKhaiToChucDDK6.xls";
            }
            else
            {
                if (cityAreaCheckBox.Checked)
                {
                    if (chkOptionOne.Checked)
                        fileName = GlobalDefining.strMaXa + "DSDuDieuKien2.xls";
                    else
                        fileName = GlobalDefining.strMaXa + "ToChucDuDieuKien2.xls";
                }
                else
                {
                    if (chkOptionOne.Checked)
                        fileName = GlobalDefining.strMaXa + "DSDuDieuKien3.xls";
                    else
                        fileName = GlobalDefining.strMaXa + "ToChucDuDieuKien3.xls";
                }
            }
            // The file is looked for in a folder named by the commune code under the startup
            // folder, and the code also prefixes the file name.
            FileInfo testFile = new FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName);
            if (testFile.Exists)
            {
                Process process = System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + fileName);
                
            }
            else
            {
                // A missing file is only reported, asking staff to create the list first.
                DialogResult ret = MessageBox.Show("vui lòng tạo danh sách công khai !", GlobalDefining.messCaption);
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when no designer component needed a container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Controls
        private void InitializeComponent()
        {
            this.radioChange = new System.Windows.Forms.RadioButton();
            this.radioReissue = new System.Windows.Forms.RadioButton();
            this.radioNewIssue = new System.Windows.Forms.RadioButton();
            this.allTypesRadio = new System.Windows.Forms.RadioButton();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.locationInfoLabel = new System.Windows.Forms.Label();
            this.chkOptionOne = new System.Windows.Forms.CheckBox();
            this.chkOptionTwo = new System.Windows.Forms.CheckBox();
            this.chkOptionThree = new System.Windows.Forms.CheckBox();
            this.certificateCheckBox = new System.Windows.Forms.CheckBox();
            this.cityAreaCheckBox = new System.Windows.Forms.CheckBox();
            this.form3Check = new System.Windows.Forms.CheckBox();
            this.chkUseFolderBranch = new System.Windows.Forms.CheckBox();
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
            // chkOptionOne
            // 
            this.chkOptionOne.AutoSize = true;
            this.chkOptionOne.Checked = true;
            this.chkOptionOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOptionOne.Location = new System.Drawing.Point(305, 81);
            this.chkOptionOne.Name = "chkHoGiaDinh";
            this.chkOptionOne.Size = new System.Drawing.Size(126, 17);
            this.chkOptionOne.TabIndex = 535;
            this.chkOptionOne.Text = "Hộ gia đình, cá nhân";
            this.chkOptionOne.UseVisualStyleBackColor = true;
            this.chkOptionOne.CheckedChanged += new System.EventHandler(this.ToggleOptionTwoFromOne);
            // 
            // chkOptionTwo
            // 
            this.chkOptionTwo.AutoSize = true;
            this.chkOptionTwo.Location = new System.Drawing.Point(305, 108);
            this.chkOptionTwo.Name = "chkToChuc";
            this.chkOptionTwo.Size = new System.Drawing.Size(66, 17);
            this.chkOptionTwo.TabIndex = 536;
            this.chkOptionTwo.Text = "Tổ chức";
            this.chkOptionTwo.UseVisualStyleBackColor = true;
            this.chkOptionTwo.CheckedChanged += new System.EventHandler(this.ToggleOptionOneFromTwo);
            // 
            // chkOptionThree
            // 
            this.chkOptionThree.AutoSize = true;
            this.chkOptionThree.Checked = true;
            this.chkOptionThree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOptionThree.Location = new System.Drawing.Point(305, 161);
            this.chkOptionThree.Name = "chkNguonGoc";
            this.chkOptionThree.Size = new System.Drawing.Size(136, 17);
            this.chkOptionThree.TabIndex = 538;
            this.chkOptionThree.Text = "Nguồn gốc viết đầy đủ";
            this.chkOptionThree.UseVisualStyleBackColor = true;
            this.chkOptionThree.CheckedChanged += new System.EventHandler(this.ToggleOptionFourFromThree);
            // 
            // certificateCheckBox
            // 
            this.certificateCheckBox.AutoSize = true;
            this.certificateCheckBox.Location = new System.Drawing.Point(305, 135);
            this.certificateCheckBox.Name = "chkNguonGocTat";
            this.certificateCheckBox.Size = new System.Drawing.Size(114, 17);
            this.certificateCheckBox.TabIndex = 539;
            this.certificateCheckBox.Text = "Nguồn gốc viết tắt";
            this.certificateCheckBox.UseVisualStyleBackColor = true;
            this.certificateCheckBox.CheckedChanged += new System.EventHandler(this.ToggleOptionThreeFromFour);
            // 
            // cityAreaCheckBox
            // 
            this.cityAreaCheckBox.AutoSize = true;
            this.cityAreaCheckBox.Location = new System.Drawing.Point(192, 204);
            this.cityAreaCheckBox.Name = "chkMau3";
            this.cityAreaCheckBox.Size = new System.Drawing.Size(56, 17);
            this.cityAreaCheckBox.TabIndex = 543;
            this.cityAreaCheckBox.Text = "Mẫu 2";
            this.cityAreaCheckBox.UseVisualStyleBackColor = true;
            this.cityAreaCheckBox.CheckedChanged += new System.EventHandler(this.ThirdCheckBoxCheckedChanged);
            // 
            // form3Check
            // 
            this.form3Check.AutoSize = true;
            this.form3Check.Location = new System.Drawing.Point(305, 204);
            this.form3Check.Name = "chkMau2";
            this.form3Check.Size = new System.Drawing.Size(56, 17);
            this.form3Check.TabIndex = 542;
            this.form3Check.Text = "Mẫu 3";
            this.form3Check.UseVisualStyleBackColor = true;
            this.form3Check.CheckedChanged += new System.EventHandler(this.SecondCheckBoxCheckedChanged);
            // 
            // chkUseFolderBranch
            // 
            this.chkUseFolderBranch.AutoSize = true;
            this.chkUseFolderBranch.Checked = true;
            this.chkUseFolderBranch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseFolderBranch.Location = new System.Drawing.Point(55, 204);
            this.chkUseFolderBranch.Name = "chkMau1";
            this.chkUseFolderBranch.Size = new System.Drawing.Size(82, 17);
            this.chkUseFolderBranch.TabIndex = 541;
            this.chkUseFolderBranch.Text = "Mẫu 06/ĐK";
            this.chkUseFolderBranch.UseVisualStyleBackColor = true;
            this.chkUseFolderBranch.CheckedChanged += new System.EventHandler(this.FirstCheckBoxCheckedChanged);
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
            this.createListButton.Click += new System.EventHandler(this.PrepareFolderAndOpenList);
            // 
            // frmDanhSachCongKhaiDDKCG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 333);
            this.Controls.Add(this.cityAreaCheckBox);
            this.Controls.Add(this.form3Check);
            this.Controls.Add(this.chkUseFolderBranch);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.certificateCheckBox);
            this.Controls.Add(this.chkOptionThree);
            this.Controls.Add(this.chkOptionTwo);
            this.Controls.Add(this.chkOptionOne);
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
