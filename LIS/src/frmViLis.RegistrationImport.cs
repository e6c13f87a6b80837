/*
 * Copies person, parcel and certificate data for the commune in communeId into registration,
 * legal-link, origin and note tables, sending one SQL statement per source row. Each step builds a
 * query in the shared sqlText field and loads it with createNewDataSet. It then walks the result
 * through the shared dataSet and dataTable fields and writes each change with
 * ExecuteNonQueryNoGetIDSQL. ImportRegistrations creates the DangKyThua rows that
 * LinkCertificatesToRegistrations fills with certificate ids, and ImportLegalRecords reads those
 * ids back, so these three must run in that order. ImportOriginsAndCertificates ends by clearing
 * GiayChungNhan.DonViChinhSua, which ImportLegalRecords joins on, so it has to run after that
 * method. Every loop shares batchCounter and progressBar for progress.
 */
using System;
using System.Data;
using LIS;

namespace LIS
{
	public partial class frmViLis : System.Windows.Forms.Form
	{
		#region  update Giay 
		/// <summary>
		/// Reads every land-use record of a parcel in the commune along with its person and, where
		/// one exists, its registration form. For each row it updates that form, inserts a
		/// DangKyThua row and inserts a GhiChuDaMucDichSuDung row. Rows are sorted by SoHieuToBanDo
		/// and then SoThuTuThua, so the statements run in that order.
		/// </summary>
		private void ImportRegistrations()
		{
			//Dien Thong tin nguoi Dai Dien Neu co
			sqlText = "";
			sqlText = sqlText + " Select a.NguoiID, a.ThuaDatID, a.DaMucDichSuDungID, DonDangKy.DonDangKyID, a.DonViChinhSua , ";
			sqlText = sqlText + " a.SoHieuToBanDo, a.SoThuTuThua , hinhTheThuaDat ";
			sqlText = sqlText + "   ,DongSuDung,chuaXacDinhGioiTinh2, ChuaGiaoDat, ThoiHanSuDung , a.NguonGocHinhThanh, a.XaID from " ; 
			sqlText = sqlText + " ( select a.NguoiID, b.ThuaDatID, c.DaMucDichSuDungID, b.DonViChinhSua,  " ;
			sqlText = sqlText + "    chuaXacDinhGioiTinh2, ChuaGiaoDat, ThoiHanSuDung , b.NguonGocHinhThanh, b.XaID , " ;
			sqlText = sqlText + "    b.SoHieuToBanDo, b.SoThuTuThua, hinhTheThuaDat " ;
			sqlText = sqlText + "   from Nguoi a, ThuaDat b, " ; 
			// A person is tied to a parcel when NguoiSuaID equals the unqualified column
			// ThoiDiemHinhThanh.
			sqlText = sqlText + "  daMucDichSuDung c Where a.NguoiSuaID =  ThoiDiemHinhThanh " ;
 
			sqlText = sqlText + "  and b.ThuadatID = c.ThuaDatID and b.XaID = " + communeId  ; 
			sqlText = sqlText + "  and a.XaID = b.XaID ) as a " ; 
			// The left join keeps parcels whose DonViChinhSua matches no DonDangKy.oid; such rows
			// come back with DonDangKyID as DBNull.
			sqlText = sqlText + "  left join DonDangKy on DonDangKy.oid = a.DonViChinhSua ";
			sqlText = sqlText + "   order by a.SoHieuToBanDo, a.SoThuTuThua ";
			createNewDataSet(sqlText);

 
			// With no result table, nothing is written.
			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{
					// DBNull prints as an empty string, so only rows where the join found a form
					// update DonDangKy.
					if (r["DonDangKyID"].ToString().Trim()!="")
					{
						 
						string StrSQl = " Update DonDangKy set DaiDienKhaiTrinhID = " + r["NguoiID"].ToString()  ; 


						// Doubling single quotes keeps the origin text inside the N'...' Unicode
						// literal that becomes the form's GhiChu.
						StrSQl = StrSQl + ",  GhiChu = N'" + r["NguonGocHinhThanh"].ToString().Replace("'","''") + "'" ;

						if (r["hinhTheThuaDat"].ToString()!=null)
						{
							// DongSuDung on the form is 0 only when hinhTheThuaDat reads exactly
							// "0" after trimming; any other value, including DBNull printed as an
							// empty string, gives 1.
							if (r["hinhTheThuaDat"].ToString().Trim()!="0" )
								StrSQl = StrSQl + ", DongSuDung = 1 " ; 
							else
								StrSQl = StrSQl + ", DongSuDung = 0 " ; 
						}
						else
							StrSQl = StrSQl + ", DongSuDung = 1 " ; 

						StrSQl = StrSQl + " Where DonDangKyID = " + r["DonDangKyID"].ToString()  ; 
						bool lblnUpdated=ExecuteNonQueryNoGetIDSQL(StrSQl);
					}
 

					// A DangKyThua row is inserted for every query row, with or without a form.
					// Values follow the column list by position, so chuaXacDinhGioiTinh2 lands in
					// DaDangKy and ChuaGiaoDat in DuDieuKien.
					string StrSQl1 =  "Insert into DangKyThua(XaID, DonDangKyID, NguoiID, DaMucDichSuDungID, " ;
					StrSQl1 = StrSQl1 +  " ThuaDatID,DongSuDung,DaDangKy,DuDieuKien, " ;
					StrSQl1 = StrSQl1 +  " ThoiHanSuDung,TrangThai)" ;
					
					StrSQl1 = StrSQl1 + " Values( " + communeId ;
					
					// A missing form is written as SQL null so the registration row is still
					// created.
					if (r["DonDangKyID"].ToString()!="")
					{
						StrSQl1 = StrSQl1 + " ," + r["DonDangKyID"].ToString() ;
					}
					else
					{
						StrSQl1 = StrSQl1 + " , null " ;
					}
					
					StrSQl1 = StrSQl1 + " ," + r["NguoiID"].ToString()  ;
					StrSQl1 = StrSQl1 + " ," + r["DaMucDichSuDungID"].ToString()  ;
					StrSQl1 = StrSQl1 + " ," + r["ThuaDatID"].ToString() ;
					// A bit column prints as "True" or "False", and a numeric flag as "1" or "0";
					// either true form writes 1.
					if (r["DongSuDung"].ToString()=="True" || r["DongSuDung"].ToString()=="1")
					{
						StrSQl1 = StrSQl1 + " , 1"   ;
					}
					else
					{
						StrSQl1 = StrSQl1 + ",0" ;
					}

					if (r["chuaXacDinhGioiTinh2"].ToString() =="True" || r["chuaXacDinhGioiTinh2"].ToString()=="1")
						StrSQl1 = StrSQl1 + " ,1 " ;
					else
						StrSQl1 = StrSQl1 + ",0" ;	

					// Only "True" counts here, so a numeric 1 in ChuaGiaoDat writes 0.
					if (r["ChuaGiaoDat"].ToString()=="True")
						StrSQl1 = StrSQl1 + " ,1 " ;
					else
						StrSQl1 = StrSQl1 + ",0" ;	
					
					if (r["ThoiHanSuDung"].ToString()!="")
					{
						// A term of 50 or more characters is cut to its first 48. For example, a
						// 60-character term keeps 48 characters, while one of 49 is written whole.
						if (r["ThoiHanSuDung"].ToString().Length<50)
						{
							StrSQl1 = StrSQl1 + " , N'" + r["ThoiHanSuDung"].ToString().Replace("'","''")  + "' " ; 
						}
						else
						{
							StrSQl1 = StrSQl1 + " , N'" + r["ThoiHanSuDung"].ToString().Substring(0, 48).Replace("'","''")  + "' " ; 
						}
					}
					else
					{
						StrSQl1 = StrSQl1 + ",null" ;
					}
					
					StrSQl1 = StrSQl1 + " ,1)" ;
        
					bool lblnTmp=ExecuteNonQueryNoGetIDSQL(StrSQl1);

					// Each row also gets a note row that holds the parcel's origin text. The row's
					// XaID column is read as "xaId", which DataRow resolves despite the different
					// casing.
					sqlText = "Insert into GhiChuDaMucDichSuDung(daMucDichSuDungId,thuaId,xaId, ghiChu, TrangThai)";
					sqlText = sqlText + " Values(" + r["daMucDichSuDungId"].ToString() ;
					sqlText = sqlText + " ," + r["ThuaDatID"].ToString() ;
					sqlText = sqlText + " ," + r["xaId"].ToString() ;
					if (r["NguonGocHinhThanh"].ToString()!="")
					{
						// Origin text longer than 255 characters is cut to 254: a 300-character
						// text keeps 254, and one of exactly 255 is written whole.
						if (r["NguonGocHinhThanh"].ToString().Length>255)
							sqlText = sqlText + ", N'" + r["NguonGocHinhThanh"].ToString().Substring(0,254).Replace("'","''")  + "'" ;
						else
							sqlText = sqlText + ", N'" + r["NguonGocHinhThanh"].ToString().Replace("'","''")  + "'";
					}
					else
					{
						sqlText = sqlText + ", null" ;
					}
					sqlText = sqlText + ", 1)";
					bool lblnTmp1=ExecuteNonQueryNoGetIDSQL(sqlText);

					// batchCounter carries over from earlier steps. Once it passes 1000, both it
					// and the bar restart from zero, so the first restart can come well before
					// 1001 rows into this loop.
					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}
		}

