/*
 * Builds the Vietnamese text for the electronic land register: per-parcel land-use summaries,
 * purpose text from fixed-slot code strings, co-owner blocks, and trimmed or normalized codes.
 * Queries run through dataProcessor.ConnectDB, and results are read from
 * dataProcessor.oDataSet.Tables[0], so each query replaces the previous result. OnRebuildClick
 * drives the rebuild in order: recreate MucDichSuDung, delete the commune's SoDiaChinh rows, fill
 * missing terms, run two exports, then drop MucDichSuDung again. Decimal display follows
 * commaDecimalCheck, and areas carry the areaUnit suffix.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace LIS
{
	public partial class frmSoDiaChinhDienTu :System.Windows.Forms.Form
	{
		//
		private string BuildLandUseDescription(string SToBanDo,string SThuaDat)
		{
			string strTemp ="";
			long lToBanDo;
			long lThuaDat;
			// A null or non-numeric sheet or parcel number returns an empty string without
			// querying. Parsing to long also means only digits reach the SQL text.
			if(!long.TryParse((SToBanDo ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lToBanDo)
				|| !long.TryParse((SThuaDat ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out lThuaDat))
				return strTemp;
			sqlQuery ="Select a.*, b.Ten_LD  From MucDichSuDung a, LoaiDat b  ";
			sqlQuery += " Where "
				+"  a.MucDichSuDung = b.MDSuDung and "			
				+"SoHieuToBanDo = " + lToBanDo.ToString(CultureInfo.InvariantCulture) 
				+ " and " 
				+"SoThuTuThua = " + lThuaDat.ToString(CultureInfo.InvariantCulture);
			// The commune code comes from GlobalDefining, with single quotes doubled inside the
			// literal.
			sqlQuery += " and MSXa = '" + (LIS.Components.GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
			// Sorting by purpose and then by term puts rows with the same purpose and term next to
			// each other, and the merge loop below depends on that.
			sqlQuery += " order by MucDichSuDung desc , HanSuDung desc, MucDichChinh desc ";
			dataProcessor.ConnectDB(sqlQuery);
			if(dataProcessor.oDataSet.Tables.Count > 0)
			{
				DataTable DataTable = dataProcessor.oDataSet.Tables[0];
				int icount =DataTable.Rows.Count;
				if(icount>0)
				{
					// A single row yields only its term, with no land-type name and no area.
					if(icount == 1)
					{
						DataRow MyRow = DataTable.Rows[0];
						strTemp = MyRow["HanSuDung"].ToString().Trim();
					}
					else
					{
						//Kiem tra xem co hon 1 dong su dung lai cua thua dat hay khong
						string strMucDichSuDung="";
						string strHanSuDung="";
						string strLoaiDat="";
						double dbDienTich = 0;
						double dbDienTich1 = 0;
						string strDienTich = "0.0";
						int ii = 0;
						bool flagBoSung =false;
						bool flagPlus = false;
						// Each pass first closes the previous row's entry, then reads the current
						// row. Same purpose and same term adds the areas. Same purpose with a new
						// term writes the previous entry with its area. A new purpose writes it
						// without an area. Example: rows (ONT, T2, 100) and (ONT, T1, 50) give
						// "name: T2 (100.0…)" in the loop, then "; name: T1 (50.0…)" after it.
						for(int i=0;i<icount;i++)
						{
							DataRow MyRow1 = DataTable.Rows[i];
							// Formats the previous group's area before it is overwritten below.
							// 120.25 becomes "120.3", or "120,3" when the comma option is on.
							strDienTich = String.Format("{0:0.0}",dbDienTich);
							if(strMucDichSuDung==MyRow1["MucDichSuDung"].ToString().Trim() && i>0)
							{
								if(strHanSuDung == MyRow1["HanSuDung"].ToString().Trim())
								{
									// dbDienTich1 keeps the running sum of the group, and the
									// current row's area is added to it once it is read below.
									dbDienTich1 = dbDienTich;
									flagPlus = true;
									flagBoSung = false;
									
								}
								else
								{
									if(i>0)
									{
										if(strTemp.Length >0)
											strTemp += "; ";
									}
									strTemp +=strLoaiDat + ": " + strHanSuDung; 
									if(commaDecimalCheck.Checked)
									{
										if(strTemp.Length>0)
											strTemp +=" (" + strDienTich.Replace(".",",") + areaUnit + ")";
									}
									else
									{
										if(strTemp.Length>0)
											strTemp +=" (" + strDienTich + areaUnit + ")";
									}
									flagBoSung = true;
									flagPlus = false;
									ii+=1;
								}
							}
							else
							{
								// When the purpose changes, the previous entry is written without
								// an area. At i == 0 nothing has been read yet, so nothing is
								// written.
								flagBoSung = false;
								flagPlus = false;
								if(i>0)
								{
									if(strTemp.Length > 0)
										strTemp += "; ";
								}
								if(i>0)
									strTemp +=strLoaiDat + ": " + strHanSuDung; 
							}
							// An unparseable area becomes 0, because TryParse sets the out value
							// to 0 on failure. Parsing uses the current culture.
							double.TryParse(MyRow1["DienTich"].ToString().Trim(),out dbDienTich);
							if(flagPlus)
								dbDienTich += dbDienTich1;
							strMucDichSuDung = MyRow1["MucDichSuDung"].ToString().Trim();
							strHanSuDung = MyRow1["HanSuDung"].ToString().Trim();
							strLoaiDat = MyRow1["Ten_LD"].ToString().Trim();
						}
						// The last row is still pending here. flagBoSung is true only when the
						// final step changed the term within one purpose. In that case the last
						// entry gets its area; otherwise it is written without one.
						if(flagBoSung)
						{
							if(ii>0)
							{
								if(strTemp.Length >0)
									strTemp+="; ";
							}
							strTemp += strLoaiDat + ": " + strHanSuDung; 
							strDienTich = String.Format("{0:0.0}",dbDienTich);
							if(commaDecimalCheck.Checked)
								strTemp+=" (" + strDienTich.Replace(".",",") + areaUnit + ")" ;
							else 
								strTemp+=" (" + strDienTich + areaUnit + ")" ;

						}
						else
						{
							if(strTemp.Length >0)
								strTemp += "; ";
							strTemp += strLoaiDat + ": " + strHanSuDung; 
						}
					};
				}
				// The table is disposed only after all values have been copied into strTemp.
				DataTable.Dispose();
			}
			//Chuyen theo font chuan VNTimes
			strTemp = noteFormatter.ConvertToUnicode(strTemp);
			return strTemp;
		}
		//
		private string BuildLandPurposeText(string sSoNha,string pPhuongXa,string pSoNha,string pHanSuDung)
		{
			string strTemp ="";
			string strSoNha="";
			string strSoNha1="";
			string strPhuongXa="";
			string strPhuongXa1="";
			string strPhuongXa2="";
			// pSoNha copies pPhuongXa before pPhuongXa is padded, so when both are empty both
			// become fifteen spaces. A missing term defaults to "Lâu dài".
			if(pSoNha=="")
				pSoNha = pPhuongXa;
			if(pPhuongXa=="")
				pPhuongXa = "               ";
			if(pSoNha=="")
				pSoNha = "               ";
			if(pHanSuDung=="")
				pHanSuDung = "Lâu dài";
			// sSoNha is read as fixed slots: chars 0-2 are the first purpose, 3 is a separator,
			// 4-6 the second, and 8-10 the third. Slots past the end of a shorter input stay
			// empty.
			strSoNha = sSoNha.Substring(0,3);
			// Trace for "ONT+CLN+LUC": strSoNha = "ONT", the rest is "CLN+LUC", strSoNha1 = "CLN",
			// the rest is "+LUC", and strPhuongXa = "LUC". An input shorter than three characters
			// makes Substring(0,3) throw.
			sSoNha = sSoNha.Length > 4 ? sSoNha.Substring(4) : "";
			if (sSoNha.Length >= 3)
				strSoNha1 = sSoNha.Substring(0,3);
			sSoNha = sSoNha.Length > 3 ? sSoNha.Substring(3) : "";
			if (sSoNha.Length>3)
				strPhuongXa =  sSoNha.Substring(1,3);
			//
			if(strPhuongXa =="" && strSoNha1== "")
			{
				// With only the first slot filled, the text is "name: term".
				strTemp = GetLandPurposeName(strSoNha) + ": " + pHanSuDung;
			}
			else
			{
				strPhuongXa1 = GetLandPurposeName(strSoNha1);
				strPhuongXa2 = GetLandPurposeName(strPhuongXa);
				
				// With two slots, the second purpose is paired with pPhuongXa and the text ends
				// with a period. With three slots, the second is paired with pSoNha and the third
				// with pPhuongXa.
				if(strSoNha1!="" && strPhuongXa=="")
				{
					strTemp = GetLandPurposeName(strSoNha) + ": " + pHanSuDung+ "; " + strPhuongXa1 + ": " + pPhuongXa + ".";
				}
				else
				{
					strTemp = GetLandPurposeName(strSoNha) + ": " + pHanSuDung+ "; " + strPhuongXa1 + ": " + pSoNha;
					strTemp = strTemp + "; " + strPhuongXa2 + ": " + pPhuongXa +"  ";
				
				}
			}
			return strTemp;
		}
		//
		private string BuildLandPurposeAreaText( string sSoNha,string pPhuongXa,string pSoNha,string pHanSuDung,double dNha,double dDatOTen,double dDatOChung)
		{
			string strTemp ="";
			string strSoNha="";
			string strSoNha1="";
			string strPhuongXa="";
			string strPhuongXa1="";
			string strPhuongXa2="";
			//
			string sDienTich="";
			string sDienTichNha = "";
			string sDienTichDatOTen = "";
			string sDienTichDatChung = "";
			//
			double xTemp = 0;
			// The remaining area is the total minus both other parts, rounded to one decimal.
			// Example: 200 - 120 - 30.04 = 49.96, which rounds to 50.
			xTemp = dNha - dDatOTen - dDatOChung;
			xTemp = Math.Round(xTemp ,1);
			//
			if( commaDecimalCheck.Checked)
			{
				// ToString uses the current culture, and the comma option only swaps "." for ",".
				// Only xTemp is rounded; the other values are shown as they come.
				sDienTich = xTemp.ToString().Replace(".",",");
				sDienTichNha = dNha.ToString().Replace(".",",");
				sDienTichDatOTen = dDatOTen.ToString().Replace(".",",");
				sDienTichDatChung = dDatOChung.ToString().Replace(".",",");
			}
			else
			{
				sDienTich = xTemp.ToString();
				sDienTichNha = dNha.ToString();
				sDienTichDatOTen = dDatOTen.ToString();
				sDienTichDatChung = dDatOChung.ToString();
			}
			//
			if(pSoNha=="")
				pSoNha = pPhuongXa;
			if(pPhuongXa=="")
				pPhuongXa = "               ";
			if(pSoNha=="")
				pSoNha = "               ";
			if(pHanSuDung=="")
				pHanSuDung = "Lâu dài";
			strSoNha = sSoNha.Substring(0,3);
			sSoNha = sSoNha.Length > 4 ? sSoNha.Substring(4) : "";
			if (sSoNha.Length >= 3)
				strSoNha1 = sSoNha.Substring(0,3);
			sSoNha = sSoNha.Length > 3 ? sSoNha.Substring(3) : "";
			if (sSoNha.Length>3)
				strPhuongXa =  sSoNha.Substring(1,3);
			//
			if(strPhuongXa =="" && strSoNha1== "")
			{
				strTemp = GetLandPurposeName(strSoNha) + ": " + pHanSuDung;
			}
			else
			{
				// When the first two codes match, areas replace purpose names. Example: dDatOTen
				// 120 with remainder 50 gives "120…: term; 50…: pPhuongXa".
				if(strSoNha1!=strSoNha)
				{
					strPhuongXa1 = GetLandPurposeName(strSoNha1);
					strPhuongXa2 = GetLandPurposeName(strPhuongXa);
				
					if(strSoNha1!="" && strPhuongXa=="")
					{
						strTemp = GetLandPurposeName(strSoNha) + ": " + pHanSuDung+ "; " + strPhuongXa1 + ": " + pPhuongXa + ".";
					}
					else
					{
						strTemp = GetLandPurposeName(strSoNha) + ": " + pHanSuDung+ "; " + strPhuongXa1 + ": " + pSoNha;
						strTemp = strTemp + "; " + strPhuongXa2 + ": " + pPhuongXa +"  ";
				
					}
				}
				else
				{
					strTemp = sDienTichDatOTen + areaUnit + ": " + pHanSuDung + "; " + sDienTich + areaUnit + ": " + pPhuongXa;
				}

			}
			//
			return strTemp;
		}
		//
		// Get CSD
		//
		private string[]   LoadOwnerInfo(string pMa)
		{
			// Slot 0 is the multi-line register text, 1 the section numbering, 2 the inline name
			// list and 3 the HTML-style text with &#13;&#10; breaks. All four start empty, so a
			// code with no rows returns four empty strings.
			string[] nameInfo = new string[4];
			nameInfo[0] ="";
			nameInfo[1] ="";
			nameInfo[2] ="";
			nameInfo[3] ="";
			// Reads every co-owner row for the given code, with quotes doubled. A null code is
			// queried as an empty string.
			string strSQL1 = "select * from DongChuSuDung Where Ma_CSD = '" + (pMa ?? "").Replace("'", "''") + "'";
			dataProcessor.ConnectDB(strSQL1);
			if(dataProcessor.oDataSet.Tables.Count > 0)
			{
				int ik = 0;
				// ownerTable keeps the last result table after the method returns.
				ownerTable = dataProcessor.oDataSet.Tables[0];
				// Get the enumerator.
				IEnumerator myEnumerator = ownerTable.Rows.GetEnumerator();
				while ( myEnumerator.MoveNext() )
				{ 
					DataRow myRow =(DataRow) myEnumerator.Current;
					//
					//
					string strTen="";
					string Ong="";
					string Ong1="";
					string SoCMND = "";

					string strDiaChi="";
					// The full name is Ho plus Ten, converted to Unicode and upper-cased.
					strTen = noteFormatter.ConvertToUnicode(myRow["Ho"].ToString() + " " + myRow["Ten"].ToString()).ToUpper();	
					// An empty or null gender value is read as false.
					bool i;
					// Only the text "True" or "False" parses, so values such as "1" also count as
					// female.
					bool.TryParse(myRow["GioiTinh"].ToString(), out i);
					string namsinh ="";
					if(i)
					{
						Ong ="Ông ";
						Ong1 = "ông ";
					}
					else
					{
						Ong ="Bà ";
						Ong1 = "bà ";
					}
					if(myRow["SoCMND"].ToString().Trim() != "" )
					{	
						SoCMND =" CMND số: " + myRow["SoCMND"].ToString().Trim();	
					}
					if(myRow["NAMSINH"].ToString().Trim() != "" )
						namsinh = ", năm sinh " + myRow["NAMSINH"].ToString().Trim();
					//
					string strTemp = myRow["DiaChi"].ToString().Trim();
					// When DiaChi equals one of three spellings of one fixed value, DiaChiXamCanh
					// is used as is. Otherwise the house number is prefixed and addressSuffix is
					// appended after a comma.
					if(strTemp=="X©m canh" || strTemp =="X©m Canh" || strTemp =="x©m canh")
					{
						strDiaChi = myRow["DiaChiXamCanh"].ToString().Trim();
					}
					else
					{
						strDiaChi = strTemp;
						strTemp = myRow["SoNha"].ToString().Trim();
						if(strTemp != "")
						{
							strDiaChi = strTemp + " "+ strDiaChi;
						}
						strDiaChi = strDiaChi + ", " + addressSuffix.Trim();
					}
					strDiaChi = noteFormatter.ConvertToUnicode(strDiaChi);
					// From the second row on, slots 0, 1 and 3 start the next owner on a new line.
					if(nameInfo[0] !="")
					{
						nameInfo[0] = nameInfo[0] + "\r\n";
						nameInfo[1] = nameInfo[1] + "\r\n";
						nameInfo[3] = nameInfo[3] + "\r\n";
					}
					//
					if(ik==1)
					{
						// ik counts rows from 0, so rows two to four get the headings 2.3, 2.4 and
						// 2.5. The first row and any row after the fourth get no heading.
						nameInfo[0] = nameInfo[0] + " Người thứ ba";
						nameInfo[1] = nameInfo[1] + "2.3";
						nameInfo[3] = nameInfo[3] + "&#13;&#10;2.3 Người thứ ba";
					}
					if(ik==2)
					{
						nameInfo[0] = nameInfo[0] + " Người thứ bốn";
						nameInfo[1] = nameInfo[1] + "2.4";
						nameInfo[3] = nameInfo[3] + "&#13;&#10;2.4 Người thứ bốn";
					}
					if(ik==3)
					{
						nameInfo[0] = nameInfo[0] + " Người thứ năm";
						nameInfo[1] = nameInfo[1] + "2.5";
						nameInfo[3] = nameInfo[3] + "&#13;&#10;2.5 Người thứ năm";
					}
					//
					if(nameInfo[0] !="")
					{
						// Only the first row goes to the else branch, so slot 2 reads like "ông A,
						// bà B" with no leading comma.
						nameInfo[0] = nameInfo[0] + "\r\n - Tên: "+ Ong + strTen + namsinh;
						nameInfo[2] = nameInfo[2] + ", " + Ong1 + strTen;
						nameInfo[1] = nameInfo[1] + " \r\n";
						nameInfo[3] = nameInfo[3] + "&#13;&#10;Tên: "+ Ong + strTen + namsinh;
					}
					else
					{
						nameInfo[0] = nameInfo[0] + " - Tên: "+ Ong + strTen + namsinh;
						nameInfo[2] = Ong1 + strTen;
						nameInfo[3] = nameInfo[3] + Ong + strTen + namsinh;
					}
					// The ID line is written even when SoCMND is empty. Slot 3 adds the ID only
					// when it is present.
					nameInfo[0] = nameInfo[0] + "\r\n - Giấy tờ pháp nhân hoặc nhân thân:  " + SoCMND;
					nameInfo[0] = nameInfo[0] + "\r\n - Địa chỉ: " + strDiaChi;
					nameInfo[1] = nameInfo[1] + " \r\n";

					nameInfo[1] = nameInfo[1] + " \r\n";
					if(SoCMND !="")
						nameInfo[3] = nameInfo[3] + ", " + SoCMND;
					if(strDiaChi !="")
						nameInfo[3] = nameInfo[3] + ", Địa chỉ: " + strDiaChi;
					//
					ik+=1;
				}
			}
			return nameInfo;
			
		}
		//
		private string BuildSpousePhrase(bool IsMale)
		{
			// chkMau1 picks the case of the connector: lowercase "và" when checked, "Và"
			// otherwise. Example: IsMale true, chkMau1 unchecked and optHienThiVoChong checked
			// gives "Và vợ là bà".
			string strTemp = "bà";
			string strNoi = "và";
			if(!chkMau1.Checked)
				strNoi = "Và";
			if(IsMale)
			{
				// optVaVoChong takes priority over optHienThiVoChong. When neither is checked,
				// only the title is used.
				if(optVaVoChong.Checked)
				{
					strTemp = "vợ";
				}
				else
				{
					if(optHienThiVoChong.Checked)
					{
						strTemp = "vợ là bà";
					}
					else
					{
						strTemp = "bà";
					}
			
				}
			}
			else
			{
				if(optVaVoChong.Checked)
				{
					strTemp = "chồng";
				}
				else
				{
					if(optHienThiVoChong.Checked)
					{
						strTemp = "chồng là ông";
					}
					else
					{
						strTemp = "ông";
					}
			
				}
			}

			
			strTemp = strNoi + " " + strTemp;
			return strTemp;
		}

		//
		//
		// Get STKK
		//
		private string NormalizeOwnerCode(string pSTK)
		{
			string temp ="CNQ-KTT";
			// Nine three-letter codes are rewritten to "NCQ". For example, "NTC-01" becomes
			// "NCQ-01". An empty input returns "CNQ-KTT".
			pSTK = pSTK.Replace("NCN","NCQ").Replace("NTC","NCQ").Replace("NTA","NCQ");

			pSTK = pSTK.Replace("NCD","NCQ").Replace("NTK","NCQ").Replace("NGV","NCQ");
			pSTK = pSTK.Replace("NTB","NCQ").Replace("NTL","NCQ").Replace("NCA","NCQ");

			if(pSTK !="")
				temp =pSTK;
			return temp;
		}
		//
		private void OnRebuildClick(object sender, System.EventArgs e)
		{
			// RecreateLandUseTable must run before the update and the exports, and
			// DropLandUseTable runs after them.
			progressBar.Visible =true;
			//
			RecreateLandUseTable();
			try
			{
				// Any failure of this delete is ignored.
				dataProcessor.DoSQL("Delete from SoDiaChinh Where MSXa = '" + (LIS.Components.GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'");
			}
			catch
			{}
			// ONT and ODT rows that have no term get one fixed legacy-encoded term before export.
			dataProcessor.DoSQL("Update MucDichSuDung set HanSuDung = 'L©u dµi' Where ( MucDichSuDung = 'ONT' or MucDichSuDung = 'ODT') and HanSuDung is null ");

			ExportLandRegisterToExcel();
			//
			ExportLandRegisterByMapSheet();
			progressBar.Value = 0;
			DropLandUseTable();
			progressBar.Visible = false;
			MessageBox.Show("Đã tạo xong thông tin sổ địa chính điện tử !", LIS.Components.GlobalDefining.messCaption);
		}
		//
		private void RecreateLandUseTable()
		{
			try
			{
				// Dropping a table that does not exist throws, and that error is ignored. An error
				// from the create call below is not caught.
				string strSQL ="Drop Table MucDichSuDung";
				dataProcessor.DoSQL(strSQL);
			}
			catch{}
			dataProcessor.DoSQL(LIS.Components.GlobalDefining.strCreateTableMDSD);
			
		}
		//
		private void DropLandUseTable()
		{
			try
			{
				string strSQL ="Drop Table MucDichSuDung";
				dataProcessor.DoSQL(strSQL);
			}
			catch{}
		}

		private string TrimPrefixByProvince(string sMa,string sLoai)
		{
			string strRes="";
			// sLoai "0" strips 7 characters. "1" strips 7, or 9 in province "56". Any other value
			// strips 9. Province "82" always strips 7, whatever sLoai is.
			if(sLoai== "0")
			{
				if(sMa.Length>7)
				{
					strRes = sMa.Substring(7);
				}
			}
			else if(sLoai== "1")
			{
				if(LIS.Components.GlobalDefining.strMaTinh !="56")
				{
					if(sMa.Length>7)
					{
						strRes = sMa.Substring(7);
					}
				}
				else
				{
					if(sMa.Length>9)
					{
						strRes = sMa.Substring(9);
					}
				}
			}
			else
			{
				if(sMa.Length>9)
				{
					strRes = sMa.Substring(9);
				}
			}
			if (LIS.Components.GlobalDefining.strMaTinh == "82")
			{
				if(sMa.Length>7)
				{
					strRes = sMa.Substring(7);
				}
			}
			//
			int temp =0;
			// A remainder that is zero, not numeric or beyond int range returns a single space.
			// Otherwise the digits are kept as they are, so "00045" stays "00045".
			int.TryParse(strRes,out temp);
			if(temp == 0)
				strRes =" ";
			return strRes;
		}
		//
		private string ExtractTrailingNumber(string sMa)
		{
			string strRes="";
			//
			if(sMa.Length>7)
			{
					// Codes longer than 7 characters keep their last six, so "ABCDEFG000123" gives
					// "000123". Shorter codes, and results that parse to zero or fail to parse,
					// give a single space.
					strRes =sMa.Substring(sMa.Length - 6);
			}
			//
			long temp =0;
			long.TryParse(strRes,out temp);
			if(temp == 0)
				strRes =" ";
			return strRes;
		}
	}
}
