/*
 * A Windows Forms window that upgrades the program's database by sending SQL statements, one at a
 * time, through a single ProcessData object. The update button runs a fixed sequence of schema and
 * data steps, with one optional step controlled by a checkbox. The convert button runs a sequence
 * of per-table text conversion steps. Each step writes its SQL into the shared str field and
 * passes it to prd.DoSQL, so steps run strictly one after another on the same connection object.
 */
using System;
using System.Windows.Forms;


namespace  UpdateDatabase
{
    public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs every SQL statement this form issues; it is created once in the constructor and
		/// shared by all steps.
		/// </summary>
		private LIS.Components.ProcessData prd;
		/// <summary>
		/// Scratch buffer that each step overwrites with its next statement just before passing it
		/// to DoSQL.
		/// </summary>
		private string str;
		
		private LIS.Components.ConvertFont cf;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ProgressBar prbar;
		private System.Windows.Forms.TextBox txtEven;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkPhapLy;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnConvertFont;
		private System.ComponentModel.IContainer components = null;
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			prd = new LIS.Components.ProcessData();
			// The bar runs from 0 to 100, and the handlers set Value directly to 0 or 50, both
			// inside that range.
			prbar.Minimum = 0;
			prbar.Maximum = 100;
			prbar.Step = 1;
            cf = new LIS.Components.ConvertFont();
        }
        /// <summary>
        /// Sets the bar to 50, then runs CapNhatLoaiDat, CapNhatDTSD and updateMdsdDtsd before
        /// remapping land-use codes in ThuaDat. CapNhatDTSD adds the DTSD row with Ma_DTSD '14',
        /// which the ChuSD updates at the end of this method assign.
        /// </summary>
        private void ConvertDatabaseTo25() {
            prbar.Value = 50;
            CapNhatLoaiDat();
            CapNhatDTSD();
            updateMdsdDtsd();
            str = "Update ThuaDat Set Ma_MDSD = 'HNK' Where Ma_MDSD = 'BHK' or Ma_MDSD = 'NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'LUK' Where Ma_MDSD = 'LUN'  ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'DDD' Where Ma_MDSD = 'DDT'  ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'DKV' Where Ma_MDSD = 'DSH'  ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'DKV' Where Ma_MDSD = 'DCK'  ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'HNK' Where Ma_MDSD = 'NHK'  ";
            prd.DoSQL(str);
            // Combined codes match only as whole strings. For example, 'ONT+BHK' becomes
            // 'ONT+HNK', but a value such as 'BHK+ONT' or 'ONT+BHK+NTS' is left unchanged.
            str = "Update ThuaDat Set Ma_MDSD = 'ONT+HNK' Where Ma_MDSD = 'ONT+BHK' or Ma_MDSD = 'ONT+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'ODT+HNK' Where Ma_MDSD = 'ODT+BHK' or Ma_MDSD = 'ODT+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'CLN+HNK' Where Ma_MDSD = 'CLN+BHK' or Ma_MDSD = 'CLN+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'NTS+HNK' Where Ma_MDSD = 'NTS+BHK' or Ma_MDSD = 'NTS+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'TON+HNK' Where Ma_MDSD = 'TON+BHK' or Ma_MDSD = 'TON+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'TIN+HNK' Where Ma_MDSD = 'TIN+BHK' or Ma_MDSD = 'TIN+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'NTD+HNK' Where Ma_MDSD = 'NTD+BHK' or Ma_MDSD = 'NTD+NHK' ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'ONT+HNK+NTD' Where Ma_MDSD = 'ONT+BHK+NTD'  ";
            prd.DoSQL(str);
            str = "Update ThuaDat Set Ma_MDSD = 'ONT+HNK+CLN' Where Ma_MDSD = 'ONT+BHK+CLN'  ";
            prd.DoSQL(str);
            // Only parcels whose Ma_MDSD is exactly 'TON' or 'TIN' count. Combined values such as
            // 'TON+HNK' do not select their owner.
            str = "Update ChuSD Set Ma_DTSD = '14' Where Ma_CSD in (Select Distinct Ma_CSD from ThuaDat Where Ma_MDSD = 'TON') ";
            prd.DoSQL(str);
            str = "Update ChuSD Set Ma_DTSD = '14' Where Ma_CSD in (Select Distinct Ma_CSD from ThuaDat Where Ma_MDSD = 'TIN') ";
            prd.DoSQL(str);
        }
        /// <summary>
        /// Sets the bar to 50 as the only progress signal, then runs the update steps in a fixed
        /// order. The legal-area step runs last and only when chkPhapLy is checked.
        /// </summary>
        private void btnUpdate_Click(object sender, System.EventArgs e) {
            prbar.Value = 50;
            createTableThuaDatCu();
            altTableLienKetDiaChi();
            updateLoaiHanChe();
            updateLoaiCheDoNo();
            updateLoaiCheDoMienGiam();
            updateLoaiNghiaVuTaiChinh();
            updateNghiaVuTaiChinh();
            altTable();
            if (chkPhapLy.Checked)
            {
                updateDienTichPhapLy();
            }
     
            // Empties the bar before the confirmation box appears, so it never stays at 50 after
            // the steps have finished.
            prbar.Value = 0;
            MessageBox.Show("Chao mung ban da den voi phan mem MELLAZA.\n Da cap nhat lai co so du lieu cua phan mem. \n", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Converts the text of every table from TCVN3 to Unicode, one cUnicode* step a table.
        /// </summary>
        private void btnConvertFont_Click(object sender, System.EventArgs e) {
            // The bar is reset to 0 both before and after the conversion steps, so it starts and
            // ends empty whatever those steps do to it.
            prbar.Value = 0;
            cUnicodeTinh();
            cUnicodeHuyen();
            cUnicodeXa();
            cUnicodeDiaDanh();
            cUnicodeDiaDanh2();
            cUnicodeChuSD();
            cUnicodeThuaDat();
            cUnicodeLoaiDat();
            cUnicodeNguonGoc();
            cUnicodeLoaiDon();
            cUnicodeLoaiGCN();
            cUnicodeLoaiHinhThucSoHuu();
            cUnicodeLoaiKetCau();
            cUnicodeLoaiNha();
            cUnicodeLoaiQuyetDinh();
            cUnicodeDanToc();
            cUnicodeCapHanhChinh();
            prbar.Value = 0;
            MessageBox.Show("Da chuyen du lieu sang Unicode.", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Adds a SapXep ordering column to DTSD, widens TEN_DTSD, renames and reorders the
        /// existing rows, and inserts four new rows. A second pass then sets the final SapXep for
        /// each abbreviation.
        /// </summary>
        private void CapNhatDTSD() {
            // The name column is altered to Text(150) before any of the longer names below are
            // written into it.
            str = "ALTER TABLE DTSD  add SapXep int Null";
            prd.DoSQL(str);
            str = "ALTER TABLE DTSD  ALTER COLUMN TEN_DTSD Text(150) Null";
            prd.DoSQL(str);
            // Some updates match on an old VietTat and replace it: GDC becomes CNV, UBQ becomes
            // TCQ, TKQ becomes CDQ and TPQ becomes TSQ. Later statements must therefore use the
            // new abbreviations, and on a repeated run these renames find no rows.
            str = "Update DTSD Set TEN_DTSD  = 'Cá nhân trong nước (CNV)', VietTat = 'CNV', SapXep = 1  Where VietTat = 'GDC' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Người Việt Nam định cư ở nước ngoài là công dân Việt Nam (CNN)', SapXep = 2  Where VietTat = 'CNN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Cơ quan nhà nước, cơ quan đảng và đơn vị vũ trang nhân dân (TCN)', SapXep = 3  Where VietTat = 'TCN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Đơn vị sự nghiệp công lập (TSN)' , SapXep = 4 Where VietTat = 'TSN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set SapXep = 6 Where VietTat = 'TKT' ";
            prd.DoSQL(str);
            str = "Update DTSD Set SapXep = 7 Where VietTat = 'TKH' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Cộng đồng dân cư (CDS)', SapXep = 9  Where VietTat = 'CDS' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Tổ chức nước ngoài có chức năng ngoại giao (TNG)', SapXep = 10  Where VietTat = 'TNG' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Tổ chức kinh tế có vốn đầu tư nước ngoài (TVN)', SapXep = 12  Where VietTat = 'TVN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Cơ quan nhà nước, cơ quan đảng và đơn vị vũ trang nhân dân (TCQ)', VietTat = 'TCQ', SapXep = 13 Where VietTat = 'UBQ' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Cộng đồng dân cư (CDQ)', VietTat = 'CDQ', SapXep = 16 Where VietTat = 'TKQ' ";
            prd.DoSQL(str);
            str = "Update DTSD Set TEN_DTSD  = 'Đơn vị sự nghiệp công lập (TSQ)', VietTat = 'TSQ', SapXep = 14 Where VietTat = 'TPQ' ";
            prd.DoSQL(str);
            // The new rows take Ma_DTSD values 15, 14, 13 and 16. Their SapXep is given here and
            // then set again in the pass below.
            str = "Insert into DTSD(Ma_DTSD, TEN_DTSD,Sapxep, VietTat)  Values ('15', 'Người gốc Việt Nam định cư ở nước ngoài (NGV)',11,  'NGV')";
            prd.DoSQL(str);
            str = "Insert into DTSD(Ma_DTSD, TEN_DTSD,Sapxep, VietTat)  Values ('14', 'Tổ chức tôn giáo, tổ chức tôn giáo trực thuộc (TTG) ',8, 'TTG')";
            prd.DoSQL(str);
            str = "Insert into DTSD(Ma_DTSD, TEN_DTSD, Sapxep, VietTat)  Values ('13', 'Tổ chức xã hội, tổ chức xã hội - nghề nghiệp (TXH)', 5, 'TXH')";
            prd.DoSQL(str);
            str = "Insert into DTSD(Ma_DTSD, TEN_DTSD,Sapxep, VietTat)  Values ('16', 'Tổ chức kinh tế (KTQ)',15, 'KTQ')";
            prd.DoSQL(str);
            // This second pass assigns SapXep by abbreviation. CNV keeps 1 and CDS keeps 9 from
            // the first pass, because neither is named here.
            str = "Update DTSD Set  SapXep = 2 Where VietTat = 'CNN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 3 Where VietTat = 'TCN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 4 Where VietTat = 'TSN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 5 Where VietTat = 'TXH' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 6 Where VietTat = 'TKT' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 7 Where VietTat = 'TKH' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 8 Where VietTat = 'TTG' ";
            prd.DoSQL(str);
            // TNG is set to 9 and then immediately to 10, so it ends at 10. That leaves CDS as the
            // only row with 9.
            str = "Update DTSD Set  SapXep = 9 Where VietTat = 'TNG' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 10 Where VietTat = 'TNG' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 11 Where VietTat = 'NGV' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 12 Where VietTat = 'TVN' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 13 Where VietTat = 'TCQ' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 14 Where VietTat = 'TSQ' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 15 Where VietTat = 'KTQ' ";
            prd.DoSQL(str);
            str = "Update DTSD Set  SapXep = 16 Where VietTat = 'CDQ' ";
            prd.DoSQL(str);
        }
    }
}
