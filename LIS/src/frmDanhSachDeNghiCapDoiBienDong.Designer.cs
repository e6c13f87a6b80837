namespace LIS {
	partial class frmDanhSachDeNghiCapDoiBienDong {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer componentContainer = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (componentContainer != null)) {
				componentContainer.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.ImportProgressBar = new System.Windows.Forms.ProgressBar();
			this.BottomAccentPanel = new System.Windows.Forms.Panel();
			this.TopAccentPanel = new System.Windows.Forms.Panel();
			this.TitleLabel = new System.Windows.Forms.Label();
			this.OrganizationRadio = new System.Windows.Forms.RadioButton();
			this.HouseholdRadio = new System.Windows.Forms.RadioButton();
			this.Template3CheckBox = new System.Windows.Forms.CheckBox();
			this.Template2CheckBox = new System.Windows.Forms.CheckBox();
			this.Template1CheckBox = new System.Windows.Forms.CheckBox();
			this.Template4CheckBox = new System.Windows.Forms.CheckBox();
			this.CreateRequestButton = new LIS.Components.MyXPButton();
			this.OpenListButton = new LIS.Components.MyXPButton();
			this.Template5CheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// prbar
			// 
			this.ImportProgressBar.Location = new System.Drawing.Point(-1, 234);
			this.ImportProgressBar.Name = "prbar";
			this.ImportProgressBar.Size = new System.Drawing.Size(386, 18);
			this.ImportProgressBar.Step = 1;
			this.ImportProgressBar.TabIndex = 517;
			// 
			// panel2
			// 
			this.BottomAccentPanel.BackColor = System.Drawing.Color.SteelBlue;
			this.BottomAccentPanel.Location = new System.Drawing.Point(-1, 253);
			this.BottomAccentPanel.Name = "panel2";
			this.BottomAccentPanel.Size = new System.Drawing.Size(386, 8);
			this.BottomAccentPanel.TabIndex = 516;
			// 
			// panel1
			// 
			this.TopAccentPanel.BackColor = System.Drawing.Color.SteelBlue;
			this.TopAccentPanel.Location = new System.Drawing.Point(-2, 46);
			this.TopAccentPanel.Name = "panel1";
			this.TopAccentPanel.Size = new System.Drawing.Size(386, 8);
			this.TopAccentPanel.TabIndex = 515;
			// 
			// lblTieuDe
			// 
			this.TitleLabel.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TitleLabel.ForeColor = System.Drawing.Color.SteelBlue;
			this.TitleLabel.Location = new System.Drawing.Point(2, -1);
			this.TitleLabel.Name = "lblTieuDe";
			this.TitleLabel.Size = new System.Drawing.Size(382, 46);
			this.TitleLabel.TabIndex = 514;
			this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// optToChuc
			// 
			this.OrganizationRadio.AutoSize = true;
			this.OrganizationRadio.Location = new System.Drawing.Point(229, 73);
			this.OrganizationRadio.Name = "optToChuc";
			this.OrganizationRadio.Size = new System.Drawing.Size(65, 17);
			this.OrganizationRadio.TabIndex = 531;
			this.OrganizationRadio.Text = "Tổ chức";
			this.OrganizationRadio.UseVisualStyleBackColor = true;
			// 
			// optGiaDinhCaNhan
			// 
			this.HouseholdRadio.AutoSize = true;
			this.HouseholdRadio.Checked = true;
			this.HouseholdRadio.Location = new System.Drawing.Point(79, 73);
			this.HouseholdRadio.Name = "optGiaDinhCaNhan";
			this.HouseholdRadio.Size = new System.Drawing.Size(122, 17);
			this.HouseholdRadio.TabIndex = 530;
			this.HouseholdRadio.TabStop = true;
			this.HouseholdRadio.Text = "Hộ gia đình cá nhân";
			this.HouseholdRadio.UseVisualStyleBackColor = true;
			// 
			// chkMau3
			// 
			this.Template3CheckBox.AutoSize = true;
			this.Template3CheckBox.Location = new System.Drawing.Point(27, 132);
			this.Template3CheckBox.Name = "chkMau3";
			this.Template3CheckBox.Size = new System.Drawing.Size(82, 17);
			this.Template3CheckBox.TabIndex = 542;
			this.Template3CheckBox.Text = "Mẫu Excel3";
			this.Template3CheckBox.UseVisualStyleBackColor = true;
			this.Template3CheckBox.CheckedChanged += new System.EventHandler(this.Template3CheckedChanged);
			// 
			// chkMau2
			// 
			this.Template2CheckBox.AutoSize = true;
			this.Template2CheckBox.Location = new System.Drawing.Point(152, 106);
			this.Template2CheckBox.Name = "chkMau2";
			this.Template2CheckBox.Size = new System.Drawing.Size(82, 17);
			this.Template2CheckBox.TabIndex = 541;
			this.Template2CheckBox.Text = "Mẫu Excel2";
			this.Template2CheckBox.UseVisualStyleBackColor = true;
			this.Template2CheckBox.CheckedChanged += new System.EventHandler(this.Template2CheckedChanged);
			// 
			// chkMau1
			// 
			this.Template1CheckBox.AutoSize = true;
			this.Template1CheckBox.Checked = true;
			this.Template1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Template1CheckBox.Location = new System.Drawing.Point(27, 106);
			this.Template1CheckBox.Name = "chkMau1";
			this.Template1CheckBox.Size = new System.Drawing.Size(82, 17);
			this.Template1CheckBox.TabIndex = 540;
			this.Template1CheckBox.Text = "Mẫu Excel1";
			this.Template1CheckBox.UseVisualStyleBackColor = true;
			this.Template1CheckBox.CheckedChanged += new System.EventHandler(this.Template1CheckedChanged);
            // 
            // chkMau4
            // 
            this.Template4CheckBox.AutoSize = true;
            this.Template4CheckBox.Location = new System.Drawing.Point(152, 132);
            this.Template4CheckBox.Name = "chkMau4";
            this.Template4CheckBox.Size = new System.Drawing.Size(82, 17);
            this.Template4CheckBox.TabIndex = 543;
            this.Template4CheckBox.Text = "Mẫu Excel4";
            this.Template4CheckBox.UseVisualStyleBackColor = true;
            this.Template4CheckBox.CheckedChanged += new System.EventHandler(this.Template4CheckedChanged);
			// 
			// btnDanhSach
			// 
			this.CreateRequestButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.CreateRequestButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.CreateRequestButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.CreateRequestButton.Location = new System.Drawing.Point(46, 162);
			this.CreateRequestButton.Name = "btnDanhSach";
			this.CreateRequestButton.Size = new System.Drawing.Size(291, 26);
			this.CreateRequestButton.TabIndex = 513;
			this.CreateRequestButton.Text = "Tạo thông tin đề nghị cấp đổi, cấp lại, đăng ký biến động";
			this.CreateRequestButton.UseVisualStyleBackColor = true;
			this.CreateRequestButton.Click += new System.EventHandler(this.GenerateReportClick);
			// 
			// btnOpenDanhSach
			// 
			this.OpenListButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.OpenListButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
			this.OpenListButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
			this.OpenListButton.Location = new System.Drawing.Point(27, 203);
			this.OpenListButton.Name = "btnOpenDanhSach";
			this.OpenListButton.Size = new System.Drawing.Size(328, 26);
			this.OpenListButton.TabIndex = 544;
			this.OpenListButton.Text = "Mở danh sách đề nghị cấp đổi, cấp lại, đăng ký biến động";
			this.OpenListButton.UseVisualStyleBackColor = true;
			this.OpenListButton.Click += new System.EventHandler(this.OpenSelectedReport);
            // 
            // chkMau5
            // 
            this.Template5CheckBox.AutoSize = true;
            this.Template5CheckBox.Location = new System.Drawing.Point(270, 106);
            this.Template5CheckBox.Name = "chkMau5";
            this.Template5CheckBox.Size = new System.Drawing.Size(85, 17);
            this.Template5CheckBox.TabIndex = 545;
            this.Template5CheckBox.Text = "Mẫu Excel 5";
            this.Template5CheckBox.UseVisualStyleBackColor = true;
            this.Template5CheckBox.CheckedChanged += new System.EventHandler(this.Template5CheckedChanged);
            // 
			// frmDanhSachDeNghiCapDoiBienDong
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(383, 261);
            this.Controls.Add(this.Template5CheckBox);
			this.Controls.Add(this.OpenListButton);
			this.Controls.Add(this.Template4CheckBox);
			this.Controls.Add(this.Template3CheckBox);
			this.Controls.Add(this.Template2CheckBox);
			this.Controls.Add(this.Template1CheckBox);
			this.Controls.Add(this.OrganizationRadio);
			this.Controls.Add(this.HouseholdRadio);
			this.Controls.Add(this.ImportProgressBar);
			this.Controls.Add(this.BottomAccentPanel);
			this.Controls.Add(this.TopAccentPanel);
			this.Controls.Add(this.TitleLabel);
			this.Controls.Add(this.CreateRequestButton);
			this.Name = "frmDanhSachDeNghiCapDoiBienDong";
			this.Text = "Đề nghị cấp đổi, cấp lại, biến động";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.ProgressBar ImportProgressBar;
		private System.Windows.Forms.Panel BottomAccentPanel;
		private System.Windows.Forms.Panel TopAccentPanel;
		private System.Windows.Forms.Label TitleLabel;
		private Components.MyXPButton CreateRequestButton;
		private System.Windows.Forms.RadioButton OrganizationRadio;
		private System.Windows.Forms.RadioButton HouseholdRadio;
		private System.Windows.Forms.CheckBox Template3CheckBox;
		private System.Windows.Forms.CheckBox Template2CheckBox;
		private System.Windows.Forms.CheckBox Template1CheckBox;
		private System.Windows.Forms.CheckBox Template4CheckBox;
		private Components.MyXPButton OpenListButton;
        private System.Windows.Forms.CheckBox Template5CheckBox;
	}
}
