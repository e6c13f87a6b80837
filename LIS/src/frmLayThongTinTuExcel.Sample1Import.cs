/*
 * Imports land-registration rows from the previewed Excel data into the database. ImportSample1
 * reads excelTable by fixed column indices. For each row after the first whose columns 1 and 2 are
 * filled, it builds literal INSERT statements for CHUSD, ThuaDat and DangKy, and adds one HopThua
 * row per '+'-separated piece of column 5. When chkUnicode is checked, text cells first pass
 * through fontConverter.Mahoa_TCVN3_to_UNICODE. The SQL is assembled in the shared fields
 * pendingSql and currentSql and run through dataProcessor; afterwards Dia_Danh is rebuilt from the
 * distinct Dia_DanhO values, LinkOwnersToParcels is called and HanSuDung is set for ONT and ODT
 * parcels.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LIS
{
	public partial class frmLayThongTinTuExcel : System.Windows.Forms.Form
	{
	/// <summary>
	/// Needs excelTable to hold at least 85 columns, because cells are read by index up to 84; with
	/// fewer, the DataRow indexer throws IndexOutOfRangeException when a row reaches a missing
	/// index. Sheet cells are matched to database fields purely by these positions, so the sheet's
	/// column order is part of the contract. The owner, parcel and registration rows built from one
	/// sheet row all carry soCSD as the owner key, and its HopThua rows carry the same sheet's
	/// column 1 and 2 values.
	/// </summary>
	private void ImportSample1()
	{
		// Only the grid's binding is checked here, while the rows read below come from excelTable.
		// Without a binding nothing is written and the else branch asks the user to choose and
		// preview the file first.
		if (dgvExcel.DataSource != null)
		{
			prbar.Visible = true;

			string StrTenChu = null;
			string StrHoChu = null;
			// Seeded from maxId, but the TryParse at the start of each row overwrites it; a
			// non-numeric column 0 leaves it at 0, because TryParse sets its out value to 0 on
			// failure.
			long soCSD = 0;
			// Holds the spouse ID number parsed from column 31; it is reset to 0 before each
			// parse.
			long StrSoGiayTo1 = 0;
			bool isNumber = false;
			// Counts every table row, imported or not, and serves only to skip the row at index 0.
			long i = 0;
			soCSD = maxId;

			// Cập nhật bảng chủ sử dụng
			pendingSql = "SELECT * From CHUSD Where Ma_CSD = '-1' and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";

			// The SELECT looks for the placeholder owner with Ma_CSD '-1' under the current
			// strMaXa; ConnectDB leaves its result in dataProcessor.oDataSet, which the next line
			// reads.
			dataProcessor.ConnectDB(pendingSql);
			// The placeholder is inserted only when missing, so running the import again for the
			// same strMaXa does not add a second one.
			if (dataProcessor.oDataSet.Tables[0].Rows.Count < 1)
			{
				// The placeholder carries Ma_CSD '-1' and Ma_DTSD '1'; its name fields are fixed
				// literals.
				pendingSql = "Insert into CHUSD(Ma_Xa, MSCSDSH, HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + LIS.Components.GlobalDefining.strMaXa + "','SD' , '..Thïng r¸c','..','-1','1') ";
				dataProcessor.DoSQL(pendingSql);
			}
			dataProcessor.CloseDB();

			// Thực hiện việc lưu vào database.
			int SoCotExcel = excelTable.Columns.Count;

			// Rows are handled in table order, and every insert for one row is built and executed
			// before the next row is read.
			foreach (DataRow rowExcel in excelTable.Rows)
			{
				// Row 0 is never imported, whatever it holds; only rows from index 1 on go through
				// the parsing below.
				if (i > 0)
				{
					// xu ly Ho & Ten chu.
					string StrHoTenChu = rowExcel[16].ToString();

					// Splitting on a single space keeps empty tokens where spaces repeat, e.g. "A
					// B" gives ["A", "", "B"]; such tokens add extra spaces to StrHoChu, of which
					// only the outer ones are trimmed when the value is written.
					char[] delimiters2 = new char[] {
						' '
					};
					string[] Ho_Ten = new string[0];
					Ho_Ten = StrHoTenChu.Split(delimiters2);

					StrHoChu = "";
					StrTenChu = "";

					// Every token but the last joins the surname, each prefixed with a space: "A B
					// C" gives StrHoChu " A B" and StrTenChu "C". A one-word cell leaves StrHoChu
					// empty.
					for (int j = 0; j <= Ho_Ten.Length - 1 - 1; j++)
					{
						StrHoChu = StrHoChu + " " + Ho_Ten[j].ToString().Trim();
					}

					// The last token is the given name. Split always returns at least one element,
					// so an empty cell gives StrTenChu "" and StrHoChu "" rather than an index
					// error.
					StrTenChu = Ho_Ten[Ho_Ten.Length - 1].ToString().Trim();

					// Cat chuoi den do dai cho phep.
					if (! (StrHoChu.Length < 50))
						StrHoChu = StrHoChu.Substring(0, 48);
					// Just above, a surname of 50 or more characters (leading space included) is
					// cut to its first 48; here a given name of 10 or more is cut to its first 9,
					// so a 10-character name loses one character and a 9-character one is kept.
					if (! (StrTenChu.Length < 10))
						StrTenChu = StrTenChu.Substring(0, 9);

					// Conversion runs after the length cuts, so the 48 and 9 limits apply to the
					// TCVN3 text, not to the converted result.
					if (chkUnicode.Checked)
					{
						StrHoChu = fontConverter.Mahoa_TCVN3_to_UNICODE(StrHoChu);
						StrTenChu = fontConverter.Mahoa_TCVN3_to_UNICODE(StrTenChu);
					}

					// Column 0 supplies soCSD, used for CHUSD.Ma_CSD and repeated in the ThuaDat
					// and DangKy inserts; a blank or non-numeric cell yields 0, and every such row
					// gets that same key.
					isNumber = long.TryParse(rowExcel[0].ToString().Trim(), out soCSD);

					// Kiểm tra điều kiện có thể update chủ sử dụng hay không.
					if ((!(rowExcel[1].ToString().Trim() == "")) && (!(rowExcel[2].ToString().Trim() == "")))
					{
						// Rows reach the inserts only when columns 1 and 2 are both non-blank
						// after trimming; other rows just advance the progress bar. The list names
						// 34 columns and the branches below append exactly 34 values in this
						// order, matched by position only, so a change on one side must keep the
						// count and order of the other.
						pendingSql = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa,  MA_DTSD,TENTC, HO_CSD, TEN_CSD, NAM_SINH, NamMat,Gioi_Tinh,LoaiGiayTo1, So_CMND ";
						pendingSql = pendingSql + " , Ngay_Cap, Cap_Tai,  SO_HOKHAU, NgayCapHK, Dia_DanhO, Dia_Chi, SoNha,   ";
						pendingSql = pendingSql + "  [HO_TEN(V/C)],HoTenVoChong, NamSinhVC, NamMatVC, LoaiGiayTo2, CMNDVC, NgayCapVC, CapTaiVC, ChuHo,  DiaChiVC, DN, ";
						pendingSql = pendingSql + "  DongChuSuDung,  MSDanToc1, MSDanToc2, VoChong, QuocTich )";
						// soCSD is written as a quoted string; after a failed parse it is '0'.
						pendingSql = pendingSql + " Values( '" + soCSD + "', '" + LIS.Components.GlobalDefining.strMaXa + "' ";

						//Ma_LCSD
						if (!(rowExcel[14].ToString().Trim() == ""))
						{
							// A non-blank column 14 appends two values: MA_DTSD from
							// GetLandUseCode, then TENTC. TENTC gets surname plus given name
							// unless column 14 is exactly "GDC", which yields null. Since StrHoChu
							// starts with a space, "A B C" becomes TENTC " A B C".
							pendingSql = pendingSql + ",'" + GetLandUseCode(rowExcel[14].ToString().Trim()) + "'";
							if (!(rowExcel[14].ToString().Trim() == "GDC"))
							{
								pendingSql = pendingSql + ",'" + StrHoChu + " " + StrTenChu + "'";
							}
							else
							{
								pendingSql += ", null ";
							}
						}
						else
						{
							// A blank column 14 still appends two values, '1' and null, keeping
							// the count at 34.
							pendingSql += ", '1', null ";
						}

						//Ho
						if (!(StrHoChu.Trim() == ""))
						{
							// Trim removes the leading space the surname loop adds, and single
							// quotes are doubled so a name containing one stays a single SQL
							// string literal.
							pendingSql = pendingSql + ",'" + StrHoChu.Trim().Replace("'", "''") + "'";
						}
						else
						{
							// An empty surname, as from a one-word name, is stored as '.', not
							// null.
							pendingSql += ", '.' ";
						}
						//Ten
						if (!(StrTenChu.Trim() == ""))
						{
							pendingSql = pendingSql + ",'" + StrTenChu.Trim().Replace("'", "''") + "'";
						}
						else
						{
							// The given name follows the same rule: a blank value becomes '.'.
							pendingSql += ", '.' ";
						}

						//Nam_sinh
						if (!(rowExcel[18].ToString().Trim() == ""))
						{
							// Columns 18 and 19 are copied as quoted text as they stand, and are
							// null when blank.
							pendingSql = pendingSql + ",'" + rowExcel[18].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}
						//Nam_mat
						if (!(rowExcel[19].ToString().Trim() == ""))
						{
							pendingSql = pendingSql + ",'" + rowExcel[19].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}
						//gioi tinh
						if (!(rowExcel[17].ToString().Trim() == ""))
						{
							// Only "1", "Nam" or "nam" count as True; any other non-blank value
							// gives False, and a blank cell defaults to True.
							if (rowExcel[17].ToString().Trim() == "1" || rowExcel[17].ToString().Trim() == "Nam" || rowExcel[17].ToString().Trim() == "nam")
							{
								pendingSql += ",True";
							}
							else
							{
								pendingSql += ", False ";
							}
						}
						else
						{
							pendingSql += ", True ";
						}
						// LoaiGiayTo1
						if (!(rowExcel[20].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[20].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								pendingSql = pendingSql + ",'" + rowExcel[20].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							// A blank column 20 defaults to 'CMND'; the spouse's document type
							// from column 30 uses the same default.
							pendingSql += ", 'CMND' ";
						}
						// So_CMND
						if (!(rowExcel[21].ToString().Trim() == ""))
						{
							// Column 21 is inserted as text, so leading zeros in the ID number are
							// kept, unlike the spouse number from column 31, which is parsed to a
							// long.
							pendingSql = pendingSql + ",'" + rowExcel[21].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}
						// Ngay_Cap
						if (!(rowExcel[22].ToString().Trim() == ""))
						{
							// Values of 12 characters or more are cut to their first 11:
							// "01/02/2003 x" (12 characters) becomes "01/02/2003 ".
							if (rowExcel[22].ToString().Trim().Length < 12)
							{
								pendingSql = pendingSql + ",'" + rowExcel[22].ToString().Trim() + "'";
							}
							else
							{
								pendingSql = pendingSql + ",'" + rowExcel[22].ToString().Trim().Substring(0, 11) + "'";
							}
						}
						else
						{
							pendingSql += ", null ";
						}

						// Cap_Tai
						if (!(rowExcel[23].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Cap_Tai keeps the tail, not the head: with 20 or more
								// characters, Vitri = length - 20 and Substring(Vitri) returns the
								// last 20, so a 25-character value drops its first 5.
								if (rowExcel[23].ToString().Trim().Length < 20)
								{
									pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[23].ToString().Trim()) + "'";
								}
								else
								{
									int Vitri = rowExcel[23].ToString().Trim().Length - 20;
									pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[23].ToString().Trim()).Substring(Vitri) + "'";
								}
							}
							else
							{
								if (rowExcel[23].ToString().Trim().Length < 20)
								{
									pendingSql = pendingSql + ",'" + rowExcel[23].ToString().Trim() + "'";
								}
								else
								{
									int Vitri = rowExcel[23].ToString().Trim().Length - 20;
									pendingSql = pendingSql + ",'" + rowExcel[23].ToString().Trim().Substring(Vitri) + "'";
								}
							}
						}
						else
						{
							pendingSql += ", null ";
						}
						// SO_HOKHAU
						if (!(rowExcel[51].ToString().Trim() == ""))
						{
							// Columns 51 and 52 are written as quoted text, null when blank.
							pendingSql = pendingSql + ",'" + rowExcel[51].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}

						// NgayCapHK
						if (!(rowExcel[52].ToString().Trim() == ""))
						{
							pendingSql = pendingSql + ",'" + rowExcel[52].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}
						// Dia_DanhO
						if (rowExcel[50].ToString().Trim() == "1")
						{
							// Column 50 equal to "1" selects the fixed Dia_DanhO literal. The
							// three values appended in this branch land by position in Dia_DanhO
							// (the literal), Dia_Chi (column 26) and SoNha (null).
							pendingSql += ",'X©m canh'";
							if (!(rowExcel[26].ToString().Trim() == ""))
							{
								if (chkUnicode.Checked)
								{
									// In this branch column 26 keeps up to 149 characters, where
									// the other branch cuts it at 48.
									if (rowExcel[26].ToString().Trim().Length < 150)
									{
										pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[26].ToString().Trim()).Replace("'", "''") + "'";
									}
									else
									{
										pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[26].ToString().Trim().Substring(0, 149)).Replace("'", "''") + "'";
									}
								}
								else
								{
									if (rowExcel[26].ToString().Trim().Length < 150)
									{
										pendingSql = pendingSql + ",'" + rowExcel[26].ToString().Trim().Replace("'", "''") + "'";
									}
									else
									{
										pendingSql = pendingSql + ",'" + rowExcel[26].ToString().Trim().Substring(0, 149).Replace("'", "''") + "'";
									}
								}
							}
							else
							{
								pendingSql += ", null ";
							}
							pendingSql += ", null ";
						}
						else
						{
							// When column 50 is not "1", three values are still appended. By
							// position they fill Dia_DanhO with column 26 (cut to its first 48
							// characters when 50 or longer), Dia_Chi with null, and SoNha with
							// xmt, the text built here from columns 24 and 25.
							string xmt = "";
							if (!(rowExcel[24].ToString().Trim() == ""))
							{
								xmt = rowExcel[24].ToString().Trim();
								if (rowExcel[25].ToString() != "")
								{
									// With both columns set, xmt becomes column 24, a space,
									// column 25 and ", ": "X" and "Y" give "X Y, ", and the
									// trailing comma stays in the stored value. This test reads
									// column 25 untrimmed, so a cell of only spaces gives "X , ".
									xmt = xmt + " " + rowExcel[25].ToString().Trim() + ", ";
								}
							}
							else
							{
								if (!(rowExcel[25].ToString().Trim() == ""))
								{
									// With only column 25 set, xmt is that value followed by ", ",
									// e.g. "Y, ".
									xmt = rowExcel[25].ToString().Trim() + ", ";
								}
							}
							// Dia_chi
							if (!(rowExcel[26].ToString().Trim() == ""))
							{
								if (chkUnicode.Checked)
								{
									if (rowExcel[26].ToString().Trim().Length < 50)
									{
										pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[26].ToString().Trim()).Replace("'", "''") + "'";
									}
									else
									{
										pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[26].ToString().Trim().Substring(0, 48)).Replace("'", "''") + "'";
									}
								}
								else
								{
									if (rowExcel[26].ToString().Trim().Length < 50)
									{
										pendingSql = pendingSql + ",'" + rowExcel[26].ToString().Trim().Replace("'", "''") + "'";
									}
									else
									{
										pendingSql = pendingSql + ",'" + rowExcel[26].ToString().Trim().Substring(0, 48).Replace("'", "''") + "'";
									}
								}
							}
							else
							{
								pendingSql += ", null ";
							}
							// SoNha
							pendingSql += ", null ";
							if (!(xmt == ""))
							{
								// An xmt longer than 50 characters is cut to its first 48; exactly
								// 50 is kept.
								if (xmt.Length > 50)
									xmt = xmt.Substring(0, 48);
								if (chkUnicode.Checked)
								{
									pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(xmt).Replace("'", "''") + "'";
								}
								else
								{
									pendingSql = pendingSql + ",'" + xmt.Replace("'", "''") + "'";
								}
							}
							else
							{
								pendingSql += ", null ";
							}
						}

						// Ho_TenVC
						if (!(rowExcel[27].ToString().Trim() == ""))
						{
							// Column 27 is appended here and again in the next block, so both
							// [HO_TEN(V/C)] and HoTenVoChong receive the same text.
							if (chkUnicode.Checked)
							{
								pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[27].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								pendingSql = pendingSql + ",'" + rowExcel[27].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							pendingSql += ", null ";
						}

						//Ho_TenVC
						if (!(rowExcel[27].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[27].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								pendingSql = pendingSql + ",'" + rowExcel[27].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							pendingSql += ", null ";
						}
						//Nam_sinh
						if (!(rowExcel[28].ToString().Trim() == ""))
						{
							// By position, column 28 fills NamSinhVC and column 29 below fills
							// NamMatVC.
							pendingSql = pendingSql + ",'" + rowExcel[28].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}

						//Nam_mat
						if (!(rowExcel[29].ToString().Trim() == ""))
						{
							// Column 29 gets the same cut as Ngay_Cap: 12 or more characters keep
							// only the first 11.
							if (rowExcel[29].ToString().Trim().Length < 12)
							{
								pendingSql = pendingSql + ",'" + rowExcel[29].ToString().Trim() + "'";
							}
							else
							{
								pendingSql = pendingSql + ",'" + rowExcel[29].ToString().Trim().Substring(0, 11) + "'";
							}
						}
						else
						{
							pendingSql += ", null ";
						}
						//Loai giay to 2
						if (!(rowExcel[30].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[30].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								pendingSql = pendingSql + ",'" + rowExcel[30].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							// A blank column 30 defaults to 'CMND' for LoaiGiayTo2.
							pendingSql += ", 'CMND' ";
						}
						// So_CMNDVC
						if (!(rowExcel[31].ToString().Trim() == ""))
						{
							StrSoGiayTo1 = 0;
							// The spouse number is parsed as a long, so leading zeros are dropped
							// ("0123" is written '123'), and both a parse failure and a value of 0
							// write null.
							bool aa = long.TryParse(rowExcel[31].ToString().Trim(), out StrSoGiayTo1);
							if (!(StrSoGiayTo1 == 0))
							{
								pendingSql = pendingSql + ",'" + StrSoGiayTo1 + "'";
							}
							else
							{
								pendingSql += ", null ";
							}
						}
						else
						{
							pendingSql += ", null ";
						}
						//Ngay Cap CMNDVC
						if (!(rowExcel[32].ToString().Trim() == ""))
						{
							pendingSql = pendingSql + ",'" + rowExcel[32].ToString().Trim() + "'";
						}
						else
						{
							pendingSql += ", null ";
						}
						//Cap tai
						if (!(rowExcel[33].ToString().Trim() == ""))
						{
							// Column 33, CapTaiVC by position, keeps its last 20 characters, as
							// Cap_Tai does for column 23.
							if (chkUnicode.Checked)
							{
								if (rowExcel[33].ToString().Trim().Length < 20)
								{
									pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[33].ToString().Trim()) + "'";
								}
								else
								{
									int Vitri = rowExcel[33].ToString().Trim().Length - 20;
									pendingSql = pendingSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[33].ToString().Trim()).Substring(Vitri) + "'";
								}
							}
							else
							{
								if (rowExcel[33].ToString().Trim().Length < 20)
								{
									pendingSql = pendingSql + ",'" + rowExcel[33].ToString().Trim() + "'";
								}
								else
								{
									int Vitri = rowExcel[33].ToString().Trim().Length - 20;
									pendingSql = pendingSql + ",'" + rowExcel[33].ToString().Trim().Substring(Vitri) + "'";
								}
							}
						}
						else
						{
							pendingSql += ", null ";
						}

						//Chu_ho
						if (rowExcel[45].ToString().Trim() == "1" || rowExcel[45].ToString().Trim() == "Hộ" || rowExcel[45].ToString().Trim() == "Hé" || rowExcel[45].ToString().Trim() == "hộ" || rowExcel[45].ToString().Trim() == "hé")
						{
							// ChuHo is True only when column 45 is "1" or one of the listed
							// spellings; anything else, blank included, gives False.
							pendingSql += ",True";
						}
						else
						{
							pendingSql += ", False ";
						}

						//Dia_DanhVC
						if (!(rowExcel[36].ToString().Trim() == ""))
						{
							string Dia_DanhVC = "";
							if (chkUnicode.Checked)
							{
								// Quotes are doubled before the 255-character check, so the limit
								// counts the escaped text; a longer value keeps its first 252
								// characters.
								Dia_DanhVC = fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[36].ToString().Trim()).Replace("'", "''");
							}
							else
							{
								Dia_DanhVC = rowExcel[36].ToString().Trim().Replace("'", "''");
							}
							if (Dia_DanhVC.Length > 255)
								Dia_DanhVC = Dia_DanhVC.Substring(0, 252);
							pendingSql = pendingSql + ",'" + Dia_DanhVC + "'";
						}
						else
						{
							pendingSql += ", null ";
						}

						//DN ho dan
						if (rowExcel[46].ToString().Trim() == "1")
						{
							// Column 46 equal to "1" gives True here, and the same column is read
							// again for the ThuaDat and DangKy inserts.
							pendingSql += ",True";
						}
						else
						{
							pendingSql += ", False ";
						}

						// DongChuSuDung
						if (rowExcel[78].ToString().Trim() == "1")
						{
							// Column 78 fills DongChuSuDung: True only for "1".
							pendingSql += ",True";
						}
						else
						{
							pendingSql += ", False ";
						}
						// MSDanToc1
						if (rowExcel[79].ToString().Trim() != "")
						{
							int MaDanToc1 = 1;
							// int.TryParse overwrites the initial 1 with 0 on failure, so the != 0
							// test is what falls back to 1; "abc", "0" and a blank cell all write
							// 1.
							int.TryParse(rowExcel[79].ToString().Trim(), out MaDanToc1);
							if (MaDanToc1 != 0)
							{
								pendingSql = pendingSql + ", " + MaDanToc1;
							}
							else
							{
								pendingSql += ", 1";
							}
						}
						else
						{
							pendingSql += ", 1";
						}
						// MSDanToc2
						if (rowExcel[80].ToString().Trim() != "")
						{
							int MaDanToc2 = 1;
							// MSDanToc2 follows the same rule, using column 80.
							int.TryParse(rowExcel[80].ToString().Trim(), out MaDanToc2);
							if (MaDanToc2 != 0)
							{
								pendingSql = pendingSql + ", " + MaDanToc2;
							}
							else
							{
								pendingSql += ", 1";
							}
						}
						else
						{
							pendingSql += ", 1";
						}
						// vo chong
						pendingSql += ",True ";
						// VoChong is always True and QuocTich is a fixed literal; this value
						// closes the 34-value list.
						pendingSql += ", 'ViÖt Nam' )";

						// The return value is not checked, so the parcel and registration inserts
						// below run even if this owner insert fails.
						dataProcessor.DoSQL(pendingSql);

						string StrKyHieuBDDatBD = "";
						string StrSoBDDatBD = "";
						string DiaSoBDDat = "";
						if (!(rowExcel[6].ToString().Trim() == ""))
						{
							DiaSoBDDat = rowExcel[6].ToString().Trim();
							if (DiaSoBDDat.Length < 5)
							{
								StrKyHieuBDDatBD = DiaSoBDDat;
								StrSoBDDatBD = "";
							}
							else
							{
								if (DiaSoBDDat.Contains('*'))
									DiaSoBDDat = DiaSoBDDat.Replace('*', ' ').Trim().Replace(' ', '+');
								if (DiaSoBDDat.Contains('+'))
								{
									String[] TBDCu = DiaSoBDDat.Split('+');
									StrKyHieuBDDatBD = TBDCu[0];
									if (TBDCu.Length > 0)
									{
										StrSoBDDatBD = TBDCu[1];
									}
									else
									{
										StrSoBDDatBD = "";
									}
								}
								else
								{
									StrKyHieuBDDatBD = DiaSoBDDat;
									StrSoBDDatBD = "";
								}
							}
						}
						else
						{
							StrKyHieuBDDatBD = "BCS";
							StrSoBDDatBD = "";
						}

						double Ma_LDoTho = 0;
						double Ma_LD = 0;
						double Dien_TichInCSD = 0;
						double Dien_TichTho = 0;
						double Dien_TichCovThuaCSD = 0;
						double Dien_TichThoCov = 0;

						Dien_TichInCSD = 0;
						Ma_LD = 0;
						Dien_TichTho = 0;
						Dien_TichCovThuaCSD = 0;
						Dien_TichThoCov = 0;

						isNumber = double.TryParse(rowExcel[7].ToString().Trim(), out Ma_LD);
						double.TryParse(rowExcel[3].ToString().Trim(), out Dien_TichCovThuaCSD);
						isNumber = double.TryParse(rowExcel[49].ToString().Trim(), out Dien_TichThoCov);

						// Column 75 is parsed here, and the number is written further down in the
						// ThuaDat insert with the invariant culture; a failed parse writes 0. The
						// same column is also written once as raw text.
						isNumber = double.TryParse(rowExcel[75].ToString().Trim(), out Ma_LDoTho);

						Dien_TichTho = Dien_TichCovThuaCSD - Dien_TichThoCov;
						Dien_TichInCSD = Dien_TichCovThuaCSD - Ma_LD;

						Dien_TichTho = Math.Round(Dien_TichTho, 1);
						Dien_TichCovThuaCSD = Math.Round(Dien_TichCovThuaCSD, 1);

						//Insert ThuaDat
						currentSql = "Insert into ThuaDat(Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dia_Danh,Dien_Tich, DienTichTho,  ";
						// The ThuaDat column list totals 55 names, and the blocks below append 55
						// values, so each block must keep its own value count.
						currentSql += " Ma_MDSD, Ma_LD, ";
						currentSql += " MDSDKiemKe, HanSuDung, QuaTrinhThayDoi,  NguonGocTat, NguonGoc,";
						currentSql += " ToCu, ThuaCu, DienTichCu, DienTichThoCu,  MDSDCu, ";
						currentSql += " SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, DiaChiCu, HanSuDungCu, ";
						currentSql += " NguoiSDCu,  SoPhatHanhGCN, CanCuPhapLy, SoGCN, NgayCapGCN, MaVach,";
						currentSql += " LoaiDon, MSLoaiGCN , LyDo ,  GhiChu  , NamThanhLapBDCu , HanCheQSDD ,HanCheQSDThuaLienKe, ThoiDiemSuDungDat ,  ";
						currentSql += " NoiCapGCN , NguonGocDatO  , GiayToVeNguonGoc , NgayDangKyLanDau , NgayVaoSoDiaChinh , ";
						currentSql += " DienTichChuaCapGiay , HanSuDung2 , NguonGocTat2 , DienTich2, HinhThucSoHuu, DaDangKy, ";
						currentSql += " NguoiKyGCN, UyQuyenKy,  MucDichChinh, SuDungChung,   ";
						currentSql += "  DuDieuKienCapGiay )";

						// Values bind by position only, so the label above a block does not always
						// name the column it fills. The Ma_MDSD block appends three values
						// (Ma_MDSD, Ma_LD, MDSDKiemKe) and the Ma_Quan ly block appends two. As a
						// result column 9 lands in HanSuDung, the column 10/60 value in
						// QuaTrinhThayDoi and column 4 in ToCu, and later labels likewise sit off
						// their slots.
						currentSql = currentSql + " Values( '" + LIS.Components.GlobalDefining.strMaXa + "'";

						// Ma_SBD
						if (!(rowExcel[1].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[1].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// Ma_thua
						if (!(rowExcel[2].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[2].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						//Ma_CSD
						currentSql = currentSql + ",'" + soCSD + "'";

						// Dia_danh 
						if (!(rowExcel[13].ToString().Trim() == ""))
						{
							// Column 13 is cut to its first 48 characters when it is 50 or longer,
							// before conversion; the HopThua insert applies the same rule again.
							if (chkUnicode.Checked)
							{
								if (rowExcel[13].ToString().Trim().Length < 50)
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[13].ToString().Trim()).Replace("'", "''") + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[13].ToString().Trim().Substring(0, 48)).Replace("'", "''") + "'";
								}
							}
							else
							{
								if (rowExcel[13].ToString().Trim().Length < 50)
								{
									currentSql = currentSql + ",'" + rowExcel[13].ToString().Trim().Replace("'", "''") + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + rowExcel[13].ToString().Trim().Substring(0, 48).Replace("'", "''") + "'";
								}
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// Dien_Tich
						if (!(rowExcel[3].ToString().Trim() == ""))
						{
							// Column 3 is copied as written; a blank cell writes the number 0
							// instead of null.
							currentSql = currentSql + ",'" + rowExcel[3].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", 0 ";
						}

						// DienTichTho
						if (!(rowExcel[49].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[49].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// Ma_MDSD
						if (!(rowExcel[6].ToString().Trim() == ""))
						{
							// Codes under 5 characters pass through unchanged. Longer ones turn
							// '*' into spaces, are trimmed, and then turn every space into '+', so
							// "AB*CD" becomes "AB+CD" and "AB * CD" becomes "AB+++CD". The result
							// then goes through GetLandType and GetLandUseCertCode for the next
							// two slots.
							DiaSoBDDat = rowExcel[6].ToString().Trim();
							if (DiaSoBDDat.Length < 5)
							{
								currentSql = currentSql + ",'" + DiaSoBDDat + "','" + GetLandType(DiaSoBDDat) + "','" + GetLandUseCertCode(DiaSoBDDat) + "'";
							}
							else
							{
								if (DiaSoBDDat.Contains('*'))
									DiaSoBDDat = DiaSoBDDat.Replace('*', ' ').Trim().Replace(' ', '+');
								currentSql = currentSql + ",'" + DiaSoBDDat + "','" + GetLandType(DiaSoBDDat) + "','" + GetLandUseCertCode(DiaSoBDDat) + "'";
							}
						}
						else
						{
							// A blank column 6 writes 'BCS', '55' and 'BCS' in place of the three
							// values.
							currentSql += ", 'BCS', '55','BCS' ";
						}

						// Ma_LD
						if (!(rowExcel[9].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Column 9 under 150 characters is kept whole; at 150 or more only
								// the first 148 are kept.
								if (rowExcel[9].ToString().Trim().Length < 150)
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[9].ToString().Trim()) + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[9].ToString().Trim()).Substring(0, 148) + "'";
								}
							}
							else
							{
								if (rowExcel[9].ToString().Trim().Length < 150)
								{
									currentSql = currentSql + ",'" + rowExcel[9].ToString().Trim() + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + rowExcel[9].ToString().Trim().Substring(0, 148) + "'";
								}
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// MDSD_KiemKe
						if (LIS.Components.GlobalDefining.strMaTinh != "83")
						{
							// For strMaTinh "83" this slot takes column 60 instead of column 10.
							// Either way, text under 255 characters is kept whole and longer text
							// keeps its first 252. Column 60 is also written again later in its
							// own block.
							if (!(rowExcel[10].ToString().Trim() == ""))
							{
								if (chkUnicode.Checked)
								{
									if (rowExcel[10].ToString().Trim().Length < 255)
									{
										currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[10].ToString().Trim().Replace("'", "''")) + "'";
									}
									else
									{
										currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[10].ToString().Trim().Substring(0, 252).Replace("'", "''")) + "'";
									}
								}
								else
								{
									if (rowExcel[10].ToString().Trim().Length < 255)
									{
										currentSql = currentSql + ",'" + rowExcel[10].ToString().Trim().Replace("'", "''") + "'";
									}
									else
									{
										currentSql = currentSql + ",'" + rowExcel[10].ToString().Trim().Substring(0, 252).Replace("'", "''") + "'";
									}
								}
							}
							else
							{
								currentSql += ", null ";
							}
						}
						else
						{
							if (!(rowExcel[60].ToString().Trim() == ""))
							{
								if (chkUnicode.Checked)
								{
									if (rowExcel[60].ToString().Trim().Length < 255)
									{
										currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[60].ToString().Trim()).Replace("'", "''") + "'";
									}
									else
									{
										currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[60].ToString().Trim().Substring(0, 252).Replace("'", "''")) + "'";
									}
								}
								else
								{
									if (rowExcel[60].ToString().Trim().Length < 255)
									{
										currentSql = currentSql + ",'" + rowExcel[60].ToString().Trim().Replace("'", "''") + "'";
									}
									else
									{
										currentSql = currentSql + ",'" + rowExcel[60].ToString().Trim().Substring(0, 252).Replace("'", "''") + "'";
									}
								}
							}
							else
							{
								currentSql += ", null ";
							}
						}

						// Ma_Quan ly
						if (!(rowExcel[8].ToString().Trim() == ""))
						{
							// A non-blank column 8 writes two values: column 8 itself, then column
							// 71 when present, or else GetLandOrigin of column 8.
							currentSql = currentSql + ",'" + rowExcel[8].ToString().Trim() + "' ";
							if (rowExcel[71].ToString().Trim() == "")
							{
								currentSql = currentSql + ", '" + GetLandOrigin(rowExcel[8].ToString().Trim()) + "'";
							}
							else
							{
								if (chkUnicode.Checked)
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[71].ToString().Trim()) + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + rowExcel[71].ToString().Trim() + "'";
								}
							}
						}
						else
						{
							// A blank column 8 writes the fixed code 'CNQ-KTT' and a fixed TCVN3
							// literal for the two slots.
							currentSql += ", 'CNQ-KTT', 'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt' ";
						}

						// HanSuDung
						if (!(rowExcel[4].ToString().Trim() == ""))
						{
							// Columns 4, 5 and 55 keep up to 249 characters; at 250 or more only
							// the first 248 are kept.
							if (rowExcel[4].ToString().Trim().Length < 250)
							{
								currentSql = currentSql + ",'" + rowExcel[4].ToString().Trim() + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[4].ToString().Trim().Substring(0, 248) + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// QuaTrinhThayDoi
						if (!(rowExcel[5].ToString().Trim() == ""))
						{
							if (rowExcel[5].ToString().Trim().Length < 250)
							{
								currentSql = currentSql + ",'" + rowExcel[5].ToString().Trim() + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[5].ToString().Trim().Substring(0, 248) + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// NguonGocTat
						if (!(rowExcel[53].ToString().Trim() == ""))
						{
							double DTSD = 0;
							double DTSD2 = 0;

							// Column 53 may list several amounts joined by '+'; they are summed,
							// and each unparsable piece adds 0, so "100+50.5" writes '150.5'. Both
							// the parsing and the string formatting at the insert use the current
							// culture.
							if ((rowExcel[53].ToString().Trim().Contains('+')))
							{
								String[] DTSD1;
								DTSD1 = rowExcel[53].ToString().Trim().Split('+');
								for (int i2 = 0; i2 < DTSD1.Length; i2++)
								{
									isNumber = double.TryParse(DTSD1[i2].Trim(), out DTSD2);
									DTSD = DTSD + DTSD2;
								}
							}
							else
							{
								isNumber = double.TryParse(rowExcel[53].ToString().Trim(), out DTSD2);
								DTSD = DTSD2;
							}

							currentSql = currentSql + ",'" + DTSD + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// NguonGoc
						if (!(rowExcel[54].ToString().Trim() == ""))
						{
							double DTSD = 0;
							isNumber = double.TryParse(rowExcel[54].ToString().Trim(), out DTSD);
							// Column 54 is parsed and written unquoted with the invariant culture,
							// so the decimal separator is always '.'. Unparsable text writes 0;
							// only a blank cell writes null.
							currentSql = currentSql + ", " + DTSD.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ";
						}
						else
						{
							currentSql += ", null ";
						}

						// ToCu
						if (!(rowExcel[55].ToString().Trim() == ""))
						{
							if (rowExcel[55].ToString().Trim().Length < 250)
							{
								currentSql = currentSql + ",'" + rowExcel[55].ToString().Trim() + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[55].ToString().Trim().Substring(0, 248) + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// ThuaCu
						if (!(rowExcel[56].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[56].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// DienTichCu
						if (!(rowExcel[57].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[57].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// DienTichThoCu
						if (!(rowExcel[58].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[58].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// MDSDCu
						if (!(rowExcel[59].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[59].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[59].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// SoPhatHanhCu
						if (!(rowExcel[60].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Column 60 is written here even when it already filled the
								// earlier slot for strMaTinh "83".
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[60].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[60].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// SoVaoSoGCNCu
						if (!(rowExcel[61].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[61].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[61].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// NgayCapCu
						if (!(rowExcel[62].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[62].ToString().Trim()).Replace("'", "''") + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[62].ToString().Trim().Replace("'", "''") + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// CoQuanCapCu
						if (!(rowExcel[39].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Column 39 under 250 characters is kept whole, and otherwise only
								// its first 248 are kept; the DangKy insert repeats this rule.
								if (rowExcel[39].ToString().Trim().Length < 250)
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[39].ToString().Trim()) + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[39].ToString().Trim().Substring(0, 248)) + "'";
								}
							}
							else
							{
								if (rowExcel[39].ToString().Trim().Length < 250)
								{
									currentSql = currentSql + ",'" + rowExcel[39].ToString().Trim() + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + rowExcel[39].ToString().Trim().Substring(0, 248) + "'";
								}
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// DiaChiCu
						if (!(rowExcel[44].ToString().Trim() == ""))
						{
							// Column 44 is copied as quoted text with no length cut.
							currentSql = currentSql + ",'" + rowExcel[44].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// HanSuDungCu
						if (!(rowExcel[41].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Column 41 of 10 or more characters keeps only its first 9.
								if (rowExcel[41].ToString().Trim().Length < 10)
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[41].ToString().Trim()) + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[41].ToString().Trim().Substring(0, 9)) + "'";
								}
							}
							else
							{
								if (rowExcel[41].ToString().Trim().Length < 10)
								{
									currentSql = currentSql + ",'" + rowExcel[41].ToString().Trim() + "'";
								}
								else
								{
									currentSql = currentSql + ",'" + rowExcel[41].ToString().Trim().Substring(0, 9) + "'";
								}
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// NguoiSDCu
						if (!(rowExcel[42].ToString().Trim() == ""))
						{
							// Column 42 is cut like the date fields: 12 or more characters keep
							// only the first 11.
							if (rowExcel[42].ToString().Trim().Length < 12)
							{
								currentSql = currentSql + ",'" + rowExcel[42].ToString().Trim() + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[42].ToString().Trim().Substring(0, 11) + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// SoPhatHanhGCN
						if (!(rowExcel[40].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Column 40 is written whole here, and DangKy writes it again in
								// its own slot.
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[40].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[40].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// CanCuPhapLy
						if (!(rowExcel[47].ToString().Trim() == ""))
						{
							// Column 47 is appended unquoted, as raw SQL text, so it has to read
							// as a bare literal such as a number; a blank cell writes 0. The same
							// column also steers the 'CH'/'CS' choice made from column 69 below.
							currentSql = currentSql + "," + rowExcel[47].ToString().Trim() ?? "";
						}
						else
						{
							currentSql += ", 0 ";
						}

						// SoGCN
						if (!(rowExcel[37].ToString().Trim() == ""))
						{
							int SoGCN = 0;
							// A non-numeric or zero column 37 falls back to 11, as does a blank
							// cell, so "abc" and "0" both write '11'.
							int.TryParse(rowExcel[37].ToString().Trim(), out SoGCN);
							if (SoGCN == 0)
								SoGCN = 11;
							currentSql = currentSql + ",'" + SoGCN + "'";
						}
						else
						{
							currentSql += ", 11 ";
						}

						// NgayCapGCN
						if (!(rowExcel[63].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								// Columns 63, 64, 66, 67, 68, 70 and 72 share one pattern:
								// converted when chkUnicode is checked, quoted, null when blank,
								// with no length cut.
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[63].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[63].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// MaVach
						if (!(rowExcel[64].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[64].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[64].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// LoaiDon
						if (!(rowExcel[65].ToString().Trim() == ""))
						{
							// Column 65 is the one field in this run that is never converted.
							currentSql = currentSql + ",'" + rowExcel[65].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// MSLoaiGCN
						if (!(rowExcel[66].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[66].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[66].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// LyDo
						if (!(rowExcel[67].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[67].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[67].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// GhiChu
						if (!(rowExcel[68].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[68].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[68].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// NamThanhLapBDCu
						switch(rowExcel[69].ToString().Trim())
						{
							// Column 69 selects 'CH', 'CS' or 'CT'. When it is blank, column 47
							// decides: "0" gives 'CH', and any other value or a blank gives 'CS'.
							// "CS" or "2" give 'CS', "CT" or "1" give 'CT', and anything else
							// gives 'CH'.
							case "":
							{
								if (rowExcel[47].ToString().Trim() != "")
								{
									if (rowExcel[47].ToString().Trim() == "0")
									{
										currentSql += ",'CH'";
									}
									else
									{
										currentSql += ",'CS'";
									}
								}
								else
								{
									currentSql += ", 'CS' ";
								}
								break;
							}
							case "CS":
							case "2":
							{
								currentSql += ",'CS'";
								break;
							}
							case "CT":
							case "1":
							{
								currentSql += ",'CT'";
								break;
							}
							default:
							{
								currentSql += ",'CH'";
								break;
							}
						}

						// HanCheQSDD
						if (!(rowExcel[70].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[70].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[70].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// HanCheQSDThuaLienKe
						if (!(rowExcel[72].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[72].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[72].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// ThoiDiemSuDungDat
						if (!(rowExcel[73].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[73].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// NoiCapGCN
						if (!(rowExcel[74].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[74].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// NguonGocDatO
						if (!(rowExcel[75].ToString().Trim() == ""))
						{
							// Column 75 is written here as its raw text, while its parsed number
							// is written further down.
							currentSql = currentSql + ",'" + rowExcel[75].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// GiayToVeNguonGoc
						if (!(rowExcel[76].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[76].ToString().Trim()) + "'";
							}
							else
							{
								currentSql = currentSql + ",'" + rowExcel[76].ToString().Trim() + "'";
							}
						}
						else
						{
							currentSql += ", null ";
						}

						// NgayDangKyLanDau
						if (!(rowExcel[77].ToString().Trim() == ""))
						{
							// Unlike most text columns, column 77 here and column 81 below go
							// through the TCVN3 conversion whether or not chkUnicode is checked.
							currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[77].ToString().Trim()) + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						// DienTichChuaCapGiay
						currentSql = currentSql + ",  " + Ma_LDoTho.ToString(System.Globalization.CultureInfo.InvariantCulture);

						// HanSuDung2
						currentSql += ", 5 ";

						// Before this, the column 75 number and a fixed 5 are written; column 46
						// then decides True or False, as it does for the owner row.
						if (rowExcel[46].ToString().Trim() == "1")
						{
							currentSql += ",True";
						}
						else
						{
							currentSql += ", False ";
						}

						// HinhThucSD
						if (!(rowExcel[81].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[81].ToString().Trim()) + "'";
						}
						else
						{
							currentSql += ", null ";
						}

						int bang0 = 0;
						// DaDangKytuGIay19
						if (rowExcel[82].ToString() != "")
						{
							// Column 82 equal to 1 writes True and any other non-blank value
							// writes False; a non-numeric value parses to 0 and so gives False,
							// while a blank cell defaults to True.
							int.TryParse(rowExcel[82].ToString(), out bang0);
							if (bang0 == 1)
							{
								currentSql += ",  True ";
							}
							else
							{
								currentSql += ",  False ";
							}
						}
						else
						{
							currentSql += ",  True ";
						}

						// NguoiKyGCN
						if (!(rowExcel[83].ToString().Trim() == ""))
						{
							// Blank columns 83 and 84 default to '1' and '0'.
							currentSql = currentSql + ",'" + rowExcel[83].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", '1' ";
						}

						// UyQuyenKy
						if (!(rowExcel[84].ToString().Trim() == ""))
						{
							currentSql = currentSql + ",'" + rowExcel[84].ToString().Trim() + "'";
						}
						else
						{
							currentSql += ", '0' ";
						}

						//Dat_o_co_nha_o
						if (rowExcel[48].ToString().Trim() == "0")
						{
							// Column 48 writes False only when it is exactly "0"; a blank or any
							// other value writes True. This value closes the 55-value list.
							currentSql += ",  False )";
						}
						else
						{
							currentSql += ", True )";
						}

						// The ThuaDat insert result is not checked; the DangKy insert follows
						// regardless.
						isNumber = dataProcessor.DoSQL(currentSql);

						// Eight columns take eight values. By position, soCSD fills MSChu, column
						// 40 fills MaVach and soCSD again fills DonDangKy, whatever the block
						// labels below say.
						string StrDangKy = " INSERT INTO DangKy( MSXa, MSChu, SoHieuToBanDo, SoThuTuThua,   ";
						StrDangKy += " SoPhatHanh, MaVach, DonDangKy, DangKy ) ";
						StrDangKy = StrDangKy + " Values ('" + LIS.Components.GlobalDefining.strMaXa + "'";
						StrDangKy = StrDangKy + ",'" + soCSD + "'";
						// Ma_SBD
						if (!(rowExcel[1].ToString().Trim() == ""))
						{
							StrDangKy = StrDangKy + ",'" + rowExcel[1].ToString().Trim() + "'";
						}
						else
						{
							StrDangKy += ", null ";
						}

						// Ma_thua
						if (!(rowExcel[2].ToString().Trim() == ""))
						{
							StrDangKy = StrDangKy + ",'" + rowExcel[2].ToString().Trim() + "'";
						}
						else
						{
							StrDangKy += ", null ";
						}

						// SoPhatHanh
						if (!(rowExcel[39].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								if (rowExcel[39].ToString().Trim().Length < 250)
								{
									StrDangKy = StrDangKy + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[39].ToString().Trim()) + "'";
								}
								else
								{
									StrDangKy = StrDangKy + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[39].ToString().Trim().Substring(0, 248)) + "'";
								}
							}
							else
							{
								if (rowExcel[39].ToString().Trim().Length < 250)
								{
									StrDangKy = StrDangKy + ",'" + rowExcel[39].ToString().Trim() + "'";
								}
								else
								{
									StrDangKy = StrDangKy + ",'" + rowExcel[39].ToString().Trim().Substring(0, 248) + "'";
								}
							}
						}
						else
						{
							StrDangKy += ", null ";
						}

						// DonDangKy
						if (!(rowExcel[40].ToString().Trim() == ""))
						{
							if (chkUnicode.Checked)
							{
								StrDangKy = StrDangKy + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[40].ToString().Trim()) + "'";
							}
							else
							{
								StrDangKy = StrDangKy + ",'" + rowExcel[40].ToString().Trim() + "'";
							}
						}
						else
						{
							StrDangKy += ", null ";
						}

						// MaVach
						StrDangKy = StrDangKy + ",'" + soCSD + "'";

						// DangKy
						if (rowExcel[46].ToString().Trim() == "1")
						{
							// DangKy uses the same column 46 test as the owner's DN value and the
							// matching ThuaDat slot.
							StrDangKy += ",True";
						}
						else
						{
							StrDangKy += ", False ";
						}

						StrDangKy += " )";

						// The DangKy insert runs once per imported row, before any HopThua rows.
						isNumber = dataProcessor.DoSQL(StrDangKy);

						// HopThua rows are added only when column 5 is also non-blank and contains
						// '+'; a single value in column 5 adds none.
						if ((!(rowExcel[1].ToString().Trim() == "")) && (!(rowExcel[2].ToString().Trim() == "")) && (!(rowExcel[5].ToString().Trim() == "")))
						{
							if (rowExcel[5].ToString().Trim().Contains('+'))
							{
								// HopThua
								string[] Thua_So2;
								// Each '+'-separated piece of column 5 becomes one HopThua row.
								// The pieces are not trimmed, so "12 + 13" yields "12 " and " 13".
								Thua_So2 = rowExcel[5].ToString().Trim().Split('+');

								string[] DienTichHopThua;

								if (rowExcel[53].ToString().Trim() != "")
								{
									// Columns 53 to 56 are each split on '+', otherwise on ',',
									// otherwise kept as one element; a blank gives a single "0"
									// for the areas and "" for the others. The ThuaDat sum above
									// splits column 53 on '+' only, so "100,5" is one piece there
									// but two here.
									if (rowExcel[53].ToString().Trim().Contains('+'))
									{
										DienTichHopThua = rowExcel[53].ToString().Trim().Split('+');
									}
									else
									{
										if (rowExcel[53].ToString().Trim().Contains(','))
										{
											DienTichHopThua = rowExcel[53].ToString().Trim().Split(',');
										}
										else
										{
											// A value with neither separator stays a single
											// element, which the loop reuses for every piece.
											DienTichHopThua = new string[1];
											DienTichHopThua[0] = rowExcel[53].ToString().Trim();
										}
									}
								}
								else
								{
									DienTichHopThua = new string[1];
									DienTichHopThua[0] = "0";
								}

								string[] ToCu2;
								if (rowExcel[54].ToString().Trim() != "")
								{
									if (rowExcel[54].ToString().Trim().Contains('+'))
									{
										ToCu2 = rowExcel[54].ToString().Trim().Split('+');
									}
									else
									{
										if (rowExcel[54].ToString().Trim().Contains(','))
										{
											ToCu2 = rowExcel[54].ToString().Trim().Split(',');
										}
										else
										{
											ToCu2 = new string[1];
											ToCu2[0] = rowExcel[54].ToString().Trim();
										}
									}
								}
								else
								{
									ToCu2 = new string[1];
									ToCu2[0] = "";
								}

								//ThuaCu
								string[] ThuaCu2;
								if (rowExcel[55].ToString().Trim() != "")
								{
									if (rowExcel[55].ToString().Trim().Contains('+'))
									{
										ThuaCu2 = rowExcel[55].ToString().Trim().Split('+');
									}
									else
									{
										if (rowExcel[55].ToString().Trim().Contains(','))
										{
											ThuaCu2 = rowExcel[55].ToString().Trim().Split(',');
										}
										else
										{
											ThuaCu2 = new string[1];
											ThuaCu2[0] = rowExcel[55].ToString().Trim();
										}
									}
								}
								else
								{
									ThuaCu2 = new string[1];
									ThuaCu2[0] = "";
								}

								//MDSDCu
								string[] MDSDCU;
								if (rowExcel[56].ToString().Trim() != "")
								{
									if (rowExcel[56].ToString().Trim().Contains('+'))
									{
										MDSDCU = rowExcel[56].ToString().Trim().Split('+');
									}
									else
									{
										if (rowExcel[56].ToString().Trim().Contains(','))
										{
											MDSDCU = rowExcel[56].ToString().Trim().Split(',');
										}
										else
										{
											MDSDCU = new string[1];
											MDSDCU[0] = rowExcel[56].ToString().Trim();
										}
									}
								}
								else
								{
									MDSDCU = new string[1];
									MDSDCU[0] = "";
								}

								// j indexes the pieces of column 5, and any list shorter than that
								// reuses its element 0. With column 5 "12+13+14" and column 53
								// "100+200", the areas written are '100', '200' and '100'.
								for (int j = 0; j < Thua_So2.Length; j++)
								{
									currentSql = "Insert into HopThua(ToBanDo,ThuaSo,ToCu, ThuaCu,DienTich,MDSDCu, SoPhatHanh, NgayCap,CoQuanCapCu,DiaChi,SoVaoSo )";
									// Columns 1 and 2 go in unquoted, so they have to read as
									// numbers or other bare SQL literals; column 4 goes in quoted.
									currentSql = currentSql + " Values (" + rowExcel[1].ToString().Trim();
									currentSql = currentSql + ", " + rowExcel[2].ToString().Trim();
									currentSql = currentSql + ", '" + rowExcel[4].ToString().Trim() + "'";
									currentSql = currentSql + ", '" + Thua_So2[j] + "'";

									if (DienTichHopThua.Length > j)
									{
										currentSql = currentSql + ", '" + DienTichHopThua[j] + "'";
									}
									else
									{
										currentSql = currentSql + ", '" + DienTichHopThua[0] + "'";
									}

									// A blank piece writes null, and a shorter list falls back to
									// its element 0 in the same way as the area.
									if (ToCu2.Length > j)
									{
										if (ToCu2[j] != "")
										{
											currentSql = currentSql + ", '" + ToCu2[j] + "'";
										}
										else
										{
											currentSql += ", null ";
										}
									}
									else
									{
										if (ToCu2[0] != "")
										{
											currentSql = currentSql + ", '" + ToCu2[0] + "'";
										}
										else
										{
											currentSql += ", null ";
										}
									}

									if (ThuaCu2.Length > j)
									{
										if (ThuaCu2[j] != "")
										{
											currentSql = currentSql + ", '" + ThuaCu2[j] + "'";
										}
										else
										{
											currentSql += ", null ";
										}
									}
									else
									{
										if (ThuaCu2[0] != "")
										{
											currentSql = currentSql + ", '" + ThuaCu2[0] + "'";
										}
										else
										{
											currentSql += ", null ";
										}
									}

									// Columns 57, 58 and 13 are the same for every piece of the
									// row; column 13 gets the same 48-character cut as in ThuaDat.
									if (rowExcel[57].ToString().Trim() != "")
									{
										currentSql = currentSql + ",'" + rowExcel[57].ToString().Trim() + "'";
									}
									else
									{
										currentSql += ", null ";
									}

									if (rowExcel[58].ToString().Trim() != "")
									{
										if (chkUnicode.Checked)
										{
											currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[58].ToString().Trim()).Replace("'", "''") + "'";
										}
										else
										{
											currentSql = currentSql + ",'" + rowExcel[58].ToString().Trim().Replace("'", "''") + "'";
										}
									}
									else
									{
										currentSql += ", null ";
									}

									if (rowExcel[13].ToString().Trim() != "")
									{
										if (chkUnicode.Checked)
										{
											if (rowExcel[13].ToString().Trim().Length < 50)
											{
												currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[13].ToString().Trim()).Replace("'", "''") + "'";
											}
											else
											{
												currentSql = currentSql + ",'" + fontConverter.Mahoa_TCVN3_to_UNICODE(rowExcel[13].ToString().Trim().Substring(0, 48)).Replace("'", "''") + "'";
											}
										}
										else
										{
											if (rowExcel[13].ToString().Trim().Length < 50)
											{
												currentSql = currentSql + ",'" + rowExcel[13].ToString().Trim().Replace("'", "''") + "'";
											}
											else
											{
												currentSql = currentSql + ",'" + rowExcel[13].ToString().Trim().Substring(0, 48).Replace("'", "''") + "'";
											}
										}
									}
									else
									{
										currentSql += ", null ";
									}

									// The MDSDCU piece closes the VALUES list, and is null when
									// blank.
									if (MDSDCU.Length > j)
									{
										if (MDSDCU[j] != "")
										{
											currentSql = currentSql + ", '" + MDSDCU[j] + "')";
										}
										else
										{
											currentSql += ", null )";
										}
									}
									else
									{
										if (MDSDCU[0] != "")
										{
											currentSql = currentSql + ", '" + MDSDCU[0] + "')";
										}
										else
										{
											currentSql += ", null )";
										}
									}

									// One insert runs per piece, and the results are not checked.
									isNumber = dataProcessor.DoSQL(currentSql);
								}
							}
						}
					}
					// Hiển thị giá trị đã hoàn thành được
					if (prbar.Value < 100)
					{
						// Once Value reaches 100 it is reset to 0, so the bar cycles rather than
						// showing overall progress. It advances for every row after index 0,
						// including rows that fail the column 1 and 2 check.
						prbar.Value += 1;
					}
					else
					{
						prbar.Value = 0;
					}
				}
				// Incremented for every table row, so only index 0 is skipped.
				i += 1;
			}

			// Cập nhật bảng địa danh.
			pendingSql = "Select Dia_DanhO From ChuSD Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
			// Group by turns the Dia_DanhO values of all owners stored under this strMaXa, not
			// only those from this sheet, into a distinct sorted list with nulls excluded; that
			// list feeds Dia_Danh.
			pendingSql += " and Dia_danhO is not null Group by Dia_danhO Order by Dia_DanhO ";

			dataProcessor.ConnectDB(pendingSql);
			// When the query returns an empty table, the loop is skipped but the fixed literal
			// below is still inserted.
			if (dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable dtmMaDD = dataProcessor.oDataSet.Tables[0];
				// IDs start at 1 and skip 10, which is kept for the fixed Dia_DanhO literal: with
				// twelve other names, the IDs are 1 to 9, then 11, 12 and 13.
				int DD_ID = 1;
				foreach (DataRow rowDD in dtmMaDD.Rows)
				{
					if (DD_ID == 10)
						DD_ID += 1;
					pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + LIS.Components.GlobalDefining.strMaXa + "', ";
					// The fixed literal always gets '10'. DD_ID still advances after it, so the
					// number it would have taken stays unused.
					if (rowDD["Dia_DanhO"].ToString() == "X©m canh")
					{
						pendingSql = pendingSql + " '" + rowDD["Dia_DanhO"].ToString() + "', '10')";
					}
					else
					{
						if (rowDD["Dia_DanhO"].ToString().Trim() != "")
						{
							pendingSql = pendingSql + " '" + rowDD["Dia_DanhO"].ToString().Trim().Replace("'", "''") + "', '" + DD_ID + "')";
						}
					}
					isNumber = dataProcessor.DoSQL(pendingSql);

					DD_ID += 1;
					if (prbar.Value < 100)
					{
						prbar.Value += 1;
					}
					else
					{
						prbar.Value = 0;
					}
				}
				// After the loop, the fixed literal is inserted with DD_ID 10 whether or not the
				// loop already wrote a row for it.
				pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + LIS.Components.GlobalDefining.strMaXa + "', ";
				pendingSql += " 'X©m canh', '10')";
				isNumber = dataProcessor.DoSQL(pendingSql);
			}
			// Runs once, after every owner, parcel, registration and place-name insert of this
			// import.
			LinkOwnersToParcels();
			prbar.Value = 0;

			// Đặt thời hạn sử dụng lâu dài cho đất ở
			pendingSql = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
			// The UPDATE has no Ma_Xa condition, so it sets HanSuDung to the fixed literal for
			// every ThuaDat row coded ONT or ODT, including rows under other strMaXa values.
			isNumber = dataProcessor.DoSQL(pendingSql);

			// Shown after the final update whatever the DoSQL results were, and the bar is hidden
			// only after the user closes the message.
			MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
			prbar.Visible = false;
		}
		else
		{
			// Shown when dgvExcel has no data source; nothing is read or written.
			MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
		}
	}
}
}
