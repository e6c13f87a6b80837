/*
 * Lays out a dialog of owner-type, origin-text and template checkboxes, a progress bar and two
 * buttons, and opens an existing spreadsheet picked by those checkboxes. OpenListFile maps the
 * checked template and owner type to a file name, then looks for it in a folder named after
 * GlobalDefining.strMaXa under the startup path.
 */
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
		private CheckBox chkToChuc;

		private CheckBox chkHoGiaDinh;

		private MyXPButton createListButton;

		private Panel headerPanel;

		private Label infoLabel;

		private ProgressBar loadProgress;

		private RadioButton allRecordsRadio;

		private RadioButton publicListRadioButton;

		private CheckBox chkNguonGocTat;

		private CheckBox chkNguonGoc;

		private CheckBox chkMau3;

		private CheckBox chkMau2;

		private CheckBox chkMau1;

		private Panel footerPanel;

		private MyXPButton btnOpenDanhSach;

		private IContainer components;

		/// <summary>
		/// Opens the spreadsheet for the chosen template and owner type. chkMau1 takes
		/// precedence over chkMau3, and an unchecked chkHoGiaDinh selects the organisation
		/// file.
		/// </summary>
		private void OpenListFile(object sender, EventArgs e)
		{
			string str = "";
			if (chkMau1.Checked)
			{
				str = (!chkHoGiaDinh.Checked ? string.Concat(GlobalDefining.strMaXa, "CongKhaiToChucKDDK6.xls") : string.Concat(GlobalDefining.strMaXa, "CongKhaiKDDK6.xls"));
			}
			else if (!chkMau3.Checked)
			{
				// When chkMau3 is unchecked, household lists use the "3" file. Organisation
				// lists use the same file whether or not chkMau3 is checked.
				str = (!chkHoGiaDinh.Checked ? string.Concat(GlobalDefining.strMaXa, "ToChucChuaDuDieuKien2.xls") : string.Concat(GlobalDefining.strMaXa, "DSChuaDuDieuKien3.xls"));
			}
			else
			{
				str = (!chkHoGiaDinh.Checked ? string.Concat(GlobalDefining.strMaXa, "ToChucChuaDuDieuKien2.xls") : string.Concat(GlobalDefining.strMaXa, "DSChuaDuDieuKien2.xls"));
			}
			// The folder and the file-name prefix both come from strMaXa. For example, with
			// strMaXa "X", chkMau1 and chkHoGiaDinh checked, the path is
			// StartupPath\X\XCongKhaiKDDK6.xls.
			FileInfo fileInfo = new FileInfo(string.Concat(Application.StartupPath, "\\", GlobalDefining.strMaXa, "\\", str));
			// If the list has not been created yet, the user gets a message and nothing is
			// launched.
			if (!fileInfo.Exists)
			{
				MessageBox.Show("Vui lòng tạo danh sách công khai chưa đủ điều kiện cấp giấy !", GlobalDefining.messCaption);
				return;
			}
			// Process.Start on a file path opens it with the shell's associated program.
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

		/// <summary>
		/// At startup chkHoGiaDinh, chkNguonGoc and chkMau1 are checked, and both radio buttons are
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkToChuc = new CheckBox();
			this.chkHoGiaDinh = new CheckBox();
			this.headerPanel = new Panel();
			this.infoLabel = new Label();
			this.loadProgress = new ProgressBar();
            this.allRecordsRadio = new RadioButton();
            this.publicListRadioButton = new RadioButton();
            this.createListButton = new MyXPButton();
            this.chkNguonGocTat = new CheckBox();
			this.chkNguonGoc = new CheckBox();
			this.chkMau3 = new CheckBox();
			this.chkMau2 = new CheckBox();
			this.chkMau1 = new CheckBox();
			this.footerPanel = new Panel();
            this.btnOpenDanhSach = new MyXPButton();
            this.footerPanel.SuspendLayout();
			base.SuspendLayout();
			this.chkToChuc.AutoSize = true;
			this.chkToChuc.Location = new System.Drawing.Point(59, 119);
			this.chkToChuc.Name = "chkToChuc";
			this.chkToChuc.Size = new System.Drawing.Size(66, 17);
			this.chkToChuc.TabIndex = 546;
			this.chkToChuc.Text = "Tổ chức";
			this.chkToChuc.UseVisualStyleBackColor = true;
			this.chkToChuc.CheckedChanged += new EventHandler(this.chkToChuc_CheckedChanged);
			this.chkHoGiaDinh.AutoSize = true;
			this.chkHoGiaDinh.Checked = true;
			this.chkHoGiaDinh.CheckState = CheckState.Checked;
			this.chkHoGiaDinh.Location = new System.Drawing.Point(59, 96);
			this.chkHoGiaDinh.Name = "chkHoGiaDinh";
			this.chkHoGiaDinh.Size = new System.Drawing.Size(126, 17);
			this.chkHoGiaDinh.TabIndex = 545;
			this.chkHoGiaDinh.Text = "Hộ gia đình, cá nhân";
			this.chkHoGiaDinh.UseVisualStyleBackColor = true;
			this.chkHoGiaDinh.CheckedChanged += new EventHandler(this.chkHoGiaDinh_CheckedChanged);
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
            this.createListButton.Click += new EventHandler(this.CreateListClick);
			this.chkNguonGocTat.AutoSize = true;
			this.chkNguonGocTat.Location = new System.Drawing.Point(268, 96);
			this.chkNguonGocTat.Name = "chkNguonGocTat";
			this.chkNguonGocTat.Size = new System.Drawing.Size(114, 17);
			this.chkNguonGocTat.TabIndex = 552;
			this.chkNguonGocTat.Text = "Nguồn gốc viết tắt";
			this.chkNguonGocTat.UseVisualStyleBackColor = true;
			this.chkNguonGocTat.CheckedChanged += new EventHandler(this.chkNguonGocTat_CheckedChanged);
			this.chkNguonGoc.AutoSize = true;
			this.chkNguonGoc.Checked = true;
			this.chkNguonGoc.CheckState = CheckState.Checked;
			this.chkNguonGoc.Location = new System.Drawing.Point(268, 119);
			this.chkNguonGoc.Name = "chkNguonGoc";
			this.chkNguonGoc.Size = new System.Drawing.Size(136, 17);
			this.chkNguonGoc.TabIndex = 551;
			this.chkNguonGoc.Text = "Nguồn gốc viết đầy đủ";
			this.chkNguonGoc.UseVisualStyleBackColor = true;
			this.chkNguonGoc.CheckedChanged += new EventHandler(this.chkNguonGoc_CheckedChanged);
			this.chkMau3.AutoSize = true;
			this.chkMau3.Location = new System.Drawing.Point(173, 163);
			this.chkMau3.Name = "chkMau3";
			this.chkMau3.Size = new System.Drawing.Size(56, 17);
			this.chkMau3.TabIndex = 556;
			this.chkMau3.Text = "Mẫu 2";
			this.chkMau3.UseVisualStyleBackColor = true;
			this.chkMau3.CheckedChanged += new EventHandler(this.chkMau3_CheckedChanged);
			this.chkMau2.AutoSize = true;
			this.chkMau2.Location = new System.Drawing.Point(268, 162);
			this.chkMau2.Name = "chkMau2";
			this.chkMau2.Size = new System.Drawing.Size(56, 17);
			this.chkMau2.TabIndex = 555;
			this.chkMau2.Text = "Mẫu 3";
			this.chkMau2.UseVisualStyleBackColor = true;
			this.chkMau2.CheckedChanged += new EventHandler(this.chkMau2_CheckedChanged);
			this.chkMau1.AutoSize = true;
			this.chkMau1.Checked = true;
			this.chkMau1.CheckState = CheckState.Checked;
			this.chkMau1.Location = new System.Drawing.Point(59, 163);
			this.chkMau1.Name = "chkMau1";
			this.chkMau1.Size = new System.Drawing.Size(82, 17);
			this.chkMau1.TabIndex = 554;
			this.chkMau1.Text = "Mẫu 06/ĐK";
			this.chkMau1.UseVisualStyleBackColor = true;
			this.chkMau1.CheckedChanged += new EventHandler(this.chkMau1_CheckedChanged);
			this.footerPanel.BackColor = Color.SteelBlue;
			this.footerPanel.Controls.Add(this.btnOpenDanhSach);
			this.footerPanel.Location = new System.Drawing.Point(6, 247);
			this.footerPanel.Name = "panel2";
			this.footerPanel.Size = new System.Drawing.Size(413, 51);
			this.footerPanel.TabIndex = 553;
			this.btnOpenDanhSach.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnOpenDanhSach.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.btnOpenDanhSach.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.btnOpenDanhSach.Location = new System.Drawing.Point(41, 12);
			this.btnOpenDanhSach.Name = "btnOpenDanhSach";
			this.btnOpenDanhSach.Size = new System.Drawing.Size(315, 26);
			this.btnOpenDanhSach.TabIndex = 544;
			this.btnOpenDanhSach.Text = "Mở danh sách chưa đủ điều kiện cấp giấy";
			this.btnOpenDanhSach.UseVisualStyleBackColor = true;
            this.btnOpenDanhSach.Click += new EventHandler(this.OpenListFile);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(409, 300);
			base.Controls.Add(this.loadProgress);
			base.Controls.Add(this.chkMau3);
			base.Controls.Add(this.chkMau2);
			base.Controls.Add(this.chkMau1);
			base.Controls.Add(this.footerPanel);
			base.Controls.Add(this.chkNguonGocTat);
			base.Controls.Add(this.chkNguonGoc);
			base.Controls.Add(this.allRecordsRadio);
			base.Controls.Add(this.publicListRadioButton);
			base.Controls.Add(this.chkToChuc);
			base.Controls.Add(this.chkHoGiaDinh);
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
