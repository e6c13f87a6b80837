namespace LIS
{
    partial class frmViLis
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.serverGroup = new System.Windows.Forms.GroupBox();
            this.serverLabel = new System.Windows.Forms.Label();
            this.serverTextBox = new System.Windows.Forms.TextBox();
            this.instanceLabel = new System.Windows.Forms.Label();
            this.instanceTextBox = new System.Windows.Forms.TextBox();
            this.databaseLabel = new System.Windows.Forms.Label();
            this.databaseTextBox = new System.Windows.Forms.TextBox();
            this.loginGroup = new System.Windows.Forms.GroupBox();
            this.userLabel = new System.Windows.Forms.Label();
            this.userTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.testConnectionButton = new LIS.Components.MyXPButton();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.communeLabel = new System.Windows.Forms.Label();
            this.communeTextBox = new System.Windows.Forms.TextBox();
            this.issuerPanel = new System.Windows.Forms.Panel();
            this.issuerCodeRadio = new System.Windows.Forms.RadioButton();
            this.areaRadio = new System.Windows.Forms.RadioButton();
            this.datePanel = new System.Windows.Forms.Panel();
            this.useRegistryDateRadio = new System.Windows.Forms.RadioButton();
            this.signDateRadio = new System.Windows.Forms.RadioButton();
            this.registrationCheckBox = new System.Windows.Forms.CheckBox();
            this.transferGroup = new System.Windows.Forms.GroupBox();
            this.migrateAllButton = new LIS.Components.MyXPButton();
            this.updateButton = new LIS.Components.MyXPButton();
            this.stage1Button = new LIS.Components.MyXPButton();
            this.stage2Button = new LIS.Components.MyXPButton();
            this.stage3Button = new LIS.Components.MyXPButton();
            this.transferScansButton = new LIS.Components.MyXPButton();
            this.deleteScansButton = new LIS.Components.MyXPButton();
            this.chooseFolderButton = new LIS.Components.MyXPButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.serverGroup.SuspendLayout();
            this.loginGroup.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            this.issuerPanel.SuspendLayout();
            this.datePanel.SuspendLayout();
            this.transferGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(0, 2);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(560, 34);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "";
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headerPanel
            // 
            this.headerPanel.Location = new System.Drawing.Point(0, 40);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(560, 8);
            this.headerPanel.TabIndex = 1;
            this.headerPanel.BackColor = System.Drawing.Color.SteelBlue;
            // 
            // serverGroup
            // 
            this.serverGroup.Controls.Add(this.serverLabel);
            this.serverGroup.Controls.Add(this.serverTextBox);
            this.serverGroup.Controls.Add(this.instanceLabel);
            this.serverGroup.Controls.Add(this.instanceTextBox);
            this.serverGroup.Controls.Add(this.databaseLabel);
            this.serverGroup.Controls.Add(this.databaseTextBox);
            this.serverGroup.Location = new System.Drawing.Point(7, 55);
            this.serverGroup.Name = "serverGroup";
            this.serverGroup.Size = new System.Drawing.Size(270, 130);
            this.serverGroup.TabIndex = 2;
            this.serverGroup.Text = "Máy chủ SQL Server";
            this.serverGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.serverGroup.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // serverLabel
            // 
            this.serverLabel.Location = new System.Drawing.Point(8, 27);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(95, 20);
            this.serverLabel.TabIndex = 3;
            this.serverLabel.Text = "Máy chủ";
            // 
            // serverTextBox
            // 
            this.serverTextBox.Location = new System.Drawing.Point(106, 25);
            this.serverTextBox.Name = "serverTextBox";
            this.serverTextBox.Size = new System.Drawing.Size(150, 20);
            this.serverTextBox.TabIndex = 4;
            this.serverTextBox.Text = "";
            this.serverTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // instanceLabel
            // 
            this.instanceLabel.Location = new System.Drawing.Point(8, 60);
            this.instanceLabel.Name = "instanceLabel";
            this.instanceLabel.Size = new System.Drawing.Size(95, 20);
            this.instanceLabel.TabIndex = 5;
            this.instanceLabel.Text = "Hệ quản trị CSDL";
            // 
            // instanceTextBox
            // 
            this.instanceTextBox.Location = new System.Drawing.Point(106, 58);
            this.instanceTextBox.Name = "instanceTextBox";
            this.instanceTextBox.Size = new System.Drawing.Size(150, 20);
            this.instanceTextBox.TabIndex = 6;
            this.instanceTextBox.Text = "SQLEXPRESS";
            this.instanceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // databaseLabel
            // 
            this.databaseLabel.Location = new System.Drawing.Point(8, 93);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.Size = new System.Drawing.Size(95, 20);
            this.databaseLabel.TabIndex = 7;
            this.databaseLabel.Text = "Cơ sở dữ liệu";
            // 
            // databaseTextBox
            // 
            this.databaseTextBox.Location = new System.Drawing.Point(106, 91);
            this.databaseTextBox.Name = "databaseTextBox";
            this.databaseTextBox.Size = new System.Drawing.Size(150, 20);
            this.databaseTextBox.TabIndex = 8;
            this.databaseTextBox.Text = "ViLIS";
            this.databaseTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // loginGroup
            // 
            this.loginGroup.Controls.Add(this.userLabel);
            this.loginGroup.Controls.Add(this.userTextBox);
            this.loginGroup.Controls.Add(this.passwordLabel);
            this.loginGroup.Controls.Add(this.passwordTextBox);
            this.loginGroup.Controls.Add(this.testConnectionButton);
            this.loginGroup.Location = new System.Drawing.Point(283, 55);
            this.loginGroup.Name = "loginGroup";
            this.loginGroup.Size = new System.Drawing.Size(270, 130);
            this.loginGroup.TabIndex = 9;
            this.loginGroup.Text = "Thông tin để đăng nhập vào máy chủ";
            this.loginGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.loginGroup.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // userLabel
            // 
            this.userLabel.Location = new System.Drawing.Point(8, 27);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(95, 20);
            this.userLabel.TabIndex = 10;
            this.userLabel.Text = "Tên đăng nhập";
            // 
            // userTextBox
            // 
            this.userTextBox.Location = new System.Drawing.Point(106, 25);
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.Size = new System.Drawing.Size(150, 20);
            this.userTextBox.TabIndex = 11;
            this.userTextBox.Text = "sa";
            this.userTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(8, 60);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(95, 20);
            this.passwordLabel.TabIndex = 12;
            this.passwordLabel.Text = "Mật khẩu";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(106, 58);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(150, 20);
            this.passwordTextBox.TabIndex = 13;
            this.passwordTextBox.Text = "";
            this.passwordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.passwordTextBox.PasswordChar = '*';
            // 
            // testConnectionButton
            // 
            this.testConnectionButton.Location = new System.Drawing.Point(106, 91);
            this.testConnectionButton.Name = "testConnectionButton";
            this.testConnectionButton.Size = new System.Drawing.Size(150, 26);
            this.testConnectionButton.TabIndex = 14;
            this.testConnectionButton.Text = "Thử kết nối ViLIS";
            this.testConnectionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.testConnectionButton.ForeColor = System.Drawing.Color.Black;
            this.testConnectionButton.UseVisualStyleBackColor = true;
            this.testConnectionButton.Click += new System.EventHandler(this.OnTestConnectionClick);
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.communeLabel);
            this.optionsGroup.Controls.Add(this.communeTextBox);
            this.optionsGroup.Controls.Add(this.issuerPanel);
            this.optionsGroup.Controls.Add(this.datePanel);
            this.optionsGroup.Controls.Add(this.registrationCheckBox);
            this.optionsGroup.Location = new System.Drawing.Point(7, 190);
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(546, 120);
            this.optionsGroup.TabIndex = 15;
            this.optionsGroup.Text = "Tùy chọn";
            this.optionsGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.optionsGroup.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // communeLabel
            // 
            this.communeLabel.Location = new System.Drawing.Point(8, 24);
            this.communeLabel.Name = "communeLabel";
            this.communeLabel.Size = new System.Drawing.Size(95, 20);
            this.communeLabel.TabIndex = 16;
            this.communeLabel.Text = "Mã số xã";
            // 
            // communeTextBox
            // 
            this.communeTextBox.Location = new System.Drawing.Point(106, 22);
            this.communeTextBox.Name = "communeTextBox";
            this.communeTextBox.Size = new System.Drawing.Size(100, 20);
            this.communeTextBox.TabIndex = 17;
            this.communeTextBox.Text = "";
            this.communeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // issuerPanel
            // 
            this.issuerPanel.Controls.Add(this.issuerCodeRadio);
            this.issuerPanel.Controls.Add(this.areaRadio);
            this.issuerPanel.Location = new System.Drawing.Point(8, 46);
            this.issuerPanel.Name = "issuerPanel";
            this.issuerPanel.Size = new System.Drawing.Size(260, 46);
            this.issuerPanel.TabIndex = 18;
            // 
            // issuerCodeRadio
            // 
            this.issuerCodeRadio.Location = new System.Drawing.Point(0, 0);
            this.issuerCodeRadio.Name = "issuerCodeRadio";
            this.issuerCodeRadio.Size = new System.Drawing.Size(260, 20);
            this.issuerCodeRadio.TabIndex = 19;
            this.issuerCodeRadio.Text = "Đã nhập nơi cấp GCN (CH, CS, CT)";
            this.issuerCodeRadio.UseVisualStyleBackColor = true;
            this.issuerCodeRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.issuerCodeRadio.ForeColor = System.Drawing.Color.Black;
            // 
            // areaRadio
            // 
            this.areaRadio.Location = new System.Drawing.Point(0, 22);
            this.areaRadio.Name = "areaRadio";
            this.areaRadio.Size = new System.Drawing.Size(260, 20);
            this.areaRadio.TabIndex = 20;
            this.areaRadio.Text = "Nơi cấp theo khu vực (đô thị, nông thôn)";
            this.areaRadio.UseVisualStyleBackColor = true;
            this.areaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.areaRadio.ForeColor = System.Drawing.Color.Black;
            this.areaRadio.Checked = true;
            // 
            // datePanel
            // 
            this.datePanel.Controls.Add(this.useRegistryDateRadio);
            this.datePanel.Controls.Add(this.signDateRadio);
            this.datePanel.Location = new System.Drawing.Point(276, 46);
            this.datePanel.Name = "datePanel";
            this.datePanel.Size = new System.Drawing.Size(262, 46);
            this.datePanel.TabIndex = 21;
            // 
            // useRegistryDateRadio
            // 
            this.useRegistryDateRadio.Location = new System.Drawing.Point(0, 0);
            this.useRegistryDateRadio.Name = "useRegistryDateRadio";
            this.useRegistryDateRadio.Size = new System.Drawing.Size(262, 20);
            this.useRegistryDateRadio.TabIndex = 22;
            this.useRegistryDateRadio.Text = "Ngày vào sổ theo sổ địa chính";
            this.useRegistryDateRadio.UseVisualStyleBackColor = true;
            this.useRegistryDateRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.useRegistryDateRadio.ForeColor = System.Drawing.Color.Black;
            this.useRegistryDateRadio.Checked = true;
            // 
            // signDateRadio
            // 
            this.signDateRadio.Location = new System.Drawing.Point(0, 22);
            this.signDateRadio.Name = "signDateRadio";
            this.signDateRadio.Size = new System.Drawing.Size(262, 20);
            this.signDateRadio.TabIndex = 23;
            this.signDateRadio.Text = "Ngày vào sổ theo ngày ký GCN";
            this.signDateRadio.UseVisualStyleBackColor = true;
            this.signDateRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.signDateRadio.ForeColor = System.Drawing.Color.Black;
            // 
            // registrationCheckBox
            // 
            this.registrationCheckBox.Location = new System.Drawing.Point(8, 94);
            this.registrationCheckBox.Name = "registrationCheckBox";
            this.registrationCheckBox.Size = new System.Drawing.Size(530, 20);
            this.registrationCheckBox.TabIndex = 24;
            this.registrationCheckBox.Text = "Chuyển cả các thửa chưa đăng ký";
            this.registrationCheckBox.UseVisualStyleBackColor = true;
            this.registrationCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.registrationCheckBox.ForeColor = System.Drawing.Color.Black;
            // 
            // transferGroup
            // 
            this.transferGroup.Controls.Add(this.migrateAllButton);
            this.transferGroup.Controls.Add(this.updateButton);
            this.transferGroup.Controls.Add(this.stage1Button);
            this.transferGroup.Controls.Add(this.stage2Button);
            this.transferGroup.Controls.Add(this.stage3Button);
            this.transferGroup.Controls.Add(this.transferScansButton);
            this.transferGroup.Controls.Add(this.deleteScansButton);
            this.transferGroup.Controls.Add(this.chooseFolderButton);
            this.transferGroup.Location = new System.Drawing.Point(7, 315);
            this.transferGroup.Name = "transferGroup";
            this.transferGroup.Size = new System.Drawing.Size(546, 130);
            this.transferGroup.TabIndex = 25;
            this.transferGroup.Text = "Chuyển dữ liệu sang ViLIS 2.0";
            this.transferGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.transferGroup.ForeColor = System.Drawing.Color.SteelBlue;
            // 
            // migrateAllButton
            // 
            this.migrateAllButton.Location = new System.Drawing.Point(8, 22);
            this.migrateAllButton.Name = "migrateAllButton";
            this.migrateAllButton.Size = new System.Drawing.Size(260, 26);
            this.migrateAllButton.TabIndex = 26;
            this.migrateAllButton.Text = "Chuyển toàn bộ dữ liệu";
            this.migrateAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.migrateAllButton.ForeColor = System.Drawing.Color.Black;
            this.migrateAllButton.UseVisualStyleBackColor = true;
            this.migrateAllButton.Click += new System.EventHandler(this.OnMigrateAllClick);
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(278, 22);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(260, 26);
            this.updateButton.TabIndex = 27;
            this.updateButton.Text = "Cập nhật giấy chứng nhận";
            this.updateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.updateButton.ForeColor = System.Drawing.Color.Black;
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.UpdateData_Click);
            // 
            // stage1Button
            // 
            this.stage1Button.Location = new System.Drawing.Point(8, 54);
            this.stage1Button.Name = "stage1Button";
            this.stage1Button.Size = new System.Drawing.Size(170, 26);
            this.stage1Button.TabIndex = 28;
            this.stage1Button.Text = "Chuyển lần 1";
            this.stage1Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stage1Button.ForeColor = System.Drawing.Color.Black;
            this.stage1Button.UseVisualStyleBackColor = true;
            this.stage1Button.Click += new System.EventHandler(this.OnMigrateStage1Click);
            // 
            // stage2Button
            // 
            this.stage2Button.Location = new System.Drawing.Point(188, 54);
            this.stage2Button.Name = "stage2Button";
            this.stage2Button.Size = new System.Drawing.Size(170, 26);
            this.stage2Button.TabIndex = 29;
            this.stage2Button.Text = "Chuyển lần 2";
            this.stage2Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stage2Button.ForeColor = System.Drawing.Color.Black;
            this.stage2Button.UseVisualStyleBackColor = true;
            this.stage2Button.Click += new System.EventHandler(this.OnMigrateStage2Click);
            // 
            // stage3Button
            // 
            this.stage3Button.Location = new System.Drawing.Point(368, 54);
            this.stage3Button.Name = "stage3Button";
            this.stage3Button.Size = new System.Drawing.Size(170, 26);
            this.stage3Button.TabIndex = 30;
            this.stage3Button.Text = "Chuyển lần 3";
            this.stage3Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stage3Button.ForeColor = System.Drawing.Color.Black;
            this.stage3Button.UseVisualStyleBackColor = true;
            this.stage3Button.Click += new System.EventHandler(this.OnMigrateStage3Click);
            // 
            // transferScansButton
            // 
            this.transferScansButton.Location = new System.Drawing.Point(8, 86);
            this.transferScansButton.Name = "transferScansButton";
            this.transferScansButton.Size = new System.Drawing.Size(170, 26);
            this.transferScansButton.TabIndex = 31;
            this.transferScansButton.Text = "Chuyển hồ sơ quét";
            this.transferScansButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.transferScansButton.ForeColor = System.Drawing.Color.Black;
            this.transferScansButton.UseVisualStyleBackColor = true;
            this.transferScansButton.Click += new System.EventHandler(this.TransferToVilis2Click);
            // 
            // deleteScansButton
            // 
            this.deleteScansButton.Location = new System.Drawing.Point(188, 86);
            this.deleteScansButton.Name = "deleteScansButton";
            this.deleteScansButton.Size = new System.Drawing.Size(170, 26);
            this.deleteScansButton.TabIndex = 32;
            this.deleteScansButton.Text = "Xóa hồ sơ quét";
            this.deleteScansButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.deleteScansButton.ForeColor = System.Drawing.Color.Black;
            this.deleteScansButton.UseVisualStyleBackColor = true;
            this.deleteScansButton.Click += new System.EventHandler(this.DeleteScanRecordsClick);
            // 
            // chooseFolderButton
            // 
            this.chooseFolderButton.Location = new System.Drawing.Point(368, 86);
            this.chooseFolderButton.Name = "chooseFolderButton";
            this.chooseFolderButton.Size = new System.Drawing.Size(170, 26);
            this.chooseFolderButton.TabIndex = 33;
            this.chooseFolderButton.Text = "Thư mục hồ sơ quét";
            this.chooseFolderButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chooseFolderButton.ForeColor = System.Drawing.Color.Black;
            this.chooseFolderButton.UseVisualStyleBackColor = true;
            this.chooseFolderButton.Click += new System.EventHandler(this.OnChooseFolderClick);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 452);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(560, 18);
            this.progressBar.TabIndex = 34;
            this.progressBar.Step = 1;
            // 
            // folderDialog
            // 
            // 
            // frmViLis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 472);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.serverGroup);
            this.Controls.Add(this.loginGroup);
            this.Controls.Add(this.optionsGroup);
            this.Controls.Add(this.transferGroup);
            this.Controls.Add(this.progressBar);
            this.Name = "frmViLis";
            this.Text = "Chuyển dữ liệu từ MELLAZA sang ViLIS 2.0";
            this.serverGroup.ResumeLayout(false);
            this.serverGroup.PerformLayout();
            this.loginGroup.ResumeLayout(false);
            this.loginGroup.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            this.issuerPanel.ResumeLayout(false);
            this.issuerPanel.PerformLayout();
            this.datePanel.ResumeLayout(false);
            this.datePanel.PerformLayout();
            this.transferGroup.ResumeLayout(false);
            this.transferGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.GroupBox serverGroup;
        private System.Windows.Forms.Label serverLabel;
        private System.Windows.Forms.TextBox serverTextBox;
        private System.Windows.Forms.Label instanceLabel;
        private System.Windows.Forms.TextBox instanceTextBox;
        private System.Windows.Forms.Label databaseLabel;
        private System.Windows.Forms.TextBox databaseTextBox;
        private System.Windows.Forms.GroupBox loginGroup;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.TextBox userTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private LIS.Components.MyXPButton testConnectionButton;
        private System.Windows.Forms.GroupBox optionsGroup;
        private System.Windows.Forms.Label communeLabel;
        private System.Windows.Forms.TextBox communeTextBox;
        private System.Windows.Forms.Panel issuerPanel;
        private System.Windows.Forms.RadioButton issuerCodeRadio;
        private System.Windows.Forms.RadioButton areaRadio;
        private System.Windows.Forms.Panel datePanel;
        private System.Windows.Forms.RadioButton useRegistryDateRadio;
        private System.Windows.Forms.RadioButton signDateRadio;
        private System.Windows.Forms.CheckBox registrationCheckBox;
        private System.Windows.Forms.GroupBox transferGroup;
        private LIS.Components.MyXPButton migrateAllButton;
        private LIS.Components.MyXPButton updateButton;
        private LIS.Components.MyXPButton stage1Button;
        private LIS.Components.MyXPButton stage2Button;
        private LIS.Components.MyXPButton stage3Button;
        private LIS.Components.MyXPButton transferScansButton;
        private LIS.Components.MyXPButton deleteScansButton;
        private LIS.Components.MyXPButton chooseFolderButton;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
    }
}

