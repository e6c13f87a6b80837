using System;
using System.Windows.Forms;
using static LIS.Components.emunType;
namespace LIS
{
    public partial class frmKetQuaCapGiay
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Kiem tra dieu kien theo tran_type
        /// </summary>
        private string getWhereStringByTranTypeAndEachPhieu(int tran_type)
        {
            string whereStr = "";
            switch (tran_type)
            {
                case 1:
                    whereStr = " Ma_MDSD = 'LUC' or Ma_MDSD = 'LUK' or Ma_MDSD = 'LUN' or Ma_MDSD = 'BHK' or Ma_MDSD = 'NHK'";
                    whereStr += " or Ma_MDSD = 'CLN' ";
                    break;
                case 2:
                    whereStr = " Ma_MDSD = 'RSX' or Ma_MDSD = 'RPH' or Ma_MDSD = 'RDD' ";
                    break;
                case 3:
                    whereStr = " Ma_MDSD = 'NTS' ";
                    break;
                case 4:
                    whereStr = " Ma_MDSD = 'LMU' ";
                    break;
                case 5:
                    whereStr = " Ma_MDSD = 'NKH' ";
                    break;
                case 12:
                    whereStr = " Ma_MDSD = 'ONT' ";
                    break;
                case 13:
                    whereStr = " Ma_MDSD = 'ODT' ";
                    break;
                case 6:
                    whereStr = " Ma_MDSD = 'TSC' ";
                    break;
                case 7:
                    whereStr = " Ma_MDSD = 'CQP' ";
                    break;
                case 8:
                    whereStr = " Ma_MDSD = 'CAN' ";
                    break;
                case 9:
                    whereStr = " Ma_MDSD = 'DTS' or Ma_MDSD = 'DVH' or Ma_MDSD = 'DXH' or Ma_MDSD = 'DYT' or Ma_MDSD = 'DGD' or Ma_MDSD = 'DTT'";
                    whereStr += " or Ma_MDSD = 'DKH' or Ma_MDSD = 'DNG' or Ma_MDSD = 'DSK'  ";
                    break;
                case 10:
                    whereStr = " Ma_MDSD = 'SKK' or Ma_MDSD = 'SKN' or Ma_MDSD = 'SKT' or Ma_MDSD = 'TMD' or Ma_MDSD = 'SKC' or Ma_MDSD = 'SKS' or Ma_MDSD = 'SKX'";
                    break;
                case 11:
                    whereStr = " Ma_MDSD = 'DGT' or Ma_MDSD = 'DTL' or Ma_MDSD = 'DDT' or Ma_MDSD = 'DDL' or Ma_MDSD = 'DSH' or Ma_MDSD = 'DKV' ";
                    whereStr += " or Ma_MDSD = 'DNL' or Ma_MDSD = 'DBV' or Ma_MDSD = 'DCH' or Ma_MDSD = 'DRA' or Ma_MDSD = 'DCK'  ";
                    break;
                case 14:
                    whereStr = " Ma_MDSD = 'TON' or Ma_MDSD = 'TIN' ";
                    break;
                case 15:
                    whereStr = " Ma_MDSD = 'NTD' ";
                    break;
                case 16:
                    whereStr = " Ma_MDSD = 'PNK' ";
                    break;
            }
            return whereStr;
        }
        private void btnOpenKetQua_Click(object sender, EventArgs e)
        {
            System.IO.FileInfo oFile = new System.IO.FileInfo(Application.StartupPath + "\\" + Components.GlobalDefining.strMaXa + "\\" + Components.GlobalDefining.strMaXa + "KetQuaCapGiay.xls");
            if (oFile.Exists)
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\" + Components.GlobalDefining.strMaXa + "\\" + Components.GlobalDefining.strMaXa + "KetQuaCapGiay.xls");
            }
            else
            {
                DialogResult rs = MessageBox.Show("Vui lòng tạo thông tin kết quả cấp giấy !", Components.GlobalDefining.messCaption);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnKetQuaCapGiay = new LIS.Components.MyXPButton();

            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.btnOpenKetQuaCapGiay = new LIS.Components.MyXPButton();
            this.SuspendLayout();
            // 
            // btnKetQuaCapGiay
            // 
            this.btnKetQuaCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnKetQuaCapGiay.BtnShape = BtnShape.Rectangle;
            this.btnKetQuaCapGiay.BtnStyle = XPStyle.Default;
            this.btnKetQuaCapGiay.Location = new System.Drawing.Point(81, 112);
            this.btnKetQuaCapGiay.Name = "btnKetQuaCapGiay";
            this.btnKetQuaCapGiay.Size = new System.Drawing.Size(219, 26);
            this.btnKetQuaCapGiay.TabIndex = 508;
            this.btnKetQuaCapGiay.Text = "Tạo thông tin cấp giấy chứng nhận";
            this.btnKetQuaCapGiay.UseVisualStyleBackColor = true;
            this.btnKetQuaCapGiay.Click += new System.EventHandler(this.btnKetQuaCapGiay_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(-3, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 8);
            this.panel1.TabIndex = 510;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(1, -1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(382, 46);
            this.lblTieuDe.TabIndex = 509;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-2, 253);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(386, 8);
            this.panel2.TabIndex = 511;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-2, 234);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(386, 18);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 512;
            // 
            // btnOpenKetQuaCapGiay
            // 
            this.btnOpenKetQuaCapGiay.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnOpenKetQuaCapGiay.BtnShape = BtnShape.Rectangle;
            this.btnOpenKetQuaCapGiay.BtnStyle = XPStyle.Default;
            this.btnOpenKetQuaCapGiay.Location = new System.Drawing.Point(51, 181);
            this.btnOpenKetQuaCapGiay.Name = "btnOpenKetQuaCapGiay";
            this.btnOpenKetQuaCapGiay.Size = new System.Drawing.Size(269, 26);
            this.btnOpenKetQuaCapGiay.TabIndex = 513;
            this.btnOpenKetQuaCapGiay.Text = "Mở kết quả tổng hợp cấp giấy chứng nhận";
            this.btnOpenKetQuaCapGiay.UseVisualStyleBackColor = true;
            this.btnOpenKetQuaCapGiay.Click += new System.EventHandler(this.btnOpenKetQua_Click);

            // 
            //frmKetQuaCapGiay
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 261);
            this.Controls.Add(this.btnOpenKetQuaCapGiay);
            this.Controls.Add(this.prbar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.btnKetQuaCapGiay);
            this.Name = "frmKetQuaCapGiay";
            this.Text = "Kết quả cấp giấy chứng nhận";
            this.ResumeLayout(false);

        }

        #endregion
        private LIS.Components.MyXPButton btnKetQuaCapGiay;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTieuDe;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnOpenKetQuaCapGiay;
    }
   
}
