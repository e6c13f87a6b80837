/*
 * Moves rows from the previewed Excel sheet (sourceTable, shown in dgvExcel) into the THUADAT and
 * CHUSD tables for the commune in GlobalDefining.strMaXa, by building SQL text and running it
 * through processData. UpdateRegisteredList must run first: it resets flags, parks each Excel
 * row's map sheet, parcel and area in spare THUADAT columns, and logs parcels not in THUADAT into
 * SoSanhDuLieuBanDo. UpdateAreaFromMap then reads the parked columns, and ImportNewOwners reads
 * the logged rows. ImportCertificateNumbers reads sourceTable directly and needs only the preview.
 * All four methods share the sqlText field, the processData dataset filled by ConnectDB and the
 * prbar progress bar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example "O'Ha" becomes "O''Ha".
        /// </summary>
        private static string SqlString(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }


        /// <summary>
        /// Copies areas that UpdateRegisteredList parked in the spare THUADAT columns.
        /// DienTichXayDungCu holds the map sheet number, DienTichSanCu holds the parcel number and
        /// HinhThucSoHuuChungCu holds the area. Run UpdateRegisteredList first, or this finds no rows.
        /// </summary>
        private void UpdateAreaFromMap(object sender, EventArgs e)
        {
            // The bar counts up to 100 once per row and then wraps to 0, so it shows activity
            // rather than a percentage of rows done.
            prbar.Visible = true;
            // Only rows tagged by the last Excel import have DienTichXayDungCu set, because
            // UpdateRegisteredList clears these columns before it fills them.
            sqlText = "SELECT * from THUADAT Where DienTichXayDungCu is not null and Ma_Xa = '" + GlobalDefining.strMaXa +"' order by SH_BD,Ma_Thua";
            processData.ConnectDB(sqlText);
            // ConnectDB refills processData.oDataSet, so table 0 holds the rows this SELECT
            // returned.
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dtbThua = processData.oDataSet.Tables[0];
                if (dtbThua.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtbThua.Rows)
                    {

                        // HinhThucSoHuuChungCu holds the Excel area as text, and the parcel is
                        // found again by the sheet and parcel numbers parked beside it.
                        if (dr["HinhThucSoHuuChungCu"].ToString().Trim() != string.Empty)
                        {
                            sqlText = "Update ThuaDat set ";
                            sqlText = sqlText + " Dien_Tich = '" + SqlString(dr["HinhThucSoHuuChungCu"].ToString()) + "'";
                            sqlText = sqlText + " Where SH_BD = " + SqlNumber(dr["DienTichXayDungCu"].ToString()) + " and Ma_Thua = " + SqlNumber(dr["DienTichSanCu"].ToString()) +" And Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                          }
                        processData.DoSQL(sqlText);
                        if (prbar.Value < 100)
                            prbar.Value++;
                        else
                            prbar.Value = 0;
                    }
                }
                // The bar is hidden and the message shown only when the query returned a table;
                // when it returned none, the bar stays visible.
                dtbThua.Dispose();
                prbar.Visible = false;
                DialogResult iResult = MessageBox.Show("Đã Cập nhật xong Diện tích từ dữ liệu Bản đồ vào dữ liệu MELLAZA!", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Adds one owner and one parcel for each comparison row that UpdateRegisteredList wrote for
        /// parcels missing from THUADAT.
        /// </summary>
        private void ImportNewOwners(object sender, EventArgs e)
        {
            // Each comparison row becomes one CHUSD row and one THUADAT row, linked by the same
            // new Ma_CSD.
            prbar.Visible = true;
            string sql1 = "";
            string sql2 = "";
            string MaDoiTuong = "";
            string strCha = "";
            string strCha1 = "";         
            //// To bd, Thua, Ho, Ten ,MaMDSD,DienTich,DiaChi
            sqlText = "SELECT * FROM SoSanhDuLieuBanDo where LoaiDuLieu is not null and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            sqlText += " ORDER BY ToBanDo, ThuaSo  ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dtResult = processData.oDataSet.Tables[0];
                if (dtResult.Rows.Count > 0)
                {
                    long lComboValue = 0;
                    // If the returned text does not parse as a long, TryParse leaves lComboValue
                    // at 0, so the first new owner gets code 1. If it returns "120", the rows get
                    // 121, 122 and so on, in the ORDER BY sheet and parcel order.
                    bool isNumeric = long.TryParse(CodeLookup.GetMaxOwnerCode(processData.oConnect), out lComboValue);
                    foreach (DataRow dr in dtResult.Rows)
                    {
                        lComboValue++;
                        // The code is kept in the text box and read back from there for both
                        // inserts.
                        txtMa_CSD.Text = lComboValue.ToString();
                        strCha = "";
                        if (txtMa_CSD.Text != string.Empty)
                        {
                            ///  thua số moi  >>> tự động thêm
                            sql1 = " INSERT INTO CHUSD ( Ma_Xa, MSCSDSH, MA_DTSD, HO_CSD, TEN_CSD, Dia_danho,DIA_CHI, ";
                            sql1 += " DN, Ma_CSD, Gioi_Tinh,  QuocTich )";
                            // Values must follow the column list above: Ma_Xa, MSCSDSH, MA_DTSD,
                            // HO_CSD, TEN_CSD, Dia_danho, DIA_CHI, DN, Ma_CSD, Gioi_Tinh,
                            // QuocTich.
                            sql1 += " Values ('" + GlobalDefining.strMaXa + "', 'SD', ";
                            // MA_DTSD comes from the use code through MapSubjectToCode, or is '3'
                            // when the row has no use code.
                            if (dr["MaMDSD"].ToString() != "")
                            {
                                sql1 += " '" + SqlString(MapSubjectToCode(dr["MaMDSD"].ToString())) + "',";
                            }
                            else
                                sql1 += " '3',";

                            // A missing surname or given name is stored as '.', which keeps the
                            // column count equal to the column list.
                            if (dr["HoCSD"].ToString() != "")
                            {                               
                                sql1 += " '" + dr["HoCSD"].ToString().Trim().Replace("'", "''") + "',";
                            }
                            else
                                sql1 += " '.',";
                            if (dr["TenCSD"].ToString() != "")
                            {
                                sql1 += " '" + dr["TenCSD"].ToString().Trim().Replace("'", "''") + "',";
                            }
                            else
                                sql1 += " '.',";
                            sql1 += " 'X©m canh',";
                            if (dr["DiaChiDat"].ToString().Trim() != "")
                                sql1 += " '" + dr["DiaChiDat"].ToString().Trim().Replace("'", "''") + "'," ;
                            else
                                sql1 += " '.',";
                            // New owners get DN false, unlike owners matched in
                            // UpdateRegisteredList, which get DN true.
                            sql1 += " False, ";
                            sql1 += "'" + txtMa_CSD.Text.Trim() + "'";
                            sql1 += ",  False,  'ViÖt Nam')";
                            // The result is not checked, so the parcel insert below runs whatever
                            // this insert returned.
                            bool kq1 = processData.DoSQL(sql1);
                            // Thua Dat
                           
                            sql2 = " INSERT INTO THUADAT ( Ma_Xa, Ma_CSD, SH_BD, Ma_thua,  Dia_Danh, DIEN_TICH,HinhThucSuDungRieng, NguonGocTat, NguonGoc,LoaiDon,DuDieuKienCapGiay,MSLoaiGCN, MA_MDSD,MDSDKiemKe,Ma_LD )";
                            // The parcel's Ma_CSD is the same code just given to the owner, which
                            // links the two rows.
                            sql2 = sql2 + " Values ('" + GlobalDefining.strMaXa + "','" + txtMa_CSD.Text.Trim() + "','" + dr["ToBanDo"].ToString() + "','" + dr["ThuaSo"].ToString() + "'" ;
                            if (dr["DiaChiDat"].ToString().Trim() != "")
                                sql2 = sql2 + ", '" + dr["DiaChiDat"].ToString().Trim().Replace("'","''") + "'";
                             else
                                 sql2 += ", null ";
                            if (dr["DienTich"].ToString() != "")
                                sql2 = sql2 + " ,'" + dr["DienTich"].ToString() + "'";
                            else
                                sql2 += ",null";
                            // DienTich is written twice, first to DIEN_TICH and then to
                            // HinhThucSuDungRieng; an empty area stores null in both.
                            if (dr["DienTich"].ToString() != "")
                                sql2 = sql2 + " ,'" + dr["DienTich"].ToString() + "'";
                             else
                                sql2 += ",null";
                            sql2 += " ,'CN-KTT'";
                            sql2 += " ,'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt' ";
                            // These fill LoaiDon with 0, DuDieuKienCapGiay with False and
                            // MSLoaiGCN with 6, after the fixed NguonGocTat and NguonGoc values.
                            sql2 += ", 0,False,6";

                            // MaDoiTuong becomes the trimmed use code, or 'BCS' when the column is
                            // empty. A value of only spaces passes the test but trims to "", which
                            // leads to the last branch below.
                            if (dr["MaMDSD"].ToString() != "")
                            {
                                MaDoiTuong = dr["MaMDSD"].ToString().Trim();
                                // Only codes longer than four characters go through
                                // FormatPairOrdered; shorter ones are used as they are.
                                if (MaDoiTuong.Length > 4)
                                    MaDoiTuong = FormatPairOrdered(MaDoiTuong);
                            }
                            else
                                MaDoiTuong = "BCS";
                            // Both lookups take the same use code, and their results fill
                            // MDSDKiemKe and Ma_LD below.
                            strCha = CodeLookup.GetCertificateUsePurposeByUse(processData.oConnect, MaDoiTuong);
                            strCha1 = CodeLookup.GetLandTypeCode(processData.oConnect, MaDoiTuong);
                            
                            // The last three values fill MA_MDSD, MDSDKiemKe and Ma_LD. A
                            // non-empty certificate purpose is used as given; otherwise MDSDKiemKe
                            // repeats the use code.
                            if(strCha != "")
                            {
                                sql2 = sql2 + ",'" + SqlString(MaDoiTuong) + "','" + SqlString(strCha) + "', '" + SqlString(strCha1) + "'";
                            }
                            else
                                if (MaDoiTuong != "")
                                {
                                    sql2 = sql2 + ",'" + SqlString(MaDoiTuong) + "','" + SqlString(MaDoiTuong) + "', '" + SqlString(strCha1) + "'";                                
                                }
                                else
                                {
                                    // This branch is reached only when the code trims to empty,
                                    // for example "  ". It then writes BCS with land type 55.
                                    sql2 += ", 'BCS', 'BCS', '55' ";
                                }                        
                            sql2 += " )";
                            // Neither insert result is checked, and the comparison rows are kept
                            // after import.
                            bool kq2 = processData.DoSQL(sql2);
                        }

                        else
                        {
                            MessageBox.Show("Chua them duoc Chu su dung moi, vui long lam lai ! (To BD = " + dr["ToBanDo"].ToString() + ", Thua = " + dr["ThuaSo"].ToString(), GlobalDefining.messCaption);
                        }
                        if (prbar.Value < 100)
                            prbar.Value++;
                        else
                            prbar.Value = 0;
                    }
                }
                dtResult.Dispose();
                prbar.Visible = false;
                DialogResult iResult = MessageBox.Show("Đã Thêm xong dữ liệu từ dữ liệu Bản đồ vào dữ liệu MELLAZA!", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Matches each Excel row to a THUADAT parcel for the commune. It marks the parcel and its
        /// owner, parks the row's values in spare columns, and logs parcels not yet in THUADAT for
        /// ImportNewOwners. Columns 4 and 5 are the map sheet and parcel, 2 and 3 the surname and
        /// given name, 6 the area, 7 the use code and 10 the LoaiDon value.
        /// </summary>
        private void UpdateRegisteredList(object sender, EventArgs e)
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                int i = 0;
                string strMaCSD = "";

                /// update thua đất == 0
                sqlText = "UPDATE  thuadat SET LoaiDon=NULL WHERE Ma_Xa ='" + GlobalDefining.strMaXa + "'";
                bool kq = processData.DoSQL(sqlText);
                // All owners of the commune are set back to DN false, so after the loop DN true
                // marks exactly the owners found from this sheet.
                sqlText = "UPDATE  CHUSD SET DN=false WHERE Ma_Xa ='" + GlobalDefining.strMaXa + "'";
                bool kq0 = processData.DoSQL(sqlText);
                // There is no Ma_Xa filter here, so the spare columns are cleared for every
                // commune. This is why UpdateAreaFromMap sees only rows from this import.
                sqlText = "Update thuadat set DienTichXayDungCu = null, DienTichSanCu = null, TenCongTrinhCu = null, ThoiHanSoHuuCu = null, HinhThucSoHuuChungCu = null, KetCauCu = null";
                bool kq01 = processData.DoSQL(sqlText);
               /// tao table
                sqlText = "CREATE TABLE  SoSanhDuLieuBanDo (MSSoSanh COUNTER,ToBanDo int,ThuaSo int, DienTich float,HoVaTenCSD text(250),MaMDSD text(100),Ma_Xa text(20),LoaiDuLieu text(50))";
                // The CREATE result is not checked, so the delete below runs whether the table was
                // just made or already existed.
                bool kq011 = processData.DoSQL(sqlText);

                /// delete ban ghi So Sanh
                sqlText = "Delete From SoSanhDuLieuBanDo ";
                // All comparison rows are removed, for every commune, before this sheet's rows are
                // logged.
                bool kq10 = processData.DoSQL(sqlText);
               
               
                
                foreach (DataRow drow in sourceTable.Rows)
                {
                    i++;
                    // A row without a sheet or parcel number cannot be matched. The user is asked
                    // to continue; choosing No returns at once, which skips the closing LoaiDon =
                    // 3 step and leaves the bar visible.
                    if (drow[4].ToString().Trim() != "" && drow[5].ToString().Trim() !="")
                    {
                        ///To BD
                        strMaCSD = CodeLookup.GetOwnerCodeByParcel(processData.oConnect, drow[4].ToString().Trim(), drow[5].ToString().Trim());
                        // The owner found for this sheet and parcel gets DN true; an empty code
                        // matches only an owner whose Ma_CSD is empty.
                        sqlText = "Update CHUSD Set ";                    
                        sqlText += " DN =  true ";
                        sqlText = sqlText + " Where Ma_CSD = '" + SqlString(strMaCSD) +"'";
                        sqlText = sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        bool kq5 = processData.DoSQL(sqlText);

                        sqlText = "Update ThuaDat Set ";
                        // Matched parcels get the sheet's LoaiDon or 0. Parcels the sheet never
                        // touches stay null and are set to 3 after the loop.
                        if (drow[10].ToString().Trim() != "")
                        {
                            sqlText = sqlText + "  LoaiDon = " + SqlNumber(drow[10].ToString().Trim()) ;
                        }
                        else
                            sqlText += "  LoaiDon =  0 ";
                       
                        // Surname and given name joined by a space; for example "A" and "B" give
                        // "A B". If both are empty the result is " ", which trims to empty and
                        // stores null.
                        string commandData = drow[2].ToString().Trim() + " " + drow[3].ToString().Trim(); // TenCongTrinhCu
                        if (commandData.Trim() != string.Empty)
                        {
                            sqlText = sqlText + ", TenCongTrinhCu = '" + commandData.Trim().Replace("'", "''") + "'";
                        }
                        else
                            sqlText += ", TenCongTrinhCu = null ";
                        
                        // Three spare columns take the use code, sheet and parcel text.
                        // UpdateAreaFromMap finds the parcel again from the sheet and parcel.
                        if (drow[7].ToString().Trim() != "")
                        {
                            sqlText = sqlText + ", ThoiHanSoHuuCu = '" + SqlString(drow[7].ToString().Trim()) + "'";
                        }
                        else
                            sqlText += ", ThoiHanSoHuuCu = null ";
                        if (drow[4].ToString().Trim() != "")
                        {
                            sqlText = sqlText + ", DienTichXayDungCu = '" + SqlString(drow[4].ToString().Trim()) + "'" ;
                        }
                        else
                            sqlText += ", DienTichXayDungCu = null ";
                        if (drow[5].ToString().Trim() != "")
                        {
                            sqlText = sqlText + ", DienTichSanCu = '" + SqlString(drow[5].ToString().Trim()) + "'";
                        }
                        else
                            sqlText += ", DienTichSanCu = null ";
                        if (drow[6].ToString().Trim() != "")
                        {
                            sqlText = sqlText + ", HinhThucSoHuuChungCu = '" + SqlString(drow[6].ToString().Trim()) + "'";
                        }
                        else
                            sqlText += ", HinhThucSoHuuChungCu = null ";
                        // Matching uses numeric sheet and parcel within the commune. A row with no
                        // such parcel updates nothing and is logged below.
                        sqlText = sqlText + " Where SH_BD = " + SqlNumber(drow[4].ToString().Trim()) + " and Ma_Thua = " + SqlNumber(drow[5].ToString().Trim());
                        sqlText = sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        bool kq1 = processData.DoSQL(sqlText);

                        // Gan du lieu cho table
                        if (!ParcelExists(drow[4].ToString().Trim(), drow[5].ToString().Trim()))
                        {
                            // Values follow the column order: sheet, parcel, full name, area from
                            // column 6, use code from column 7, then surname and given name.
                            sqlText = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,HoCSD,TenCSD,LoaiDuLieu)";
                            sqlText = sqlText + " Values( '" + GlobalDefining.strMaXa + "'";
                            if (drow[4].ToString().Trim() != "")
                            {
                                sqlText = sqlText + ",'" + SqlString(drow[4].ToString().Trim()) + "' ";
                            }
                            else
                                sqlText += ", null ";
                            if (drow[5].ToString().Trim() != "")
                            {
                                sqlText = sqlText + ",'" + SqlString(drow[5].ToString().Trim()) + "' ";
                            }
                            else
                                sqlText += ", null ";
                            if (commandData.Trim() != string.Empty)
                            {
                                sqlText = sqlText + ",'" + commandData.Trim().Replace("'", "''") + "' ";
                            }
                            else
                                sqlText += ", null ";
                            if (drow[6].ToString().Trim() != string.Empty)
                            {
                                sqlText = sqlText + ",'" + SqlString(drow[6].ToString().Trim()) + "' ";
                            }
                            else
                                sqlText += ", null ";
                            if (drow[7].ToString().Trim() != "")
                            {
                                sqlText = sqlText + ",'" + SqlString(drow[7].ToString().Trim()) + "' ";
                            }
                            else
                                sqlText += ", null ";
                            // When a name part is empty, a fixed placeholder text is stored
                            // instead of null.
                            if (drow[2].ToString().Trim() != "")
                            {
                                sqlText = sqlText + ",'" + SqlString(drow[2].ToString().Trim()) + "' "; // Opt ho
                            }
                            else
                                sqlText += ", 'Kh«ng râ' ";
                            if (drow[3].ToString().Trim() != "")
                            {
                                sqlText = sqlText + ",'" + SqlString(drow[3].ToString().Trim()) + "' "; // OPt Ten
                            }
                            else
                                sqlText += ", 'Tªn' ";
                            // The 'DL EXCEL' tag makes LoaiDuLieu non-null, which is what
                            // ImportNewOwners selects on.
                            sqlText += ",  'DL EXCEL')";
                            bool kq2 = processData.DoSQL(sqlText);
                        }                     
                    }

                    else
                    {
                        // Dòng sai quais, dừng lại yêu cầu sửa chuaw ko thi làm sao mà update
                        if (MessageBox.Show("Lỗi từ file Excel dòng thứ tự = " 
                            + i + ". Nếu bỏ qua lỗi tiếp tục thì chọn Yes. Nếu thoát khỏi chọn No.",
                            GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        { return; }
                    }

                    // The bar still advances for rows that were skipped after the error prompt.
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                        prbar.Value = 0;
                }


                // Every commune parcel whose LoaiDon is still null after the loop was not in the
                // sheet, so it ends with LoaiDon 3.
                sqlText = "UPDATE ThuaDat set LoaiDon = 3  where loaidon is null and Ma_Xa ='" + GlobalDefining.strMaXa + "'";
                bool kqx = processData.DoSQL(sqlText);
                MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }

        }


        /// <summary>
        /// Writes the certificate number from column 9 to the parcel matched by sheet (column 4)
        /// and parcel (column 5) within the commune. It reads sourceTable directly and does not
        /// depend on UpdateRegisteredList.
        /// </summary>
        private void ImportCertificateNumbers(object sender, EventArgs e)
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                // This optional step gives LoaiDon 3 to parcels left without it, as
                // UpdateRegisteredList does at its end.
                if (chkCapNhatLoaiDon.Checked)
                {
                    sqlText = "UPDATE ThuaDat set LoaiDon=3  where loaidon is null and Ma_Xa ='" + GlobalDefining.strMaXa + "'";
                    processData.DoSQL(sqlText);
                }
             
                foreach (DataRow drow in sourceTable.Rows)
                {
                    // Rows with an empty certificate cell are passed over without any prompt, but
                    // the bar still advances for them.
                    if (drow[9].ToString().Trim() != "")
                    {
                        //// Giấy Phép
                        sqlText = "Update ThuaDat Set ";
                        // The number goes through certificateFormatter.ConvertToLegacy before it
                        // is quoted into the statement.
                        sqlText = sqlText + "  SoPhatHanhGCN = '" + SqlString(certificateFormatter.ConvertToLegacy(drow[9].ToString().Trim())) + "'" ;
                        // A sheet and parcel pair with no THUADAT row updates nothing, and the
                        // DoSQL result is not checked.
                        sqlText = sqlText + " Where SH_BD = " + SqlNumber(drow[4].ToString().Trim()) + " and Ma_Thua = " + SqlNumber(drow[5].ToString().Trim());
                        sqlText = sqlText + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        bool kq2 = processData.DoSQL(sqlText);
                      }

                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                        prbar.Value = 0;
                }

                DialogResult iResult = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                DialogResult iResult0 = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }

        }
    }
}
