/*
 * Lets a user pick a province and one of its districts, then deletes that district's
 * land-registration and scanned-record data. The constructor binds the province combo. A province
 * change runs loadHuyen, which fills the district list and selects its first row. The list's
 * selection handler stores the district id in strHuyenID, and viewHuyen refines it. The delete
 * button reads strHuyenID and runs DeleteThuocTinh, then DeleteHoSoQuet, each issuing a series of
 * SQL statements through the one shared ProcessData. Each statement deletes child rows before the
 * rows they depend on.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using LIS.Components;
using LIS.Properties;

namespace LIS
{
    public class frmDelete : Form
    {

        /// <summary>
        /// One ProcessData serves every query on the form; each lookup reads its result from
        /// oDataSet.Tables[0] right after ConnectDB.
        /// </summary>
        private ProcessData prd;
        private Library d;		
        private String str;
        private DataTable t;
        private Label lblTieuDe;
        private Panel panel2;
        private GroupBox groupBox1;
        private ListView lvwHuyen;
        private MyXPButton btnDelete;
        private ComboBox cboTinh;
        private Label label5;
        private Panel panel1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private String strSQL = "";
        private string strMaHuyen ="";
        private string strMaTinh ="";
        /// <summary>
        /// District id that both delete methods target; the list selection handler, viewHuyen and
        /// loadHuyen's empty-list path set it.
        /// </summary>
        private string strHuyenID = "";

        private TextBox txtMaHuyen;
        private Label label2;
        private ProgressBar prbar;
        private System.ComponentModel.IContainer components = null;
        private TextBox txtTenHuyen;
        private Label label72;

        public frmDelete()
        {
            InitializeComponent();
            prd = new ProcessData();
            d = new Library();

            // Takes the district and province of the first active commune row as the starting
            // choice; with no rows, strMaTinh stays empty and the province combo keeps whatever
            // the binding selected.
            str = "Select a.*, b.TinhID From Xa a, Huyen b Where  a.HuyenID = b.HuyenID and a.TrangThai = 1 ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    strMaHuyen = t.Rows[0]["HuyenID"].ToString();
                    strMaTinh = t.Rows[0]["TinhID"].ToString();
                    strHuyenID = strMaHuyen;
                }
            }

            str = "Select * From Tinh ";
            prd.ConnectDB(str);
            cboTinh.DataSource = prd.oDataSet.Tables[0];
            if (strMaTinh != "")
            {
                // Moving the combo to this province raises SelectedIndexChanged, so loadHuyen
                // fills the district list for it.
                cboTinh.SelectedValue = strMaTinh;
            }
        }
        /// <summary>
        /// DeleteHoSoQuet runs whether or not DeleteThuocTinh managed its first delete, and both
        /// read the same strHuyenID, so the district must be chosen before clicking.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteThuocTinh();
            DeleteHoSoQuet();
            // Clears the per-commune progress that DeleteHoSoQuet left on the bar.
            prbar.Value = 0;
           
            MessageBox.Show("Đã xóa thông tin Hồ sơ quét " + txtTenHuyen.Text,GlobalDefining.messCaption,MessageBoxButtons.OK,MessageBoxIcon.Information);
        }
        /// <summary>
        /// For each commune of the district, drops its per-commune table and deletes its
        /// scanned-record rows; the bar advances once per commune.
        /// </summary>
        private void DeleteHoSoQuet()
        {
            // Doubling single quotes keeps the id inside the SQL literal, e.g. O'Ha becomes
            // 'O''Ha'.
            string query = "Select XaID, MaXa from Xa Where HuyenID = '" + strHuyenID.Replace("'", "''") + "'";
            prd.ConnectDB(query);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    foreach (DataRow r in t.Rows)
                    {
                        string strmaxa = r["MaXa"].ToString();
                        string strMaXaLiteral = "'" + strmaxa.Replace("'", "''") + "'";
                        string strXaIDLiteral = "'" + r["XaID"].ToString().Replace("'", "''") + "'";

                        // Inside a bracketed identifier a closing bracket is written as two, so
                        // the commune code stays one table name.
                        str = "Drop Table [Paper" + strmaxa.Replace("]", "]]") + "]";
                        prd.DoSQL(str);

                        // Runs before the HoSoQuet delete because its subquery finds the record
                        // ids through HoSoQuet.
                        str = "Delete from ThongTinHoSoQuet Where HoSoQuetID in ";
                        str = str + " ( Select Distinct HoSoQuetID from HoSoQuet Where XaID = " + strXaIDLiteral;
                        str = str + " ) ";
                        prd.DoSQL(str);

                        str = "Delete from HoSoQuet  Where XaID = " + strXaIDLiteral;
                        prd.DoSQL(str);

                        // Removes lists no longer referenced by any HoSoQuet row in the whole
                        // table, not just this district; it repeats for every commune.
                        str = "Delete from DanhSachHoSoQuet Where danhSachHoSoQuetId not in   ";
                        str = str + " ( Select Distinct danhSachHoSoQuetId from HoSoQuet ) ";
                        prd.DoSQL(str);

                        // The bar's default maximum is 100, so it wraps: 150 communes fill it to
                        // 100, reset it to 0 on the 101st, and end at 49.
                        if (prbar.Value < 100)
                        {
                            prbar.Value ++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                }
            }
          }
        /// <summary>
        /// Deletes the district's registrations, certificates, parcel usage data, parcels and
        /// people. Dependent tables come before the tables their subqueries read, so ids are still
        /// findable when each statement runs.
        /// </summary>
        private void DeleteThuocTinh()
        {
            // This local shadows the field and holds the quote-escaped id reused by every
            // statement below.
            string strHuyenID = this.strHuyenID.Replace("'", "''");
            strSQL = "Delete from DangKyThua  Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ";
            strSQL = strSQL + " and ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
            // Only this first statement's result decides whether the rest run; later DoSQL results
            // are not checked.
            bool result = prd.DoSQL(strSQL);
            if (result)
            {
                strSQL = "Delete from GiayChungNhanSauBienDong Where GiayChungNhanID in ";
                strSQL = strSQL + " (Select Distinct GiayChungNhanID from GiayChungNhan ";
                strSQL = strSQL + " Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ) ";
                prd.DoSQL(strSQL);
                strSQL = "Delete from GiayChungNhanTruocBienDong Where GiayChungNhanID in ";
                strSQL = strSQL + " (Select Distinct GiayChungNhanID from GiayChungNhan ";
                strSQL = strSQL + " Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ) ";
                prd.DoSQL(strSQL);
                strSQL = "Delete from GhiChuGiayChungNhan Where GiayChungNhanID in ";
                strSQL = strSQL + " (Select Distinct GiayChungNhanID from GiayChungNhan ";
                strSQL = strSQL + " Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ) ";
                prd.DoSQL(strSQL);
                strSQL = "Delete from NguoiPhapLy Where GiayChungNhanID in ";
                strSQL = strSQL + " (Select Distinct GiayChungNhanID from GiayChungNhan ";
                strSQL = strSQL + " Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ) ";
                prd.DoSQL(strSQL);
                strSQL = "Delete from GiayChungNhan ";
                strSQL = strSQL + " Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ";
                // GiayChungNhan goes only after the four tables keyed by its ids, whose subqueries
                // select from it.
                prd.DoSQL(strSQL);

                // Deletes book entries no certificate in the whole table still uses, across all
                // districts.
                strSQL = "Delete from SoVaoSoGiayChungNhan Where soVaoSoGiayChungNhanId not in ";
                strSQL = strSQL + " (Select Distinct soVaoSoGiayChungNhanId from GiayChungNhan )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from soHieuGiayChungNhan Where soHieuGiayChungNhanId not in ";
                strSQL = strSQL + " (Select Distinct soHieuGiayChungNhanId from GiayChungNhan )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from NguonGocGiaoDat Where ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )"; 
                prd.DoSQL(strSQL);
                strSQL = "Delete from DaMucDichSuDungPhapLy Where DaMucDichSuDungID in ";
                strSQL = strSQL + " (Select Distinct DaMucDichSuDungID from DaMucDichSuDung Where ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                strSQL = strSQL + "  )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from daMucDichSuDungSauBienDong Where DaMucDichSuDungID in ";
                strSQL = strSQL + " (Select Distinct DaMucDichSuDungID from DaMucDichSuDung Where ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where  XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                strSQL = strSQL + "  )";
                prd.DoSQL(strSQL);


                strSQL = "Delete from DaMucDichSuDungTruocBienDong Where DaMucDichSuDungID in ";
                strSQL = strSQL + " (Select Distinct DaMucDichSuDungID from DaMucDichSuDung Where  ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
 
                strSQL = strSQL + "  )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from GhiChuDaMucDichSuDung Where DaMucDichSuDungID in ";
                strSQL = strSQL + " (Select Distinct DaMucDichSuDungID from DaMucDichSuDung Where  ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where  XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                
                strSQL = strSQL + "  )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from DaMucDichSuDung Where ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where  XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                strSQL = strSQL + "  ";
                prd.DoSQL(strSQL);
                strSQL = "Update DaMucDichSuDung set TrangThai = 0 Where ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from lienKetDiaChi  Where ";
                strSQL = strSQL + " ThuaDatID in (Select Distinct ThuaDatID from ThuaDat Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                prd.DoSQL(strSQL);
               
                // Parcels go after every table whose subquery selects ThuaDatID from ThuaDat.
                strSQL = "Delete from THUADAT Where  XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) ";
                prd.DoSQL(strSQL);

                strSQL = "Delete from ThongTinBoSung Where ";
                strSQL = strSQL + " NguoiID in (Select Distinct NguoiID from Nguoi Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from NguoiDonDangKy Where ";
                strSQL = strSQL + " NguoiID in (Select Distinct NguoiID from Nguoi Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                prd.DoSQL(strSQL);

                strSQL = "Delete from NguoiPhapLy Where ";
                strSQL = strSQL + " NguoiID in (Select Distinct NguoiID from Nguoi Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                prd.DoSQL(strSQL);

                // Only applications whose representative is one of the district's people and whose
                // commune is in the district.
                strSQL = "Delete from DonDangKy Where daiDienKhaiTrinhId  ";
                strSQL = strSQL + " in (Select Distinct NguoiID from Nguoi Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' ) )";
                strSQL = strSQL + "  and XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' )";
                prd.DoSQL(strSQL);

                
                // People go last because the four statements above find NguoiID through this
                // table.
                strSQL = "Delete from Nguoi Where XaID in (Select Distinct XaID from Xa Where HuyenID = '" + strHuyenID + "' )";
                prd.DoSQL(strSQL);

                MessageBox.Show("Đã xoá dữ liệu  này!", GlobalDefining.messCaption);
            }
            else
            {
                MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
            }
        }
        private void loadHuyen()
        {

            // The province id comes from the combo's ValueMember, TinhID.
            str = "Select HuyenID, MaHuyen,  TenHuyen From Huyen Where TinhID = '" + cboTinh.SelectedValue.ToString().Replace("'", "''") + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                lvwHuyen.Items.Clear();
                // The list's first column holds HuyenID, which the selection handler reads back as
                // the district id.
                Data.ListViewLoader d = new Data.ListViewLoader();
                d.FillListView(lvwHuyen, prd.oDataSet.Tables[0]);
                // Indexing an empty list throws. The catch clears the selected district, so a
                // province with no districts leaves no district selected.
                try
                {
                    lvwHuyen.Items[0].Selected = true;
                }
                catch
                {
                    strMaHuyen = "";
                    strHuyenID = "";
                    txtMaHuyen.Text = "";
                    txtTenHuyen.Text = "";
                }
            }
           
        }
        private void cboTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadHuyen();
        }
        /// <summary>
        /// Selecting a row runs this handler and changes the target district.
        /// </summary>
        private void lvwHuyen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwHuyen.SelectedItems.Count > 0)
            {
                
                // Column 0 of the row is the district id, columns 1 and 2 are code and name.
                strMaHuyen = lvwHuyen.Items[lvwHuyen.SelectedIndices[0]].Text;
                txtMaHuyen.Text = lvwHuyen.Items[lvwHuyen.SelectedIndices[0]].SubItems[1].Text;
                txtTenHuyen.Text = lvwHuyen.Items[lvwHuyen.SelectedIndices[0]].SubItems[2].Text;
                strHuyenID = strMaHuyen;
                // Re-reads the district by id; when found, its database code and name replace the
                // list's subitem values.
                viewHuyen(strMaHuyen);

            }
        }
        /// <summary>
        /// If no Huyen row matches mh, strHuyenID and the text boxes keep the values set from the
        /// list.
        /// </summary>
        private void viewHuyen(string mh)
        {
            str = "Select * From Huyen Where HuyenID = '" + mh.Replace("'", "''")  + "'";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = prd.oDataSet.Tables[0];
                if (tbl.Rows.Count > 0)
                {
                    DataRow r = tbl.Rows[0];
                    strHuyenID = r["HuyenID"].ToString();
                    txtMaHuyen.Text = r["MaHuyen"].ToString();
                    txtTenHuyen.Text = r["TenHuyen"].ToString();
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTenHuyen = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.txtMaHuyen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDelete = new LIS.Components.MyXPButton();
            this.cboTinh = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvwHuyen = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(2, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(540, 38);
            this.lblTieuDe.TabIndex = 506;
            this.lblTieuDe.Text = "XÓA DỮ LIỆU";
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(3, 360);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(539, 8);
            this.panel2.TabIndex = 510;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTenHuyen);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.prbar);
            this.groupBox1.Controls.Add(this.txtMaHuyen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.cboTinh);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(259, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 306);
            this.groupBox1.TabIndex = 508;
            this.groupBox1.TabStop = false;
            // 
            // txtTenHuyen
            // 
            this.txtTenHuyen.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenHuyen.ForeColor = System.Drawing.Color.Black;
            this.txtTenHuyen.Location = new System.Drawing.Point(111, 72);
            this.txtTenHuyen.Name = "txtTenHuyen";
            this.txtTenHuyen.Size = new System.Drawing.Size(155, 22);
            this.txtTenHuyen.TabIndex = 548;
            // 
            // label72
            // 
            this.label72.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(13, 76);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(102, 23);
            this.label72.TabIndex = 549;
            this.label72.Text = "Tên cấp huyện ";
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(-1, 299);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(277, 7);
            this.prbar.TabIndex = 547;
            // 
            // txtMaHuyen
            // 
            this.txtMaHuyen.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaHuyen.ForeColor = System.Drawing.Color.Black;
            this.txtMaHuyen.Location = new System.Drawing.Point(112, 131);
            this.txtMaHuyen.Name = "txtMaHuyen";
            this.txtMaHuyen.Size = new System.Drawing.Size(152, 22);
            this.txtMaHuyen.TabIndex = 520;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(70, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 23);
            this.label2.TabIndex = 519;
            this.label2.Text = "Mã số ";
            // 
            // btnDelete
            // 
            this.btnDelete.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDelete.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnDelete.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(113, 234);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(155, 26);
            this.btnDelete.TabIndex = 516;
            this.btnDelete.Text = "Xóa dữ liệu";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cboTinh
            // 
            this.cboTinh.DisplayMember = "tenTinh";
            this.cboTinh.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTinh.Location = new System.Drawing.Point(112, 18);
            this.cboTinh.Name = "cboTinh";
            this.cboTinh.Size = new System.Drawing.Size(152, 23);
            this.cboTinh.TabIndex = 2;
            this.cboTinh.ValueMember = "TinhID";
            this.cboTinh.SelectedIndexChanged += new System.EventHandler(this.cboTinh_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 23);
            this.label5.TabIndex = 515;
            this.label5.Text = "Tỉnh (thành phố)";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(2, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 6);
            this.panel1.TabIndex = 507;
            // 
            // lvwHuyen
            // 
            this.lvwHuyen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvwHuyen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwHuyen.FullRowSelect = true;
            this.lvwHuyen.GridLines = true;
            this.lvwHuyen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwHuyen.HideSelection = false;
            this.lvwHuyen.HoverSelection = false;
            this.lvwHuyen.Location = new System.Drawing.Point(9, 57);
            this.lvwHuyen.MultiSelect = false;
            this.lvwHuyen.Name = "lvwHuyen";
            this.lvwHuyen.Size = new System.Drawing.Size(244, 299);
            this.lvwHuyen.TabIndex = 511;
            this.lvwHuyen.UseCompatibleStateImageBehavior = false;
            this.lvwHuyen.View = System.Windows.Forms.View.Details;
            this.lvwHuyen.SelectedIndexChanged += new System.EventHandler(this.lvwHuyen_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 55;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 35;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 135;
            // 
            // frmDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 368);
            this.Controls.Add(this.lvwHuyen);
            this.Controls.Add(this.lblTieuDe);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmDelete";
            this.Text = "Xóa dữ liệu";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