		/// <summary>
		/// Sets DangKyThua.GiayChungNhanID for the commune's parcels in two passes, each matching
		/// certificates to parcels on different fields. Only DangKyThua rows that already exist are
		/// touched, so ImportRegistrations must have run first.
		/// </summary>
		private void LinkCertificatesToRegistrations()
		{
			/* Update vao truong Giay Chung Nhan */
			sqlText = " select GiayChungNhanID, ThuaDatID " ;
			// First pass: a certificate belongs to a parcel when nguoiThamDinhId equals
			// SoHieuToBanDo and soToTrinh equals SoThuTuThua. Grouping drops duplicate certificate
			// and parcel pairs.
			sqlText = sqlText + " from GiayChungNhan a, ThuaDat b Where a.nguoiThamDinhId = b.SoHieuToBanDo and  a.soToTrinh = b.SoThuTuThua " ;
			sqlText = sqlText + " and b.XaID = " + communeId ; 
			sqlText = sqlText + " Group by GiayChungNhanID, ThuaDatID " ; 
			sqlText = sqlText + " order by GiayChungNhanID " ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{


					// All DangKyThua rows of the parcel in this commune get the certificate. When
					// a parcel matches several certificates, the one sorted last by
					// GiayChungNhanID is what remains.
					sqlText = " Update DangKyThua set GiayChungNhanID = " + r["GiayChungNhanID"].ToString() ; 
					sqlText = sqlText + " Where ThuaDatID = " + r["ThuaDatID"].ToString() ; 
					sqlText = sqlText + " and XaID = " + communeId ; 
					bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);

					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}

