/*
 * Rebuilds the registration table DangKy from the owner and parcel tables and gives its rows
 * application numbers, copies cadastral-book rows into the electronic-book tables of the ViLIS
 * database, and handles buttons that clear or push scanned-record data. Both DangKy builders drop
 * and recreate the table with SELECT INTO, add a counter key and a DonDangKy column, then walk
 * several queries in order, sharing one running counter j so that each group gets its own number.
 * The other methods read through prd or ConnectViLis and write through DoSQLViLis, sharing the
 * form's str, t and ip fields and the prbar progress bar. The button handlers open oConnectViLis
 * after calling soThuTuHoSoQuet and close it at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;
namespace LIS {
	public partial class frmUViLIS : System.Windows.Forms.Form {
		
		#region update dang ky

		private void updateDangKy()
		{
			// NguonGocKhac is added to ThuaDat before the SELECT INTO below, because that query
			// reads the column.
			string sql="ALTER  TABLE ThuaDat add  NguonGocKhac Text(255)  null";
			prd.DoSQL(sql);

			// Dropping first lets SELECT INTO create DangKy afresh, so each run discards any
			// DonDangKy numbers from earlier runs.
			sql="Drop Table DangKy";
			prd.DoSQL(sql);
			sql="Select *  into DangKy   From (";
			sql=sql+"   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua, SoPhatHanhGCN as SoPhatHanh, MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu,  DN as DangKy, NgayDangKyLanDau as NgayDangKy , NguonGocKhac ";
			sql=sql+"   From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
			sql=sql+"   and a.Ma_Xa = b.Ma_Xa  ";
			// Grouping on every selected column turns identical joined rows into one DangKy row;
			// for example, an owner joined twice to the same parcel with the same values gives a
			// single row.
			sql=sql+" Group by b.Ma_Xa ,  a.Ma_CSD , SH_BD , Ma_Thua , SoPhatHanhGCN , MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu, DN, NgayDangKyLanDau , NguonGocKhac ";
			sql=sql+" )";
			prd.DoSQL(sql);

			// MSDangKy numbers the copied rows and becomes the primary key below; DonDangKy starts
			// null and is filled by the passes that follow.
			sql="ALTER TABLE DangKy add  MSDangKy  AutoIncrement ";
			prd.DoSQL(sql);
			sql="ALTER TABLE DangKy add  DonDangKy int  null ";
			prd.DoSQL(sql);
			sql="Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)";
			prd.DoSQL(sql);

			// First pass: each distinct commune and certificate-number pair with a real number
			// gets one DonDangKy, so all DangKy rows sharing that certificate in that commune form
			// one application, numbered in certificate order.
			sql="SELECT  b.Ma_Xa, SoPhatHanhGCN from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
			sql=sql+" and SoPhatHanhGCN <> '0' and SoPhatHanhGCN is not null  Group by b.Ma_Xa, SoPhatHanhGCN ";
			sql=sql+" order by SoPhatHanhGCN ";
			prd.ConnectDB(sql);
			// j runs on across every pass, so later numbers continue after earlier ones; for
			// example, 40 certificate groups take 1 to 40 and the first parcel without a
			// certificate gets 41.
			int i=1;
			long j=1;
			if(prd.oDataSet.Tables.Count>0)
			{
				DataTable t=prd.oDataSet.Tables[0];
				if(t.Rows.Count>0)
				{
					// The loop counts from 1, so rows are read at index i-1.
					for(i=1;i<= t.Rows.Count;i++)
					{
						DataRow r = t.Rows[i-1];
						sql="Update DangKy set DonDangKy = "+j;
						sql=sql+" Where SoPhatHanh = '"+r["SoPhatHanhGCN"].ToString().Replace("'","''")+"' and MSXa = '"+r["Ma_Xa"].ToString().Replace("'","''")+"'";
						prd.DoSQL(sql);
						j+=1;
						// The bar is reset to 0 once its value passes 999, so stepping cycles
						// instead of running on.
						if(prbar.Value>999)
							prbar.Value=0;
						else
							prbar.PerformStep();
					}
				}
				t.Dispose();
			}
			// Second pass: parcels with no certificate ('0' or null) get one number each, in sheet
			// and parcel order, matched by sheet, parcel and commune because no certificate ties
			// them together.
			sql="SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
			sql=sql+" and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
			sql=sql+" order by SH_BD, Ma_Thua ";
			prd.ConnectDB(sql);
			if(prd.oDataSet.Tables.Count>0)
			{
				DataTable t=prd.oDataSet.Tables[0];
				if(t.Rows.Count>0)
				{
					for(i=1;i<= t.Rows.Count;i++)
					{
						DataRow r = t.Rows[i-1];
						sql="Update DangKy set DonDangKy = "+j;
						// Sheet and parcel values are inserted without quotes, as numeric
						// literals; only the commune code is quoted and escaped.
						sql=sql+" Where SoHieuToBanDo = "+r["SH_BD"].ToString()+" and SoThuTuThua = "+r["Ma_Thua"].ToString()+" and MSXa = '"+r["Ma_Xa"].ToString().Replace("'","''")+"'";
						j+=1;
						prd.DoSQL(sql);
						if(prbar.Value>999)
							prbar.Value=0;
						else
							prbar.PerformStep();
					}
				}
				t.Dispose();
			}
		}
		/// <summary>
		/// Same rebuild as updateDangKy but without NguonGocKhac and NgayDangKy, and with a second
		/// stage that depends on the province code.
		/// </summary>
		private void updateDangKy2()
		{
			string sql="Drop Table DangKy";
			prd.DoSQL(sql);
			sql="Select *  into DangKy   From (";
			sql=sql+"   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua, SoPhatHanhGCN as SoPhatHanh, MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu,  DN as DangKy  ";
			sql=sql+"   From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
			sql=sql+"   and a.Ma_Xa = b.Ma_Xa  ";
			sql=sql+" Group by b.Ma_Xa ,  a.Ma_CSD , SH_BD , Ma_Thua , SoPhatHanhGCN , MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu, DN ";
			sql=sql+" )";
			prd.DoSQL(sql);

			sql="ALTER TABLE DangKy add  MSDangKy  AutoIncrement ";
			prd.DoSQL(sql);
			sql="ALTER TABLE DangKy add  DonDangKy int  null ";
			prd.DoSQL(sql);
			sql="Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)";
			prd.DoSQL(sql);

			sql="SELECT  b.Ma_Xa, SoPhatHanhGCN from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
			sql=sql+" and SoPhatHanhGCN <> '0' and SoPhatHanhGCN is not null  Group by b.Ma_Xa, SoPhatHanhGCN ";
			sql=sql+" order by SoPhatHanhGCN ";
			prd.ConnectDB(sql);
			int i=1;
			long j=1;
			if(prd.oDataSet.Tables.Count>0)
			{
				DataTable t=prd.oDataSet.Tables[0];
				if(t.Rows.Count>0)
				{
					for(i=1;i<= t.Rows.Count;i++)
					{
						DataRow r = t.Rows[i-1];
						sql="Update DangKy set DonDangKy = "+j;
						sql=sql+" Where SoPhatHanh = '"+r["SoPhatHanhGCN"].ToString().Replace("'","''")+"' and MSXa = '"+r["Ma_Xa"].ToString().Replace("'","''")+"'";
						prd.DoSQL(sql);
						j+=1;
						if(prbar.Value>999)
							prbar.Value=0;
						else
							prbar.PerformStep();
					}
				}
				t.Dispose();
			}
			// For any province code other than "68", parcels without a certificate are numbered
			// one each; for "68" they are first grouped by the old certificate number
			// SoPhatHanhCu, and only parcels lacking both numbers are numbered one by one.
			if(GlobalDefining.strMaTinh!="68")
			{
				sql="SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
				sql=sql+" and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
				sql=sql+" order by SH_BD, Ma_Thua ";
				prd.ConnectDB(sql);
				if(prd.oDataSet.Tables.Count>0)
				{
					DataTable t=prd.oDataSet.Tables[0];
					if(t.Rows.Count>0)
					{
						for(i=1;i<= t.Rows.Count;i++)
						{
							DataRow r = t.Rows[i-1];
							sql="Update DangKy set DonDangKy = "+j;
							sql=sql+" Where SoHieuToBanDo = "+r["SH_BD"].ToString()+" and SoThuTuThua = "+r["Ma_Thua"].ToString()+" and MSXa = '"+r["Ma_Xa"].ToString().Replace("'","''")+"'";
							j+=1;
							prd.DoSQL(sql);
							if(prbar.Value>999)
								prbar.Value=0;
							else
								prbar.PerformStep();
						}
					}
					t.Dispose();
				}
			}
			else
			{
				//------- cap theo SoPhatHanhCu
				sql="SELECT  b.Ma_Xa, SoPhatHanhCu from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa  ";
				// Only rows without a current certificate are grouped by old number, so rows
				// already numbered in the first pass are not overwritten; for example, two parcels
				// in one commune with no new certificate and old number 'A1' share one DonDangKy.
				sql=sql+" and SoPhatHanhCu <> '0' and SoPhatHanhCu is not null and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
				sql=sql+"  Group by b.Ma_Xa, SoPhatHanhCu ";
				sql=sql+" order by SoPhatHanhCu ";
				prd.ConnectDB(sql);
				if(prd.oDataSet.Tables.Count>0)
				{
					DataTable t=prd.oDataSet.Tables[0];
					if(t.Rows.Count>0)
					{
						for(i=1;i<= t.Rows.Count;i++)
						{
							DataRow r = t.Rows[i-1];
							sql="Update DangKy set DonDangKy = "+j;
							sql=sql+" Where SoPhatHanhCu = '"+r["SoPhatHanhCu"].ToString().Replace("'","''")+"' and MSXa = '"+r["Ma_Xa"].ToString().Replace("'","''")+"'";
							j+=1;
							prd.DoSQL(sql);
							if(prbar.Value>999)
								prbar.Value=0;
							else
								prbar.PerformStep();
						}
					}
					t.Dispose();
				}
				// Last stage: parcels with neither a current nor an old number get one DonDangKy
				// each, continuing from j.
				sql="SELECT  b.Ma_Xa, SoPhatHanhGCN, SH_BD, Ma_Thua from ChuSD a, ThuaDat b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
				sql=sql+" and  (SoPhatHanhGCN = '0' or  SoPhatHanhGCN is null) ";
				sql=sql+" and  (SoPhatHanhCu = '0' or SoPhatHanhCu is null) ";
				sql=sql+" order by SH_BD, Ma_Thua ";
				prd.ConnectDB(sql);
				if(prd.oDataSet.Tables.Count>0)
				{
					DataTable t=prd.oDataSet.Tables[0];
					if(t.Rows.Count>0)
					{
						// This loop counts from 0 but visits the same rows as the 1-based loops
						// above.
						for(i=0;i < t.Rows.Count;i++)
						{
							DataRow r = t.Rows[i];
							sql="Update DangKy set DonDangKy = "+j;
							sql=sql+" Where SoHieuToBanDo = "+r["SH_BD"].ToString()+" and SoThuTuThua = "+r["Ma_Thua"].ToString()+" and MSXa = '"+r["Ma_Xa"].ToString().Replace("'","''")+"'";
							prd.DoSQL(sql);
							j+=1;
							if(prbar.Value>99)
								prbar.Value=0;
							else
								prbar.PerformStep();
						}
					}
					t.Dispose();
				}
			}
		}

		#endregion

		#region update soDiaChinh

		/// <summary>
		/// Makes sure the commune has a quanLySoDienTu row, then for each SoDiaChinh row of the
		/// current commune inserts one SoDienTu row and one or two SoDienTuNguoi rows.
		/// </summary>
		private void soDiaChinhDienTu()
		{
			
			// A "0" result leads to inserting a management row for strMaXaMoi with state 1, so
			// that row exists before the loop reads its id for every book row.
			if(getQuanLySoDienTuID()=="0")
			{
				str="Insert into quanLySoDienTu( XaID, TrangThai) ";
				str=str+" Values( "+strMaXaMoi+", 1)";
				DoSQLViLis(str);
			}
			// Rows come in sheet and parcel order, so the inserts follow map order.
			str="Select * from SoDiaChinh where MSXa = '"+GlobalDefining.strMaXa.Replace("'","''")+"' order by soToBanDo, soThua ";
			prd.ConnectDB(str);
			if(prd.oDataSet.Tables.Count>0)
			{
				t = prd.oDataSet.Tables[0];
                foreach (DataRow r in t.Rows)
				{
					// The area is the sum of DIENTICH, dienTichDatO and dienTich2, rounded to one
					// decimal; TryParse leaves 0 for an empty or unparsable value, so 120.34 + 50
					// + empty gives 170.3.
					double dSoDienTich=0;	
					double dDienTich=0;
					double.TryParse(r["DIENTICH"].ToString(),out dSoDienTich);
					double.TryParse(r["dienTichDatO"].ToString(),out dDienTich);
					dSoDienTich += dDienTich;
					double.TryParse(r["dienTich2"].ToString(),out dDienTich);
					dSoDienTich += dDienTich;
					dSoDienTich = Math.Round(dSoDienTich,1);
					str = "Insert into SoDienTu(quanLySoDienTuId, thuaDatId, SoToBanDo, SoThua,  dienTich, diaChiThuaDat,  hinhThucSuDung ";
					str += " , taiLieuDoDacSuDung, loaiDat, thoiHanSuDung,  nguonGocSuDung, maNguonGocSuDung, hanCheSuDung , nghiaVuTaiChinh ";
					str += ", quyenSuDungHanCheThuaDatLienKe, thoiDiemKy   ";
					str += ",  fileName,  filePath, TrangThai )  ";
					// The management id and parcel id come from helper lookups; sheet and parcel
					// numbers are inserted unquoted.
					str = str + " Values("+getQuanLySoDienTuID()+", "+getThuaDatID(r["soToBanDo"].ToString(),r["soThua"].ToString());
					str = str + ", "+r["soToBanDo"].ToString()+", "+r["soThua"].ToString();
					str = str + " ,"+dSoDienTich;
					// Each text field is written as an N'...' Unicode literal with quotes doubled,
					// or as SQL null when empty, so the value count always matches the column
					// list.
					if(r["diaChiThuaDat"].ToString()!="")
						str=str+" ,N'"+r["diaChiThuaDat"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["hinhThucSuDung"].ToString()!="")
						str=str+" ,N'"+r["hinhThucSuDung"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["taiLieuDoDacSuDung"].ToString()!="")
						str=str+" ,N'"+r["taiLieuDoDacSuDung"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["loaiDat"].ToString()!="")
						str=str+" ,N'"+r["loaiDat"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["thoiHanSuDung"].ToString()!="")
						str=str+" ,N'"+r["thoiHanSuDung"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["nguonGocSuDung"].ToString()!="")
					{
						// Origin text longer than 250 characters is cut to its first 250
						// characters after quote doubling; a 300-character value keeps 250.
						if(r["nguonGocSuDung"].ToString().Length>250)
							str=str+" ,N'"+r["nguonGocSuDung"].ToString().Replace("'","''").Substring(0,250)+"'";
						else
							str=str+" ,N'"+r["nguonGocSuDung"].ToString().Replace("'","''")+"'";
					}
					else
						str += ", null";
					if(r["maNguonGocSuDung"].ToString()!="")
					{
						// The origin code is trimmed first; under 48 characters it is written
						// whole, otherwise only its first 48 characters are kept.
						if(r["maNguonGocSuDung"].ToString().Trim().Length<48)
							str=str+" ,N'"+r["maNguonGocSuDung"].ToString().Trim().Replace("'","''")+"'";
						else
							str=str+" ,N'"+r["maNguonGocSuDung"].ToString().Trim().Replace("'","''").Substring(0,48)+"'";
					}
					else
						str += ", null";
					if(r["hanCheSuDung"].ToString()!="")
						str=str+" ,N'"+r["hanCheSuDung"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["nghiaVuTaiChinh"].ToString()!="")
						str=str+" ,N'"+r["nghiaVuTaiChinh"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["quyenSuDungHanCheThuaDatLienKe"].ToString()!="")
						str=str+" ,N'"+r["quyenSuDungHanCheThuaDatLienKe"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["thoiDiemKy"].ToString()!="")
						str=str+" ,N'"+r["thoiDiemKy"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["fileName"].ToString()!="")
						str=str+" ,N'"+r["fileName"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					if(r["filePath"].ToString()!="")
						str=str+" ,N'"+r["filePath"].ToString().Replace("'","''")+"'";
					else
						str += ", null";
					// The closing 1 fills TrangThai.
					str+="  ,1 )";
					DoSQLViLis(str);

					// The book id is read right after the insert, and both owner rows use it with
					// the same NguoiId.
					string strSoDienTuID = getSoDienTuID();
					string nguoiId = getNguoiID(r["soToBanDo"].ToString(),r["soThua"].ToString()) ;
					string strNguoi="Insert into SoDienTuNguoi(SoDienTuId, NguoiId, Ten, GiayTo, diaChi ";
					strNguoi += " , ThuTu, TrangThai )  ";
					strNguoi = strNguoi + " Values( "+strSoDienTuID+", "+nguoiId;
					if(r["HoTen"].ToString()!="")
						strNguoi=strNguoi+" ,N'"+r["HoTen"].ToString().Replace("'","''")+"'";
					else
						strNguoi += ", null";
					if(r["SoCMND"].ToString()!="")
						strNguoi=strNguoi+" ,N'"+r["SoCMND"].ToString().Replace("'","''")+"'";
					else
						strNguoi += ", null";
					if(r["DiaChi"].ToString()!="")
						strNguoi=strNguoi+" ,N'"+r["DiaChi"].ToString().Replace("'","''")+"'";
					else
						strNguoi += ", null";
					// The first owner is written with ThuTu 1 and TrangThai 1.
					strNguoi+=" , 1 ,1 )";
					DoSQLViLis(strNguoi);

					// A second owner row with ThuTu 2 is added only when HoTen2 is not blank after
					// trimming.
					if(r["HoTen2"].ToString().Trim()!="")
					{
						strNguoi="Insert into SoDienTuNguoi(SoDienTuId, NguoiId, Ten, GiayTo, diaChi ";
						strNguoi += " , ThuTu,  TrangThai )  ";
						strNguoi = strNguoi + " Values( "+strSoDienTuID+", "+nguoiId;
						if(r["HoTen2"].ToString()!="")
							strNguoi=strNguoi+" ,N'"+r["HoTen2"].ToString().Trim().Replace("'","''")+"'";
						else
							strNguoi += ", null";
						if(r["SoCMND2"].ToString()!="")
							strNguoi=strNguoi+" ,N'"+r["SoCMND2"].ToString().Replace("'","''")+"'";
						else
							strNguoi += ", null";
						if(r["DiaChi2"].ToString()!="")
							strNguoi=strNguoi+" ,N'"+r["DiaChi2"].ToString().Replace("'","''")+"'";
						else
							strNguoi += ", null";
						strNguoi+=" , 2 ,1 )";
						DoSQLViLis(strNguoi);
					}
					string strQuaTrinhQSD="Insert into soDienTuQuaTrinhThayDoi(SoDienTuId, bienDongId, thoiDiemDangKy, noiDungThayDoi ";
					strQuaTrinhQSD += " , TrangThai )  ";
					strQuaTrinhQSD = strQuaTrinhQSD + " Values( "+strSoDienTuID+", "+nguoiId;
					if(r["HoTen"].ToString()!="")
						strNguoi=strNguoi+" ,N'"+r["HoTen"].ToString().Replace("'","''")+"'";
					else
						strNguoi += ", null";
					if(r["SoCMND"].ToString()!="")
						strNguoi=strNguoi+" ,N'"+r["SoCMND"].ToString().Replace("'","''")+"'";
					else
						strNguoi += ", null";
					if(r["DiaChi"].ToString()!="")
						strNguoi=strNguoi+" ,N'"+r["DiaChi"].ToString().Replace("'","''")+"'";
					else
						strNguoi += ", null";
					strQuaTrinhQSD+="  ,1 )";

					// ip is the form-wide step counter also used by updateTaiLieuDoDac; after 1000
					// steps the bar is reset to 0.
					ip+=1;
					if(ip>1000)
					{
						ip=0;
						prbar.Value=0;
					}
					prbar.PerformStep();
				}
			}

		}
		#endregion
		
		#region Button
		/// <summary>
		/// After a Yes answer, drops the commune's Paper table, empties ThongTinHoSoQuet and
		/// DanhSachHoSoQuet, and deletes the commune's HoSoQuet rows; the code does not touch
		/// scanned files on disk.
		/// </summary>
		private void cmdXoaHSQ_Click(object sender, System.EventArgs e)
		{
			DialogResult dlr = MessageBox.Show("Bạn muốn xóa hồ sơ quét không?\nNếu bạn xoá thì các file hồ sơ quét vẫn còn nhưng dữ liệu hồ sơ quét của ViLIS sẽ mất! ",GlobalDefining.messCaption,MessageBoxButtons.YesNo, MessageBoxIcon.Error);
			if(dlr== DialogResult.Yes)
			{
				prbar.Visible=true;
				strConnect = connectViLis();
				soThuTuHoSoQuet();
				try
				{
					oConnectViLis= new System.Data.SqlClient.SqlConnection(strConnect);
					oConnectViLis.Open();
                        // The commune id comes from txtMaXa when it is filled, otherwise from
                        // GlobalDefining.strMaXa; the Paper table name always uses
                        // GlobalDefining.strMaXa.
                        if (txtMaXa.Text != "")
                        {
                            strMaXaMoi = getXaID(txtMaXa.Text);
                        }
                        else
                        {
                            strMaXaMoi = getXaID(GlobalDefining.strMaXa);
                        }

                        str = "Drop Table Paper" + GlobalDefining.strMaXa;
                        DoSQLViLis(str);
						str="Delete from ThongTinHoSoQuet ";
						DoSQLViLis(str);

						str="Delete from HoSoQuet  Where XaID = "+strMaXaMoi;
						DoSQLViLis(str);

						str="Delete from DanhSachHoSoQuet ";
						DoSQLViLis(str);

						prbar.Value=0;
						MessageBox.Show("Đã xóa thông tin Hồ sơ quét Vilis.",GlobalDefining.messCaption,MessageBoxButtons.OK, MessageBoxIcon.Information);
						oConnectViLis.Close();
				}
				catch
				{
					// Any exception in the block, including one from a delete, ends up here and
					// shows the connection-failure message.
					MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại",GlobalDefining.messCaption,MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				prbar.Visible=false;
			}
		}

		private void btnHoSoQuet_Click(object sender, System.EventArgs e)
		{
			prbar.Visible=true;
			strConnect = connectViLis();
			try
			{
				// Each schema change sits in its own try with an empty catch, so a failing ALTER
				// does not stop the steps after it.
				str= "ALTER TABLE Paper"+GlobalDefining.strMaXa+"  ALTER COLUMN  FileName nvarchar(500) Null";
				DoSQLViLis(str);
			}
			catch{}
			try
			{
				str= "ALTER TABLE Paper"+GlobalDefining.strMaXa+"  ALTER COLUMN  GhiChu nvarchar(1500) Null";
				DoSQLViLis(str);
			}
			catch{}
			try
			{
				// Both HoSoQuet columns share one try, so if the first ALTER throws, the second is
				// not attempted.
				str = "ALTER TABLE HoSoQuet add  KhoHoSo2 nvarchar(50) Null ";
				DoSQLViLis(str);
				str = "ALTER TABLE HoSoQuet add  DayHoSo2 nvarchar(50) Null ";
				DoSQLViLis(str);
			}
			catch{}
				// From here on there is no try, so an exception from numbering, connecting or
				// addHoSoQuet leaves the handler with the bar still visible.
				soThuTuHoSoQuet();
                soThuTuHoSoQuetNull();
				oConnectViLis = new System.Data.SqlClient.SqlConnection(strConnect);
				oConnectViLis.Open();
                // The commune id is chosen as in cmdXoaHSQ_Click, before addHoSoQuet runs on the
                // open connection.
                if (txtMaXa.Text != "")
                {
                    strMaXaMoi = getXaID(txtMaXa.Text);
                }
                else
                {
                    strMaXaMoi = getXaID(GlobalDefining.strMaXa);
                }
				addHoSoQuet();
				prbar.Value=0;
				MessageBox.Show("Đã cập nhật xong thông tin Hồ sơ quét sang Vilis 2.0 \n Cảm ơn bạn đã sử dụng phần mềm MELLAZA.",GlobalDefining.messCaption,MessageBoxButtons.OK, MessageBoxIcon.Information);
				oConnectViLis.Close();
			prbar.Visible=false;
			
		}
		#endregion
		#region update TaiLieuDoDac
		/// <summary>
		/// Measurement documents marked in ketCauHem with the current commune code are matched to
		/// ViLIS parcels by drawing number equal to sheet number, then the marks are cleared.
		/// </summary>
		private void updateTaiLieuDoDac()
		{
			str = @" select Distinct SoBanVe,taiLieuDoDacId  
 from TaiLieuDoDac Where ketCauHem = N'"+GlobalDefining.strMaXa.Replace("'","''")+"'";
			ConnectViLis(str);
			if(oDataSetViLis.Tables.Count>0)
			{
				t = oDataSetViLis.Tables[0];
                foreach(DataRow r in t.Rows)
				{
					// Rows with a blank id or drawing number are skipped, but they still advance
					// the progress bar.
					if( r["TaiLieuDoDacID"].ToString().Trim()!="" &&r["SoBanVe"].ToString().Trim() != "")
					{
						str="Update ThuaDat set TaiLieuDoDacID = "+r["TaiLieuDoDacID"].ToString().Trim();
						str=str+" Where SoHieuToBanDo = "+r["SoBanVe"].ToString().Trim();
						// Only parcels whose document id is null or 0 are set, so when several
						// documents share a sheet, the first one processed keeps the parcels.
						str+=" and (TaiLieuDoDacID is null or TaiLieuDoDacID = 0) ";
						DoSQLViLis(str);
					}
					ip+=1;
					if(ip>1000)
					{
						ip=0;
						prbar.Value=0;
					}
					prbar.PerformStep();
				}
			}
			try
			{
				// The marks are cleared after the loop so a later run does not match these
				// documents again; an error here is ignored.
				DoSQLViLis("update TaiLieuDoDac set ketCauHem = null Where ketCauHem = N'"+GlobalDefining.strMaXa.Replace("'","''")+"'");
			}
			catch{}
		}

		#endregion
	}
}
