/*
 * Shows a fixed dialog that compares the installed version with the newest version, both taken
 * from GlobalDefining constants, and can hand off to an external updater. On load, the
 * newest-version box shows either that version or an offline message, depending on a wininet
 * connection check. The three version text boxes share one KeyPress handler that swallows typed
 * characters. The update button asks for confirmation, checks that CesUpdate.exe exists in the
 * program folder, starts it and then exits the whole application.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using LIS.Components;
using System.Diagnostics;

namespace LIS
{
    /// <summary>
    /// Summary description for FrmThongTinCapNhat.
    /// </summary>
    public class FrmThongTinCapNhat : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbThongTinCapNhat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVerUsed;
        private System.Windows.Forms.Button bnClose;
        private System.Windows.Forms.Button bnCapNhat;
        private System.Windows.Forms.TextBox txtVersionNewest;
        private System.Windows.Forms.TextBox txtVerNewest;
        private System.Windows.Forms.WebBrowser wbMellazaUpdateInfo;
        private System.Windows.Forms.LinkLabel lnkRefresh;

        /// <summary>
        /// Returns true when Windows reports an internet connection; the out parameter receives
        /// connection flags.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmThongTinCapNhat()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Shared KeyPress handler for the three version boxes; setting Handled drops each typed
        /// character, so the text cannot be changed by typing.
        /// </summary>
        private void ReadOnly(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void FrmThongTinCapNhat_Load(object sender, System.EventArgs e)
        {
            // Only the newest-version box depends on the connection check; the installed version
            // below is filled in either way.
            if (!CheckNet())
                txtVerNewest.Text = "INTERNET CHƯA ĐƯỢC KẾT NỐI.";
            else
                txtVerNewest.Text = "Mellaza" + GlobalDefining.CRLF + "Version: " + GlobalDefining.VERSION_NEWEST_NET;
            txtVerUsed.Text = "Mellaza" + GlobalDefining.CRLF + "Version: " + GlobalDefining.VERSION_USING;
        }

        private void bnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void bnCapNhat_Click(object sender, System.EventArgs e)
        {
            // Answering No does nothing and leaves the dialog open.
            if (MessageBox.Show("Để thực hiện cập nhật, phải đóng Mellaza.\nBạn có đồng ý không?", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The check comes before anything is started, so a missing updater leaves the
                // application running and the return keeps this dialog open.
                if (!File.Exists(GlobalDefining.MyProgramFolder + "\\CesUpdate.exe"))
                {
                    MessageBox.Show("Không tìm thấy chương trình cài đặt Mellaza trong hệ thống.\nVui lòng kiểm tra hoặc cài đặt lại hệ thống", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The updater is started before the exit, because the confirmation says Mellaza
                // must be closed to update.
                Process.Start(GlobalDefining.MyProgramFolder + "\\CesUpdate.exe");
                // Exit closes every open form and ends the message loops, but the updater process
                // started above keeps running.
                Application.Exit();
            }
        }

        void RefreshNetGetVersion()
        {
        }

        private void lnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshNetGetVersion();
        }

        bool CheckNet()
        {
            int Desc;
            // The connection flags in Desc are discarded; only the true/false result is used.
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-held components, hence the
            // check.
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.gbThongTinCapNhat = new System.Windows.Forms.GroupBox();
            this.lnkRefresh = new System.Windows.Forms.LinkLabel();
            this.bnClose = new System.Windows.Forms.Button();
            this.bnCapNhat = new System.Windows.Forms.Button();
            this.txtVersionNewest = new System.Windows.Forms.TextBox();
            this.txtVerNewest = new System.Windows.Forms.TextBox();
            this.txtVerUsed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.wbMellazaUpdateInfo = new System.Windows.Forms.WebBrowser();
            this.gbThongTinCapNhat.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkMagenta;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Phiên bản mới nhất";
            // 
            // gbThongTinCapNhat
            // 
            this.gbThongTinCapNhat.Controls.Add(this.lnkRefresh);
            this.gbThongTinCapNhat.Controls.Add(this.bnClose);
            this.gbThongTinCapNhat.Controls.Add(this.bnCapNhat);
            this.gbThongTinCapNhat.Controls.Add(this.txtVersionNewest);
            this.gbThongTinCapNhat.Controls.Add(this.txtVerNewest);
            this.gbThongTinCapNhat.Controls.Add(this.txtVerUsed);
            this.gbThongTinCapNhat.Controls.Add(this.label2);
            this.gbThongTinCapNhat.Controls.Add(this.label1);
            this.gbThongTinCapNhat.Location = new System.Drawing.Point(5, 4);
            this.gbThongTinCapNhat.Name = "gbThongTinCapNhat";
            this.gbThongTinCapNhat.Size = new System.Drawing.Size(380, 246);
            this.gbThongTinCapNhat.TabIndex = 0;
            this.gbThongTinCapNhat.TabStop = false;
            // 
            // lnkRefresh
            // 
            this.lnkRefresh.AutoSize = true;
            this.lnkRefresh.Location = new System.Drawing.Point(326, 13);
            this.lnkRefresh.Name = "lnkRefresh";
            this.lnkRefresh.Size = new System.Drawing.Size(44, 13);
            this.lnkRefresh.TabIndex = 0;
            this.lnkRefresh.TabStop = true;
            this.lnkRefresh.Text = "Refresh";
            this.lnkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRefresh_LinkClicked);
            // 
            // bnClose
            // 
            this.bnClose.ForeColor = System.Drawing.Color.Crimson;
            this.bnClose.Location = new System.Drawing.Point(142, 207);
            this.bnClose.Name = "bnClose";
            this.bnClose.Size = new System.Drawing.Size(228, 32);
            this.bnClose.TabIndex = 5;
            this.bnClose.Text = "Đóng lại";
            this.bnClose.UseVisualStyleBackColor = true;
            this.bnClose.Click += new System.EventHandler(this.bnClose_Click);
            // 
            // bnCapNhat
            // 
            this.bnCapNhat.ForeColor = System.Drawing.Color.DarkGreen;
            this.bnCapNhat.Image = global::LIS.Properties.Resources.Download;
            this.bnCapNhat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bnCapNhat.Location = new System.Drawing.Point(9, 207);
            this.bnCapNhat.Name = "bnCapNhat";
            this.bnCapNhat.Size = new System.Drawing.Size(127, 32);
            this.bnCapNhat.TabIndex = 3;
            this.bnCapNhat.Text = "Cập nhật Mellaza";
            this.bnCapNhat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bnCapNhat.UseVisualStyleBackColor = true;
            this.bnCapNhat.Click += new System.EventHandler(this.bnCapNhat_Click);
            // 
            // txtVersionNewest
            // 
            this.txtVersionNewest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVersionNewest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVersionNewest.Location = new System.Drawing.Point(10, 934);
            this.txtVersionNewest.Multiline = true;
            this.txtVersionNewest.Name = "txtVersionNewest";
            this.txtVersionNewest.Size = new System.Drawing.Size(280, 65);
            this.txtVersionNewest.TabIndex = 0;
            this.txtVersionNewest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadOnly);
            // 
            // txtVerNewest
            // 
            this.txtVerNewest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVerNewest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVerNewest.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtVerNewest.Location = new System.Drawing.Point(10, 34);
            this.txtVerNewest.Multiline = true;
            this.txtVerNewest.Name = "txtVerNewest";
            this.txtVerNewest.Size = new System.Drawing.Size(362, 65);
            this.txtVerNewest.TabIndex = 1;
            this.txtVerNewest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadOnly);
            // 
            // txtVerUsed
            // 
            this.txtVerUsed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVerUsed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVerUsed.Location = new System.Drawing.Point(9, 134);
            this.txtVerUsed.Multiline = true;
            this.txtVerUsed.Name = "txtVerUsed";
            this.txtVerUsed.Size = new System.Drawing.Size(363, 65);
            this.txtVerUsed.TabIndex = 2;
            this.txtVerUsed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReadOnly);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.ForestGreen;
            this.label2.Location = new System.Drawing.Point(7, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Phiên bản đang sử dụng";
            // 
            // wbMellazaUpdateInfo
            // 
            this.wbMellazaUpdateInfo.AllowNavigation = false;
            this.wbMellazaUpdateInfo.IsWebBrowserContextMenuEnabled = false;
            this.wbMellazaUpdateInfo.Location = new System.Drawing.Point(10418, 38);
            this.wbMellazaUpdateInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbMellazaUpdateInfo.Name = "wbMellazaUpdateInfo";
            this.wbMellazaUpdateInfo.ScrollBarsEnabled = false;
            this.wbMellazaUpdateInfo.Size = new System.Drawing.Size(362, 65);
            this.wbMellazaUpdateInfo.TabIndex = 14;
            this.wbMellazaUpdateInfo.Url = new System.Uri("http://www.updates.example/soft/download/UpdateCes.txt", System.UriKind.Absolute);
            this.wbMellazaUpdateInfo.WebBrowserShortcutsEnabled = false;
            // 
            // FrmThongTinCapNhat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 253);
            this.Controls.Add(this.wbMellazaUpdateInfo);
            this.Controls.Add(this.gbThongTinCapNhat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmThongTinCapNhat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin cập nhật Mellaza";
            this.Load += new System.EventHandler(this.FrmThongTinCapNhat_Load);
            this.gbThongTinCapNhat.ResumeLayout(false);
            this.gbThongTinCapNhat.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