			/* Update vao truong Giay Chung Nhan */
			sqlText = " select GiayChungNhanID, ThuaDatID " ;
			// The second pass matches SoPhatHanh to SoHieuToBanDoGoc. It runs after the first, so
			// its certificate replaces any the first pass wrote for the same parcel.
			sqlText = sqlText + " from GiayChungNhan a, ThuaDat b Where a.SoPhatHanh = b.SoHieuToBanDoGoc " ;
			sqlText = sqlText + " and b.XaID = " + communeId ; 
			sqlText = sqlText + " Group by GiayChungNhanID, ThuaDatID " ; 
			sqlText = sqlText + " order by GiayChungNhanID " ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{


					sqlText = " Update DangKyThua set GiayChungNhanID = " + r["GiayChungNhanID"].ToString() ; 
					sqlText = sqlText + " Where ThuaDatID = " + r["ThuaDatID"].ToString() ; 
					sqlText = sqlText + " and XaID = " + communeId ; 
					bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);

					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}
		}

		#endregion update Giay 

		#region update daMucDichSuDungPhapLy
		/// <summary>
		/// Fills DaMucDichSuDungPhapLy, NguoiDonDangKy and NguoiPhapLy from three separate queries,
		/// inserting one row per result row.
		/// </summary>
		private void ImportLegalRecords()
		{
			// Reads the certificate ids that LinkCertificatesToRegistrations stored, so without
			// that step this query returns nothing. Grouping gives one insert per distinct
			// certificate and land-use pair.
			sqlText = "select giayChungNhanId, DaMucDichSuDungID " ; 
			sqlText = sqlText + " from  DangKyThua  " ; 
			sqlText = sqlText + " Where GiayChungNhanID is not null " ; 
			sqlText = sqlText + " and XaID = " + communeId ; 
			sqlText = sqlText + " Group by  giayChungNhanId, DaMucDichSuDungID " ; 
			sqlText = sqlText + " order by  giayChungNhanId " ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{

					sqlText = "Insert into DaMucDichSuDungPhapLy(XaID, DaMucDichSuDungID," ; 
					sqlText = sqlText + " GiayChungNhanID, DaCongNhanPhapLy, TrangThai)" ; 
					sqlText = sqlText + " Values( " + communeId ; 
					sqlText = sqlText + ", " + r["DaMucDichSuDungID"].ToString() + ", " + r["GiayChungNhanID"].ToString() ; 
				    sqlText = sqlText + " , 1 ,1)" ;
					bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);

					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}


			// Uses the same person-to-parcel match as ImportRegistrations, but with an inner join
			// on DonDangKy.oid, so only parcels tied to a form appear.
			sqlText = " select a.NguoiID, c.DonDangKyID  " ;
			sqlText = sqlText + "   from Nguoi a, ThuaDat b, " ; 
			sqlText = sqlText + "  DonDangKy c Where a.NguoiSuaID =  ThoiDiemHinhThanh " ;
 
			sqlText = sqlText + "  and b.DonViChinhSua = c.oid and b.XaID = " + communeId  ; 
			sqlText = sqlText + "  and a.XaID = b.XaID " ; 
			sqlText = sqlText + " group by a.NguoiID, c.DonDangKyID  " ;
			sqlText = sqlText + " order by a.NguoiID " ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{
					// With the inner join, this check skips only rows whose DonDangKyID is DBNull.
					// Skipped rows still advance the progress bar.
					if (r["DonDangKyID"].ToString()!="")
					{
						sqlText = "Insert into NguoiDonDangKy(NguoiID,DonDangKyID, TrangThai)";
						sqlText = sqlText + " Values(" + r["NguoiID"].ToString() ;
						sqlText = sqlText + " ," + r["DonDangKyID"].ToString();
				 
						sqlText = sqlText + ", 1)";
						bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);
			        
					}
					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}

			// Links persons to certificates whose DonViChinhSua holds the parcel's ThuaDatID.
			// ImportOriginsAndCertificates clears that column, so this query must run before it.
			sqlText = " select a.NguoiID, c.GiayChungNhanID, c.SoHieuGiayChungNhan " ;
			sqlText = sqlText + " from Nguoi a, ThuaDat b, GiayChungNhan c " ; 
			sqlText = sqlText + "  Where a.NguoiSuaID =  b.ThoiDiemHinhThanh " ;
			sqlText = sqlText + "  and b.ThuaDatID = c.DonViChinhSua " ; 
			sqlText = sqlText + " and a.XaID = b.XaId and a.XaID = " + communeId ; 
			sqlText = sqlText + " group by a.NguoiID, c.GiayChungNhanID, c.SoHieuGiayChungNhan  " ;
			sqlText = sqlText + " order by a.NguoiID " ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				{
					sqlText = "Insert into NguoiPhapLy( XaID, NguoiID," ; 
					sqlText = sqlText + " GiayChungNhanID,GiayChungNhanNguoiDaiDienID, SoPhapLy, laNguoiDaiDien, DaCongNhanPhapLy, TrangThai)" ; 
					sqlText = sqlText + " Values( " + communeId ; 
					sqlText = sqlText + ", " + r["NguoiID"].ToString() + ", " + r["GiayChungNhanID"].ToString() ; 
					// The same certificate id fills both GiayChungNhanID and
					// GiayChungNhanNguoiDaiDienID. The closing values set laNguoiDaiDien to 1 for
					// every person.
					sqlText = sqlText + ", " + r["GiayChungNhanID"].ToString() ; 

					if (r["SoHieuGiayChungNhan"].ToString()!="")
					{
						// SoHieuGiayChungNhan of 50 or more characters is cut to 48 for SoPhapLy,
						// as ThoiHanSuDung is above; an empty value stores null.
						if (r["SoHieuGiayChungNhan"].ToString().Length<50)
						{
							sqlText = sqlText + ", N'" + r["SoHieuGiayChungNhan"].ToString().Replace("'","''") + "'" ; 
						}
						else
						{
							sqlText = sqlText + ", N'" + r["SoHieuGiayChungNhan"].ToString().Substring(0,48).Replace("'","''") + "'" ; 
						}
						
					}
					else
					{
						sqlText = sqlText + ", null " ; 
					}
				    sqlText = sqlText + " ,1, 1 ,1)" ;

					bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);

					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}

		} //end ImportLegalRecords

		#endregion

		#region  updateOldAttribute
		/// <summary>
		/// Inserts origin rows for each coded land-use record and a note row for each certificate
		/// of the commune. It then rewrites MucDichSuDungGhep values and clears three GiayChungNhan
		/// columns with statements that have no commune filter.
		/// </summary>
		private void ImportOriginsAndCertificates()
		{
			sqlText = " select a.SoHieu, a.DaMucDichSuDungID, b.ThuaDatID " ; 
			sqlText = sqlText + " from DaMucDichSuDung a, ThuaDat b " ; 
			// Records whose SoHieu is '0' are excluded in SQL.
			sqlText = sqlText + "  Where a.ThuaDatID =  b.ThuaDatID and SoHieu != '0' " ; 
			sqlText = sqlText + " and a.XaID = b.XaId and a.XaID = " + communeId ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{
					// SplitCodeParts must return at least two entries, because both are indexed.
					// GetLandOriginId turns a code into an id, and an empty result means no origin
					// row is inserted.
					string[] v_arrSoHieu = SplitCodeParts(r["SoHieu"].ToString());
					string v_SoHieu1 = v_arrSoHieu[0];
					string v_SoHieu2 = v_arrSoHieu[1];
					v_SoHieu1 = GetLandOriginId(v_SoHieu1);
					if (v_SoHieu1!="")
					{
						sqlText = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
						sqlText = sqlText + " ThuaDatID,DaMucDichSuDungID, TrangThai)" ; 
						sqlText = sqlText + " Values( " + v_SoHieu1 ;
						sqlText = sqlText + ", " + r["ThuaDatID"].ToString() ; 
						sqlText = sqlText + ", " + r["DaMucDichSuDungID"].ToString() ;
						sqlText = sqlText + " , 1)" ;
						bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);
					}
					// The second code is looked up only when it is non-empty, so a land-use record
					// yields zero, one or two NguonGocGiaoDat rows.
					if (v_SoHieu2!="")
					{
						v_SoHieu2 = GetLandOriginId(v_SoHieu2);
						if (v_SoHieu2!="")
						{
							sqlText = "Insert into NguonGocGiaoDat(LoaiNguonGocSuDungDatID,";
							sqlText = sqlText + " ThuaDatID,DaMucDichSuDungID, TrangThai)" ; 
							sqlText = sqlText + " Values( " + v_SoHieu2 ;
							sqlText = sqlText + ", " + r["ThuaDatID"].ToString() ; 
							sqlText = sqlText + ", " + r["DaMucDichSuDungID"].ToString() ;
							sqlText = sqlText + " , 1)" ;
							bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);
						}
					}

					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}

			// Every certificate of the commune gets one GhiChuGiayChungNhan row, with a null note
			// when GhiChuTrang2 is blank after trimming.
			sqlText = " select * " ; 
			sqlText = sqlText + " from GiayChungNhan Where XaID = " + communeId ; 
			createNewDataSet(sqlText);

			if (dataSet.Tables.Count > 0)
			{
				dataTable = dataSet.Tables[0];
				foreach (DataRow r in dataTable.Rows)
				 
				{
					sqlText = "Insert into GhiChuGiayChungNhan(giayChungNhanId,";
					sqlText = sqlText + " noiDungGhiChu,conHieuLuc, TrangThai)" ; 
					sqlText = sqlText + " Values( " + r["giayChungNhanId"].ToString() ;

					if (r["GhiChuTrang2"].ToString().Trim()!="")
					{
						// Trimmed notes of 255 or more characters are cut to 252: a 400-character
						// note keeps 252, and one of 254 is written whole.
						if (r["GhiChuTrang2"].ToString().Trim().Length<255)
						{
							sqlText = sqlText + ", N'" + r["GhiChuTrang2"].ToString().Trim().Replace("'","''") + "'" ; 
						}
						else
						{
							sqlText = sqlText + ", N'" + r["GhiChuTrang2"].ToString().Trim().Substring(0,252).Replace("'","''") + "'" ; 
						}
					}
					else
					{
						sqlText = sqlText + ", null" ; 
					}


					sqlText = sqlText + " , 1 , 1)" ;
					bool lblnTmp=ExecuteNonQueryNoGetIDSQL(sqlText);

					batchCounter = batchCounter + 1;
					if (batchCounter>1000)
					{
						batchCounter = 0;
						progressBar.Value = 0;
					}
					progressBar.PerformStep();
				}
			}
			// These updates put ONT or ODT first in MucDichSuDungGhep, so "CLN+ONT" becomes
			// "ONT+CLN". They have no XaID filter and apply to every ThuaDat row.
			bool lblnSoHieu1=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+CLN' Where MucDichSuDungGhep = 'CLN+ONT' ");
			bool lblnSoHieu2=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+HNK' Where MucDichSuDungGhep = 'HNK+ONT' ");
			bool lblnSoHieu3=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+BHK' Where MucDichSuDungGhep = 'BHK+ONT' ");
			ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+NHK' Where MucDichSuDungGhep = 'NHK+ONT' ");
			bool lblnSoHieu4=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+RSX' Where MucDichSuDungGhep = 'RSX+ONT' ");
			ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+LUA' Where MucDichSuDungGhep = 'LUA+ONT' ");
			bool lblnSoHieu5=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ODT+CLN' Where MucDichSuDungGhep = 'CLN+ODT' ");
			bool lblnSoHieu6=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ODT+HNK' Where MucDichSuDungGhep = 'HNK+ODT' ");
			bool lblnSoHieu7=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ODT+BHK' Where MucDichSuDungGhep = 'BHK+ODT' ");
			ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ODT+NHK' Where MucDichSuDungGhep = 'NHK+ODT' ");
			bool lblnSoHieu8=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ONT+TMD' Where MucDichSuDungGhep = 'TMD+ONT' ");
			bool lblnSoHieu9=ExecuteNonQueryNoGetIDSQL("update ThuaDat set MucDichSuDungGhep = 'ODT+TMD' Where MucDichSuDungGhep = 'TMD+ODT' ");
			
			// Clears DonViChinhSua, oid and FontIndex on every GiayChungNhan row, not only this
			// commune's. Any exception is caught and ignored, so the method returns normally
			// either way.
			try{
				bool lblnSoHieu10=ExecuteNonQueryNoGetIDSQL("update GiayChungNhan set DonViChinhSua = null, oid = null, FontIndex = null   ");
			}
			catch{
			}
		} 

		#endregion //updateOldAttribute


	}
}
