/*
 * Deletes or migrates the scanned land-record data of one commune, driven by two click handlers on
 * the form. The handlers share form fields: the connection string, SQL text, current data table,
 * commune id, batch counter and progress bar. Each handler calls GetConnection and
 * AssignSequenceNumbers, opens sqlConnection and resolves communeId, then either runs a chain of
 * DROP and DELETE statements or calls MigrateScanRecords. MigrateScanRecords reads source rows
 * through processData.ConnectDB and writes target rows through Execute in three passes: list and
 * record headers, per-parcel record info, then file entries for a per-commune Paper table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LIS.Components;
namespace LIS
{
	/// <summary>
	/// Summary description for frmViLis.
	/// </summary>
	public partial class frmViLis : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs only if the user answers Yes to a prompt warning that the scanned files stay on
		/// disk while the scan-record rows are deleted. Deletion is scoped by communeId, but the
		/// dropped Paper table is always named from GlobalDefining.strMaXa, even when
		/// communeTextBox holds another code.
		/// </summary>
		void DeleteScanRecordsClick(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Bạn muốn xóa hồ sơ quét không?\nNếu bạn xoá thì các file hồ sơ quét vẫn còn nhưng dữ liệu hồ sơ quét của ViLIS sẽ mất! ",GlobalDefining.messCaption,System.Windows.Forms.MessageBoxButtons.YesNo, 
				System.Windows.Forms.MessageBoxIcon.Error)==DialogResult.Yes)
			{
				progressBar.Visible = true;
				connectionString = GetConnection(); 
				// GetConnection and AssignSequenceNumbers run before and outside the try, so an
				// exception from either is not caught by the handler below.
				AssignSequenceNumbers(); 
				try
				{	            
					// Any exception from here to the end of the block, including a failed Open or
					// a failed delete, lands in the catch and shows the same connection error
					// message.
					sqlConnection = new SqlConnection(connectionString);
					sqlConnection.Open();

					// A non-empty communeTextBox overrides the global commune code when resolving
					// communeId; an empty box falls back to GlobalDefining.strMaXa.
					if(communeTextBox.Text!="")
					{
						communeId = GetCommuneId(communeTextBox.Text); 
					}
					else
					{
						communeId = GetCommuneId(GlobalDefining.strMaXa); 
					}
					
                
					//Xóa bảng tạm
					sqlText = "Drop Table Paper" + GlobalDefining.strMaXa;
					// Drops the per-commune table that MigrateScanRecords creates, named Paper
					// followed by GlobalDefining.strMaXa.
					bool bo=Execute(sqlText);

					//Xóa ThongTinHoSoQuet 
					sqlText = "Delete from ThongTinHoSoQuet Where HoSoQuetID in (Select HoSoQuetID from HoSoQuet Where XaID = " + communeId + ")";
					// Child rows go first: the subquery finds their HoSoQuetID values through
					// HoSoQuet, so this has to run before the commune's HoSoQuet rows are deleted.
					bool bo1=Execute(sqlText);

					//Xóa HoSoQuet
					sqlText = "Delete from HoSoQuet  Where XaID = " + communeId;
					Execute(sqlText);      
					
					//Xóa DanhSachHoSoQuet
					sqlText = "Delete from DanhSachHoSoQuet Where DanhSachHoSoQuetID not in (Select DanhSachHoSoQuetID from HoSoQuet Where DanhSachHoSoQuetID is not null)";
					// Removes every list row that no HoSoQuet row references any more, across all
					// communes, so lists still used elsewhere survive.
					Execute(sqlText);      
					progressBar.Value = 0;			
					DialogResult result = MessageBox.Show("Đã xóa thông tin Hồ sơ quét Vilis.",
						GlobalDefining.messCaption,MessageBoxButtons.OK,
						MessageBoxIcon.Information);   

					sqlConnection.Close();
				}
				catch
				{
					DialogResult result = MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại",GlobalDefining.messCaption,MessageBoxButtons.OK,
						MessageBoxIcon.Error);    
			
				}
			// This line is inside the confirmation branch, so the bar is hidden only after a Yes;
			// a No answer never showed it.
			progressBar.Visible = false;
			}						
		}
		
        /// <summary>
        /// Same setup as the delete handler, then MigrateScanRecords does the transfer; because one
        /// catch covers the whole block, an exception from the migration is also reported with the
        /// connection error message.
        /// </summary>
        void TransferToVilis2Click(object sender, System.EventArgs e)
        {
            progressBar.Visible = true;
            connectionString = GetConnection();
            AssignSequenceNumbers();
            try
            {
                sqlConnection = new SqlConnection(connectionString);
                sqlConnection.Open();

                if (communeTextBox.Text != "")
                {
                    communeId = GetCommuneId(communeTextBox.Text);
                }
                else
                {
                    communeId = GetCommuneId(GlobalDefining.strMaXa); 
                }

                MigrateScanRecords();
                progressBar.Value = 0;			
                //Hoàn thành quá trình chuyển dữ liệu của một xã...
                DialogResult result = MessageBox.Show("Đã chuyển xong thông tin Hồ sơ quét sang Vilis 2.0 \n Cảm ơn bạn đã sử dụng phần mềm MELLAZA.",
                    GlobalDefining.messCaption,MessageBoxButtons.OK,
                    MessageBoxIcon.Information);   
                sqlConnection.Close();

            }
            catch
            {
                DialogResult result = MessageBox.Show("Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại",GlobalDefining.messCaption,MessageBoxButtons.OK,
                    MessageBoxIcon.Error);    
			
            }   
           
            progressBar.Visible = false;
        }

		/// <summary>
		/// Copies measurement-document ids onto parcels. Each TaiLieuDoDac row whose ketCauHem
		/// holds the commune code gives its taiLieuDoDacId to every ThuaDat row whose SoHieuToBanDo
		/// equals its SoBanVe. ketCauHem is then cleared on those rows.
		/// </summary>
		void ClearLandDocumentLinks()  
		{
			sqlText =  " select Distinct SoBanVe,taiLieuDoDacId   ";
			sqlText = sqlText + " from TaiLieuDoDac Where ketCauHem = N'" + EscapeSqlLiteral(GlobalDefining.strMaXa)  + "'";
			ReadData(sqlText); 
			// ReadData leaves its result in the shared dataSet field; with no table the loop is
			// skipped, but the final ketCauHem reset still runs.
			if(dataSet.Tables.Count>0)
			{
				dataTable= dataSet.Tables[0];
				foreach (DataRow dr in dataTable.Rows)
				{					
					// Rows with a blank id or sheet number skip the update but still advance the
					// progress bar. SoBanVe is spliced in unquoted, so it is compared as a number.
					if(dr["TaiLieuDoDacID"].ToString().Trim()!=""  && dr["SoBanVe"].ToString().Trim()!="")
					{
						sqlText = "Update ThuaDat set TaiLieuDoDacID = " + dr["TaiLieuDoDacID"].ToString().Trim(); 
						sqlText = sqlText + " Where SoHieuToBanDo = " + dr["SoBanVe"].ToString().Trim(); 
						bool  kq= Execute(sqlText);
					}          
					// batchCounter is a form field shared with MigrateScanRecords and is not reset
					// on entry. When it reaches 1001, both it and the bar restart from 0, so the
					// bar wraps around on long runs.
					batchCounter ++;
					if(batchCounter  > 1000)
					{
						batchCounter = 0; 
						progressBar.Value = 0;			
					}
					progressBar.PerformStep();
				}			
			}
			try
			{
				// Clears the marker column that the select above filters on, so it has to come
				// after the loop; any exception here is swallowed.
				bool bo1 = Execute("update TaiLieuDoDac set ketCauHem = null Where ketCauHem = N'" + EscapeSqlLiteral(GlobalDefining.strMaXa)  + "'");      
			}
			catch {}
		}

        void MigrateScanRecords()
        {
            // An empty result from GetPaperPath stops the migration after an error message, before
            // any table is created or any row is written.
            string strMaXa = GetPaperPath();
            if (strMaXa == "")
            {
                DialogResult result = MessageBox.Show("Chưa có thông tin Hồ sơ quét trong phần mềm MELLAZA !\n Vui lòng kiểm tra lại.",
                    GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The table name is Paper followed by the raw commune code. FileUpload is declared,
            // but none of the inserts below fill it.
            sqlText = "CREATE TABLE Paper" + GlobalDefining.strMaXa + "( ";
            sqlText += " PaperID bigint IDENTITY(1,1) NOT NULL, ";           
            sqlText += " HoSoQuetId bigint NULL,";           
            sqlText += " Num int NULL,";
            sqlText += " FileUpload image NULL,";
            sqlText += " FileType int NULL,";
            sqlText += " FileName nvarchar(50)  NULL,";            
            sqlText += " GhiChu nvarchar(255)  NULL,";            
            sqlText += " donViChinhSua int NULL ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            //Tạo bảng tạm chứa hình ảnh
            try
            {
                // Failures of the CREATE are ignored, and the migration goes on with the inserts
                // below.
                bool kq = Execute(sqlText);
            }
            catch
            {
            }
            //Lay thông tin hồ sơ quét trong thửa đất ///
            sqlText = " select SoThuTu, SoHoSo, b.SoHoSoGoc, SoVaoSo, MaVach, SoBienNhan, loaiGiay,MSLoaiGCN, SoGiayChungNhan,  NgayCap,  ";
            sqlText += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu ";
            sqlText += " from HoSoQuet a, ThuaDat b Where  a.SoHieuToBanDo = b.SH_BD and a.SoThuTuThua = b.Ma_Thua and a.MSXa = b.Ma_Xa ";
            sqlText += " and MSXa = '" + EscapeSqlLiteral(GlobalDefining.strMaXa) + "' ";
            sqlText += " group by SoThuTu, SoHoSo, b.SoHoSoGoc, SoVaoSo, MaVach,  SoBienNhan, loaiGiay,MSLoaiGCN, SoGiayChungNhan,  NgayCap,  ";
            sqlText += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                dataTable = processData.oDataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    //Chuyển DanhSachHoSoQuet ///
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        //Tạo danh sách hồ sơ quét
                        sqlText = "Insert into DanhSachHoSoQuet(TrangThai) values( 1 )";
                        // The DanhSachHoSoQuetID written into HoSoQuet below comes from
                        // GetMaxScanListId, which is called after this insert in the same
                        // iteration.
                        bool bo0 = Execute(sqlText);
                        string strSoGCN = "";
                        string strSoVaoSo = "";
                        int loaiGiayId;
                        strSoGCN = dr["SoGiayChungNhan"].ToString();
                        // Only the first part of a multi-value number is kept. '+' is tried first
                        // and ';' only when '+' gave a single piece, so "A1+A2" gives "A1" and
                        // "B1;B2" gives "B1"; with neither separator the whole value stays.
                        string[] strTemp = dr["SoGiayChungNhan"].ToString().Split('+');
                        if (strTemp.Length < 2) strTemp = dr["SoGiayChungNhan"].ToString().Split(';');
                        if (strTemp.Length > 0) strSoGCN = strTemp[0];
                        strSoVaoSo = dr["SoVaoSo"].ToString();
                        strTemp = dr["SoVaoSo"].ToString().Split('+');
                        if (strTemp.Length < 2) strTemp = dr["SoVaoSo"].ToString().Split(';');
                        if (strTemp.Length > 0) strSoVaoSo = strTemp[0];
                        // Conversion happens before the length caps, so the limits apply to the
                        // converted text.
                        strSoGCN = textConverter.ConvertToUnicode(strSoGCN);
                        strSoVaoSo = textConverter.ConvertToUnicode(strSoVaoSo);
                        // Over-long values are cut below the limit: a 30-character certificate
                        // number becomes 24 characters and a 60-character book number becomes 48,
                        // while 25 and 50 characters pass unchanged here.
                        if (strSoGCN.Length > 25) strSoGCN = strSoGCN.Substring(0, 24);
                        if (strSoVaoSo.Length > 50) strSoVaoSo = strSoVaoSo.Substring(0, 48);

                        ///Chuyển hồ sơ quét ///
                        sqlText = "Insert into HoSoQuet(XaID, nenBanDo, SoHoSo, SoHoSoGoc, SoBienNhan, SoVaoSo, loaiGiay, SoGiayChungNhan, SoSerialGCN, NgayCap, ";
                        // XaID takes the resolved communeId, quoted, and nenBanDo is fixed at 0.
                        // Values follow the column order listed above, and each optional field is
                        // either an N'' literal or null.
                        sqlText += " HoTen, SoCMND, SoVaoSoCu, NgayVaoSoCu, KhoHoSo, DanhSachHoSoQuetID, giayMoiNhat,  TrangThai) values('" + communeId + "' ";
                        sqlText += ", 0";
                        ///Số hồ sơ///
                        if (dr["SoHoSo"].ToString() != "")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoHoSo"].ToString())) + "'";
                        }
                        else 
                        {
                            sqlText += ", null ";
                        }
                        //Số hồ sơ gốc ///
                        if (dr["SoHoSoGoc"].ToString() != "" && dr["SoHoSoGoc"].ToString() != "0")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoHoSoGoc"].ToString())) + "'";
                        }
                        else
                        {
                            if (dr["MaVach"].ToString() != "" && dr["MaVach"].ToString() != "0")
                            {
                                sqlText += ", N'" + ToNumericSuffix(dr["MaVach"].ToString()) + "'";
                            }
                            else
                            {
                                sqlText += ", '0' ";
                            }
                        }
                        //Số biên nhận ///
                        if (dr["SoBienNhan"].ToString() != "")
                        {
                            // The length test uses the raw text, and a long receipt number is cut
                            // to 24 raw characters before conversion. A missing receipt number
                            // falls back to the processed book number under a 25-character rule,
                            // then to '0'.
                            if (dr["SoBienNhan"].ToString().Length < 25)
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoBienNhan"].ToString())) + "'";
                            }
                            else
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoBienNhan"].ToString().Substring(0, 24))) + "'";
                            }
                        }
                        else
                        {
                            if (dr["SoVaoSo"].ToString() != "")
                            {
                                if (strSoVaoSo.Length < 25)
                                {
                                    sqlText += ", N'" + EscapeSqlLiteral(strSoVaoSo) + "'";
                                }
                                else
                                {
                                    sqlText += ", N'" + EscapeSqlLiteral(strSoVaoSo.Substring(0, 24)) + "'";
                                }
                            }
                            else
                            {
                                sqlText += ", '0' ";
                            }
                        }
                        //Số vào sổ ///
                        if (dr["SoVaoSo"].ToString() != "")
                        {
                            // strSoVaoSo is at most 50 characters here. Exactly 50 fails the test
                            // and is cut to 48, so 49 is the longest value stored unchanged.
                            if (strSoVaoSo.Length < 50)
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(strSoVaoSo) + "'";
                            }
                            else
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(strSoVaoSo.Substring(0, 48)) + "'";
                            }
                        }
                        else
                        {
                            sqlText += ", null ";
                        }

                        //Loại giấy ///
                        if (dr["loaiGiay"].ToString() != "")
                        {
                            loaiGiayId = 11;
                            // Type codes 8, 9 and 10, text that is not an integer, and an empty
                            // value are all stored as 11; "9" becomes 11, while "3" stays 3.
                            // TryParse sets loaiGiayId to 0 on failure, so the reset is needed.
                            if (!int.TryParse(dr["loaiGiay"].ToString(), out loaiGiayId)
                                || loaiGiayId == 8 || loaiGiayId == 9 || loaiGiayId == 10)
                            {
                                loaiGiayId = 11;
                            }
                            sqlText += ", " + loaiGiayId;
                        }
                        else
                        {
                            sqlText += ", 11 ";
                        }

                        //Số giấy chứng nhận ///
                        if (dr["SoGiayChungNhan"].ToString() != "")
                        {
                            // The same first certificate part fills both SoGiayChungNhan and
                            // SoSerialGCN.
                            sqlText += ", N'" + EscapeSqlLiteral(strSoGCN) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //Số serial của giấy chứng nhận ///
                        if (dr["SoGiayChungNhan"].ToString() != "")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(strSoGCN) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }

                        //Ngay cap ///
                        if (dr["NgayCap"].ToString() != "")
                        {
                            // Dates pass through NormalizeDate and are written as quoted text
                            // literals.
                            sqlText += ", N'" + NormalizeDate(dr["NgayCap"].ToString()) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //Hoten///
                        if (dr["HoTen"].ToString() != "")
                        {
                            // The name is converted, then its single quotes are doubled, the same
                            // result EscapeSqlLiteral gives for non-null text.
                            sqlText += ", N'" + textConverter.ConvertToUnicode(dr["HoTen"].ToString()).Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //So chung minh ///
                        if (dr["SoCMND"].ToString() != "")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoCMND"].ToString())) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //Sovaoso cũ///
                        if (dr["SoVaoSoCu"].ToString() != "")
                        {
                            if (dr["SoVaoSoCu"].ToString().Length < 50)
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoVaoSoCu"].ToString())) + "'";
                            }
                            else
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoVaoSoCu"].ToString()).Substring(0, 48)) + "'";
                            }
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //Ngay vao so cũ///
                        if (dr["NgayVaoSoCu"].ToString() != "")
                        {
                            sqlText += ", N'" + NormalizeDate(dr["NgayVaoSoCu"].ToString()) + "' ";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //Kho hồ sơ ///
                        if (dr["SoThuTu"].ToString() != "")
                        {
                            // SoThuTu is stored as KhoHoSo. The later passes pass the same SoThuTu
                            // to GetHoSoQuetId to find this record's HoSoQuetID.
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoThuTu"].ToString())) + "'";
                        }
                        else
                        {
                            sqlText += ", N'0' ";
                        }
                        // Closing values: DanhSachHoSoQuetID from GetMaxScanListId, then
                        // giayMoiNhat and TrangThai, both 1.
                        sqlText += ", " + GetMaxScanListId();
                        sqlText += ", 1 , 1) ";
                        //Execute ///
                        bool bo = Execute(sqlText);
                    }
                }
            }
            //Chuyển ThongTinHoSoQuet ///
            sqlText = " select * from HoSoQuet Where MSXa ='" + EscapeSqlLiteral(GlobalDefining.strMaXa) + "'  order by SoHieuToBanDo, SoThuTuThua ";
            // The second pass reads the source HoSoQuet rows by MSXa, ordered by sheet and parcel,
            // and writes one ThongTinHoSoQuet row for each.
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                dataTable = processData.oDataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        sqlText = "Insert into ThongTinHoSoQuet(SoHieuToBanDo, SoThuTuThua, SoHieuToBanDoCu, SoThuTuThuaCu, ";
                        // HoSoQuetID comes from GetHoSoQuetId with the source SoThuTu, and
                        // TrangThai is fixed at 1.
                        sqlText += " GhiChu,HoSoQuetID, TrangThai) values(";
                        ///SoHieuToBanDo///
                        if (dr["SoHieuToBanDo"].ToString() != "")
                        {
                            // Sheet and parcel numbers are spliced in unquoted, so they must be
                            // numeric text; the older numbers are written as converted Unicode
                            // strings.
                            sqlText += dr["SoHieuToBanDo"].ToString();
                        }
                        else
                        {
                            sqlText += " null ";
                        }
                        //SoThuTuThua///
                        if (dr["SoThuTuThua"].ToString() != "")
                        {
                            sqlText += ", " + dr["SoThuTuThua"].ToString();
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //SoHieuToBanDoCu///
                        if (dr["SoHieuToBanDoCu"].ToString() != "")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoHieuToBanDoCu"].ToString())) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //SoThuTuThuaCu///
                        if (dr["SoThuTuThuaCu"].ToString() != "")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["SoThuTuThuaCu"].ToString())) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }                       
                        //GhiChu///
                        if (dr["MSHoSoQuet"].ToString() != "")
                        {
                            // GhiChu briefly carries the source MSHoSoQuet, unquoted; the last
                            // update in this method clears it again.
                            sqlText += ", " + dr["MSHoSoQuet"].ToString();
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //HoSoQuetID, TrangThai ///
                        sqlText += ", " + GetHoSoQuetId(dr["SoThuTu"].ToString()) + " , 1) ";
                        //Execute ///
                        bool bo = Execute(sqlText);
                        // The count carries over from earlier passes and from
                        // ClearLandDocumentLinks, so the first wrap can come before 1000 rows of
                        // this pass.
                        batchCounter ++;
                        if (batchCounter > 1000)
                        {
                            batchCounter = 0; 
                            progressBar.Value = 0;
                        }
                        progressBar.PerformStep();
                    }
                }
            }


            //Lấy hình ảnh ///
            sqlText = " select Num, FileName, FilePath, SoGiayChungNhan, SoThuTu from Paper a, HoSoQuet b Where    ";
            // The third pass takes file entries from the source Paper table joined to HoSoQuet on
            // MSHoSoQuet, grouped on all columns to drop duplicates and ordered by certificate
            // number.
            sqlText += " a.MSHoSoQuet = b.MSHoSoQuet ";
            sqlText += " and a.MSXa ='" + EscapeSqlLiteral(GlobalDefining.strMaXa) + "' ";
            sqlText += "  Group by Num, FileName, FilePath, SoGiayChungNhan, SoThuTu ";
            sqlText += " order by  SoGiayChungNhan ";

            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                dataTable = processData.oDataSet.Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        //Chuyển vào Paper ///
                        sqlText = "Insert into Paper" + GlobalDefining.strMaXa + "(Num, FileName, GhiChu, ";
                        sqlText += " HoSoQuetID) values( ";
                        //Num///
                        if (dr["Num"].ToString() != "")
                        {
                            sqlText += dr["Num"].ToString();
                        }
                        else
                        {
                            sqlText += " null ";
                        }
                        //FileName///
                        if (dr["FileName"].ToString() != "")
                        {
                            // File names of 50 or more characters are cut to 48 after conversion,
                            // which fits the nvarchar(50) column.
                            if (dr["FileName"].ToString().Length < 50)
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["FileName"].ToString())) + "'";
                            }
                            else
                            {
                                sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["FileName"].ToString()).Substring(0, 48)) + "'";
                            }
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        //FilePath///
                        if (dr["FilePath"].ToString() != "")
                        {
                            sqlText += ", N'" + EscapeSqlLiteral(textConverter.ConvertToUnicode(dr["FilePath"].ToString())) + "'";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }
                        // HoSoQuetID comes from GetHoSoQuetId keyed by SoThuTu, as in the second
                        // pass.
                        sqlText += ", " + GetHoSoQuetId(dr["SoThuTu"].ToString());
                        sqlText += " )";
                        bool bo = Execute(sqlText);
                        batchCounter ++;
                        if (batchCounter > 1000)
                        {
                            batchCounter = 0; 
                            progressBar.Value = 0;
                        }
                        progressBar.PerformStep();
                    }
                }
            }
            //Xóa hết GhiChu trong HoSoQuet 
            sqlText = "Update HoSoQuet set GhiChu = null";
            // Neither update has a WHERE clause, so GhiChu is cleared on every row of both tables,
            // not only this commune's. Both statements go through ReadData rather than Execute.
            ReadData(sqlText);
            //Xóa hết GhiChu trong ThongTinHoSoQuet 
            sqlText = "Update thongTinHoSoQuet set GhiChu = null";
            ReadData(sqlText);

        }

        /// <summary>
        /// Returns "" for null; otherwise doubles each single quote so the text can sit inside a
        /// quoted SQL literal, for example a'b becomes a''b. Callers add the surrounding quotes.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
