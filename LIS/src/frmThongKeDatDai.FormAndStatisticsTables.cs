/*
 * Builds a commune's land statistics from its parcels (ThuaDat) joined to their owners (CHUSD),
 * grouping area by land-use code and by the owner's user type. The constructor opens the database
 * once to read the address and name strings, then closes it. LoadStatisticsData fills the database
 * statistics tables in a fixed order: it clears figures, adds parcel areas in three passes, rolls
 * leaf rows up into subgroup and group rows, and then computes total columns.
 * btnThongKeDatDai_Click instead sums areas in memory into areaByUse before writing the workbook,
 * which OpenStatisticsFile opens from the commune folder. The helpers share processData's last
 * dataset and the fields sqlText, columnIndex and stepCounter, so the calls run one after another.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    public partial class frmThongKeDatDai : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order matters: each fill pass adds onto the cleared values, subgroup rows must exist
        /// before groups read them, and the total columns come last. The progress bar moves one
        /// step between stages and is reset to 0 at the end.
        /// </summary>
        private void LoadStatisticsData(ProgressBar progressBar)
        {
            // Clearing first is required because AddAreaByUserType adds to the stored value, so a
            // second run without it would double every figure.
            PrepareAgriculturalTable("TKDatNongNghiep");
            AdvanceProgress(progressBar);
            FillAgriculturalTable("TKDatNongNghiep");
            AdvanceProgress(progressBar);
            AdvanceProgress(progressBar);
            // Adds the residential part of combined codes to the row of their first code.
            FillAgriculturalDetailOne("TKDatNongNghiep");
            AdvanceProgress(progressBar);
            // Adds the remaining area of combined codes to the row of their second code.
            FillAgriculturalDetailTwo("TKDatNongNghiep");
            AdvanceProgress(progressBar);
            // Subgroups are summed from leaf rows, so this must follow the three fill passes and
            // precede UpdateAgriculturalGroups, which reads the subgroup rows.
            UpdateAgriculturalSubgroups("TKDatNongNghiep");
            AdvanceProgress(progressBar);
            UpdateAgriculturalGroups("TKDatNongNghiep");
            AdvanceProgress(progressBar);
            UpdateAgriculturalTotals();

            //TK phi
            PrepareNonAgriculturalTable("TKDatPhiNongNghiep");
            AdvanceProgress(progressBar);
            FillNonAgriculturalTable("TKDatPhiNongNghiep");
            AdvanceProgress(progressBar);
            FillNonAgriculturalDetailOne("TKDatPhiNongNghiep");
            AdvanceProgress(progressBar);
            FillNonAgriculturalDetailTwo("TKDatPhiNongNghiep");
            AdvanceProgress(progressBar);
            UpdateCdgRow("TKDatPhiNongNghiep");
            AdvanceProgress(progressBar);
            UpdatePnnRow("TKDatPhiNongNghiep");
            AdvanceProgress(progressBar);
            UpdateAgriculturalFeeTotals();

            //Dat dai
            UpdateCsdRow("TKDatDai");
            UpdateMvbRow("TKDatDai");
            CopyAgriculturalLandRows();
            UpdateTotalLandRows();
            UpdateLandTotals();
            progressBar.Value = 0;
        }

        private void OpenStatisticsFile(object sender, System.EventArgs e)
        {
            // The workbook is expected in a folder named by the commune code under the startup
            // path, which is the same folder btnThongKeDatDai_Click creates.
            System.IO.FileInfo excelFile = new System.IO.FileInfo(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "TKDD123.xls");
            if (excelFile.Exists)
            {
                // Opens the .xls file with the program the shell associates with it.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "TKDD123.xls");
            }
            else
            {
                // Shown when the statistics have not been generated yet for this commune.
                MessageBox.Show("Vui lòng tạo thông tin thống kê, kiểm kê đất đai trước khi mở xem !", GlobalDefining.messCaption);
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit dispose. The base class is called in
            // both cases.
            if( disposing )
            {
                if(ComponentContainer != null)
                {
                    ComponentContainer.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.RoundAreaCheck = new System.Windows.Forms.CheckBox();
            this.RoundAreaLabel = new System.Windows.Forms.Label();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.OpenStatButton = new LIS.Components.MyXPButton();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.TotalAreaLabel = new System.Windows.Forms.Label();
            this.WrongPurposeLabel = new System.Windows.Forms.Label();
            this.CreateStatButton = new LIS.Components.MyXPButton();
            this.HiddenStatButton = new LIS.Components.MyXPButton();
            this.SquareMetersOption = new System.Windows.Forms.RadioButton();
            this.HectaresOption = new System.Windows.Forms.RadioButton();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 50);
            this.HeaderPanel.Name = "panel1";
            this.HeaderPanel.Size = new System.Drawing.Size(458, 8);
            this.HeaderPanel.TabIndex = 487;
            // 
            // prbar
            // 
            this.Progress.Location = new System.Drawing.Point(1, 191);
            this.Progress.Name = "prbar";
            this.Progress.Size = new System.Drawing.Size(457, 18);
            this.Progress.Step = 1;
            this.Progress.TabIndex = 486;
            // 
            // lblTieuDe
            // 
            this.TitleLabel.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.TitleLabel.Location = new System.Drawing.Point(4, 3);
            this.TitleLabel.Name = "lblTieuDe";
            this.TitleLabel.Size = new System.Drawing.Size(454, 46);
            this.TitleLabel.TabIndex = 485;
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkKhongTronDT
            // 
            this.RoundAreaCheck.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoundAreaCheck.Location = new System.Drawing.Point(316, 154);
            this.RoundAreaCheck.Name = "chkKhongTronDT";
            this.RoundAreaCheck.Size = new System.Drawing.Size(18, 24);
            this.RoundAreaCheck.TabIndex = 503;
            // 
            // label2
            // 
            this.RoundAreaLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoundAreaLabel.Location = new System.Drawing.Point(339, 157);
            this.RoundAreaLabel.Name = "label2";
            this.RoundAreaLabel.Size = new System.Drawing.Size(118, 23);
            this.RoundAreaLabel.TabIndex = 510;
            this.RoundAreaLabel.Text = "Làm tròn diện tích";
            // 
            // panel3
            // 
            this.ButtonPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.ButtonPanel.Controls.Add(this.OpenStatButton);
            this.ButtonPanel.Controls.Add(this.NoteLabel);
            this.ButtonPanel.Controls.Add(this.CreateStatButton);
            this.ButtonPanel.Controls.Add(this.HiddenStatButton);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 210);
            this.ButtonPanel.Name = "panel3";
            this.ButtonPanel.Size = new System.Drawing.Size(458, 128);
            this.ButtonPanel.TabIndex = 511;
            // 
            // btnOpenTKDD
            // 
            this.OpenStatButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.OpenStatButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.OpenStatButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.OpenStatButton.Location = new System.Drawing.Point(242, 28);
            this.OpenStatButton.Name = "btnOpenTKDD";
            this.OpenStatButton.Size = new System.Drawing.Size(201, 26);
            this.OpenStatButton.TabIndex = 515;
            this.OpenStatButton.Text = "Mở xem biểu thống kê, kiểm kê đất đai ";
            this.OpenStatButton.UseVisualStyleBackColor = true;
            this.OpenStatButton.Click += new System.EventHandler(this.OpenStatisticsFile);
            // 
            // label1
            // 
            this.NoteLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteLabel.ForeColor = System.Drawing.Color.White;
            this.NoteLabel.Location = new System.Drawing.Point(15, 70);
            this.NoteLabel.Name = "label1";
            this.NoteLabel.Size = new System.Drawing.Size(434, 45);
            this.NoteLabel.TabIndex = 514;
            this.NoteLabel.Text = "Chú ý: vui lòng kiểm tra không còn chủ sử dụng nào sai đối tượng sử dụng, quản lý " +
                "đất và không còn thửa đất nào sai mục đích sử dụng đất trước khi bấm nút \" Tạo th" +
                "ông tin thống kê, kiểm kê đất đai\".";
            // 
            // lbTongDienTich
            // 
            this.TotalAreaLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalAreaLabel.Location = new System.Drawing.Point(15, 61);
            this.TotalAreaLabel.Name = "lbTongDienTich";
            this.TotalAreaLabel.Size = new System.Drawing.Size(423, 23);
            this.TotalAreaLabel.TabIndex = 512;
            this.TotalAreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSoThuaSaiMucDich
            // 
            this.WrongPurposeLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WrongPurposeLabel.ForeColor = System.Drawing.Color.Red;
            this.WrongPurposeLabel.Location = new System.Drawing.Point(7, 86);
            this.WrongPurposeLabel.Name = "lbSoThuaSaiMucDich";
            this.WrongPurposeLabel.Size = new System.Drawing.Size(446, 65);
            this.WrongPurposeLabel.TabIndex = 513;
            // 
            // btnThongKeExcel
            // 
            this.CreateStatButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.CreateStatButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.CreateStatButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.CreateStatButton.Location = new System.Drawing.Point(15, 28);
            this.CreateStatButton.Name = "btnThongKeExcel";
            this.CreateStatButton.Size = new System.Drawing.Size(201, 26);
            this.CreateStatButton.TabIndex = 507;
            this.CreateStatButton.Text = "Tạo thông tin thống kê, kiểm kê đất đai";
            this.CreateStatButton.UseVisualStyleBackColor = true;
            this.CreateStatButton.Click += new System.EventHandler(this.OnRecalculateClick);
            // 
            // btnThongKeDatDai
            // 
            this.HiddenStatButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.HiddenStatButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.HiddenStatButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.HiddenStatButton.Location = new System.Drawing.Point(15, 55);
            this.HiddenStatButton.Name = "btnThongKeDatDai";
            this.HiddenStatButton.Size = new System.Drawing.Size(28, 26);
            this.HiddenStatButton.TabIndex = 497;
            this.HiddenStatButton.Text = "Tạo thông tin thống kê, kiểm kê đất đai";
            this.HiddenStatButton.UseVisualStyleBackColor = true;
            this.HiddenStatButton.Visible = false;
            this.HiddenStatButton.Click += new System.EventHandler(this.btnThongKeDatDai_Click);
            // 
            // optM2
            // 
            this.SquareMetersOption.AutoSize = true;
            this.SquareMetersOption.Location = new System.Drawing.Point(40, 157);
            this.SquareMetersOption.Name = "optM2";
            this.SquareMetersOption.Size = new System.Drawing.Size(76, 17);
            this.SquareMetersOption.TabIndex = 531;
            this.SquareMetersOption.Text = "Đơn vị m2 ";
            this.SquareMetersOption.UseVisualStyleBackColor = true;
            // 
            // optHa
            // 
            this.HectaresOption.AutoSize = true;
            this.HectaresOption.Checked = true;
            this.HectaresOption.Location = new System.Drawing.Point(195, 157);
            this.HectaresOption.Name = "optHa";
            this.HectaresOption.Size = new System.Drawing.Size(74, 17);
            this.HectaresOption.TabIndex = 530;
            this.HectaresOption.TabStop = true;
            this.HectaresOption.Text = "Đơn vị ha ";
            this.HectaresOption.UseVisualStyleBackColor = true;
            // 
            // frmThongKeDatDai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 338);
            this.Controls.Add(this.SquareMetersOption);
            this.Controls.Add(this.HectaresOption);
            this.Controls.Add(this.WrongPurposeLabel);
            this.Controls.Add(this.TotalAreaLabel);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.RoundAreaLabel);
            this.Controls.Add(this.RoundAreaCheck);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.TitleLabel);
            this.MaximizeBox = false;
            this.Name = "frmThongKeDatDai";
            this.Text = "Thống kê, kiểm kê đất đai";
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    public partial class frmThongKeDatDai : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the open connection and the last result set read by ConnectDB, which ClearFigures
        /// and SumRows read right after their query.
        /// </summary>
        private ProcessData  processData;
        private System.Data.OleDb.OleDbCommand oComm;
        private string tenbanghc = "";
        private string commune = "";
        private string tendialy = "";
        private string district = "";
        private string province = "";
        private string tendvdd = "";
        private string administrativeLevel = "";
        private string shld = "";

        private Data.LandRecordQueries oGB;
        /// <summary>
        /// Shared loop counter of SumRows. It holds the figure column currently being summed.
        /// </summary>
        private int columnIndex = 0;
        private System.Data.DataTable currentTable;
        private Data.FontConverter oLaq;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.ProgressBar Progress;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ButtonPanel;
        private System.Windows.Forms.Label TitleLabel;
        private MyXPButton btnThongKeDatDaiBDDC;
        /// <summary>
        /// Counts AdvanceProgress calls so the bar can wrap before passing its Maximum of 100.
        /// </summary>
        private int stepCounter = 0;
        /// <summary>
        /// Keeps a copy of the title text read in the constructor.
        /// </summary>
        private string strkt = null;

        private System.ComponentModel.IContainer ComponentContainer = null;

        /// <summary>
        /// Last SQL text built by SumRows.
        /// </summary>
        private string sqlText;
        // Figures of the workbook (ExportLandStatisticsWorkbook): per land-use slot 1-60, the total
        // area, the number of parcels and the area of each user type (columns 1-13).
        private double[] areaTotals = new double[61];
        private int[] parcelCounts = new int[61];
        private double[,] areaByUse = new double[61, 14];
        // The land-use code of each slot, in the order of the workbook's rows.
        private static readonly string[] slotCodes = { "", "LUC","LUK","LUN","COC","BHK","NHK","LNC","LNQ","LNK","RSN","RST","RSK","RSM","RPN","RPT","RPK","RPM","RDN","RDT","RDK","RDM","TSL","TSN","LMU","NKH","ONT","ODT","TSC","TSK","CQP","CAN","SKK","SKC","SKS","SKX","DGT","DTL","DNL","DBV","DVH","DYT","DGD","DTT","DKH","DXH","DCH","DDT","DRA","TON","TIN","NTD","SON","MNC","PNK","BCS","DCS","NCS","MVT","MVR","MVK" };

        public frmThongKeDatDai()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The helper objects are created before the address queries below use them.
            processData = new ProcessData();
            oComm = new System.Data.OleDb.OleDbCommand();
            oGB = new Data.LandRecordQueries();
            oLaq = new Data.FontConverter();

            //Thanh trang thai:
            this.Progress.Minimum = 0;
            this.Progress.Maximum = 100;
            this.Progress.Step = 1;
            //An thanh trang thai
            this.Progress.Visible = false;

            //Mo ket noi den Co so du lieu
            processData.OpenConnect();

            // Every name is read on the one connection opened above. The connection is closed at
            // the end, so later queries open their own.
            TitleLabel.Text = oGB.GetFullAddressWithTitles(processData.oConnect);
            strkt = TitleLabel.Text;
            shld = oGB.GetFormattedAddress(processData.oConnect);
            tenbanghc = oGB.GetCommuneNameEscaped(processData.oConnect);
            // The commune, district and province names pass through ConvertToUnicode. tenbanghc
            // and tendvdd keep the value as returned.
            commune = oLaq.ConvertToUnicode(oGB.GetCommuneName(processData.oConnect));
            tendialy = oGB.GetAdminUnitTitleShort(processData.oConnect);
            district = oLaq.ConvertToUnicode(oGB.GetDistrictName(processData.oConnect));
            province = oLaq.ConvertToUnicode(oGB.GetProvinceName(processData.oConnect));
            tendvdd = oGB.GetProvinceName(processData.oConnect);
            administrativeLevel = oGB.GetAdminLevelId(processData.oConnect);
            processData.oConnect.Close();
        }

        /// <summary>
        /// Builds the statistics workbook: the area of every parcel of the commune by land-use slot
        /// and user type (a combined code such as ONT*LUC* gives its residential part to the first
        /// code and the rest to the second), in ha or m2 as chosen, then writes the workbook.
        /// </summary>
        private void btnThongKeDatDai_Click(object sender, System.EventArgs e)
        {
            // Reset so that repeated clicks do not add onto the previous run's sums.
            Array.Clear(areaByUse, 0, areaByUse.Length);
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("Select b.Ma_MDSD, b.Dien_Tich, b.DienTichTho, a.Ma_DTSD From CHUSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and b.Ma_Xa = ?", new System.Data.OleDb.OleDbConnection(GlobalDefining.sConn));
            cmd.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
            DataTable parcels = new DataTable();
            new System.Data.OleDb.OleDbDataAdapter(cmd).Fill(parcels);
            // Areas are divided by 10000 for hectares, matching the m2-to-ha step in
            // AddAreaByUserType, or by 1 to stay in m2.
            double unit = HectaresOption.Checked ? 10000 : 1;
            foreach (DataRow row in parcels.Rows)
            {
                int user = 0;
                int.TryParse(row["Ma_DTSD"].ToString().Trim(), out user);
                // Owners whose user type is missing, not numeric (TryParse leaves 0) or outside
                // 1-13 are left out of every slot.
                if (user < 1 || user > 13) continue;
                string code = row["Ma_MDSD"].ToString().Trim();
                double area = 0, residential = 0;
                double.TryParse(row["Dien_Tich"].ToString(), out area);
                double.TryParse(row["DienTichTho"].ToString(), out residential);
                // A combined code is split by position. For example, "ONT*LUC*" with area 500 and
                // residential 200, in ha, gives 0.02 to ONT and 0.03 to LUC.
                if (code.Length > 6)
                {
                    AddArea(code.Substring(0, 3), user, residential / unit);
                    AddArea(code.Substring(4, 3), user, (area - residential) / unit);
                }
                else
                {
                    // Codes of 6 or fewer characters are looked up whole. A code that matches no
                    // three-letter entry is dropped by AddArea.
                    AddArea(code, user, area / unit);
                }
            }
            // Rounding is applied to each summed cell to 2 decimals, not to each parcel.
            if (RoundAreaCheck.Checked)
                for (int i = 1; i < 61; i++)
                    for (int j = 1; j < 14; j++)
                        areaByUse[i, j] = Math.Round(areaByUse[i, j], 2);
            // The folder is created here so the export and OpenStatisticsFile find the same path.
            string folder = Application.StartupPath + "\\" + GlobalDefining.strMaXa;
            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);
            ExportLandStatisticsWorkbook();
        }

        private void AddArea(string code, int user, double area)
        {
            // IndexOf returns -1 for an unknown code and 0 for an empty one, and both are ignored.
            int slot = Array.IndexOf(slotCodes, code);
            if (slot > 0) areaByUse[slot, user] += area;
        }

        private void AdvanceProgress(ProgressBar bar)
        {
            // On the 101st call the counter and the bar go back to 0, and PerformStep then moves
            // the bar to 1.
            stepCounter++;
            if (stepCounter > 100) { stepCounter = 0; bar.Value = 0; }
            bar.PerformStep();
        }

        /// <summary>Clears the figures of the last run from the overall and user-count tables.</summary>
        private void cmdDeleteData()
        {
            ClearFigures("TKDatDai");
            ClearFigures("TKChuSuDung");
            ClearFigures("TKChuSuDung2");
        }

        /// <summary>Sets every figure column (the columns named by a number) of a statistics table to 0.</summary>
        private void ClearFigures(string table)
        {
            // The whole table is loaded only to list its columns. If no data set comes back, the
            // method changes nothing.
            processData.ConnectDB("Select * From " + table);
            if (processData.oDataSet == null || processData.oDataSet.Tables.Count == 0) return;
            foreach (DataColumn column in processData.oDataSet.Tables[0].Columns)
            {
                int n;
                // Only columns whose names parse as integers (such as "4" or "15") are figure
                // columns. MDSuDung and other named columns keep their values.
                if (int.TryParse(column.ColumnName, out n))
                    processData.DoSQL("Update " + table + " set [" + n + "] = 0");
            }
        }

        private void PrepareAgriculturalTable(string table)
        {
            ClearFigures(table);
        }

        private void PrepareNonAgriculturalTable(string table)
        {
            ClearFigures(table);
        }

        /// <summary>
        /// Adds to a table's row of each land-use code the area (ha) of the commune's parcels, in the
        /// column of the owner's user type. part: 0 = parcels with one code, 1 = the residential part
        /// of combined codes (first code), 2 = the rest of combined codes (second code).
        /// </summary>
        private void AddAreaByUserType(string table, int part, bool agricultural)
        {
            // Access's Mid is 1-based, so Mid(b.Ma_MDSD, 5, 3) takes the same three characters as
            // Substring(4, 3) in the click handler.
            string code = part == 2 ? "Mid(b.Ma_MDSD, 5, 3)" : "Left(b.Ma_MDSD, 3)";
            string area = part == 0 ? "b.Dien_Tich" : part == 1 ? "b.DienTichTho" : "b.Dien_Tich - b.DienTichTho";
            // Codes of 4 to 6 characters meet neither condition and are counted in no pass.
            string where = part == 0 ? "Len(b.Ma_MDSD) <= 3" : "Len(b.Ma_MDSD) > 6";
            // Only user types 1-12 are queried here. A type whose mapped column name is empty is
            // skipped.
            for (int user = 1; user <= 12; user++)
            {
                string column = agricultural ? GetAgriculturalColumn(user) : GetAgriculturalFeeColumn(user);
                if (column == "") continue;
                // Sums area per code for one user type in one query, so a table row gets one
                // update per code and user type.
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("Select " + code + " As MDSD, Sum(" + area + ") As DienTich From CHUSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and b.Ma_Xa = ? and a.Ma_DTSD = ? and " + where + " Group by " + code, new System.Data.OleDb.OleDbConnection(GlobalDefining.sConn));
                cmd.Parameters.AddWithValue("@MaXa", GlobalDefining.strMaXa);
                cmd.Parameters.AddWithValue("@MaDTSD", user.ToString());
                DataTable sums = new DataTable();
                new System.Data.OleDb.OleDbDataAdapter(cmd).Fill(sums);
                foreach (DataRow row in sums.Rows)
                {
                    double ha = 0;
                    double.TryParse(row["DienTich"].ToString(), out ha);
                    // Converts m2 to ha. When rounding is on, each group sum is rounded before it
                    // is added, so a row total can differ slightly from rounding the unrounded
                    // total.
                    ha = ha / 10000;
                    if (RoundAreaCheck.Checked) ha = Math.Round(ha, 2);
                    // Adds onto the stored figure of the row whose MDSuDung equals the code. A
                    // code with no row in the table updates nothing. Each update opens and closes
                    // its own connection.
                    System.Data.OleDb.OleDbCommand update = new System.Data.OleDb.OleDbCommand("Update " + table + " set [" + column + "] = [" + column + "] + ? Where MDSuDung = ?", new System.Data.OleDb.OleDbConnection(GlobalDefining.sConn));
                    update.Parameters.AddWithValue("@DienTich", ha);
                    update.Parameters.AddWithValue("@MDSuDung", row["MDSD"].ToString());
                    update.Connection.Open();
                    update.ExecuteNonQuery();
                    update.Connection.Close();
                }
            }
        }

        private void FillAgriculturalTable(string table) { AddAreaByUserType(table, 0, true); }
        private void FillAgriculturalDetailOne(string table) { AddAreaByUserType(table, 1, true); }
        private void FillAgriculturalDetailTwo(string table) { AddAreaByUserType(table, 2, true); }
        private void FillNonAgriculturalTable(string table) { AddAreaByUserType(table, 0, false); }
        private void FillNonAgriculturalDetailOne(string table) { AddAreaByUserType(table, 1, false); }
        private void FillNonAgriculturalDetailTwo(string table) { AddAreaByUserType(table, 2, false); }

        /// <summary>Writes into row target, for each figure column, the sum of the rows of the given codes.</summary>
        private void SumRows(string table, string target, params string[] codes)
        {
            // Builds a quoted list for IN. For example, "LUC","LUK" becomes 'LUC','LUK'.
            string list = "'" + string.Join("','", codes) + "'";
            // Figure columns 4 through 18 are summed, one query and one update per column.
            for (columnIndex = 4; columnIndex < 19; columnIndex++)
            {
                sqlText = "select sum([" + columnIndex + "]) as a from " + table + " where MDSuDung in (" + list + ")";
                processData.ConnectDB(sqlText);
                // A sum that comes back empty or non-numeric writes 0. For example, LUC 1.2, LUK
                // 0.5 and LUN 0 write 1.7 into LUA.
                double sum = 0;
                if (processData.oDataSet != null && processData.oDataSet.Tables.Count > 0 && processData.oDataSet.Tables[0].Rows.Count > 0)
                    double.TryParse(processData.oDataSet.Tables[0].Rows[0]["a"].ToString(), out sum);
                // Invariant culture keeps a dot as the decimal separator inside the SQL literal,
                // whatever the machine's regional settings.
                sqlText = "Update " + table + " set [" + columnIndex + "] = " + sum.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where MDSuDung = '" + target + "'";
                processData.DoSQL(sqlText);
            }
        }

        /// <summary>Subgroups of agricultural land: rice, annual crops, perennial crops, the three forests, aquaculture.</summary>
        private void UpdateAgriculturalSubgroups(string table)
        {
            SumRows(table, "LUA", "LUC", "LUK", "LUN");
            SumRows(table, "HNK", "BHK", "NHK", "COC");
            SumRows(table, "CLN", "LNC", "LNQ", "LNK");
            SumRows(table, "RSX", "RSN", "RST", "RSK", "RSM");
            SumRows(table, "RPH", "RPN", "RPT", "RPK", "RPM");
            SumRows(table, "RDD", "RDN", "RDT", "RDK", "RDM");
            SumRows(table, "NTS", "TSL", "TSN");
        }

        /// <summary>Groups of agricultural land, built on the subgroups: annual crops, production, forestry, all agricultural land.</summary>
        private void UpdateAgriculturalGroups(string table)
        {
            // CHN must be summed before SXN, which reads it, and NNP comes last because it uses
            // SXN and LNP.
            SumRows(table, "CHN", "LUA", "HNK");
            SumRows(table, "SXN", "CHN", "CLN");
            SumRows(table, "LNP", "RSX", "RPH", "RDD");
            SumRows(table, "NNP", "SXN", "LNP", "NTS", "LMU", "NKH");
        }

        /// <summary>Same totals as UpdateAgriculturalFeeTotals, for the agricultural table.</summary>
        private void UpdateAgriculturalTotals()
        {
            // Column 4 is computed last because it adds the freshly computed columns 5 and 15. For
            // example, 2.0 and 0.5 give 2.5.
            processData.DoSQL("Update TKDatNongNghiep Set [5] = [6]+[7] + [8]+[9]+[10]+[11]+[12]+[13]+[14]");
            processData.DoSQL("Update TKDatNongNghiep Set [15] = [16]+[17] + [18] ");
            processData.DoSQL("Update TKDatNongNghiep Set [4] = [5]+[15]");
        }

        private void btnThongKeDatDaiBDDC_Click(object sender, System.EventArgs e)
        {
        }

        private System.Windows.Forms.CheckBox RoundAreaCheck;
        private System.Windows.Forms.Label RoundAreaLabel;
        private LIS.Components.MyXPButton OpenStatButton;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label TotalAreaLabel;
        private System.Windows.Forms.Label WrongPurposeLabel;
        private LIS.Components.MyXPButton CreateStatButton;
        private LIS.Components.MyXPButton HiddenStatButton;
        private System.Windows.Forms.RadioButton SquareMetersOption;
        private System.Windows.Forms.RadioButton HectaresOption;
    }
}
