/*
 * Event handlers on this form copy parcel data from an already loaded source into the ThuaDat
 * table through processData.DoSQL, issuing one concatenated SQL statement per source row. One
 * handler reads the result of an MDB query held in oDataSetMDB. The others read sourceTable by
 * column position and run only after dgvExcel has been given a DataSource. All of them share the
 * sqlText field and prbar, and ToSqlNumber filters the numeric key values placed into WHERE
 * clauses and inserts.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        /// <summary>
        /// Returns the text unchanged when it parses as an invariant-culture floating number,
        /// otherwise the literal null. For example, "12" stays "12", and "" or "12,5" become null
        /// because NumberStyles.Float does not allow thousands separators. In a WHERE clause, "=
        /// null" matches no row, so a bad key leaves the database untouched instead of producing a
        /// broken statement.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            double number;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? value : "null";
        }

        private void ImportSourceOrigins(object sender, EventArgs e)
        {
            prbar.Visible = true;
         
            //Thêm trường nguồn gốc đơn
            sqlText = "alter table ThuaDat ADD COLUMN NguonGocDon Memo";
            // The result is not checked, so the import continues whether or not the column was
            // added.
            bool Thanhcong = processData.DoSQL(sqlText);
            //Load hồ sơ đã cập nhật nguồn gốc
            sqlText = "select b.* from HOSO a, W_Don b Where a.TO_Anh  = b.To_Anh and a.Thua_Anh = b.Thua_Anh and NG_SD <> " + "\" \"" + "  and NG_SD is not null";
            ConnectMDB(sqlText);
            //Cập nhật lại cơ sở dữ liệu cấp GCN 
            if (this.oDataSetMDB.Tables.Count > 0)
            {
                currentTable = this.oDataSetMDB.Tables[0];
                foreach (DataRow dr1 in this.currentTable.Rows)
                {
                    sqlText = "Update ThuaDat set ";
                    // A value that is blank after trimming is written as null. Single quotes are
                    // doubled so the text stays one SQL literal.
                    if (dr1["NG_SD"].ToString().Trim() != string.Empty)
                    {
                        sqlText += " NguonGocDon = '" + dr1["NG_SD"].ToString().Trim().Replace("'", "''") + "'";

                    }
                    else
                    {
                        sqlText += " NguonGocDon = null ";
                    }
                                     
                    // Parcels are matched by map sheet (TO_BD_CT) and parcel number (SO_THUA_CT).
                    // Non-numeric keys become null through ToSqlNumber and update nothing.
                    sqlText += " Where SH_BD = " + ToSqlNumber(dr1["TO_BD_CT"].ToString()) + " and Ma_Thua = " + ToSqlNumber(dr1["SO_THUA_CT"].ToString());
                    processData.DoSQL(sqlText);
                    // The bar counts rows modulo 101: at value 100 the next row sets it back to 0,
                    // so it cycles instead of overflowing its maximum.
                    if (this.prbar.Value < 100)
                    {
                        this.prbar.Value++;
                    }
                    else
                    {
                        this.prbar.Value = 0;
                    }
                }
            }
              
            prbar.Visible = false;
            MessageBox.Show("Đã cập nhật xong thông tin nguồn gốc từ phần mềm Tiền Giang vào Mellaza !", GlobalDefining.messCaption);
        }
        private void ImportEligibilityFromExcel(object sender, EventArgs e)
        {
            if (this.dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                int i = 0;
               
                //Điều kiện cấp GCN
                    sqlText = "UPDATE  ThuaDat SET DuDieuKienCapGiay = false WHERE Ma_Xa ='" + GlobalDefining.strMaXa + "'";
                    bool Thanhcong = processData.DoSQL(sqlText);
                    foreach (DataRow dr1 in sourceTable.Rows)
                    {
                        
                            sqlText = "Update ThuaDat Set ";
                            sqlText += " DuDieuKienCapGiay =  true ";

                            // Column 4 holds the map sheet and column 5 the parcel number. Rows
                            // whose keys do not parse match nothing and leave the parcel false.
                            sqlText += " Where SH_BD = " + ToSqlNumber(dr1[4].ToString().Trim()) + " and Ma_Thua = " + ToSqlNumber(dr1[5].ToString().Trim());
                            sqlText += " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                            processData.DoSQL(sqlText);

                            if (this.prbar.Value < 100)
                            {
                                this.prbar.Value++;
                            }
                            else
                            {
                                this.prbar.Value = 0;
                            }
                            i++;
                        }
                    
            
                DialogResult rs = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            
                
            }
        }

        private void ReplaceParcelsFromExcel(object sender, EventArgs e)
        {
            if (this.dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                int i = 0;
                int ISTT = 0;
                //Xoa du lieu trong CSDL
                sqlText = "DELETE * FROM  CHUSD";
                // Deletes all rows in CHUSD and thuadat, with no commune filter and with the
                // results unchecked, before the sheet is inserted.
                bool kq = this.processData.DoSQL(sqlText);
                sqlText = "DELETE * FROM  thuadat";
                kq = this.processData.DoSQL(sqlText);

                foreach (DataRow dr1 in sourceTable.Rows)
                {
                    // ISTT numbers the inserted rows 1, 2, 3 and so on and becomes the Ma_CSD
                    // value, written as a quoted string.
                    ISTT ++;
                    
                    //Cap nhat dieu kien cap gcn cho du lieu dang ky cap GCN lan dau
                    string insertSql = "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua,  ";
                    insertSql += " LoaiDon, DuDieuKienCapGiay )";
                    insertSql += " Values( '" + GlobalDefining.strMaXa + "', '" + ISTT + "'";
                    
                    // Blank columns 4, 5 and 10 are inserted as 0. Non-blank but non-numeric ones
                    // become null through ToSqlNumber. For example, "" gives 0 and "abc" gives
                    // null.
                    if (dr1[4].ToString().Trim() != "")
                    {
                        insertSql += ", " + ToSqlNumber(dr1[4].ToString().Trim());
                    }
                    else
                    {
                        insertSql += ", 0 ";
                    }

                    if (dr1[5].ToString().Trim() != "")
                    {
                        insertSql += ", " + ToSqlNumber(dr1[5].ToString().Trim());
                    }
                    else
                    {
                        insertSql += ", 0 ";
                    }
                    if (dr1[10].ToString().Trim() != "")
                    {
                        insertSql += ", " + ToSqlNumber(dr1[10].ToString().Trim());
                    }
                    else
                    {
                        insertSql += ", 0 ";
                    }
                    // Every inserted parcel starts as eligible (DuDieuKienCapGiay true).
                    insertSql += ", true ) ";
                    processData.DoSQL(insertSql);


                    if (this.prbar.Value < 100)
                    {
                        this.prbar.Value++;
                    }
                    else
                    {
                        this.prbar.Value = 0;
                    }
                    i++;
                } 
                DialogResult rs = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                DialogResult rs = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");


            }
        }

        private void ImportOldBuildingDataFromExcel(object sender, EventArgs e)
        {
            if (this.dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                int i = 0;

                //Xoa du lieu cu
                sqlText = "Update thuadat set DienTichXayDungCu = null, DienTichSanCu = null, TenCongTrinhCu = null, ThoiHanSoHuuCu = null, HinhThucSoHuuChungCu = null, KetCauCu = null";
                bool kq = this.processData.DoSQL(sqlText);

                //Bang so sanh du lieu
                sqlText = "CREATE TABLE  SoSanhDuLieuBanDo (MSSoSanh COUNTER,ToBanDo int,ThuaSo int, DienTich float,HoVaTenCSD text(250),MaMDSD text(100),Ma_Xa text(20),LoaiDuLieu text(50))";
                 // The CREATE result is ignored. The following DELETE empties the comparison
                 // table, so each run starts with an empty table whether it was just created or
                 // already existed.
                 kq = this.processData.DoSQL(sqlText);
                sqlText = "Delete From SoSanhDuLieuBanDo ";
                 kq = this.processData.DoSQL(sqlText);

                foreach (DataRow dr1 in sourceTable.Rows)
                {

                    sqlText = "Update ThuaDat Set ";
                    // Columns 1 to 3 are stored as quoted text, with blanks stored as null and
                    // quotes doubled.
                    if (dr1[1].ToString().Trim() != "")
                    {
                        sqlText += " DienTichXayDungCu = '" + dr1[1].ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += " DienTichXayDungCu = null ";
                    }

                    if (dr1[2].ToString().Trim() != "")
                    {
                        sqlText += ", DienTichSanCu = '" + dr1[2].ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += ", DienTichSanCu = null ";
                    }
                    if (dr1[3].ToString().Trim() != "")
                    {
                        sqlText += ", HinhThucSoHuuChungCu = '" + dr1[3].ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += ", HinhThucSoHuuChungCu = null ";
                    }
                    // The update is keyed on columns 1 and 2 through ToSqlNumber and limited to
                    // the current commune.
                    sqlText += " Where SH_BD = " + ToSqlNumber(dr1[1].ToString().Trim()) + " and Ma_Thua = "+ ToSqlNumber(dr1[2].ToString().Trim());
                    sqlText += " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                    processData.DoSQL(sqlText);


                    //Cập nhật danh sách thừa chênh lệch diện tích
                    if (! ParcelExists(dr1[1].ToString().Trim(), dr1[2].ToString().Trim()))
                    {
                        sqlText = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, DienTich, LoaiDuLieu)";
                        sqlText += " Values( '" + GlobalDefining.strMaXa + "'";


                        // Each value is inserted as a quoted string, or null when blank, into the
                        // ToBanDo, ThuaSo and DienTich columns in that order.
                        if (dr1[1].ToString().Trim() != "")
                        {
                            sqlText += ",'" + dr1[1].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }

                        if (dr1[2].ToString().Trim() != "")
                        {
                            sqlText += ",'" + dr1[2].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }

                        if (dr1[3].ToString().Trim() != string.Empty)
                        {
                            sqlText += ",'" + dr1[3].ToString().Trim().Replace("'", "''") + "' ";
                        }
                        else
                        {
                            sqlText += ", null ";
                        }

                        // Tags the logged row so it can be told apart from other LoaiDuLieu
                        // sources in the comparison table.
                        sqlText += ",  'DL EXCEL')";
                        bool kt = processData.DoSQL(sqlText);
                    }

                    // The progress bar wraps from 100 to 0, as in the other imports.
                    if (this.prbar.Value < 100)
                    {
                        this.prbar.Value++;
                    }
                    else
                    {
                        this.prbar.Value = 0;
                    }
                    i++;
                }
                DialogResult rs = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                DialogResult rs = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");


            }
        }
    }
}
