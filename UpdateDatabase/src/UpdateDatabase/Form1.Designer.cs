namespace UpdateDatabase
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtEven = new System.Windows.Forms.TextBox();
            this.chkPhapLy = new System.Windows.Forms.CheckBox();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnConvertFont = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(88, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(380, 64);
            this.label6.TabIndex = 1;
            this.label6.Text = "CẬP NHẬT CƠ SỞ DỮ LIỆU MELLAZA";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEven);
            this.groupBox1.Controls.Add(this.chkPhapLy);
            this.groupBox1.Controls.Add(this.prbar);
            this.groupBox1.Location = new System.Drawing.Point(12, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 150);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Database\\qlrdvn.mdb";
            // 
            // txtEven
            // 
            this.txtEven.Location = new System.Drawing.Point(12, 22);
            this.txtEven.Multiline = true;
            this.txtEven.Name = "txtEven";
            this.txtEven.ReadOnly = true;
            this.txtEven.Size = new System.Drawing.Size(432, 60);
            this.txtEven.TabIndex = 0;
            // 
            // chkPhapLy
            // 
            this.chkPhapLy.Location = new System.Drawing.Point(12, 88);
            this.chkPhapLy.Name = "chkPhapLy";
            this.chkPhapLy.Size = new System.Drawing.Size(432, 24);
            this.chkPhapLy.TabIndex = 1;
            this.chkPhapLy.Text = "Cập nhật diện tích pháp lý";
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(12, 118);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(432, 20);
            this.prbar.TabIndex = 2;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(12, 244);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(140, 30);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "Cập nhật";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnConvertFont
            // 
            this.btnConvertFont.Location = new System.Drawing.Point(170, 244);
            this.btnConvertFont.Name = "btnConvertFont";
            this.btnConvertFont.Size = new System.Drawing.Size(140, 30);
            this.btnConvertFont.TabIndex = 4;
            this.btnConvertFont.Text = "Chuyển TCVN3 → Unicode";
            this.btnConvertFont.Click += new System.EventHandler(this.btnConvertFont_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(328, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 30);
            this.button1.TabIndex = 5;
            this.button1.Text = "Thoát";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(480, 286);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnConvertFont);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UpdateDatabase";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
