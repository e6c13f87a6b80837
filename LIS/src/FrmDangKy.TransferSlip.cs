/*
 * Fills a Word template with one land parcel's owner and parcel details, saves the result as a
 * .doc file under the commune's folder and opens it. PrintTransferSlip reads one joined row from
 * the ChuSD and ThuaDat tables. The row is matched on the global commune code and on the form's
 * mapSheetNumber and parcelCode. It builds each display string from that row, falling back to a
 * dotted placeholder when a column is empty. It then replaces the template's MERGEFIELD fields by
 * name. The shared connection, command and reader fields are opened here and released at the end.
 * OnReviewSheetClick only picks one of three export routines from the global province code.
 */
using System;
using System.Windows.Forms;
using LIS.Components;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.IO;							 //cho phep doc/ghi file
using Word = Microsoft.Office.Interop.Word;
namespace LIS
{
	public partial class FrmDangKy : System.Windows.Forms.Form
	{
		/// <summary>
		/// Event handler that writes the transfer slip for the currently selected parcel. It needs
		/// mapSheetNumber, parcelCode and GlobalDefining.strMaXa set beforehand. If no row matches,
		/// nothing is written and the connection is simply closed again.
		/// </summary>
		private void PrintTransferSlip(object sender, System.EventArgs e)
		{
			command = new OleDbCommand();
			// Opens the shared dataProcessor connection; it stays open through the Word work below
			// and is closed only at the end of the method.
			dataProcessor.oConnect.Open();

			// Joins owners to parcels on Ma_CSD, so a parcel without an owner row returns nothing
			// and no slip is produced.
			sqlQuery2 = "select  * from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD  ";
			sqlQuery2 = sqlQuery2 + " and a.Ma_Xa = ?";
			sqlQuery2 = sqlQuery2 + " and SH_BD = ? and Ma_Thua = ?";
			command = new OleDbCommand(sqlQuery2, dataProcessor.oConnect);
			// OleDb binds "?" placeholders by position, not by name, so these three AddWithValue
			// calls must stay in the same order as the placeholders: commune, map sheet, parcel. A
			// null commune code is sent as an empty string.
			command.Parameters.AddWithValue("?", GlobalDefining.strMaXa ?? "");
			command.Parameters.AddWithValue("?", mapSheetNumber);
			command.Parameters.AddWithValue("?", parcelCode);
			reader = command.ExecuteReader();
			// Only the first matching row is used; any further rows for the same parcel are
			// ignored.
			if (reader.Read())
			{
				// Each of these strings starts as a dotted or blank placeholder. It is overwritten
				// below only when the corresponding column has a usable value, so the template
				// never receives an empty string for these fields.
				string LoaiDuong = " …………………………………";
				string LoaiDat = " ";
				string ViTri = "………………………………";
				string Kep1 = "";
				string Kep2 = "";
				string ThoiHan = "";
				string ThoiHan2 = "";
				string NgayKy = "……/……/…….";
				string CapNha = "………………";
				string DienTichSan = "……………………………………………………………………";
				string DienTichXayDung = "………………………………………………………………………";
				string SoTang = "…………………………………";
				string ketCau = "…………………………………";
				string loaiNha = "………………………………";
				string namHoanThanh = "…………………………………………………";
				string sSoHuuChung = "……………….";
				string sohuuRieng = "……………………";
				string sSuDungChung = "……………….";
				string sSuDungRieng = "……………………";
				string sDienThoai = "……………………";
				//========================================
				string HoTenOngBa = "Hộ ông";
				string GioiTinh1 = "Ông";
				string GioiTinh2 = "bà";
				// Convert.ToBoolean on text accepts only "True" or "False" (case-insensitive) and
				// throws FormatException for other text, so CHUHO and Gioi_Tinh must hold boolean
				// values. When CHUHO is true, the title comes from the stored Gioi_Tinh column.
				// Otherwise it comes from maleCheckBox on this form.
				if (Convert.ToBoolean(reader["CHUHO"].ToString()))
				{
					if (Convert.ToBoolean(reader["Gioi_Tinh"].ToString())) //la Nam
					{
						HoTenOngBa = "Hộ ông"; GioiTinh1 = "ông"; GioiTinh2 = "bà";
					}
					else  //La nu ( ho ba)
					{
						HoTenOngBa = "Hộ bà"; GioiTinh1 = "bà"; GioiTinh2 = "ông";
					}
				}
				else
				{
					if (maleCheckBox.Checked) //la nam
					{
						HoTenOngBa = "Ông "; GioiTinh1 = "ông"; GioiTinh2 = "bà";
					}
					else
					{
						HoTenOngBa = "Bà"; GioiTinh1 = "bà"; GioiTinh2 = "ông";
					}
				}
				// Family and given name are joined with a space and then passed through
				// textFormatter.ConvertToUnicode, as are the other stored text columns before they
				// reach Word.
				string HoTen = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
				HoTen = textFormatter.ConvertToUnicode(HoTen);
				string HoTenVoChong = "";
				//hoten VC
				if (reader["HO_TEN(V/C)"].ToString() != "")
				{
					GioiTinh2 = "và " + GioiTinh2 + " ";
					HoTenVoChong = textFormatter.ConvertToUnicode(reader["HO_TEN(V/C)"].ToString()).ToUpper();
				}
				else
				{
					GioiTinh2 = " ";
					HoTenVoChong = " ";
				}
				string sDiaChi = reader["Dia_DanhO"].ToString().Trim();
				// When Dia_DanhO equals one of these literal values, the full Dia_Chi column is
				// used as the address. Otherwise the house number, if present, is prefixed and
				// provinceName is appended. For example, SoNha "12" and Dia_DanhO "X" give "12 X,
				// " followed by provinceName.
				if (sDiaChi == "X©m canh" || sDiaChi == "X©m canh" || sDiaChi == "x©m canh")
				{
					sDiaChi = reader["Dia_Chi"].ToString();
				}
				else
				{
					if (reader["SoNha"].ToString() != "") sDiaChi = reader["SoNha"].ToString() + " " + sDiaChi;
					sDiaChi = sDiaChi + ", " + provinceName;
				}
				sDiaChi = textFormatter.ConvertToUnicode(sDiaChi);
				string sDiaChiThuaDat = textFormatter.ConvertToUnicode(reader["Dia_Danh"].ToString() + ", " + provinceName);
				string MDSD = reader["Ma_MDSD"].ToString().Trim();
				// For area and ownership columns, both an empty value and "0" count as missing, so
				// the placeholder is kept.
				if (reader["dienTichSan"].ToString().Trim() != "" && reader["dienTichSan"].ToString().Trim() != "0") DienTichSan = reader["dienTichSan"].ToString().Trim();
				if (reader["dienTichXayDung"].ToString().Trim() != "" && reader["dienTichXayDung"].ToString().Trim() != "0") DienTichXayDung = reader["dienTichXayDung"].ToString().Trim();
				if (reader["HinhThucSoHuuRieng"].ToString().Trim() != "" && reader["HinhThucSoHuuRieng"].ToString().Trim() != "0") sohuuRieng = reader["HinhThucSoHuuRieng"].ToString().Trim();
				if (reader["HinhThucSoHuuChung"].ToString().Trim() != "" && reader["HinhThucSoHuuChung"].ToString().Trim() != "0") sSoHuuChung = reader["HinhThucSoHuuChung"].ToString().Trim();
				if (reader["HinhThucSuDungChung"].ToString().Trim() != "" && reader["HinhThucSuDungChung"].ToString().Trim() != "0")
				{
					sSuDungChung = reader["HinhThucSuDungChung"].ToString().Trim();
				}
				else
				{
					// Unlike the other optional values, a missing HinhThucSuDungChung prints
					// "không" instead of dots.
					sSuDungChung = "không";
				}
				if (reader["HinhThucSuDungRieng"].ToString().Trim() != "" && reader["HinhThucSuDungRieng"].ToString().Trim() != "0") sSuDungRieng = reader["HinhThucSuDungRieng"].ToString().Trim();
				// For these columns only an empty value is treated as missing; a stored "0" is
				// printed as is.
				if (reader["CapHang"].ToString().Trim() != "") CapNha = reader["CapHang"].ToString().Trim();
				if (reader["KetCau"].ToString().Trim() != "") ketCau = textFormatter.ConvertToUnicode(reader["KetCau"].ToString().Trim());
				if (reader["LoaiNha"].ToString().Trim() != "") loaiNha = textFormatter.ConvertToUnicode(reader["LoaiNha"].ToString().Trim());
				if (reader["soTang"].ToString().Trim() != "") SoTang = reader["soTang"].ToString().Trim();
				if (reader["dienThoai"].ToString().Trim() != "") sDienThoai = reader["dienThoai"].ToString().Trim();
				if (reader["ThoiDiemSuDungDat"].ToString().Trim() != "") NgayKy = textFormatter.ConvertToUnicode(reader["ThoiDiemSuDungDat"].ToString().Trim());

				if (DienTichSan == "") DienTichSan = "  ";
				if (CapNha == "") CapNha = "  ";
				// Ma_MDSD holding two land-use codes is read as two three-character codes
				// separated by one character. For example, "ABC*DEF" gives Kep1 "ABC" and Kep2
				// "DEF". Shorter codes leave both empty, and they print as a single space.
				if (MDSD.Length > 5)
				{
					Kep1 = MDSD.Substring(0, 3);
					Kep2 = MDSD.Substring(4, 3);
				}
				string Dien_Tich = reader["Dien_Tich"].ToString().Trim();
				if (Dien_Tich == "") Dien_Tich = " . . . ";
				string SoGCN = reader["SoGCN"].ToString().Trim();
				string NoiCapGCN = reader["NoiCapGCN"].ToString().Trim();
				int gSo = 0;
				// A non-numeric or empty SoGCN parses to 0. The number is then zero-padded to five
				// digits behind NoiCapGCN. For example, 42 gives NoiCapGCN + "00042", and 0 gives
				// NoiCapGCN + "00000". Numbers of 10000 or more are appended unpadded.
				Int32.TryParse(SoGCN, out gSo);
                if (gSo < 10)
                {
                    SoGCN = NoiCapGCN + "0000" + gSo;
                }
                else
                {
                    if (gSo < 100)
                    {
                        SoGCN = NoiCapGCN + "000" + gSo;
                    }
                    else
                    {
                        if (gSo < 1000)
                        {
                            SoGCN = NoiCapGCN + "00" + gSo;
                        }
                        else
                        {
                            if (gSo < 10000)
                            {
                                SoGCN = NoiCapGCN + "0" + gSo;
                            }
                            else
                            {
                                SoGCN = NoiCapGCN + gSo;
                            }
                        }
                    }
                }
                
				// Builds the usage-term text only when HanSuDung is set. An Ma_MDSD of exactly
				// "ONT" gives "Lâu dài". A combined code gives two parts joined by "; ": first the
				// name of the first code with "Lâu dài" (for ONT or ODT) or HanSuDung2, then the
				// name of the second code with HanSuDung. Any other code prints HanSuDung alone.
				if (reader["HanSuDung"].ToString().Trim() != "")
				{
					if (reader["Ma_MDSD"].ToString().Trim() != "ONT" && reader["Ma_MDSD"].ToString().Trim() != "ONT")
					{
						if (reader["Ma_MDSD"].ToString().Trim().Length > 5)
						{
							string loaidat = MDSD.Substring(0, 3);
							string ThoiHanKhac = MDSD.Substring(4, 3);
							ThoiHan = textFormatter.ConvertToUnicode(GetLandTypeName(loaidat));
							if (loaidat == "ONT" || loaidat == "ODT")
							{
								ThoiHan = ThoiHan + ": Lâu dài";
							}
							else
							{
								ThoiHan = ThoiHan + ": " + reader["HanSuDung2"].ToString().Trim();
							}
							ThoiHan = ThoiHan + "; " + textFormatter.ConvertToUnicode(GetLandTypeName(ThoiHanKhac)) + ": " + textFormatter.ConvertToUnicode(reader["HanSuDung"].ToString().Trim());
						}
						else
						{
							ThoiHan = textFormatter.ConvertToUnicode(reader["HanSuDung"].ToString().Trim());
						}
					}
					else
					{
						ThoiHan = "Lâu dài";
					}
				}
				else
				{
					ThoiHan = "";
				}

				// An empty term, including the case where HanSuDung was empty, falls back to a
				// dotted placeholder.
				if (ThoiHan == "") ThoiHan = "…………………………………………………………………";

				// LoaiDat is the looked-up name of the whole Ma_MDSD value, trimmed and converted.
				// It also serves as the prefix of the MDSD text below.
				LoaiDat = textFormatter.ConvertToUnicode(GetLandTypeName(reader["Ma_MDSD"].ToString().Trim()).Trim());
				//Thong tin dat
				if (MDSD != "")
				{
					// For codes longer than seven characters, '*' separators become '+'. For
					// example, "ABC*DEF*" becomes "ABC DEF " after the replace, "ABC DEF" after
					// trimming, and then "ABC+DEF", which is shown as LoaiDat + " (ABC+DEF)".
					if (MDSD.Length > 7)
					{
						string loaidat = MDSD.Substring(0, 3);
						string ThoiHanKhac = MDSD.Substring(4, 3);
						MDSD = MDSD.Replace('*', ' ').Trim().Replace(' ', '+');
						MDSD = LoaiDat + " (" + MDSD + ")";
						// When a residential area is stored, the text adds that area under the
						// first code and the remainder under the second code. Despite its name,
						// dienTichTho holds the total Dien_Tich. For example, a total of 200 and
						// DienTichTho of 150 print 150 m2 and 50 m2. Unparsable values count as 0.
						if (reader["DienTichTho"].ToString().Trim() != "" && reader["DienTichTho"].ToString().Trim() != "0")
						{
							MDSD = MDSD + ", trong đó diện tích đất ở (" + loaidat + ") là: " + reader["DienTichTho"].ToString().Trim() + " m2";
							double dienTichTho = 0;
							double dienTichTong = 0;
							double dienTichTiep = 0;
							Double.TryParse(reader["Dien_Tich"].ToString().Trim(), out dienTichTho);
							Double.TryParse(reader["DienTichTho"].ToString().Trim(), out dienTichTiep);
							dienTichTong = dienTichTho - dienTichTiep;
							MDSD = MDSD + "," + textFormatter.ConvertToUnicode(GetLandTypeName(ThoiHanKhac)) + "(" + ThoiHanKhac + ") là: " + dienTichTong.ToString() + " m2";
						}
					}
					else
					{
						MDSD = LoaiDat + " (" + MDSD + ")";
					}
				}

				// Starts a separate, hidden Word instance. It must be quit and released below, or
				// a WINWORD process stays running.
				wordApp = new Word.Application();
				wordDocument = null;
				wordApp.Visible = false;
				wordDocument = wordApp.Documents.Add(ref missingValue, ref missingValue, ref missingValue, ref missingValue);
				// The template is loaded from a Template folder beside the executable. The
				// document built from it is the one filled and saved.
				object template = Application.StartupPath + "\\" + "Template" + "\\PhieuChuyenTTDC.dot";
				wordDocument = wordApp.Documents.Add(ref template, ref missingValue, ref missingValue, ref missingValue);
				int i = 0;
				//Đua du lieu vao form
				foreach (Word.Field myMergeField in wordDocument.Fields)
				{
					i++;
					Word.Range rngFieldCode;
					rngFieldCode = myMergeField.Code;
					string fieldText = rngFieldCode.Text;
					if (fieldText.StartsWith(" MERGEFIELD"))
					{
						Int32 endMerge = fieldText.IndexOf("\\");
						// The field name is the text from character 11 up to the first backslash,
						// trimmed. For example, " MERGEFIELD HoTen \* MERGEFORMAT" yields "HoTen".
						// This relies on each merge field carrying a backslash switch.
						string fieldName = fieldText.Substring(11, endMerge - 11);
						fieldName = fieldName.Trim();
                        // Selecting a field and typing over the selection replaces the whole field
                        // with plain text. Names not listed here remain as unfilled fields in the
                        // saved file.
                        switch (fieldName)
                        {
                            // Ngay, Thang and Nam print today's day, month and year from the local
                            // clock, not a date stored in the database.
                            case "Ngay":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(System.DateTime.Now.Day.ToString());
                                break;
                            case "Thang":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(System.DateTime.Now.Month.ToString());
                                break;
                            case "Nam":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(System.DateTime.Now.Year.ToString());
                                break;
                            case "HoOngBa":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(HoTenOngBa);
                                break;
                            case "HoTen":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(HoTen.ToUpper());
                                break;
                            case "GioiTinh2":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(GioiTinh2);
                                break;
                            case "HoTenVoChong":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(HoTenVoChong.ToUpper());
                                break;
                            case "DiaChi":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sDiaChi);
                                break;
                            case "ThuaDat":
                                myMergeField.Select();
                                // Parcel and map-sheet numbers are read again from the reader at
                                // this point. This works only because the reader is still open and
                                // positioned on the matched row.
                                if (reader["Ma_Thua"].ToString().Trim() != "")
                                {
                                    wordApp.Selection.TypeText(reader["Ma_Thua"].ToString().Trim());
                                }
                                else
                                {
                                    wordApp.Selection.TypeText(" . . . . . ");
                                }
                                break;
                            case "ToBanDo":
                                myMergeField.Select();
                                if (reader["SH_BD"].ToString().Trim() != "")
                                {
                                    wordApp.Selection.TypeText(reader["SH_BD"].ToString().Trim());
                                }
                                else
                                {
                                    wordApp.Selection.TypeText(" . . . . . ");
                                }
                                break;
                            case "DienTich":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(Dien_Tich);
                                break;
                            case "LoaiDat":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(LoaiDat);
                                break;
                            case "MDSD":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(MDSD);
                                break;
                            case "SDChung":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sSuDungChung);
                                break;
                            case "SDRieng":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sSuDungRieng);
                                break;
                            case "Kep1":
                                myMergeField.Select();
                                if (Kep1 != "")
                                {
                                    wordApp.Selection.TypeText(Kep1);
                                }
                                else
                                {
                                    wordApp.Selection.TypeText(" ");
                                }
                                break;
                            case "Kep2":
                                myMergeField.Select();
                                if (Kep2 != "")
                                {
                                    wordApp.Selection.TypeText(Kep2);
                                }
                                else
                                {
                                    wordApp.Selection.TypeText(" ");
                                }
                                break;
                            case "ViTri":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(ViTri);
                                break;
                            case "LoaiDuong":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(LoaiDuong);
                                break;
                            case "DiaChiDat":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sDiaChiThuaDat);
                                break;
                            // Commune and district names come from form fields, converted per use.
                            // The "2" variants print the same text in upper case.
                            case "TenXa":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName));
                                break;
                            case "TenXa2":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(communeFullName).ToUpper());
                                break;
                            case "TenHuyen":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtName));
                                break;
                            case "TenHuyenDayDu":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName));
                                break;
                            case "TenHuyenDayDu2":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(districtFullName).ToUpper());
                                break;
                            case "NguonGoc":
                                myMergeField.Select();
                                if (reader["NguonGoc"].ToString().Trim() != "")
                                {
                                    wordApp.Selection.TypeText(textFormatter.ConvertToUnicode(reader["NguonGoc"].ToString().Trim()));
                                }
                                else
                                {
                                    wordApp.Selection.TypeText("……………………………………………………………………………………");
                                }
                                break;
                            case "ThoiHan":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(ThoiHan);
                                break;
                            case "ThoiHan2":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(ThoiHan2);
                                break;
                            case "SoGCN":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(SoGCN);
                                break;
                            case "CapNha":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(CapNha);
                                break;
                            case "DienTichSan":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(DienTichSan);
                                break;
                            case "DienTichXayDung":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(DienTichXayDung);
                                break;
                            case "SoHuuChung":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sSoHuuChung);
                                break;
                            case "SoHuuRieng":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sohuuRieng);
                                break;
                            case "SoTang":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(SoTang);
                                break;
                            case "KetCau":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(ketCau);
                                break;
                            case "LoaiNha":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(loaiNha);
                                break;
                            case "ThoiDiemSuDung":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(NgayKy);
                                break;
                            case "DienThoai":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(sDienThoai);
                                break;
                            case "NamHoanThanh":
                                myMergeField.Select();
                                wordApp.Selection.TypeText(namHoanThanh);
                                break;
                            // NgayKy prints NgayCapGCN as stored, treating empty or "0" as
                            // missing. The local NgayKy variable feeds the ThoiDiemSuDung field
                            // instead.
                            case "NgayKy":
                                myMergeField.Select();
                                if (reader["NgayCapGCN"].ToString().Trim() != "" && reader["NgayCapGCN"].ToString().Trim() != "0")
                                {
                                    wordApp.Selection.TypeText(reader["NgayCapGCN"].ToString().Trim());
                                }
                                else
                                {
                                    wordApp.Selection.TypeText(" . . . . . . . ");
                                }
                                break;
                        }
					}
				}

				// The output name combines map sheet and parcel. For example, sheet 12 and parcel
				// 345 give "12-345-PhieuChuyenTTDC.doc". Saving the same parcel again overwrites
				// that name.
				string test = reader["SH_BD"].ToString().Trim() + "-" + reader["Ma_Thua"].ToString().Trim();
				// The output folder is <startup path>\<commune code>\PhieuChuyen and is created on
				// first use.
				if (!Directory.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuChuyen\\"))
				{
					DirectoryInfo di = Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuChuyen\\");
				}
				string PathFile = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\PhieuChuyen\\";
				if (!Directory.Exists(PathFile))
				{
					DirectoryInfo di = Directory.CreateDirectory(PathFile);
				}
				object PathFile2 = PathFile + "\\" + test + "-PhieuChuyenTTDC.doc";
				// Only the path argument is given; every other SaveAs option is passed as
				// missingValue so Word applies its defaults.
				wordDocument.SaveAs(ref PathFile2,
					ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
					ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue,
					ref missingValue, ref missingValue, ref missingValue, ref missingValue, ref missingValue);

				// The document is closed and Word quit before the COM objects are released. The
				// saved file is then reopened through Process.Start with the program registered
				// for .doc files.
				wordDocument.Close(ref saveChanges, ref missingValue, ref missingValue);
				wordApp.Visible = false;
				wordApp.Quit(ref missingValue, ref missingValue, ref missingValue);
				Marshal.ReleaseComObject(wordApp);
				Marshal.ReleaseComObject(wordDocument);
				System.Diagnostics.Process.Start(PathFile + "\\" + test + "-PhieuChuyenTTDC.doc");
            }
            // This cleanup runs whether or not a row was found, and it closes the connection
            // opened at the top. An exception thrown earlier skips it, leaving the connection
            // open.
            command.Dispose();
			reader.Close();
			dataProcessor.oConnect.Close();

		}

		/// <summary>
		/// Chooses a review-sheet export by GlobalDefining.strMaTinh. "44" and "19" each have their
		/// own routine, and every other value goes to WriteReviewWorkbook.
		/// </summary>
		private void OnReviewSheetClick(object sender, System.EventArgs e)
		{
			if (GlobalDefining.strMaTinh != "44")
			{
				if (GlobalDefining.strMaTinh == "19")
				{
					ExportReviewSheetProvince19();
				}
				else
				{
					WriteReviewWorkbook();
				}
			}
			else
			{
				ExportReviewSheetProvince44();
			}

		}
	}
}
