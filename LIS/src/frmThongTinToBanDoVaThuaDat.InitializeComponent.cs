/*
 * Lays out a fixed-size form with a map-sheet list and progress bar on the left, a parcel grid,
 * summary boxes and labels, and a bottom button row, and wires the list and buttons to their
 * handlers. One of those handlers opens a generated workbook with the shell, or shows a message if
 * the file does not exist.
 */
namespace LIS
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using LIS.Components;

    public partial class frmThongTinToBanDoVaThuaDat : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox parcelGridGroup;
        private System.Windows.Forms.DataGridView parcelGrid;
        private System.Windows.Forms.GroupBox panel7;
        private System.Windows.Forms.ListView lvwToBanDo;
        private System.Windows.Forms.ColumnHeader ownerColumn;
        private System.Windows.Forms.GroupBox summaryGroupBox;
        private System.Windows.Forms.TextBox areaBox;
        private System.Windows.Forms.TextBox parcelCountBox;
        private System.Windows.Forms.TextBox txtBanDo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox detailGroupBox;
        private System.Windows.Forms.GroupBox summaryGroup;
        private System.Windows.Forms.Label landUseLabel;
        private System.Windows.Forms.Label summaryLabel;
        private System.Windows.Forms.Panel buttonPanel;
        private MyXPButton btnUpdate;
        private MyXPButton cancelButton;
        private MyXPButton excelButton;
        private ProgressBar progressBar;
        private MyXPButton btnOpenKetQua;
        private System.Windows.Forms.Label communeLabel;
        /// <summary>
        /// Container released in Dispose; it stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void OpenStatisticsResult(object sender, EventArgs e)
        {
            // For a strMaXa of "A1", fileName is "A1THToThua.xls" and the full path is
            // StartupPath\A1\A1THToThua.xls.
            string fileName = LIS.Components.GlobalDefining.strMaXa + "THToThua.xls";
            FileInfo outFilethua = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\" + fileName);
            if(outFilethua.Exists)
            {
                // The path is built again rather than reused from outFilethua, so both must change
                // together.
                Process.Start(System.Windows.Forms.Application.StartupPath + "\\" + LIS.Components.GlobalDefining.strMaXa + "\\"  + fileName);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui long Tao thong tin thong hop to thua theo muc dich su dung !", LIS.Components.GlobalDefining.messCaption);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each container's layout is suspended before its children are configured and resumed at
        /// the end, so placement is computed once rather than after every property set.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.parcelGridGroup = new System.Windows.Forms.GroupBox();
            this.parcelGrid = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.GroupBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lvwToBanDo = new System.Windows.Forms.ListView();
            this.ownerColumn = new System.Windows.Forms.ColumnHeader();
            this.summaryGroupBox = new System.Windows.Forms.GroupBox();
            this.areaBox = new System.Windows.Forms.TextBox();
            this.parcelCountBox = new System.Windows.Forms.TextBox();
            this.txtBanDo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.detailGroupBox = new System.Windows.Forms.GroupBox();
            this.communeLabel = new System.Windows.Forms.Label();
            this.summaryGroup = new System.Windows.Forms.GroupBox();
            this.landUseLabel = new System.Windows.Forms.Label();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.excelButton = new LIS.Components.MyXPButton();
            this.cancelButton = new LIS.Components.MyXPButton();
            this.btnUpdate = new LIS.Components.MyXPButton();
            this.btnOpenKetQua = new LIS.Components.MyXPButton();
            this.parcelGridGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parcelGrid)).BeginInit();
            this.panel7.SuspendLayout();
            this.summaryGroupBox.SuspendLayout();
            this.detailGroupBox.SuspendLayout();
            this.summaryGroup.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // parcelGridGroup
            // 
            this.parcelGridGroup.BackColor = System.Drawing.Color.SteelBlue;
            this.parcelGridGroup.Controls.Add(this.parcelGrid);
            this.parcelGridGroup.Location = new System.Drawing.Point(152, 77);
            this.parcelGridGroup.Name = "groupBox3";
            this.parcelGridGroup.Size = new System.Drawing.Size(827, 439);
            this.parcelGridGroup.TabIndex = 461;
            this.parcelGridGroup.TabStop = false;
            // 
            // parcelGrid
            // 
            this.parcelGrid.AllowUserToAddRows = false;
            this.parcelGrid.AllowUserToDeleteRows = false;
            this.parcelGrid.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.parcelGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.parcelGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.parcelGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parcelGrid.Location = new System.Drawing.Point(5, 11);
            this.parcelGrid.MultiSelect = false;
            this.parcelGrid.Name = "dgvThuaDat";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.parcelGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parcelGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.parcelGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.parcelGrid.Size = new System.Drawing.Size(814, 418);
            this.parcelGrid.TabIndex = 48;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.progressBar);
            this.panel7.Controls.Add(this.lvwToBanDo);
            this.panel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.panel7.Location = new System.Drawing.Point(5, 76);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(139, 440);
            this.panel7.TabIndex = 460;
            this.panel7.TabStop = false;
            this.panel7.Tag = "";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 431);
            this.progressBar.Name = "prbar";
            this.progressBar.Size = new System.Drawing.Size(139, 10);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 533;
            // 
            // lvwToBanDo
            // 
            this.lvwToBanDo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ownerColumn});
            this.lvwToBanDo.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwToBanDo.FullRowSelect = true;
            this.lvwToBanDo.GridLines = true;
            this.lvwToBanDo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwToBanDo.HoverSelection = true;
            this.lvwToBanDo.Location = new System.Drawing.Point(6, 10);
            this.lvwToBanDo.MultiSelect = false;
            this.lvwToBanDo.Name = "lvwToBanDo";
            this.lvwToBanDo.Size = new System.Drawing.Size(128, 420);
            this.lvwToBanDo.TabIndex = 75;
            this.lvwToBanDo.UseCompatibleStateImageBehavior = false;
            this.lvwToBanDo.View = System.Windows.Forms.View.Details;
            this.lvwToBanDo.SelectedIndexChanged += new System.EventHandler(this.SheetSelected);
            // 
            // ownerColumn
            // 
            this.ownerColumn.Text = "Tờ bản đồ";
            this.ownerColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ownerColumn.Width = 105;
            // 
            // summaryGroupBox
            // 
            this.summaryGroupBox.Controls.Add(this.areaBox);
            this.summaryGroupBox.Controls.Add(this.parcelCountBox);
            this.summaryGroupBox.Controls.Add(this.txtBanDo);
            this.summaryGroupBox.Controls.Add(this.label11);
            this.summaryGroupBox.Controls.Add(this.label10);
            this.summaryGroupBox.Controls.Add(this.label9);
            this.summaryGroupBox.Location = new System.Drawing.Point(151, 42);
            this.summaryGroupBox.Name = "groupBox1";
            this.summaryGroupBox.Size = new System.Drawing.Size(828, 39);
            this.summaryGroupBox.TabIndex = 462;
            this.summaryGroupBox.TabStop = false;
            // 
            // areaBox
            // 
            this.areaBox.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.areaBox.ForeColor = System.Drawing.Color.Black;
            this.areaBox.Location = new System.Drawing.Point(752, 10);
            this.areaBox.Name = "txtTongDienTichTo";
            this.areaBox.Size = new System.Drawing.Size(71, 22);
            this.areaBox.TabIndex = 523;
            this.areaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // parcelCountBox
            // 
            this.parcelCountBox.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parcelCountBox.ForeColor = System.Drawing.Color.Black;
            this.parcelCountBox.Location = new System.Drawing.Point(574, 10);
            this.parcelCountBox.Name = "txtTongThua";
            this.parcelCountBox.Size = new System.Drawing.Size(71, 22);
            this.parcelCountBox.TabIndex = 522;
            this.parcelCountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBanDo
            // 
            this.txtBanDo.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBanDo.ForeColor = System.Drawing.Color.Red;
            this.txtBanDo.Location = new System.Drawing.Point(419, 10);
            this.txtBanDo.Name = "txtBanDo";
            this.txtBanDo.Size = new System.Drawing.Size(71, 23);
            this.txtBanDo.TabIndex = 521;
            this.txtBanDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(653, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 22);
            this.label11.TabIndex = 520;
            this.label11.Text = "Tổng diện tích tờ";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(491, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 22);
            this.label10.TabIndex = 519;
            this.label10.Text = "Tổng số thửa";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(352, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 22);
            this.label9.TabIndex = 518;
            this.label9.Text = "Tờ bản đồ";
            // 
            // detailGroupBox
            // 
            this.detailGroupBox.Controls.Add(this.communeLabel);
            this.detailGroupBox.Location = new System.Drawing.Point(6, -3);
            this.detailGroupBox.Name = "groupBox2";
            this.detailGroupBox.Size = new System.Drawing.Size(139, 82);
            this.detailGroupBox.TabIndex = 463;
            this.detailGroupBox.TabStop = false;
            // 
            // communeLabel
            // 
            this.communeLabel.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.communeLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.communeLabel.Location = new System.Drawing.Point(6, 9);
            this.communeLabel.Name = "lblTieuDe";
            this.communeLabel.Size = new System.Drawing.Size(127, 64);
            this.communeLabel.TabIndex = 487;
            this.communeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // summaryGroup
            // 
            this.summaryGroup.Controls.Add(this.landUseLabel);
            this.summaryGroup.Controls.Add(this.summaryLabel);
            this.summaryGroup.Location = new System.Drawing.Point(152, -3);
            this.summaryGroup.Name = "groupBox4";
            this.summaryGroup.Size = new System.Drawing.Size(827, 48);
            this.summaryGroup.TabIndex = 464;
            this.summaryGroup.TabStop = false;
            // 
            // landUseLabel
            // 
            this.landUseLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.landUseLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.landUseLabel.Location = new System.Drawing.Point(3, 29);
            this.landUseLabel.Name = "lbThongTinTongHop2";
            this.landUseLabel.Size = new System.Drawing.Size(824, 20);
            this.landUseLabel.TabIndex = 519;
            // 
            // summaryLabel
            // 
            this.summaryLabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryLabel.ForeColor = System.Drawing.Color.SteelBlue;
            this.summaryLabel.Location = new System.Drawing.Point(6, 12);
            this.summaryLabel.Name = "lbThongTinTongHop";
            this.summaryLabel.Size = new System.Drawing.Size(724, 20);
            this.summaryLabel.TabIndex = 518;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonPanel.Controls.Add(this.btnOpenKetQua);
            this.buttonPanel.Controls.Add(this.excelButton);
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.btnUpdate);
            this.buttonPanel.Location = new System.Drawing.Point(-5, 518);
            this.buttonPanel.Name = "panel1";
            this.buttonPanel.Size = new System.Drawing.Size(993, 37);
            this.buttonPanel.TabIndex = 466;
            // 
            // excelButton
            // 
            this.excelButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.excelButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.excelButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.excelButton.Location = new System.Drawing.Point(11, 5);
            this.excelButton.Name = "btnThongKeExcel";
            this.excelButton.Size = new System.Drawing.Size(394, 26);
            this.excelButton.TabIndex = 508;
            this.excelButton.Text = "Tạo thông tin Thống kê diện tích, số thửa theo tờ bản đồ và mục đích sử dụng";
            this.excelButton.UseVisualStyleBackColor = true;
            this.excelButton.Click += new System.EventHandler(this.CreateStatisticsClick);
            // 
            // cancelButton
            // 
            this.cancelButton.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.cancelButton.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.cancelButton.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.cancelButton.Location = new System.Drawing.Point(916, 5);
            this.cancelButton.Name = "btnCancel";
            this.cancelButton.Size = new System.Drawing.Size(67, 26);
            this.cancelButton.TabIndex = 45;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.RefreshClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnUpdate.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnUpdate.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnUpdate.Location = new System.Drawing.Point(705, 5);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(187, 26);
            this.btnUpdate.TabIndex = 44;
            this.btnUpdate.Text = "Cập nhật thông tin sau khi sửa chữa";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.SaveClick);
            // 
            // btnOpenKetQua
            // 
            this.btnOpenKetQua.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenKetQua.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnOpenKetQua.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnOpenKetQua.Location = new System.Drawing.Point(417, 5);
            this.btnOpenKetQua.Name = "btnOpenKetQua";
            this.btnOpenKetQua.Size = new System.Drawing.Size(144, 26);
            this.btnOpenKetQua.TabIndex = 509;
            this.btnOpenKetQua.Text = "Mở xem kết quả thống kê";
            this.btnOpenKetQua.UseVisualStyleBackColor = true;
            this.btnOpenKetQua.Click += new System.EventHandler(this.OpenStatisticsResult);
            // 
            // frmThongTinToBanDoVaThuaDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 555);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.summaryGroup);
            this.Controls.Add(this.detailGroupBox);
            this.Controls.Add(this.summaryGroupBox);
            this.Controls.Add(this.parcelGridGroup);
            this.Controls.Add(this.panel7);
            this.MaximizeBox = false;
            this.Name = "frmThongTinToBanDoVaThuaDat";
            this.Text = "Thông tin tờ bản đồ và thửa đất";
            this.parcelGridGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parcelGrid)).EndInit();
            this.panel7.ResumeLayout(false);
            this.summaryGroupBox.ResumeLayout(false);
            this.summaryGroupBox.PerformLayout();
            this.detailGroupBox.ResumeLayout(false);
            this.summaryGroup.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
