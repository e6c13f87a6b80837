/*
 * Builds a MucDichSuDung table in the database from the parcel tables, then provides helpers that
 * look up certificate type names and turn land-type codes and term values into note text, plus
 * form handlers for opening the exported workbook and choosing a template. Exports_MucDichSuDung
 * calls Drop_MucDichSuDung first, because SELECT INTO creates its target table and cannot run
 * while that table exists. Queries go through the shared dataAccess object, and
 * GetLoaiGiayChungNhan and GetGhiChu both store their working text in the parcelId field, so that
 * field holds whatever the last of these calls wrote.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.IO;

using System.Data.OleDb;

using LIS.Components;


namespace LIS 
{
    public partial class frmViLisExcel : Form 
	{
		void Drop_MucDichSuDung()
		{
			// Every exception is swallowed, so a drop that fails (for example, when the table does
			// not exist yet) still lets the export continue.
			try
			{
				string SQLDrop;
				SQLDrop = "Drop Table MucDichSuDung";
				bool a = dataAccess.DoSQL(SQLDrop);
			}
			catch
			{
			}
		}	
		void Exports_MucDichSuDung()
		{
			Drop_MucDichSuDung();
			string SQL1 ;
			// The union's three branches split each parcel of an owner into rows by purpose. The
			// first branch takes the first purpose slot (LEFT 3, LEFT 1) with area DienTichTho.
			// The second takes the last slot (RIGHT 3, RIGHT 1). The third takes the middle slot
			// (MID 5,3 and MID 3,1) with area DienTich2.
			SQL1 = "Select *  into MucDichSuDung   From (";
			SQL1 += "  select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua  ";
			SQL1 += "  , DienTichTho  as DienTich, Ma_LD as MaLoaiDat, left(Ma_MDSD,3)  as MucDichSuDung,  left(MDSDKiemKe,3) as  MucDichSuDungGCN, ";
            // When HanSuDungDatO is null, the term column gets a fixed literal instead.
            SQL1 += "  left(MDSDQuyHoach,3)  as MucDichSuDungQuyHoach, MDSDDatO as MucDichSuDungChiTiet, IIF(HanSuDungDatO is not null ,b.HanSuDungDatO, 'L©u dµi' ) AS HanSuDung, ";
            SQL1 += "   NguonGocDatO as NguonGoc  ";
            SQL1 += " , left(MucDichChinh,1) as MucDichChinh ";
            SQL1 += " , left(SuDungChung,1) as SuDungChung ";
            SQL1 += "    From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
			// The first branch is emitted only when DienTichTho is nonzero and not null.
			SQL1 += "     and DienTichTho <> 0 and  DienTichTho is not null ";
			// UNION, not UNION ALL, so identical rows produced by different branches collapse into
			// one.
			SQL1 += "  union  ";
			SQL1 += "   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua ";
			// The second branch gets the remaining area by subtracting whichever of DienTichTho
			// and DienTich2 are set. Example: DIEN_TICH 300, DienTichTho 200 and DienTich2 null
			// give 100. If both are 0 or null, it keeps the whole 300. This branch has no area
			// filter.
			SQL1 += "  , IIF(DienTichTho <>0 and DienTichTho is not null, IIF(DienTich2 <>0 and DienTich2 is not null, DIEN_TICH - DienTichTho - DienTich2,  DIEN_TICH - DienTichTho) ,  IIF(DienTich2 <>0 and DienTich2 is not null, DIEN_TICH - DienTich2, DIEN_TICH))  as DienTich, Ma_LD as MaLoaiDat, left(right(Ma_MDSD,3),3) as MucDichSuDung, left(right(MDSDKiemKe,3),3) as  MucDichSuDungGCN, ";
            SQL1 += "  left(right(MDSDQuyHoach,3),3) as MucDichSuDungQuyHoach, MDSDChiTiet as MucDichSuDungChiTiet, HanSuDung,  NguonGocTat as NguonGoc    ";
            SQL1 += " , left(right(MucDichChinh,1),1) as MucDichChinh ";
            SQL1 += " , left(right(SuDungChung,1),1) as SuDungChung ";
            SQL1 += "   From  CHUSD   a, THUADAT b      Where  a.Ma_CSD = b.Ma_CSD ";
            SQL1 += "  union  ";
            SQL1 += "   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua  ";
			// For a slot string such as "AAA+BBB+CCC", MID(...,5,3) returns "BBB", the characters
			// at positions 5 to 7.
			SQL1 += "  , DienTich2  as DienTich, Ma_LD as MaLoaiDat, MID(Ma_MDSD,5,3)  as MucDichSuDung,  MID(MDSDKiemKe,5,3) as  MucDichSuDungGCN, ";
            SQL1 += "  MID(MDSDQuyHoach,5,3)  as MucDichSuDungQuyHoach, MDSDChiTiet2 as MucDichSuDungChiTiet, HanSuDung2, NguonGocTat2 as NguonGoc ";
            SQL1 += " , MID(MucDichChinh,3,1) as MucDichChinh ";
            SQL1 += " , MID(SuDungChung,3,1) as SuDungChung ";
            SQL1 += "   From  CHUSD   a, THUADAT b      Where  a.Ma_CSD = b.Ma_CSD ";
            // The third branch is emitted only when DienTich2 is nonzero and not null.
            SQL1 += "      and DienTich2 <>0  and DienTich2 is not null ";
			SQL1 += " )";
			
			bool a = dataAccess.DoSQL(SQL1);
		}
 		/// <summary>
 		/// Returns a fixed default name unless LoaiGiayCN holds a row for this code with a
 		/// non-empty TenLoaiGCN.
 		/// </summary>
 		string GetLoaiGiayChungNhan(string MSLoaiGiay)
        {
            string kq = "Giấy chứng nhận quyền sử dụng đất, quyền sở hữu nhà và tài sản gắn liền với đất theo Nghị định 88/2009/NĐ-CP";
            // Single quotes in the code are doubled so the value stays inside the SQL string
            // literal.
            parcelId = "select TenLoaiGCN From LoaiGiayCN Where MSLoaiGCN = '" + MSLoaiGiay.Trim().Replace("'", "''") + "'";
            dataAccess.ConnectDB(parcelId);
            if (dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable tbl = dataAccess.oDataSet.Tables[0];
                // With no matching row, Rows[0] throws and the catch keeps the default.
                try
                {
                    if (tbl.Rows[0]["TenLoaiGCN"].ToString() != "")
                        kq = tbl.Rows[0]["TenLoaiGCN"].ToString();
                }
                catch
                {
                }
            }
            return kq;
        }
		
        /// <summary>
        /// Only values longer than 5 characters that contain a dash change: the text from the last dash onward is
        /// replaced by "CTT". For example, "ABC-XY" becomes "ABCCTT".
        /// </summary>
        string Format_Date(string MaLoaiDat)
		{
			string str = MaLoaiDat;
			// Values of length 5 or less are returned unchanged even if they contain a dash.
			// Example: "OD-T1" has length 5 and stays as it is.
			if (MaLoaiDat.Length > 5 && MaLoaiDat.LastIndexOf("-") >= 0)
			{
				int i = MaLoaiDat.LastIndexOf("-");
				string str3 = MaLoaiDat.Substring(i+1);
				str = MaLoaiDat.Substring(0,i) + "CTT" ;
				
			}
			return str;
		}
		private void btnIn_Click(object sender, EventArgs e)
		{
            // The workbook path is StartupPath\strMaXa\strMaXa + "ViLis.xls". For strMaXa "123"
            // that is StartupPath\123\123ViLis.xls.
            if (File.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "ViLis.xls"))
            {
               // Process.Start opens the file with whatever program the system associates with
               // .xls.
               Process opf = System.Diagnostics.Process.Start(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "ViLis.xls");
            }
            else
            {
                
                // When the file is missing, only a message box with GlobalDefining.messCaption as
                // its caption is shown.
                DialogResult Hoi1 = MessageBox.Show("Vui lòng chuyển dữ liệu ra file Excel Vilis !",GlobalDefining.messCaption);   
            }
            
		}
        /// <summary>
        /// The result depends on the length of strMaLoaiDat. Codes shorter than 5 characters build
        /// the note from DenNam alone. Longer codes must match one of the combined codes exactly.
        /// </summary>
        string GetGhiChu(string strMaLoaiDat, string DenNam)
        {
            parcelId = "";

            if (strMaLoaiDat.Length < 5)
            {
                // If DenNam already contains one of these markers, it is used verbatim.
                if (DenNam.Contains("n¨m") || DenNam.Contains("L©u") || DenNam.Contains("l©u"))
                {
                    parcelId = DenNam;
                }
                else
                {
                    // Otherwise a fixed prefix is added, and an empty DenNam gives an empty note.
                    // Example: "ONT" with DenNam "2030" gives prefix + "2030".
                    if (DenNam != "")
                    {
                        parcelId = "§Õn " + DenNam;
                    }

                }
            }
            else
            {
                // Each combined code maps to a fixed text with DenNam appended. A long code not
                // listed here, such as "ONT*BHK*LUC*", leaves the note empty.
                switch (strMaLoaiDat)
                {
                    case "ONT*LUC*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt chuyªn trång lóa n\u00ADíc ®Õn:" + DenNam;
                        break;
                    case "ONT*LUK*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt trång lóa n\u00ADíc cßn l¹i ®Õn:" + DenNam;
                        break;
                    case "ONT*NHK*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt n\u00AD¬ng rÉy trång c©y hµng n¨m kh¸c ®Õn:" + DenNam;
                        break;
                    case "ONT*BHK*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt b»ng trång c©y hµng n¨m kh¸c ®Õn:" + DenNam;
                        break;
                    case "ONT*TSN*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt nu«i trång thuû s¶n n\u00ADíc ngät ®Õn:" + DenNam;
                        break;
                    case "ONT*TSL*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt nu«i trång thuû s¶n n\u00ADíc lî, mÆn ®Õn:" + DenNam;
                        break;
                    case "ONT*LNC*":
                        parcelId = "§Êt ë n«ng th«n: L©u dµi; §Êt trång c©y l©u n¨m ®Õn:" + DenNam;
                        break;
                    case "ONT*LNK*":
                        parcelId = "§Êt ë n«ng th«n: L©u dµi; §Êt trång c©y l©u n¨m ®Õn:" + DenNam;
                        break;
                    case "ONT*LNQ*":
                        parcelId = "§Êt ë t¹i n«ng th«n: L©u dµi; §Êt trång c©y ¨n qu¶ l©u n¨m ®Õn:" + DenNam;
                        break;
                    case "ODT*LUC*":
                        parcelId = "§Êt ë t¹i ®« thÞ : L©u dµi; §Êt chuyªn trång lóa n\u00ADíc ®Õn:" + DenNam;
                        break;
                    case "ODT*LUK*":
                        parcelId = "§Êt ë t¹i ®« thÞ : L©u dµi; §Êt trång lóa n\u00ADíc cßn l¹i ®Õn:" + DenNam;
                        break;
                    case "ODT*BHK*":
                        parcelId = "§Êt ë t¹i ®« thÞ : L©u dµi; §Êt b»ng trång c©y hµng n¨m kh¸c ®Õn:" + DenNam;
                        break;
                    case "ODT*LNC*":
                        parcelId = "§Êt ë t¹i ®« thÞ : L©u dµi; §Êt trång c©y l©u n¨m ®Õn:" + DenNam;
                        break;
                    case "ODT*LNK*":
                        parcelId = "§Êt ë t¹i ®« thÞ : L©u dµi; §Êt trång c©y l©u n¨m ®Õn:" + DenNam;
                        break;
                    case "ODT*LNQ*":
                        parcelId = "§Êt ë t¹i ®« thÞ : L©u dµi; §Êt trång c©y ¨n qu¶ l©u n¨m ®Õn:" + DenNam;
                        break;
                    default:
                        break;
                }
            }
            // All literals in this method are passed through textConverter.ConvertToUnicode before
            // returning, including text taken from DenNam.
            parcelId = textConverter.ConvertToUnicode(parcelId);
            return parcelId;
        }
        private void chkLaxk_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking a box clears the others. Unchecking changes nothing, so all template
            // boxes can end up unchecked.
            if (chkMau1.Checked)
            {
                chkMau2.Checked = false;
                chkMau3.Checked = false;
            }
        }

        /// <summary>
        /// Choosing chkMau2 (template 2) also forces the no-split option.
        /// </summary>
        private void chkXskx_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMau2.Checked)
            {
                chkMau1.Checked = false;
                chkMau3.Checked = false;
                chkMau32.Checked = false;
                optKhongTachHang.Checked = true ; 
            }
        }

        private void chkLaDk_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMau3.Checked)
            {
                chkMau1.Checked = false;
                chkMau2.Checked = false;
                chkMau32.Checked = false;
            }
        }

        private void chkLxkVN_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMau32.Checked)
            {
                chkMau1.Checked = false;
                chkMau2.Checked = false;
                chkMau3.Checked = false;
            }
        }

        /// <summary>
        /// Releases the designer-created components container only on an explicit dispose, not when
        /// called from a finalizer, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
