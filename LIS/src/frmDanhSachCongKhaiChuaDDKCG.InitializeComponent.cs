using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
	public partial class frmDanhSachCongKhaiChuaDDKCG : Form
	{
		private CheckBox chkNotRegistered;

		private CheckBox chkRegistered;

		private MyXPButton createListButton;

		private Panel headerPanel;

		private Label infoLabel;

		private ProgressBar loadProgress;

		private RadioButton allRecordsRadio;

		private RadioButton publicListRadioButton;

		private CheckBox abbreviatedOriginCheckBox;

		private CheckBox certificateCheck;

		private CheckBox checkBoxOne;

		private CheckBox checkBoxTwo;

		private CheckBox checkBoxThree;

		private Panel footerPanel;

		private MyXPButton closeButton;

		private IContainer components;

		/// <summary>
		/// Opens the spreadsheet for the chosen template and owner type. checkBoxThree takes
		/// precedence over checkBoxOne, and an unchecked chkRegistered selects the organisation
		/// file.
		/// </summary>
		private void OpenListFile(object sender, EventArgs e)
		{
			string str = "";
			if (checkBoxThree.Checked)
			{
				str = (!chkRegistered.Checked ? string.Concat(GlobalDefining.strMaXa, "CongKhaiToChucKDDK6.xls") : string.Concat(GlobalDefining.strMaXa, "CongKhaiKDDK6.xls"));
			}
			else if (!checkBoxOne.Checked)
			{
				// When checkBoxOne is unchecked, household lists use the "3" file. Organisation
				// lists use the same file whether or not checkBoxOne is checked.
				str = (!chkRegistered.Checked ? string.Concat(GlobalDefining.strMaXa, "ToChucChuaDuDieuKien2.xls") : string.Concat(GlobalDefining.strMaXa, "DSChuaDuDieuKien3.xls"));
			}
			else
			{
				str = (!chkRegistered.Checked ? string.Concat(GlobalDefining.strMaXa, "ToChucChuaDuDieuKien2.xls") : string.Concat(GlobalDefining.strMaXa, "DSChuaDuDieuKien2.xls"));
			}
			// The file sits in a per-commune folder under the startup path, and its name also
			// starts with the commune code.
			FileInfo fileInfo = new FileInfo(string.Concat(Application.StartupPath, "\\", GlobalDefining.strMaXa, "\\", str));
			// If the file is missing, the user is asked to create the list first and nothing is
			// launched.
			if (!fileInfo.Exists)
			{
				MessageBox.Show("Vui lòng tạo danh sách công khai chưa đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
				return;
			}
			// Hands the path to the shell, so it opens in whatever program is registered for .xls
			// files.
			System.Diagnostics.Process.Start(string.Concat(Application.StartupPath, "\\", GlobalDefining.strMaXa, "\\", str));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chkNotRegistered = new CheckBox();
			this.chkRegistered = new CheckBox();
			this.headerPanel = new Panel();
			this.infoLabel = new Label();
			this.loadProgress = new ProgressBar();
            this.allRecordsRadio = new RadioButton();
            this.publicListRadioButton = new RadioButton();
            this.createListButton = new MyXPButton();
            this.abbreviatedOriginCheckBox = new CheckBox();
			this.certificateCheck = new CheckBox();
			this.checkBoxOne = new CheckBox();
			this.checkBoxTwo = new CheckBox();
			this.checkBoxThree = new CheckBox();
			this.footerPanel = new Panel();
            this.closeButton = new MyXPButton();
            this.footerPanel.SuspendLayout();
			base.SuspendLayout();
			this.chkNotRegistered.AutoSize = true;
			this.chkNotRegistered.Location = new System.Drawing.Point(59, 119);
			this.chkNotRegistered.Name = "chkToChuc";
			this.chkNotRegistered.Size = new System.Drawing.Size(66, 17);
			this.chkNotRegistered.TabIndex = 546;
			this.chkNotRegistered.Text = "Tổ chức";
			this.chkNotRegistered.UseVisualStyleBackColor = true;
			this.chkNotRegistered.CheckedChanged += new EventHandler(this.OnNotRegisteredCheckedChanged);
			this.chkRegistered.AutoSize = true;
			this.chkRegistered.Checked = true;
			this.chkRegistered.CheckState = CheckState.Checked;
			this.chkRegistered.Location = new System.Drawing.Point(59, 96);
			this.chkRegistered.Name = "chkHoGiaDinh";
			this.chkRegistered.Size = new System.Drawing.Size(126, 17);
			this.chkRegistered.TabIndex = 545;
			this.chkRegistered.Text = "Hộ gia đình, cá nhân";
			this.chkRegistered.UseVisualStyleBackColor = true;
			this.chkRegistered.CheckedChanged += new EventHandler(this.OnRegisteredCheckedChanged);
			this.headerPanel.BackColor = Color.SteelBlue;
			this.headerPanel.Location = new System.Drawing.Point(-1, 53);
			this.headerPanel.Name = "panel1";
			this.headerPanel.Size = new System.Drawing.Size(420, 8);
			this.headerPanel.TabIndex = 539;
			this.infoLabel.Font = new System.Drawing.Font(".VnTime", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.infoLabel.ForeColor = Color.SteelBlue;
			this.infoLabel.Location = new System.Drawing.Point(2, 3);
			this.infoLabel.Name = "lblTieuDe";
			this.infoLabel.Size = new System.Drawing.Size(405, 47);
			this.infoLabel.TabIndex = 538;
			this.infoLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.loadProgress.Location = new System.Drawing.Point(6, 232);
			this.loadProgress.Name = "prbar";
			this.loadProgress.Size = new System.Drawing.Size(401, 18);
			this.loadProgress.Step = 1;
			this.loadProgress.TabIndex = 548;
			this.allRecordsRadio.AutoSize = true;
			this.allRecordsRadio.Location = new System.Drawing.Point(261, 67);
			this.allRecordsRadio.Name = "optDanhSach";
			this.allRecordsRadio.Size = new System.Drawing.Size(77, 17);
			this.allRecordsRadio.TabIndex = 550;
			this.allRecordsRadio.Text = "Danh sách";
			this.allRecordsRadio.UseVisualStyleBackColor = true;
			this.allRecordsRadio.Visible = false;
			this.publicListRadioButton.AutoSize = true;
			this.publicListRadioButton.Checked = true;
			this.publicListRadioButton.Location = new System.Drawing.Point(261, 76);
			this.publicListRadioButton.Name = "optCongKhai";
			this.publicListRadioButton.Size = new System.Drawing.Size(127, 17);
			this.publicListRadioButton.TabIndex = 549;
			this.publicListRadioButton.TabStop = true;
			this.publicListRadioButton.Text = "Danh sách công khai";
			this.publicListRadioButton.UseVisualStyleBackColor = true;
			this.publicListRadioButton.Visible = false;
			this.createListButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.createListButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.createListButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.createListButton.Location = new System.Drawing.Point(66, 202);
			this.createListButton.Name = "btnDSExcel";
			this.createListButton.Size = new System.Drawing.Size(281, 26);
			this.createListButton.TabIndex = 543;
			this.createListButton.Text = "Tạo danh sách chưa đủ điều kiện cấp giấy";
			this.createListButton.UseVisualStyleBackColor = true;
            this.createListButton.Click += new EventHandler(this.OnUseFullReportChanged);
			this.abbreviatedOriginCheckBox.AutoSize = true;
			this.abbreviatedOriginCheckBox.Location = new System.Drawing.Point(268, 96);
			this.abbreviatedOriginCheckBox.Name = "chkNguonGocTat";
			this.abbreviatedOriginCheckBox.Size = new System.Drawing.Size(114, 17);
			this.abbreviatedOriginCheckBox.TabIndex = 552;
			this.abbreviatedOriginCheckBox.Text = "Nguồn gốc viết tắt";
			this.abbreviatedOriginCheckBox.UseVisualStyleBackColor = true;
			this.abbreviatedOriginCheckBox.CheckedChanged += new EventHandler(this.OnOptionBCheckedChanged);
			this.certificateCheck.AutoSize = true;
			this.certificateCheck.Checked = true;
			this.certificateCheck.CheckState = CheckState.Checked;
			this.certificateCheck.Location = new System.Drawing.Point(268, 119);
			this.certificateCheck.Name = "chkNguonGoc";
			this.certificateCheck.Size = new System.Drawing.Size(136, 17);
			this.certificateCheck.TabIndex = 551;
			this.certificateCheck.Text = "Nguồn gốc viết đầy đủ";
			this.certificateCheck.UseVisualStyleBackColor = true;
			this.certificateCheck.CheckedChanged += new EventHandler(this.OnOptionACheckedChanged);
			this.checkBoxOne.AutoSize = true;
			this.checkBoxOne.Location = new System.Drawing.Point(173, 163);
			this.checkBoxOne.Name = "chkMau3";
			this.checkBoxOne.Size = new System.Drawing.Size(56, 17);
			this.checkBoxOne.TabIndex = 556;
			this.checkBoxOne.Text = "Mẫu 2";
			this.checkBoxOne.UseVisualStyleBackColor = true;
			this.checkBoxOne.CheckedChanged += new EventHandler(this.CheckBoxOne_CheckedChanged);
			this.checkBoxTwo.AutoSize = true;
			this.checkBoxTwo.Location = new System.Drawing.Point(268, 162);
			this.checkBoxTwo.Name = "chkMau2";
			this.checkBoxTwo.Size = new System.Drawing.Size(56, 17);
			this.checkBoxTwo.TabIndex = 555;
			this.checkBoxTwo.Text = "Mẫu 3";
			this.checkBoxTwo.UseVisualStyleBackColor = true;
			this.checkBoxTwo.CheckedChanged += new EventHandler(this.CheckBoxTwo_CheckedChanged);
			this.checkBoxThree.AutoSize = true;
			this.checkBoxThree.Checked = true;
			this.checkBoxThree.CheckState = CheckState.Checked;
			this.checkBoxThree.Location = new System.Drawing.Point(59, 163);
			this.checkBoxThree.Name = "chkMau1";
			this.checkBoxThree.Size = new System.Drawing.Size(82, 17);
			this.checkBoxThree.TabIndex = 554;
			this.checkBoxThree.Text = "Mẫu 06/ĐK";
			this.checkBoxThree.UseVisualStyleBackColor = true;
			this.checkBoxThree.CheckedChanged += new EventHandler(this.CheckBoxThree_CheckedChanged);
			this.footerPanel.BackColor = Color.SteelBlue;
			this.footerPanel.Controls.Add(this.closeButton);
			this.footerPanel.Location = new System.Drawing.Point(6, 247);
			this.footerPanel.Name = "panel2";
			this.footerPanel.Size = new System.Drawing.Size(413, 51);
			this.footerPanel.TabIndex = 553;
			this.closeButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.closeButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.closeButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.closeButton.Location = new System.Drawing.Point(41, 12);
			this.closeButton.Name = "btnOpenDanhSach";
			this.closeButton.Size = new System.Drawing.Size(315, 26);
			this.closeButton.TabIndex = 544;
			this.closeButton.Text = "Mở danh sách chưa đủ điều kiện cấp giấy";
			this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.OpenListFile);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(409, 300);
			base.Controls.Add(this.loadProgress);
			base.Controls.Add(this.checkBoxOne);
			base.Controls.Add(this.checkBoxTwo);
			base.Controls.Add(this.checkBoxThree);
			base.Controls.Add(this.footerPanel);
			base.Controls.Add(this.abbreviatedOriginCheckBox);
			base.Controls.Add(this.certificateCheck);
			base.Controls.Add(this.allRecordsRadio);
			base.Controls.Add(this.publicListRadioButton);
			base.Controls.Add(this.chkNotRegistered);
			base.Controls.Add(this.chkRegistered);
			base.Controls.Add(this.createListButton);
			base.Controls.Add(this.headerPanel);
			base.Controls.Add(this.infoLabel);
			base.Name = "frmDanhSachCongKhaiChuaDDKCG";
			this.Text = "Danh sách chưa đủ điều kiện cấp giấy";
			this.footerPanel.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
