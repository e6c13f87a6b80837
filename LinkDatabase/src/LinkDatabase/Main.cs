/*
 * A Windows Forms window that repoints the linked tables of a local Access database, opened
 * through DAO COM interfaces, at a database file the user picks. The constructor opens the local
 * database if it exists and fills the text box with the link target read from the first table
 * definition. btnOpen only puts a chosen .mdb path into the text box. btnLink then rewrites and
 * refreshes each linked table's Connect string, closes the database and clears the shared db
 * field, so the next click reopens it.
 */
namespace LinkDatabase
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class Main : Form
    {
        private System.ComponentModel.IContainer components = null;
        private dao.DBEngine dbEngine;
        /// <summary>
        /// Shared by the constructor and ChangeLinkPath, and null after each relink.
        /// </summary>
        private dao.Database db;
        private Button btnLink;
        private TextBox txtPath;
        private Button btnOpen;
        private Label label6;
        private ProgressBar prbar;
        private OpenFileDialog openFileDialog;

        public Main()
        {
            // Must run first, because the lines after it use prbar and txtPath, which it creates.
            this.InitializeComponent();
            this.openFileDialog = new OpenFileDialog();
            this.dbEngine = new dao.DBEngine();
            this.prbar.Minimum = 0;
            // ChangeLinkPath advances the bar one step per table and sets it back to 0 after 50,
            // so a database with 120 tables wraps it twice.
            this.prbar.Maximum = 50;
            this.prbar.Step = 1;
            this.prbar.Visible = false;

            if (File.Exists(Application.StartupPath + @"\Database\Mellaza.mdb"))
            {
                this.db = this.dbEngine.OpenDatabase(Application.StartupPath + @"\Database\Mellaza.mdb", true, false, ";pwd=");
                // Only the first table definition is checked, and a non-empty SourceTableName
                // marks it as linked.
                if (this.db.TableDefs[0].SourceTableName.ToString() != string.Empty)
                {
                    string str = this.db.TableDefs[0].Connect.ToString();
                    // For a Connect value written by ChangeLinkPath, the last '=' comes just
                    // before the DATABASE value, so the text box gets the path. A path that itself
                    // contains '=' is cut after its last '='.
                    int index = str.LastIndexOf("=");
                    str = str.Substring(index + 1);
                    this.txtPath.Text = str;
                }
            }
            // Removes the LIS folder and everything in it, and ignores any failure so the window
            // still opens.
            if (Directory.Exists(Application.StartupPath + @"\LIS"))
            {
                try
                {
                    Directory.Delete(Application.StartupPath + @"\LIS", true);
                }
                catch
                {
                }
            }
        }

        private void ChangeLinkPath()
        {
            // An empty path returns without any message.
            if (this.txtPath.Text == string.Empty)
            {
                return;
            }
            // db is null after an earlier relink or when the file was missing at startup. If the
            // file is still missing, the method returns silently.
            if (this.db == null)
            {
                if (!File.Exists(Application.StartupPath + @"\Database\Mellaza.mdb"))
                {
                    return;
                }
                this.db = this.dbEngine.OpenDatabase(Application.StartupPath + @"\Database\Mellaza.mdb", true, false, ";pwd=");
            }
            this.prbar.Visible = true;
            for (int i = 0; i < this.db.TableDefs.Count; i++)
            {
                dao.TableDef def = this.db.TableDefs[i];
                // Local tables keep their Connect string but still advance the progress bar.
                if (this.db.TableDefs[i].SourceTableName.ToString() != string.Empty)
                {
                    def.Connect = ("MS Access; PWD=;DATABASE=" + this.txtPath.Text);
                    // Applies the new Connect string to the linked table.
                    def.RefreshLink();
                }
                if (this.prbar.Value < 50)
                {
                    this.prbar.Value++;
                }
                else
                {
                    this.prbar.Value = 0;
                }
            }
            MessageBox.Show("                 Đã cập nhật liên kết dữ liệu tới Server \n Chào mừng bạn sử dụng phần mềm MELLAZA chạy trên mạng !", "MELLAZA-NETWORK");
            // Closing and setting db to null forces the next call to reopen the file.
            this.db.Close();
            this.db = null;
            this.prbar.Value = 0;
            this.prbar.Visible = false;
        }

        private void btnLink_Click(object sender, EventArgs e)
        {
            this.ChangeLinkPath();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.openFileDialog.Filter = "Microsoft Access Driver (*.MDB) | *.mdb";
            this.openFileDialog.InitialDirectory = "::{208D2C60-3AEA-1069-A2D7-08002B30309D}"; 
            // Linking does not happen here, only in btnLink_Click.
            if ((this.openFileDialog.ShowDialog() == DialogResult.OK) && ((this.openFileDialog.FileName != null) && this.openFileDialog.CheckFileExists))
            {
                this.txtPath.Text = this.openFileDialog.FileName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires both button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Main));
            this.btnLink = new Button();
            this.txtPath = new TextBox();
            this.btnOpen = new Button();
            this.label6 = new Label();
            this.prbar = new ProgressBar();
            base.SuspendLayout();
            this.btnLink.Location = new Point(0x94, 0xff);
            this.btnLink.Name = "btnLink";
            this.btnLink.Size = new Size(0xfe, 0x17);
            this.btnLink.TabIndex = 0;
            this.btnLink.Text = "Chọn file dữ liệu này để làm việc qua mạng";
            this.btnLink.UseVisualStyleBackColor = true;
            this.btnLink.Click += new EventHandler(this.btnLink_Click);
            this.txtPath.Font = new Font(".VnTime", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPath.ForeColor = Color.Black;
            this.txtPath.Location = new Point(0x15, 0x7e);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new Size(0x17d, 0x16);
            this.txtPath.TabIndex = 0x1f3;
            this.txtPath.TextAlign = HorizontalAlignment.Center;
            this.btnOpen.Location = new Point(0xfb, 0xa8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(0x99, 0x17);
            this.btnOpen.TabIndex = 500;
            this.btnOpen.Text = "Mở file dữ liệu trên Server";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.label6.Font = new Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.RoyalBlue;
            this.label6.Location = new Point(12, 40);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x18f, 0x12);
            this.label6.TabIndex = 0x1f5;
            this.label6.Text = "CÀI ĐẶT PHẦN MỀM CHẠY TRÊN MẠNG LAN";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.prbar.Location = new Point(1, 0x12c);
            this.prbar.Name = "prbar";
            this.prbar.Size = new Size(0x1a3, 0x12);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 0x204;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a7, 320);
            base.Controls.Add(this.prbar);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.btnOpen);
            base.Controls.Add(this.txtPath);
            base.Controls.Add(this.btnLink);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "Main";
            this.BackColor = Color.LemonChiffon;
            this.Text = "MELLAZA";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
