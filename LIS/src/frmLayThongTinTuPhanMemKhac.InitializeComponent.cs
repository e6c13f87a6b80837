/*
 * Builds the layout of a form that gathers land records from map and Excel files and from other
 * software. The form itself holds one panel docked to fill it, and every other control is a child
 * of that panel. The buttons send their Click events to handlers in the other part of this class.
 * The checkboxes and text boxes only hold options and file paths, which those handlers can read.
 * The grid and the progress bar sit along the bottom. Layout is suspended and the grid's
 * initialization is begun before any children are added, and both are resumed only after
 * everything has been set.
 */
namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.chkCapNhatNNChiTiet = new System.Windows.Forms.CheckBox();
            this.btnCapNhatNguonGocTT24 = new System.Windows.Forms.Button();
            this.btnCapNhatNguonGocTT17 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.btnCapNhatDLMELLAZA = new System.Windows.Forms.Button();
            this.chkCapNhatNguonGocTat = new System.Windows.Forms.CheckBox();
            this.chkCapNhatSoPH = new System.Windows.Forms.CheckBox();
            this.btnCapNhatDSDaTrinhKy = new System.Windows.Forms.Button();
            this.btnCapNhatDSInGCN = new System.Windows.Forms.Button();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.btnSSChenhLech = new System.Windows.Forms.Button();
            this.btnInsertDSExcel = new System.Windows.Forms.Button();
            this.btnSoSanhChenhLech = new System.Windows.Forms.Button();
            this.countLabel = new System.Windows.Forms.Label();
            this.btnCapNhatDSDuDKCG = new System.Windows.Forms.Button();
            this.btnCapNhatNguonGocDon = new System.Windows.Forms.Button();
            this.btnSoSanhDSDaDK = new System.Windows.Forms.Button();
            this.btnCapNhatDiaChi = new System.Windows.Forms.Button();
            this.btnCapNhatMaLD = new System.Windows.Forms.Button();
            this.navigationPanel = new System.Windows.Forms.Panel();
            this.chkCapNhatLoaiDon = new System.Windows.Forms.CheckBox();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.btnCapNhatSoPHGCN = new System.Windows.Forms.Button();
            this.btnCapNhatDaDK = new System.Windows.Forms.Button();
            this.txtMa_CSD = new System.Windows.Forms.TextBox();
            this.btnThemThuaTuBD = new System.Windows.Forms.Button();
            this.btnCapNhatTuBD = new System.Windows.Forms.Button();
            this.btnXuatExcel = new System.Windows.Forms.Button();
            this.btnChuyenThongTinBanDo = new System.Windows.Forms.Button();
            this.btnOpenFileDlgBanDo = new System.Windows.Forms.Button();
            this.txtFileNameBanDo = new System.Windows.Forms.TextBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.chkCapNhatDaDk = new System.Windows.Forms.CheckBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.dgvExcel = new System.Windows.Forms.DataGridView();
            this.btnChuyenThongTinEXCEL = new LIS.Components.MyXPButton();
            this.btnOpenFileDlgEXCEL = new LIS.Components.MyXPButton();
            this.txtFileNameEXCEL = new System.Windows.Forms.TextBox();
            this.pathLabel = new System.Windows.Forms.Label();
            this.btnCapNhatHOSO = new System.Windows.Forms.Button();
            this.btnChuyenThongTin = new LIS.Components.MyXPButton();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.topPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.btnOpenFileDlg = new LIS.Components.MyXPButton();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFilename = new System.Windows.Forms.Label();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.chkCapNhatNNChiTiet);
            this.headerPanel.Controls.Add(this.btnCapNhatNguonGocTT24);
            this.headerPanel.Controls.Add(this.btnCapNhatNguonGocTT17);
            this.headerPanel.Controls.Add(this.panel10);
            this.headerPanel.Controls.Add(this.contentPanel);
            this.headerPanel.Controls.Add(this.btnCapNhatDLMELLAZA);
            this.headerPanel.Controls.Add(this.chkCapNhatNguonGocTat);
            this.headerPanel.Controls.Add(this.chkCapNhatSoPH);
            this.headerPanel.Controls.Add(this.btnCapNhatDSDaTrinhKy);
            this.headerPanel.Controls.Add(this.btnCapNhatDSInGCN);
            this.headerPanel.Controls.Add(this.sidePanel);
            this.headerPanel.Controls.Add(this.btnSSChenhLech);
            this.headerPanel.Controls.Add(this.btnInsertDSExcel);
            this.headerPanel.Controls.Add(this.btnSoSanhChenhLech);
            this.headerPanel.Controls.Add(this.countLabel);
            this.headerPanel.Controls.Add(this.btnCapNhatDSDuDKCG);
            this.headerPanel.Controls.Add(this.btnCapNhatNguonGocDon);
            this.headerPanel.Controls.Add(this.btnSoSanhDSDaDK);
            this.headerPanel.Controls.Add(this.btnCapNhatDiaChi);
            this.headerPanel.Controls.Add(this.btnCapNhatMaLD);
            this.headerPanel.Controls.Add(this.navigationPanel);
            this.headerPanel.Controls.Add(this.chkCapNhatLoaiDon);
            this.headerPanel.Controls.Add(this.footerPanel);
            this.headerPanel.Controls.Add(this.btnCapNhatSoPHGCN);
            this.headerPanel.Controls.Add(this.btnCapNhatDaDK);
            this.headerPanel.Controls.Add(this.txtMa_CSD);
            this.headerPanel.Controls.Add(this.btnThemThuaTuBD);
            this.headerPanel.Controls.Add(this.btnCapNhatTuBD);
            this.headerPanel.Controls.Add(this.btnXuatExcel);
            this.headerPanel.Controls.Add(this.btnChuyenThongTinBanDo);
            this.headerPanel.Controls.Add(this.btnOpenFileDlgBanDo);
            this.headerPanel.Controls.Add(this.txtFileNameBanDo);
            this.headerPanel.Controls.Add(this.filterLabel);
            this.headerPanel.Controls.Add(this.buttonPanel);
            this.headerPanel.Controls.Add(this.chkCapNhatDaDk);
            this.headerPanel.Controls.Add(this.messageLabel);
            this.headerPanel.Controls.Add(this.dgvExcel);
            this.headerPanel.Controls.Add(this.btnChuyenThongTinEXCEL);
            this.headerPanel.Controls.Add(this.btnOpenFileDlgEXCEL);
            this.headerPanel.Controls.Add(this.txtFileNameEXCEL);
            this.headerPanel.Controls.Add(this.pathLabel);
            this.headerPanel.Controls.Add(this.btnCapNhatHOSO);
            this.headerPanel.Controls.Add(this.btnChuyenThongTin);
            this.headerPanel.Controls.Add(this.prbar);
            this.headerPanel.Controls.Add(this.topPanel);
            this.headerPanel.Controls.Add(this.bottomPanel);
            this.headerPanel.Controls.Add(this.lblTieuDe);
            this.headerPanel.Controls.Add(this.btnOpenFileDlg);
            this.headerPanel.Controls.Add(this.txtFileName);
            this.headerPanel.Controls.Add(this.lblFilename);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            // The Name string differs from the field name. Code that looks controls up by Name
            // must use "panel1", not "headerPanel". The same holds for the other panels and for
            // the labels below.
            this.headerPanel.Name = "panel1";
            this.headerPanel.Size = new System.Drawing.Size(888, 635);
            this.headerPanel.TabIndex = 0;
            // 
            // chkCapNhatNNChiTiet
            // 
            this.chkCapNhatNNChiTiet.AutoSize = true;
            this.chkCapNhatNNChiTiet.Checked = true;
            this.chkCapNhatNNChiTiet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCapNhatNNChiTiet.Location = new System.Drawing.Point(225, 343);
            this.chkCapNhatNNChiTiet.Name = "chkCapNhatNNChiTiet";
            this.chkCapNhatNNChiTiet.Size = new System.Drawing.Size(189, 17);
            this.chkCapNhatNNChiTiet.TabIndex = 561;
            this.chkCapNhatNNChiTiet.Text = "Cập nhật N.gốc Chi tiết (Đất vườn)";
            this.chkCapNhatNNChiTiet.UseVisualStyleBackColor = true;
            // 
            // btnCapNhatNguonGocTT24
            // 
            this.btnCapNhatNguonGocTT24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatNguonGocTT24.Location = new System.Drawing.Point(679, 351);
            this.btnCapNhatNguonGocTT24.Name = "btnCapNhatNguonGocTT24";
            this.btnCapNhatNguonGocTT24.Size = new System.Drawing.Size(185, 27);
            this.btnCapNhatNguonGocTT24.TabIndex = 560;
            this.btnCapNhatNguonGocTT24.Text = "Cập nhật Nguồn gốc TT24";
            this.btnCapNhatNguonGocTT24.UseVisualStyleBackColor = true;
            this.btnCapNhatNguonGocTT24.Click += new System.EventHandler(this.UpdateOriginFromPreview);
            // 
            // btnCapNhatNguonGocTT17
            // 
            this.btnCapNhatNguonGocTT17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatNguonGocTT17.Location = new System.Drawing.Point(679, 313);
            this.btnCapNhatNguonGocTT17.Name = "btnCapNhatNguonGocTT17";
            this.btnCapNhatNguonGocTT17.Size = new System.Drawing.Size(185, 27);
            this.btnCapNhatNguonGocTT17.TabIndex = 559;
            this.btnCapNhatNguonGocTT17.Text = "Cập nhật Nguồn gốc TT17";
            this.btnCapNhatNguonGocTT17.UseVisualStyleBackColor = true;
            this.btnCapNhatNguonGocTT17.Click += new System.EventHandler(this.UpdateOriginFromDatabase);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.SteelBlue;
            this.panel10.Location = new System.Drawing.Point(648, 296);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(10, 97);
            this.panel10.TabIndex = 558;
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.contentPanel.Location = new System.Drawing.Point(414, 296);
            this.contentPanel.Name = "panel9";
            this.contentPanel.Size = new System.Drawing.Size(10, 97);
            this.contentPanel.TabIndex = 557;
            // 
            // btnCapNhatDLMELLAZA
            // 
            this.btnCapNhatDLMELLAZA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDLMELLAZA.ForeColor = System.Drawing.Color.Olive;
            this.btnCapNhatDLMELLAZA.Location = new System.Drawing.Point(225, 360);
            this.btnCapNhatDLMELLAZA.Name = "btnCapNhatDLMELLAZA";
            this.btnCapNhatDLMELLAZA.Size = new System.Drawing.Size(182, 27);
            this.btnCapNhatDLMELLAZA.TabIndex = 556;
            this.btnCapNhatDLMELLAZA.Text = "Cập nhật dữ liệu MELLAZA";
            this.btnCapNhatDLMELLAZA.UseVisualStyleBackColor = true;
            this.btnCapNhatDLMELLAZA.Click += new System.EventHandler(this.RefreshLandRecords);
            // 
            // chkCapNhatNguonGocTat
            // 
            this.chkCapNhatNguonGocTat.AutoSize = true;
            // Checked by default, like chkCapNhatNNChiTiet. An option read at run time is on unless the
            // user clears it before pressing a button.
            this.chkCapNhatNguonGocTat.Checked = true;
            this.chkCapNhatNguonGocTat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCapNhatNguonGocTat.Location = new System.Drawing.Point(225, 323);
            this.chkCapNhatNguonGocTat.Name = "chkCapNhatNguonGocTat";
            this.chkCapNhatNguonGocTat.Size = new System.Drawing.Size(138, 17);
            this.chkCapNhatNguonGocTat.TabIndex = 555;
            this.chkCapNhatNguonGocTat.Text = "Cập nhật nguồn gốc tắt";
            this.chkCapNhatNguonGocTat.UseVisualStyleBackColor = true;
            // 
            // chkCapNhatSoPH
            // 
            this.chkCapNhatSoPH.AutoSize = true;
            this.chkCapNhatSoPH.Location = new System.Drawing.Point(225, 303);
            this.chkCapNhatSoPH.Name = "chkCapNhatSoPH";
            this.chkCapNhatSoPH.Size = new System.Drawing.Size(191, 17);
            this.chkCapNhatSoPH.TabIndex = 554;
            this.chkCapNhatSoPH.Text = "Cập nhật Khoảng trắng số PHGCN";
            this.chkCapNhatSoPH.UseVisualStyleBackColor = true;
            // 
            // btnCapNhatDSDaTrinhKy
            // 
            this.btnCapNhatDSDaTrinhKy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDSDaTrinhKy.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.btnCapNhatDSDaTrinhKy.Location = new System.Drawing.Point(430, 306);
            this.btnCapNhatDSDaTrinhKy.Name = "btnCapNhatDSDaTrinhKy";
            this.btnCapNhatDSDaTrinhKy.Size = new System.Drawing.Size(95, 39);
            this.btnCapNhatDSDaTrinhKy.TabIndex = 553;
            this.btnCapNhatDSDaTrinhKy.Text = "Cập nhật DS đã trình ký";
            this.btnCapNhatDSDaTrinhKy.UseVisualStyleBackColor = true;
            // The caption here and the caption on btnCapNhatDSInGCN both describe list updates, but they
            // are wired to different handlers (UpdateSignedList and UpdateParcelsFromPreview). Keep
            // each caption with its own handler if the buttons are moved.
            this.btnCapNhatDSDaTrinhKy.Click += new System.EventHandler(this.UpdateSignedList);
            // 
            // btnCapNhatDSInGCN
            // 
            this.btnCapNhatDSInGCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDSInGCN.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnCapNhatDSInGCN.Location = new System.Drawing.Point(430, 351);
            this.btnCapNhatDSInGCN.Name = "btnCapNhatDSInGCN";
            this.btnCapNhatDSInGCN.Size = new System.Drawing.Size(95, 39);
            this.btnCapNhatDSInGCN.TabIndex = 552;
            this.btnCapNhatDSInGCN.Text = "Cập nhật DS In GCN";
            this.btnCapNhatDSInGCN.UseVisualStyleBackColor = true;
            this.btnCapNhatDSInGCN.Click += new System.EventHandler(this.UpdateParcelsFromPreview);
            // 
            // sidePanel
            // 
            this.sidePanel.BackColor = System.Drawing.Color.SteelBlue;
            this.sidePanel.Location = new System.Drawing.Point(531, 298);
            this.sidePanel.Name = "panel8";
            this.sidePanel.Size = new System.Drawing.Size(10, 95);
            this.sidePanel.TabIndex = 551;
            // 
            // btnSSChenhLech
            // 
            this.btnSSChenhLech.Location = new System.Drawing.Point(62, 364);
            this.btnSSChenhLech.Name = "btnSSChenhLech";
            this.btnSSChenhLech.Size = new System.Drawing.Size(57, 23);
            this.btnSSChenhLech.TabIndex = 550;
            this.btnSSChenhLech.Text = "Mở file EXCEL";
            this.btnSSChenhLech.UseVisualStyleBackColor = true;
            this.btnSSChenhLech.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // btnInsertDSExcel
            // 
            this.btnInsertDSExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsertDSExcel.Location = new System.Drawing.Point(3, 303);
            this.btnInsertDSExcel.Name = "btnInsertDSExcel";
            this.btnInsertDSExcel.Size = new System.Drawing.Size(197, 25);
            this.btnInsertDSExcel.TabIndex = 549;
            this.btnInsertDSExcel.Text = "Lấy Thông tin từ Excel";
            this.btnInsertDSExcel.UseVisualStyleBackColor = true;
            // btnInsertDSExcel and btnSoSanhChenhLech sit one above the other, and their field names do not
            // match their Excel import handlers. Edit them by handler name to avoid wiring
            // mix-ups.
            this.btnInsertDSExcel.Click += new System.EventHandler(this.ReplaceParcelsFromExcel);
            // 
            // btnSoSanhChenhLech
            // 
            this.btnSoSanhChenhLech.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSoSanhChenhLech.ForeColor = System.Drawing.Color.OrangeRed;
            this.btnSoSanhChenhLech.Location = new System.Drawing.Point(6, 334);
            this.btnSoSanhChenhLech.Name = "btnSoSanhChenhLech";
            this.btnSoSanhChenhLech.Size = new System.Drawing.Size(197, 26);
            this.btnSoSanhChenhLech.TabIndex = 548;
            this.btnSoSanhChenhLech.Text = "Lấy Excel SS Chênh lệch";
            this.btnSoSanhChenhLech.UseVisualStyleBackColor = true;
            this.btnSoSanhChenhLech.Click += new System.EventHandler(this.ImportOldBuildingDataFromExcel);
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(779, 10);
            this.countLabel.Name = "label4";
            this.countLabel.Size = new System.Drawing.Size(35, 13);
            this.countLabel.TabIndex = 547;
            this.countLabel.Text = "label4";
            this.countLabel.Visible = false;
            // 
            // btnCapNhatDSDuDKCG
            // 
            this.btnCapNhatDSDuDKCG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDSDuDKCG.ForeColor = System.Drawing.Color.Indigo;
            this.btnCapNhatDSDuDKCG.Location = new System.Drawing.Point(6, 257);
            this.btnCapNhatDSDuDKCG.Name = "btnCapNhatDSDuDKCG";
            this.btnCapNhatDSDuDKCG.Size = new System.Drawing.Size(197, 28);
            this.btnCapNhatDSDuDKCG.TabIndex = 546;
            this.btnCapNhatDSDuDKCG.Text = "Cập nhật Danh sách Đủ ĐKCG";
            this.btnCapNhatDSDuDKCG.UseVisualStyleBackColor = true;
            this.btnCapNhatDSDuDKCG.Click += new System.EventHandler(this.ImportEligibilityFromExcel);
            // 
            // btnCapNhatNguonGocDon
            // 
            this.btnCapNhatNguonGocDon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatNguonGocDon.ForeColor = System.Drawing.Color.Crimson;
            this.btnCapNhatNguonGocDon.Location = new System.Drawing.Point(1109, 57);
            this.btnCapNhatNguonGocDon.Name = "btnCapNhatNguonGocDon";
            this.btnCapNhatNguonGocDon.Size = new System.Drawing.Size(45, 35);
            this.btnCapNhatNguonGocDon.TabIndex = 544;
            this.btnCapNhatNguonGocDon.Text = "Cập nhật nguồn gốc trong W_DON";
            this.btnCapNhatNguonGocDon.UseVisualStyleBackColor = true;
            this.btnCapNhatNguonGocDon.Click += new System.EventHandler(this.ImportSourceOrigins);
            // 
            // btnSoSanhDSDaDK
            // 
            this.btnSoSanhDSDaDK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSoSanhDSDaDK.Location = new System.Drawing.Point(658, 256);
            this.btnSoSanhDSDaDK.Name = "btnSoSanhDSDaDK";
            this.btnSoSanhDSDaDK.Size = new System.Drawing.Size(221, 28);
            this.btnSoSanhDSDaDK.TabIndex = 542;
            this.btnSoSanhDSDaDK.Text = "So sánh Danh sách đã đăng ký";
            this.btnSoSanhDSDaDK.UseVisualStyleBackColor = true;
            this.btnSoSanhDSDaDK.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // btnCapNhatDiaChi
            // 
            this.btnCapNhatDiaChi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDiaChi.ForeColor = System.Drawing.Color.DarkMagenta;
            this.btnCapNhatDiaChi.Location = new System.Drawing.Point(547, 351);
            this.btnCapNhatDiaChi.Name = "btnCapNhatDiaChi";
            this.btnCapNhatDiaChi.Size = new System.Drawing.Size(95, 39);
            this.btnCapNhatDiaChi.TabIndex = 541;
            this.btnCapNhatDiaChi.Text = "Cập nhật Địa chỉ ";
            this.btnCapNhatDiaChi.UseVisualStyleBackColor = true;
            this.btnCapNhatDiaChi.Click += new System.EventHandler(this.ImportAddressData);
            // 
            // btnCapNhatMaLD
            // 
            this.btnCapNhatMaLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatMaLD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCapNhatMaLD.Location = new System.Drawing.Point(547, 306);
            this.btnCapNhatMaLD.Name = "btnCapNhatMaLD";
            this.btnCapNhatMaLD.Size = new System.Drawing.Size(95, 39);
            // TabIndex 541 is shared with btnCapNhatDiaChi. When two controls have equal TabIndex
            // values, the tab order between them follows their order in the Controls collection.
            this.btnCapNhatMaLD.TabIndex = 541;
            this.btnCapNhatMaLD.Text = "Cập nhật Mã loại đất";
            this.btnCapNhatMaLD.UseVisualStyleBackColor = true;
            this.btnCapNhatMaLD.Click += new System.EventHandler(this.UpdateLandUseCodes);
            // 
            // navigationPanel
            // 
            this.navigationPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.navigationPanel.Location = new System.Drawing.Point(-1, 290);
            this.navigationPanel.Name = "panel7";
            this.navigationPanel.Size = new System.Drawing.Size(892, 10);
            this.navigationPanel.TabIndex = 540;
            // 
            // chkCapNhatLoaiDon
            // 
            this.chkCapNhatLoaiDon.AutoSize = true;
            this.chkCapNhatLoaiDon.ForeColor = System.Drawing.Color.DarkViolet;
            this.chkCapNhatLoaiDon.Location = new System.Drawing.Point(8, 183);
            this.chkCapNhatLoaiDon.Name = "chkCapNhatLoaiDon";
            this.chkCapNhatLoaiDon.Size = new System.Drawing.Size(228, 17);
            this.chkCapNhatLoaiDon.TabIndex = 539;
            this.chkCapNhatLoaiDon.Text = "Cập nhật Loại đơn cho thửa chưa đăng ký";
            this.chkCapNhatLoaiDon.UseVisualStyleBackColor = true;
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.footerPanel.Location = new System.Drawing.Point(209, 205);
            this.footerPanel.Name = "panel6";
            this.footerPanel.Size = new System.Drawing.Size(10, 188);
            this.footerPanel.TabIndex = 538;
            // 
            // btnCapNhatSoPHGCN
            // 
            this.btnCapNhatSoPHGCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatSoPHGCN.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.btnCapNhatSoPHGCN.Location = new System.Drawing.Point(6, 217);
            this.btnCapNhatSoPHGCN.Name = "btnCapNhatSoPHGCN";
            this.btnCapNhatSoPHGCN.Size = new System.Drawing.Size(197, 34);
            this.btnCapNhatSoPHGCN.TabIndex = 537;
            this.btnCapNhatSoPHGCN.Text = "Cập nhật số phát hành GCN       (từ file Excel)";
            this.btnCapNhatSoPHGCN.UseVisualStyleBackColor = true;
            this.btnCapNhatSoPHGCN.Click += new System.EventHandler(this.ImportCertificateNumbers);
            // 
            // btnCapNhatDaDK
            // 
            this.btnCapNhatDaDK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDaDK.ForeColor = System.Drawing.Color.Crimson;
            this.btnCapNhatDaDK.Location = new System.Drawing.Point(255, 255);
            this.btnCapNhatDaDK.Name = "btnCapNhatDaDK";
            this.btnCapNhatDaDK.Size = new System.Drawing.Size(351, 29);
            this.btnCapNhatDaDK.TabIndex = 536;
            this.btnCapNhatDaDK.Text = "Cập nhật Danh sách đã đăng ký và Loại đơn";
            this.btnCapNhatDaDK.UseVisualStyleBackColor = true;
            this.btnCapNhatDaDK.Click += new System.EventHandler(this.UpdateRegisteredList);
            // 
            // txtMa_CSD
            // 
            this.txtMa_CSD.Location = new System.Drawing.Point(817, 61);
            this.txtMa_CSD.Name = "txtMa_CSD";
            this.txtMa_CSD.Size = new System.Drawing.Size(61, 20);
            this.txtMa_CSD.TabIndex = 535;
            this.txtMa_CSD.Visible = false;
            // 
            // btnThemThuaTuBD
            // 
            this.btnThemThuaTuBD.Location = new System.Drawing.Point(476, 87);
            this.btnThemThuaTuBD.Name = "btnThemThuaTuBD";
            this.btnThemThuaTuBD.Size = new System.Drawing.Size(238, 35);
            this.btnThemThuaTuBD.TabIndex = 534;
            this.btnThemThuaTuBD.Text = "Thêm thửa thiếu từ Bản đồ vào MELLAZA";
            this.btnThemThuaTuBD.UseVisualStyleBackColor = true;
            this.btnThemThuaTuBD.Click += new System.EventHandler(this.ImportNewOwners);
            // 
            // btnCapNhatTuBD
            // 
            this.btnCapNhatTuBD.Location = new System.Drawing.Point(77, 86);
            this.btnCapNhatTuBD.Name = "btnCapNhatTuBD";
            this.btnCapNhatTuBD.Size = new System.Drawing.Size(263, 35);
            this.btnCapNhatTuBD.TabIndex = 533;
            this.btnCapNhatTuBD.Text = "Cập nhật Diện tích từ Bản đồ vào dữ liệu MELLAZA";
            this.btnCapNhatTuBD.UseVisualStyleBackColor = true;
            this.btnCapNhatTuBD.Click += new System.EventHandler(this.UpdateAreaFromMap);
            // 
            // btnXuatExcel
            // 
            this.btnXuatExcel.Location = new System.Drawing.Point(1061, 148);
            this.btnXuatExcel.Name = "btnXuatExcel";
            this.btnXuatExcel.Size = new System.Drawing.Size(72, 35);
            this.btnXuatExcel.TabIndex = 532;
            this.btnXuatExcel.Text = "Mở file EXCEL";
            this.btnXuatExcel.UseVisualStyleBackColor = true;
            this.btnXuatExcel.Click += new System.EventHandler(this.ExportToExcel);
            // 
            // btnChuyenThongTinBanDo
            // 
            this.btnChuyenThongTinBanDo.Location = new System.Drawing.Point(968, 148);
            this.btnChuyenThongTinBanDo.Name = "btnChuyenThongTinBanDo";
            this.btnChuyenThongTinBanDo.Size = new System.Drawing.Size(69, 35);
            this.btnChuyenThongTinBanDo.TabIndex = 531;
            this.btnChuyenThongTinBanDo.Text = "So sánh Dữ liệu GDS và Bản đồ";
            this.btnChuyenThongTinBanDo.UseVisualStyleBackColor = true;
            this.btnChuyenThongTinBanDo.Click += new System.EventHandler(this.BuildComparisonTable);
            // 
            // btnOpenFileDlgBanDo
            // 
            this.btnOpenFileDlgBanDo.Location = new System.Drawing.Point(609, 57);
            this.btnOpenFileDlgBanDo.Name = "btnOpenFileDlgBanDo";
            this.btnOpenFileDlgBanDo.Size = new System.Drawing.Size(202, 26);
            this.btnOpenFileDlgBanDo.TabIndex = 530;
            this.btnOpenFileDlgBanDo.Text = "Chọn file *.mdb (Dữ liệu Bản đồ)";
            this.btnOpenFileDlgBanDo.UseVisualStyleBackColor = true;
            this.btnOpenFileDlgBanDo.Click += new System.EventHandler(this.BrowseMdbFile);
            // 
            // txtFileNameBanDo
            // 
            this.txtFileNameBanDo.Location = new System.Drawing.Point(32, 60);
            // This box holds the map .mdb path chosen through btnOpenFileDlgBanDo.
            this.txtFileNameBanDo.Name = "txtFileNameBanDo";
            this.txtFileNameBanDo.Size = new System.Drawing.Size(571, 20);
            this.txtFileNameBanDo.TabIndex = 529;
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(3, 62);
            this.filterLabel.Name = "label3";
            this.filterLabel.Size = new System.Drawing.Size(56, 16);
            this.filterLabel.TabIndex = 528;
            this.filterLabel.Text = "File";
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonPanel.Location = new System.Drawing.Point(1, 128);
            this.buttonPanel.Name = "panel5";
            this.buttonPanel.Size = new System.Drawing.Size(887, 10);
            this.buttonPanel.TabIndex = 527;
            // 
            // chkCapNhatDaDk
            // 
            this.chkCapNhatDaDk.Location = new System.Drawing.Point(968, 77);
            this.chkCapNhatDaDk.Name = "chkCapNhatDaDk";
            this.chkCapNhatDaDk.Size = new System.Drawing.Size(53, 17);
            this.chkCapNhatDaDk.TabIndex = 526;
            this.chkCapNhatDaDk.Text = "Cập nhật Đã ĐK theo bảng W_DON";
            this.chkCapNhatDaDk.UseVisualStyleBackColor = true;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            this.messageLabel.Location = new System.Drawing.Point(655, 205);
            this.messageLabel.Name = "label2";
            this.messageLabel.Size = new System.Drawing.Size(229, 56);
            this.messageLabel.TabIndex = 525;
            this.messageLabel.Text = "Chú ý: File EXCEL phải xóa các dòng tiêu đề. Để lại 1 dòng trắng và 1 dòng tiêu đề" +
    " bảng ";
            // 
            // dgvExcel
            // 
            this.dgvExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcel.Location = new System.Drawing.Point(-2, 393);
            this.dgvExcel.Name = "dgvExcel";
            this.dgvExcel.Size = new System.Drawing.Size(879, 206);
            this.dgvExcel.TabIndex = 524;
            // 
            // btnChuyenThongTinEXCEL
            // 
            this.btnChuyenThongTinEXCEL.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTinEXCEL.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTinEXCEL.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTinEXCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChuyenThongTinEXCEL.ForeColor = System.Drawing.Color.SteelBlue;
            this.btnChuyenThongTinEXCEL.Location = new System.Drawing.Point(255, 208);
            this.btnChuyenThongTinEXCEL.Name = "btnChuyenThongTinEXCEL";
            this.btnChuyenThongTinEXCEL.Size = new System.Drawing.Size(351, 35);
            this.btnChuyenThongTinEXCEL.TabIndex = 523;
            this.btnChuyenThongTinEXCEL.Text = "Cập nhật dữ liệu từ file excel (Đủ ĐKCG, Số PH GCN,Số vào sổ)";
            this.btnChuyenThongTinEXCEL.UseVisualStyleBackColor = true;
            // This button and btnCapNhatDaDK share X 255 and width 351, which lines them up as one
            // column. They are 47 pixels apart vertically (208 and 255).
            this.btnChuyenThongTinEXCEL.Click += new System.EventHandler(this.UpdateParcelsFromExcel);
            // 
            // btnOpenFileDlgEXCEL
            // 
            this.btnOpenFileDlgEXCEL.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlgEXCEL.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlgEXCEL.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlgEXCEL.Location = new System.Drawing.Point(609, 145);
            this.btnOpenFileDlgEXCEL.Name = "btnOpenFileDlgEXCEL";
            this.btnOpenFileDlgEXCEL.Size = new System.Drawing.Size(105, 26);
            this.btnOpenFileDlgEXCEL.TabIndex = 522;
            this.btnOpenFileDlgEXCEL.Text = "Chọn file excel";
            this.btnOpenFileDlgEXCEL.UseVisualStyleBackColor = true;
            this.btnOpenFileDlgEXCEL.Click += new System.EventHandler(this.BrowseExcelFile);
            // 
            // txtFileNameEXCEL
            // 
            this.txtFileNameEXCEL.Location = new System.Drawing.Point(32, 149);
            // This box holds the Excel path chosen through btnOpenFileDlgEXCEL. It is separate from the
            // map path box at Y 60.
            this.txtFileNameEXCEL.Name = "txtFileNameEXCEL";
            this.txtFileNameEXCEL.Size = new System.Drawing.Size(571, 20);
            this.txtFileNameEXCEL.TabIndex = 521;
            // 
            // pathLabel
            // 
            this.pathLabel.Location = new System.Drawing.Point(5, 151);
            this.pathLabel.Name = "label1";
            this.pathLabel.Size = new System.Drawing.Size(56, 16);
            this.pathLabel.TabIndex = 520;
            this.pathLabel.Text = "File";
            // 
            // btnCapNhatHOSO
            // 
            this.btnCapNhatHOSO.Location = new System.Drawing.Point(1060, 59);
            this.btnCapNhatHOSO.Name = "btnCapNhatHOSO";
            this.btnCapNhatHOSO.Size = new System.Drawing.Size(43, 35);
            this.btnCapNhatHOSO.TabIndex = 518;
            this.btnCapNhatHOSO.Text = "Cập nhật HOSO vào HOSO_LUU";
            this.btnCapNhatHOSO.UseVisualStyleBackColor = true;
            this.btnCapNhatHOSO.Visible = false;
            this.btnCapNhatHOSO.Click += new System.EventHandler(this.ImportMdbRecords);
            // 
            // btnChuyenThongTin
            // 
            this.btnChuyenThongTin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnChuyenThongTin.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnChuyenThongTin.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnChuyenThongTin.Location = new System.Drawing.Point(1008, 59);
            this.btnChuyenThongTin.Name = "btnChuyenThongTin";
            this.btnChuyenThongTin.Size = new System.Drawing.Size(46, 35);
            this.btnChuyenThongTin.TabIndex = 517;
            this.btnChuyenThongTin.Text = "Chuyển dữ liệu từ phần mềm Tỉnh Mẫu vào Mellaza";
            this.btnChuyenThongTin.UseVisualStyleBackColor = true;
            this.btnChuyenThongTin.Click += new System.EventHandler(this.ImportFromOtherSoftwareClick);
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-2, 605);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(879, 18);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 516;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.topPanel.Location = new System.Drawing.Point(-2, 627);
            this.topPanel.Name = "panel2";
            this.topPanel.Size = new System.Drawing.Size(889, 10);
            this.topPanel.TabIndex = 515;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.bottomPanel.Location = new System.Drawing.Point(-1, 35);
            this.bottomPanel.Name = "panel3";
            this.bottomPanel.Size = new System.Drawing.Size(890, 10);
            this.bottomPanel.TabIndex = 514;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(3, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(811, 32);
            this.lblTieuDe.TabIndex = 513;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenFileDlg.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenFileDlg.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenFileDlg.Location = new System.Drawing.Point(1084, 29);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(96, 26);
            this.btnOpenFileDlg.TabIndex = 479;
            this.btnOpenFileDlg.Text = "Chọn file *.mdb (Phần mềm GDS)";
            this.btnOpenFileDlg.UseVisualStyleBackColor = true;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(994, 33);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(84, 20);
            this.txtFileName.TabIndex = 478;
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(965, 35);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(56, 16);
            this.lblFilename.TabIndex = 477;
            this.lblFilename.Text = "File";
            // 
            // frmLayThongTinTuPhanMemKhac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 635);
            this.Controls.Add(this.headerPanel);
            this.Name = "frmLayThongTinTuPhanMemKhac";
            this.Text = "Lấy thông tin từ phần mềm khác";
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This is the only control added to the form's own Controls, so searching the form
        /// directly finds just this panel.
        /// </summary>
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.CheckBox chkCapNhatNNChiTiet;
        private System.Windows.Forms.Button btnCapNhatNguonGocTT24;
        private System.Windows.Forms.Button btnCapNhatNguonGocTT17;
        /// <summary>
        /// SteelBlue 10-pixel bars like this one are only separators and have no handlers.
        /// </summary>
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.Button btnCapNhatDLMELLAZA;
        private System.Windows.Forms.CheckBox chkCapNhatNguonGocTat;
        private System.Windows.Forms.CheckBox chkCapNhatSoPH;
        private System.Windows.Forms.Button btnCapNhatDSDaTrinhKy;
        private System.Windows.Forms.Button btnCapNhatDSInGCN;
        private System.Windows.Forms.Panel sidePanel;
        /// <summary>
        /// This button, btnSoSanhDSDaDK and btnXuatExcel all use ExportToExcel, so that handler can
        /// tell them apart only by sender.
        /// </summary>
        private System.Windows.Forms.Button btnSSChenhLech;
        private System.Windows.Forms.Button btnInsertDSExcel;
        private System.Windows.Forms.Button btnSoSanhChenhLech;
        /// <summary>
        /// Hidden at start, with its placeholder text.
        /// </summary>
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Button btnCapNhatDSDuDKCG;
        private System.Windows.Forms.Button btnCapNhatNguonGocDon;
        private System.Windows.Forms.Button btnSoSanhDSDaDK;
        private System.Windows.Forms.Button btnCapNhatDiaChi;
        private System.Windows.Forms.Button btnCapNhatMaLD;
        private System.Windows.Forms.Panel navigationPanel;
        private System.Windows.Forms.CheckBox chkCapNhatLoaiDon;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Button btnCapNhatSoPHGCN;
        private System.Windows.Forms.Button btnCapNhatDaDK;
        private System.Windows.Forms.TextBox txtMa_CSD;
        private System.Windows.Forms.Button btnThemThuaTuBD;
        private System.Windows.Forms.Button btnCapNhatTuBD;
        private System.Windows.Forms.Button btnXuatExcel;
        private System.Windows.Forms.Button btnChuyenThongTinBanDo;
        private System.Windows.Forms.Button btnOpenFileDlgBanDo;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.Panel buttonPanel;
        /// <summary>
        /// Its X of 968 is beyond the 888-pixel client width, so it lies outside the visible area,
        /// as do the other controls placed past 888.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCapNhatDaDk;
        private System.Windows.Forms.Label messageLabel;
        private LIS.Components.MyXPButton btnChuyenThongTinEXCEL;
        private LIS.Components.MyXPButton btnOpenFileDlgEXCEL;
        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.Button btnCapNhatHOSO;
        private LIS.Components.MyXPButton btnChuyenThongTin;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Label lblTieuDe;
        private LIS.Components.MyXPButton btnOpenFileDlg;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblFilename;
    }
}
