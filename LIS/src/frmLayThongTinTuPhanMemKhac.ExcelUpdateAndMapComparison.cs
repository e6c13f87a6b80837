/*
 * Imports certificate data from an Excel sheet into the commune's parcel table, and builds a
 * comparison table between parcel data read through ConnectMDB and the parcels in the current
 * database. LoadExcelSheet lists the workbook's sheets with GetTableExcel, lets the user pick one,
 * and loads it with GetDataTableExcel into sourceTable. UpdateParcelsFromExcel then walks
 * sourceTable and sends one UPDATE per row through processData. BuildComparisonTable copies source
 * parcel attributes into spare columns of ThuaDat and fills SoSanhDuLieuBanDo from both sides. The
 * methods share the sqlText buffer, so each SQL string must be run before the next helper call
 * overwrites it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using LIS.Components;
using System.Data.OleDb;
using ADOX;
using ADODB;

namespace LIS
{
    public partial class frmLayThongTinTuPhanMemKhac : Form
    {
        #region Biến

        /// <summary>
        /// Runs every SQL statement and query in this file; DoSQL executes commands and ConnectDB
        /// fills its oDataSet, which callers read right after the call.
        /// </summary>
        private ProcessData processData;
        /// <summary>
        /// Shared scratch buffer for the SQL being built; ParcelExists also writes it, so a
        /// statement must be executed before that helper is called.
        /// </summary>
        private string sqlText;
        /// <summary>
        /// Counts inserted comparison rows so the progress bar restarts every 1000 rows; as a field
        /// it keeps its value between runs.
        /// </summary>
        private int batchCount;
        private DataTable currentTable;
        /// <summary>
        /// Converts certificate numbers read from Excel with ConvertToLegacy before they are
        /// stored.
        /// </summary>
        private Data.FontConverter certificateFormatter;
        /// <summary>
        /// Holds the sheet loaded by LoadExcelSheet; UpdateParcelsFromExcel reads its columns by
        /// position, not by header name.
        /// </summary>
        private DataTable sourceTable;
        private ProgressBar prbar;
        private TextBox txtFileNameEXCEL;
        private DataGridView dgvExcel;
        private TextBox txtFileNameBanDo;
        /// <summary>
        /// Set by BrowseMdbFile to a Jet OLE DB string for the chosen .mdb file, or emptied when no
        /// usable file was picked.
        /// </summary>
        private string connectionString = "";
        #endregion

        #region Sự kiện
        /// <summary>
        /// Runs only after a sheet has been previewed; the grid's DataSource is the marker that
        /// sourceTable is loaded.
        /// </summary>
        private void UpdateParcelsFromExcel(object sender, EventArgs e)
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                int i = 0;

                //ghi giá trị vào thửa đất
                sqlText = "UPDATE  thuadat SET SoPhatHanhGCN=NULL,SoGCN=NULL,NgayCapGCN = NULL,DuDieuKienCapGiay=false WHERE Ma_Xa ='" + GlobalDefining.strMaXa + "'";

                // Clears certificate fields on every parcel of the commune first, so parcels
                // absent from the sheet end up with no certificate and marked not eligible.
                bool bSaveIsOK = processData.DoSQL(sqlText);

                // Each row becomes one UPDATE keyed by column 6 (SH_BD) and column 7 (Ma_Thua)
                // within the current commune; column 11 is the issue date, 12 the LoaiDon, 4 and 5
                // the two certificate numbers.
                foreach (DataRow r in sourceTable.Rows)
                {
                    sqlText = "Update ThuaDat Set ";

                    if (r[11].ToString().Trim() != "")
                    {
                        DateTime d;
                        // A value that does not parse as a date stores NULL rather than the
                        // default DateTime in d; a parsed date is written back as day/month/year
                        // text.
                        bool b = DateTime.TryParse(r[11].ToString().Trim(), out d);
                        string date = d.ToString("dd/MM/yyyy");
                        sqlText += b ? " NgayCapGCN = '" + date + "'" : " NgayCapGCN =  null ";
                    }
                    else
                    {
                        sqlText += " NgayCapGCN =  null ";
                    }

                    bool rowIsValid = true;
                    if (r[12].ToString().Trim() != "")
                    {
                        string loaiDon;
                        // A non-numeric LoaiDon marks the row invalid; loaiDon is then null, but
                        // the statement is never executed.
                        rowIsValid = TryFormatNumber(r[12], out loaiDon);
                        sqlText += " , LoaiDon = " + loaiDon;
                    }
                    else
                    {
                        sqlText += " , LoaiDon =  0 ";
                    }
                    if (r[4].ToString().Trim() != "")
                    {
                        // Quotes are doubled after conversion so the text stays a single SQL
                        // string literal.
                        sqlText += " , SoPhatHanhGCN = '" + certificateFormatter.ConvertToLegacy(r[4].ToString().Trim()).Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += " ,  SoPhatHanhGCN =  null ";
                    }
                    if (r[5].ToString().Trim() != "")
                    {
                        sqlText += " , SoGCN = '" + certificateFormatter.ConvertToLegacy(r[5].ToString().Trim()).Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += " ,  SoGCN =  null ";
                    }
                    // Every matched row is flagged as eligible, even when both certificate numbers
                    // are empty.
                    sqlText += " ,  DuDieuKienCapGiay =  true ";
                    string shBd;
                    string maThua;
                    // Both keys go through invariant-culture parsing; an empty or non-numeric key
                    // makes the row invalid and no update is sent for it.
                    if (!TryFormatNumber(r[6], out shBd))
                    {
                        rowIsValid = false;
                    }
                    if (!TryFormatNumber(r[7], out maThua))
                    {
                        rowIsValid = false;
                    }
                    sqlText += " Where SH_BD = " + shBd + " and Ma_Thua = " + maThua;
                    sqlText += " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                    // The && short-circuits, so DoSQL is called only for rows whose numeric fields
                    // all parsed.
                    bool saveIsOK = rowIsValid && processData.DoSQL(sqlText);
                    // The bar climbs one step per row and wraps to 0 after 100, so it shows
                    // activity, not the overall fraction done.
                    if (prbar.Value < 100)
                    {
                        prbar.Value += 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }

                    i++;
                }
                
                // Runs once after all rows are written, before the completion message.
                NormalizeCertificateNumbers();
                DialogResult d1 = MessageBox.Show("Đã cập nhật xong dữ liệu từ file Excel !");
                prbar.Value = 0;
                prbar.Visible = false;
            }
            else
            {
                DialogResult d = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");

            }
        }

        private void BrowseMdbFile(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Filter = "Aceess files | *.mdb";
            dialog.InitialDirectory = Application.ExecutablePath;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if ((dialog.FileName != null) && dialog.CheckFileExists == true)
                {
                    txtFileNameBanDo.Text = dialog.FileName;

                    // The .mdb path is put into a Jet 4.0 OLE DB connection string.
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dialog.FileName + "; ";
                }
                else
                {
                    connectionString = "";
                }
            }
        }
        /// <summary>
        /// Lập so sánh bàn đồ và tin từ phần mềm TGDS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BuildComparisonTable(object sender, EventArgs e)
        {
            // Rebuilds the comparison: source parcels are copied into spare columns of ThuaDat,
            // parcels missing on either side go into SoSanhDuLieuBanDo, and LoaiDuLieu tells which
            // side each row came from.
            prbar.Visible = true;
            string diachi = "";
            string diachi1 = "";
            int k = 0;

            //1.Create the table SoSanhDuLieuBanDo
            sqlText = "CREATE TABLE  SoSanhDuLieuBanDo (MSSoSanh COUNTER,ToBanDo int,ThuaSo int, DienTich float,HoVaTenCSD text(250),MaMDSD text(100),Ma_Xa text(20),LoaiDuLieu text(50))";
            processData.DoSQL(sqlText);
            sqlText = "alter table SoSanhDuLieuBanDo add DiaChiDat text(250) NULL";
            bool a = processData.DoSQL(sqlText);
            sqlText = "alter table SoSanhDuLieuBanDo add HoCSD text(150) NULL";
            processData.DoSQL(sqlText);
            sqlText = "alter table SoSanhDuLieuBanDo add TenCSD text(150) NULL";
            processData.DoSQL(sqlText);
            // Clears the reused *Cu columns on all ThuaDat rows, not just this commune, so a null
            // DienTichXayDungCu later means no source row matched that parcel.
            sqlText = "Update thuadat set DienTichXayDungCu = null, DienTichSanCu = null, TenCongTrinhCu = null, ThoiHanSoHuuCu = null, HinhThucSoHuuChungCu = null, KetCauCu = null";
            bool c = processData.DoSQL(sqlText);

            sqlText = "Delete From SoSanhDuLieuBanDo ";
            // Empties the comparison table so each run starts from scratch.
            bool d = processData.DoSQL(sqlText);
            //2.lấy tổng số records của các thửa đất và Chủ sử dụng ghi vào bảng SoSanhDuLieuBanDo
            sqlText = "SELECT  Ho_CSD, Ten_CSD,b.* from CHUSD a, THUADAT b   ";
            sqlText = sqlText + " Where a.Ma_CSD = b.Ma_CSD  And b.Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
            sqlText += " order by SH_BD, Ma_Thua ";
            // ConnectMDB fills oDataSetMDB, which the loop below reads as the source parcel list
            // joined with owners for this commune.
            this.ConnectMDB(sqlText);

            if (oDataSetMDB.Tables.Count > 0)
            {
                currentTable = oDataSetMDB.Tables[0];
                foreach (DataRow r in currentTable.Rows)
                {
                    sqlText = "Update ThuaDat set ";
                    // Owner name is surname plus given name; with both empty it trims to empty and
                    // the column is set to NULL.
                    string HoCSD = r["HO_CSD"].ToString().Trim() + " " + r["TEN_CSD"].ToString();
                    if (HoCSD.Trim() != string.Empty)
                    {
                        sqlText = sqlText + " TenCongTrinhCu = '" + HoCSD.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += " TenCongTrinhCu = null ";
                    }
                    if (r["Ma_MDSD"].ToString().Trim() != string.Empty)
                    {
                        sqlText = sqlText + ", ThoiHanSoHuuCu = '" + r["Ma_MDSD"].ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        sqlText += ", ThoiHanSoHuuCu = null ";
                    }
                    if (r["SH_BD"].ToString().Trim() != string.Empty)
                    {
                        // The *Cu columns are reused as holders: sheet number, parcel number and
                        // area from the source are stored in DienTichXayDungCu, DienTichSanCu and
                        // HinhThucSoHuuChungCu.
                        sqlText = sqlText + ", DienTichXayDungCu = '" + r["SH_BD"].ToString() + "'";
                    }
                    else
                    {
                        sqlText += ", DienTichXayDungCu = null ";
                    }
                    if (r["Ma_Thua"].ToString().Trim() != string.Empty)
                    {
                        sqlText = sqlText + ", DienTichSanCu = '" + r["Ma_Thua"].ToString() + "'";
                    }
                    else
                    {
                        sqlText += ", DienTichSanCu = null ";
                    }
                    if (r["Dien_Tich"].ToString().Trim() != string.Empty)
                    {
                        sqlText = sqlText + ", HinhThucSoHuuChungCu = '" + r["Dien_Tich"].ToString() + "'";
                    }
                    else
                    {
                        sqlText += ", HinhThucSoHuuChungCu = null ";
                    }
                    // Only the part of Dia_Danh before the first comma is kept, e.g. "Ap 1, Xa B"
                    // stores "Ap 1"; a value starting with a comma stores an empty string.
                    if (r["Dia_Danh"].ToString().Trim() != string.Empty)
                    {
                        diachi = r["Dia_Danh"].ToString().Trim();
                        diachi1 = r["Dia_Danh"].ToString().Trim();
                        if (diachi.Contains(','))
                        {
                            k = diachi1.IndexOf(',');
                            if (k > 0)
                            {
                                diachi1 = diachi1.Substring(0, k);
                            }

                            string[] parts = diachi.Split(',');
                            diachi = parts[0];
                            sqlText = sqlText + ", NamHoanThanhXayDungCu = '" + diachi.Trim().Replace("'", "''") + "'";
                        }
                        else
                        {
                            sqlText = sqlText + ", NamHoanThanhXayDungCu = '" + r["Dia_Danh"].ToString().Trim().Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        sqlText += ", NamHoanThanhXayDungCu = null ";
                    }

                    sqlText = sqlText + " Where SH_BD = " + r["SH_BD"].ToString() + " and Ma_Thua = " + r["Ma_Thua"].ToString() + " And Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                    // This UPDATE must run before ParcelExists, which overwrites sqlText.
                    bool saveIsOK = processData.DoSQL(sqlText);
                    // A source parcel with no ThuaDat row of the same sheet, parcel number and
                    // commune is recorded as map-only data with LoaiDuLieu 'DL Ban Do'.
                    if (!this.ParcelExists(r["SH_BD"].ToString().Trim(), r["Ma_Thua"].ToString().Trim()))
                    {
                        sqlText = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,DiaChiDat,HoCSD,TenCSD,LoaiDuLieu)";
                        sqlText = sqlText + " Values( '" + GlobalDefining.strMaXa + "'";
                        if (r["SH_BD"].ToString() != "")
                            sqlText = sqlText + ",'" + r["SH_BD"].ToString() + "' ";
                        else
                            sqlText += ", null ";
                        if (r["Ma_Thua"].ToString() != "")
                            sqlText = sqlText + ",'" + r["Ma_Thua"].ToString() + "' ";
                        else
                            sqlText += ", null ";

                        if (HoCSD.Trim() != string.Empty)
                            sqlText = sqlText + ",'" + HoCSD.Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", null ";

                        if (r["Dien_Tich"].ToString().Trim() != string.Empty)
                            sqlText = sqlText + ",'" + r["Dien_Tich"].ToString() + "' ";
                        else
                            sqlText += ", null ";

                        if (r["Ma_MDSD"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["Ma_MDSD"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", null ";
                        // Same cut at the first comma, but through IndexOf with k > 0: a value
                        // starting with a comma is kept whole here.
                        if (r["Dia_Danh"].ToString().Trim() != string.Empty)
                        {
                            diachi = r["Dia_Danh"].ToString().Trim();
                            if (diachi.Contains(','))
                            {
                                k = diachi.IndexOf(',');
                                if (k > 0)
                                {
                                    diachi = diachi.Substring(0, k);
                                }

                                sqlText = sqlText + ",'" + diachi.Trim().Replace("'", "''") + "' ";
                            }
                            else
                            {
                                sqlText = sqlText + ",'" + r["Dia_Danh"].ToString().Trim().Replace("'", "''") + "' ";
                            }
                        }
                        else
                            sqlText += ", null ";

                        // Missing surname or given name falls back to fixed placeholder text so
                        // HoCSD and TenCSD are never NULL.
                        if (r["HO_CSD"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["HO_CSD"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", 'Kh«ng râ' ";

                        if (r["TEN_CSD"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["TEN_CSD"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", 'Tªn' ";

                        sqlText += ",  'DL Ban Do')";

                        processData.DoSQL(sqlText);
                    }

                    if (prbar.Value < 100)
                    {
                        prbar.Value += 1;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }

            // Second pass: parcels in the current database whose DienTichXayDungCu is still null
            // got no match from the source, and are inserted with LoaiDuLieu NULL.
            sqlText = @"SELECT  Ho_CSD, Ten_CSD,b.* from CHUSD a, THUADAT b  Where  a.Ma_CSD = b.Ma_CSD and DienTichXayDungCu is null and a.Ma_Xa = '" + GlobalDefining.strMaXa + "' order by SH_BD,Ma_Thua";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable mydt = processData.oDataSet.Tables[0];
                if (mydt.Rows.Count > 0)
                {
                    foreach (DataRow r in mydt.Rows)
                    {
                        String HoCSD = r["HO_CSD"].ToString().Trim() + " " + r["TEN_CSD"].ToString();
                        sqlText = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,DiaChiDat,HoCSD,TenCSD,LoaiDuLieu)";
                        sqlText = sqlText + " Values( '" + GlobalDefining.strMaXa + "'";
                        if (r["SH_BD"].ToString() != "")
                            sqlText = sqlText + ",'" + r["SH_BD"].ToString() + "' ";
                        else
                            sqlText += ", null ";
                        if (r["Ma_Thua"].ToString() != "")
                            sqlText = sqlText + ",'" + r["Ma_Thua"].ToString() + "' ";
                        else
                            sqlText += ", null ";

                        if (HoCSD.Trim() != string.Empty)
                            sqlText = sqlText + ",'" + HoCSD.Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", null ";

                        if (r["Dien_Tich"].ToString().Trim() != string.Empty)
                            sqlText = sqlText + ",'" + r["Dien_Tich"].ToString() + "' ";
                        else
                            sqlText += ", null ";

                        if (r["Ma_MDSD"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["Ma_MDSD"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", null ";

                        // Here the full Dia_Danh goes into DiaChiDat without cutting at the comma.
                        if (r["Dia_Danh"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["Dia_Danh"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", null ";

                        if (r["HO_CSD"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["HO_CSD"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", 'Kh«ng râ' ";

                        if (r["TEN_CSD"].ToString().Trim() != "")
                            sqlText = sqlText + ",'" + r["TEN_CSD"].ToString().Trim().Replace("'", "''") + "' ";
                        else
                            sqlText += ", 'Tªn' ";

                        sqlText += ",  null)";

                        bool saveIsOK = processData.DoSQL(sqlText);
                        batchCount++;

                        // After 1001 rows the counter and bar restart; PerformStep advances by the
                        // bar's Step value.
                        if (batchCount > 1000)
                        {
                            batchCount = 0;
                            prbar.Value = 0;
                        }

                        prbar.PerformStep();
                    }
                }
                mydt.Dispose();
            }

            prbar.Visible = false;

            DialogResult dr = MessageBox.Show("Đã Tạo xong So sánh thông tin từ phần mềm Tiền Giang GDS và dữ liệu Bản đồ!", GlobalDefining.messCaption);
        }

        /// <summary>
        /// Parses with invariant culture and writes the number back in canonical form, e.g. " 007 "
        /// gives "7" and "1e3" gives "1000"; thousands separators are not allowed, so "1,000"
        /// fails.
        /// </summary>
        private static bool TryFormatNumber(object value, out string text)
        {
            double number;
            // A DBNull cell turns into an empty string here, which fails to parse, so the method
            // returns false with text null.
            if (double.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                text = number.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            text = null;
            return false;
        }

        /// <summary>
        /// Returns true when THUADAT has at least one row for this sheet, parcel and current
        /// commune; ban and thua are put into the SQL as numbers without quotes.
        /// </summary>
        private bool ParcelExists(string ban, string thua)
        {
            bool bResult = false;

            // Overwrites the shared sqlText, so callers must have run their own statement before
            // calling this.
            sqlText = "SELECT * FROM THUADAT WHERE SH_BD= " + ban + " AND Ma_Thua= " + thua + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            processData.ConnectDB(sqlText);

            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dt1 = processData.oDataSet.Tables[0];

                if (dt1.Rows.Count > 0)
                {
                    bResult = true;
                }

                dt1.Dispose();
            }

            return bResult;
        }
        #endregion

        #region Hàm

        #region  Hàm dùng cho lấy dữ liệu từ Excel

        /// <summary>
        /// Does nothing when no Excel path is entered; any failure while listing or reading sheets
        /// is shown as a message box.
        /// </summary>
        private void LoadExcelSheet()
        {
            if (txtFileNameEXCEL.Text.Trim() != "")
            {
                try
                {
                    string[] SheetNames = GetTableExcel(txtFileNameEXCEL.Text);
                    frmSelectTable f = new frmSelectTable(SheetNames, 4);

                    var result = f.ShowDialog(this);
                    f.Dispose();
                    // SelectedTable is checked after the picker closes; only a non-empty name
                    // loads the sheet and binds it to the grid.
                    if ((SelectedTable != string.Empty) && (SelectedTable != null))
                    {
                        sourceTable = GetDataTableExcel(txtFileNameEXCEL.Text, SelectedTable);
                        dgvExcel.DataSource = sourceTable.DefaultView;
                    }
                }
                catch (Exception ex)
                {
                    DialogResult d = MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// HDR=Yes takes the first row as column names and IMEX=1 reads mixed-type columns as text;
        /// only the first table of the filled DataSet is returned.
        /// </summary>
        public static System.Data.DataTable GetDataTableExcel(string strFileName, string Table)
        {

            var connexcel = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";");
            connexcel.Open();
            // The sheet name is wrapped in brackets so names with spaces or a trailing $ work in
            // the query.
            string sSQL = "SELECT * FROM [" + Table + "]";
            OleDbDataAdapter myCommand = new OleDbDataAdapter(sSQL, connexcel);
            System.Data.DataSet oDataSet = new System.Data.DataSet();
            var fill = myCommand.Fill(oDataSet);
            return oDataSet.Tables[0];
        }

        /// <summary>
        /// Returns a fixed array of 100 slots: names fill the start and unused slots stay null; a
        /// workbook with more than 100 entries would index past the end.
        /// </summary>
        public static string[] GetTableExcel(string strFileName)
        {
            string[] Result = new string[100];
            Catalog catalog = new Catalog();
            Table table = new Table();
            Connection cn = new Connection();

            cn.Open("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + strFileName + "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";", "", "", 0);
            catalog.ActiveConnection = cn;

            if (catalog.Tables.Count > 0)
            {
                int i = 0;
                foreach (Table t in catalog.Tables)
                {
                    // Only catalog entries whose Type is "TABLE" are listed.
                    if (t.Type == "TABLE")
                    {
                        Result[i] = t.Name;
                        i++;
                    }
                }
            }


            return Result;
        }
    }
}
