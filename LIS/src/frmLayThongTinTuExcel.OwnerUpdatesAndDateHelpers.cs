/*
 * Moves spreadsheet rows from excelTable into the CHUSD and ThuaDat tables through dataProcessor,
 * and also holds two small date-string helpers. OnImportClicked first makes sure a CHUSD row with
 * Ma_CSD '-1' exists. It then inserts one CHUSD row and one ThuaDat row per sheet row, both keyed
 * by a counter that starts at maxId, so each parcel points at the CHUSD row made with it.
 * UpdateGenderFromExcel rewrites Gioi_Tinh on CHUSD rows found through the SH_Bd and Ma_Thua
 * numbers in the sheet. LinkOwnersToParcels merges CHUSD rows that share Ten_CSD, SO_CMND and
 * ChuHo by repointing their ThuaDat rows, then deletes every CHUSD row left without a parcel
 * except '-1'. Both Excel loops skip the first row of excelTable and cycle the progress bar from 0
 * to 100.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

namespace LIS
{
    public partial class frmLayThongTinTuExcel : Form
    {
        private void UpdateGenderFromExcel()
        {
            string strMaCT, strMaKS, strMaThamSo;
            // The guard checks the grid's data source, but the rows themselves are read from
            // excelTable.
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;

                // lngTmp counts the rows seen so far and is used only so that the first row of
                // excelTable is skipped.
                long lngDem = 0, lngTmp = 0;
                lngDem = maxId;

                int n = excelTable.Columns.Count;
                foreach (DataRow oRow2 in excelTable.Rows)
                {
                    if (lngTmp > 0)
                    {
                        lngDem++;
                        decimal decSoBD, decSoThua;
                        // Columns 1 and 2 must both be non-empty and parse as invariant-culture
                        // decimals. Otherwise the row changes nothing and only advances the
                        // progress bar.
                        if (oRow2[1].ToString().Trim() != "" && oRow2[2].ToString().Trim() != ""
                            && decimal.TryParse(oRow2[1].ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decSoBD)
                            && decimal.TryParse(oRow2[2].ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decSoThua))
                        {
                            currentSql = "Update ChuSD  set ";
                            // Any of the five listed spellings in column 3 gives True. Every other
                            // value, including an empty cell, gives False.
                            if (oRow2[3].ToString().Trim() == "True" || oRow2[3].ToString().Trim() == "true" || oRow2[3].ToString().Trim() == "1" || oRow2[3].ToString().Trim() == "Nam" || oRow2[3].ToString().Trim() == "nam")
                            {
                                currentSql = currentSql + " Gioi_Tinh = True";
                            }
                            else
                            {
                                currentSql = currentSql + " Gioi_Tinh = False ";
                            }
                            // The owner is reached through the ThuaDat row whose SH_Bd and Ma_Thua
                            // equal the parsed numbers. Writing them back with the invariant
                            // culture keeps a decimal point such as 12.5 from becoming a comma
                            // under other cultures.
                            currentSql = currentSql + " Where Ma_CSD = (Select Ma_CSD from ThuaDat  ";
                            currentSql = currentSql + "  Where SH_Bd =  " + decSoBD.ToString(CultureInfo.InvariantCulture) + " ";
                            currentSql = currentSql + " and Ma_Thua = " + decSoThua.ToString(CultureInfo.InvariantCulture) + ")";

                            // The statement is echoed in txtFileName before it runs, so the last
                            // one executed stays visible.
                            txtFileName.Text = currentSql;
                            bool blnOK_ = dataProcessor.DoSQL(currentSql);
                        }
                        // The bar climbs by one per data row and drops back to 0 after reaching
                        // 100, so it shows activity rather than a share of the total.
                        if (prbar.Value < 100)
                        {
                            prbar.Value = prbar.Value + 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    lngTmp++;
                }
                prbar.Value = 0;
                // This runs after the loop and covers every ThuaDat row whose Ma_MDSD is ONT or
                // ODT, not only the rows touched by this sheet.
                pendingSql = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
                bool blnOK1 = dataProcessor.DoSQL(pendingSql);

                DialogResult iRESULT = MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
                prbar.Visible = false;
            }
            else
            {
                DialogResult iRESULT = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }
        /// <summary>
        /// Builds day/month/year from the numeric parts without zero padding, so single-digit days
        /// and months stay one digit and the year is written in full.
        /// </summary>
        private string FormatDateDayMonthYear(DateTime theDate)
        {
            int Month = theDate.Month;
            int Day = theDate.Day;
            int Year = theDate.Year;
            return Day + "/" + Month + "/" + Year;
        }
        /// <summary>
        /// Drops everything after the first space (such as a time part), then swaps the first two
        /// slash-separated fields: "A/B/C x" becomes "B/A/C". Any fourth field is discarded. Input
        /// with fewer than three fields is returned with only the part after the space removed, and
        /// an empty string comes back empty.
        /// </summary>
        private string SwapDayAndMonth(string theDate)
        {
            string strDate = "";
            string strS = theDate;
            string[] strTach;
            strTach = new string[0];
            char[] cdela = { ' ' };
            strTach = strS.Split(cdela);
            theDate = strTach[0].ToString().Trim();
            string[] strTach_;
            strTach_ = theDate.Split(new Char[] { '/' });
            if (strTach_.Length > 2)
            {
                string strNam = strTach_[0];
                string strThang = strTach_[1];
                string strNgay = strTach_[2];
                strDate = strThang + "/" + strNam + "/" + strNgay;
            }
            else
            {
                if (strTach_.Length < 3)
                {
                    strDate = theDate;
                }
            }
            return strDate;
        }
        /// <summary>
        /// Merges duplicate CHUSD rows, then deletes orphaned ones.
        /// </summary>
        private void LinkOwnersToParcels()
        {
            string strSer = "";
            int lngTmp = 0;
            //Ghép với lại
            strSer = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, DN  From CHUSD  Where ABS(DN) = 1  and So_CMND <> \" \" and So_CMND is not null ";
            // This ordering also decides which duplicate keeps the parcels. Each candidate in turn
            // pulls every parcel of its group onto itself, so the group's last row in this order
            // ends up holding them all.
            strSer += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, MA_CSD ;";

            dataProcessor.ConnectDB(strSer);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                int row, i, j;
                string[] strMa_CSD;
                string[] strSoCMND;
                string[] strTen_CSD;
                string[] strHo_CSD;
                string[] strChuHo;

                DataTable tblTmp = dataProcessor.oDataSet.Tables[0];

                row = tblTmp.Rows.Count;
                strMa_CSD = new string[row];
                strSoCMND = new string[row];
                strTen_CSD = new string[row];
                strHo_CSD = new string[row];
                strChuHo = new string[row];

                i = 0;
                while (i < row)
                {
                    DataRow oRow = tblTmp.Rows[i];
                    strMa_CSD[i] = oRow["MA_CSD"].ToString().Trim();
                    strTen_CSD[i] = (oRow["TEN_CSD"].ToString().Trim());
                    strHo_CSD[i] = (oRow["HO_CSD"].ToString().Trim());
                    strChuHo[i] = (oRow["ChuHo"].ToString().Trim());
                    // An empty SO_CMND is stored as "0", which marks the row to be skipped in the
                    // merge loop.
                    if (oRow["SO_CMND"].ToString() != "")
                    {
                        strSoCMND[i] = (oRow["SO_CMND"].ToString().Trim());
                    }
                    else
                    {
                        strSoCMND[i] = "0";
                    }
                    i += 1;
                }
                tblTmp.Dispose();
                dataProcessor.oDataSet.Dispose();
                i = 0;
                while (i < row)
                {
                    if (strSoCMND[i] != "0")
                    {
                        // Finds every CHUSD row that has at least one ThuaDat row and matches this
                        // candidate on trimmed name, trimmed SO_CMND, ChuHo and Ma_Xa. The join
                        // yields one row per parcel, so one CHUSD row can appear several times.
                        strSer = "SELECT a.MA_CSD From CHUSD a, THUADAT b ";
                        strSer = strSer + " Where  a.Ma_CSD = b.MA_CSD  and  Trim(Ten_CSD) = '" + strTen_CSD[i].Replace("'", "''") + "'";
                        strSer = strSer + "   and ABS(DN) = 1  and a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'   ";
                        strSer = strSer + " and Trim(SO_CMND) = '" + strSoCMND[i].Replace("'", "''") + "'";
                        strSer = strSer + " and ChuHo = " + strChuHo[i];
                        strSer += " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, a.MA_CSD ";

                        dataProcessor.ConnectDB(strSer);
                        if (dataProcessor.oDataSet.Tables.Count > 0)
                        {
                            DataTable tblTmp_ = dataProcessor.oDataSet.Tables[0];
                            j = 0;
                            while (j < tblTmp_.Rows.Count)
                            {
                                DataRow oRow = tblTmp_.Rows[j];
                                // Repoints all parcels of the matched row to the current candidate
                                // within this Ma_Xa. Repeats for the same matched row find nothing
                                // left to change.
                                strSer = " Update THUADAT Set ";
                                strSer = strSer + " MA_CSD = '" + strMa_CSD[i].Replace("'", "''") + "'";
                                strSer = strSer + "   Where MA_CSD = '" + oRow["MA_CSD"].ToString().Replace("'", "''") + "' and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                                dataProcessor.DoSQL(strSer);
                                j += 1;
                                lngTmp++;
                                // The step counter resets the bar to 0 after more than 100 updates
                                // so PerformStep never runs past the end.
                                if (lngTmp > 100)
                                {
                                    lngTmp = 0;
                                    prbar.Value = 0;
                                }
                                prbar.PerformStep();
                            }
                        }
                    }
                    i += 1;
                }
            }
            // The '-1' row is kept even without parcels. The delete has no Ma_Xa filter, so it
            // removes parcel-less CHUSD rows everywhere.
            strSer = "Delete from CHUSD Where  Ma_CSD <> '-1' and  MA_CSD not in ";
            strSer += " ( Select MA_CSD From  THUADAT   ";
            strSer += "   Group by MA_CSD)";
            bool blnOK = dataProcessor.DoSQL(strSer);

            dataProcessor.CloseDB();

            prbar.Value = 0;
        }

        /// <summary>
        /// Opens the template workbook under the Template folder of the startup path with its
        /// default program. Any failure, such as a missing file, ends in an error message box.
        /// </summary>
        private void OpenSample1Link(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\Template\\ExcelMellaZa.xls");
            }
            catch (Exception theException)
            {
                DialogResult i = MessageBox.Show("Không tìm thấy mẫu file Excel đầu vào phần mềm MELLAZA!", LIS.Components.GlobalDefining.messCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnImportClicked(object sender, EventArgs e)
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                string strHo, strTen, strHo_;

                long lngDem = 0, lngTmp = 0;
                lngDem = maxId;

                // Makes sure a CHUSD row with Ma_CSD '-1' exists for this Ma_Xa, which
                // LinkOwnersToParcels never deletes.
                pendingSql = "SELECT * From CHUSD Where Ma_CSD = '-1' and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(pendingSql);
                if (dataProcessor.oDataSet.Tables[0].Rows.Count < 1)
                {
                    pendingSql = "Insert into CHUSD(Ma_Xa, MSCSDSH, HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + LIS.Components.GlobalDefining.strMaXa + "','SD' , '..Thïng r¸c','..','-1','1') ";
                    bool blnOK_ = dataProcessor.DoSQL(pendingSql);
                }
                dataProcessor.CloseDB();

                int n = excelTable.Columns.Count;
                foreach (DataRow oRow in excelTable.Rows)
                {
                    if (lngTmp > 0)
                    {
                        // Column 2 is a full name. Every word but the last goes into strHo_ with a
                        // leading space, and the last word goes into strTen. So "A B C" gives " A
                        // B" and "C", while a single word leaves strHo_ empty.
                        strHo = oRow[2].ToString().Trim();
                        char[] cdela = { ' ' };
                        string[] strTach;
                        strTach = new string[0];
                        strTach = strHo.Split(cdela);
                        strHo_ = "";
                        for (int i = 0; i < strTach.Length - 1; i++)
                        {
                            strHo_ = strHo_ + " " + strTach[i].ToString().Trim();
                        }
                        strTen = strTach[strTach.Length - 1].ToString().Trim();
                        // A family part of 50 or more characters is cut to 48, and a given name of
                        // 10 or more characters is cut to 9.
                        if (strHo_.Length >= 50) strHo_ = strHo_.Substring(0, 48);
                        if (strTen.Length >= 10) strTen = strTen.Substring(0, 9);
                        if (chkUnicode.Checked == true)
                        {
                            strHo_ = fontConverter.ConvertToLegacy(strHo_);
                            strTen = fontConverter.ConvertToLegacy(strTen);
                        }
                        // The counter grows for every data row, including rows skipped below, so
                        // ids run maxId+1, maxId+2 and so on with gaps where rows were skipped.
                        lngDem++;
                        // A row is imported only when both columns 3 and 4 are filled. These
                        // become SH_BD and Ma_Thua of the new parcel.
                        if (oRow[3].ToString().Trim() != "" && (oRow[4].ToString().Trim() != ""))
                        {
                            pendingSql = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa, MSCSDSH,  MA_DTSD,TENTC, HO_CSD, TEN_CSD,  ";
                            pendingSql += "     DN,   VoChong,";
                            pendingSql += "  QuocTich )";
                            pendingSql = pendingSql + " Values( '" + lngDem + "', '" + LIS.Components.GlobalDefining.strMaXa + "', 'SD'";
                            // A non-empty column 1 supplies MA_DTSD through GetLandUseCode, with
                            // TENTC set to the joined name unless the value is "GDC". An empty
                            // column 1 falls back to '3' with a null TENTC.
                            if (oRow[1].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + GetLandUseCode(oRow[1].ToString().Trim()) + "'";
                                if (oRow[1].ToString().Trim() != "GDC")
                                {
                                    pendingSql = pendingSql + ",'" + (strHo_ + " " + strTen).Replace("'", "''") + "'";
                                }
                                else pendingSql += ", null ";
                            }
                            else pendingSql += ", '3', null ";
                            if (strHo_.Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + strHo_.Trim().Replace("'", "''") + "'";
                            }
                            else pendingSql += ", '.' ";
                            if (strTen.Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + strTen.Trim().Replace("'", "''") + "'";
                            }
                            else pendingSql += ", '.' ";
                            // The last three values fill DN, VoChong and QuocTich, in the order of
                            // the column list above.
                            pendingSql += ", True, True, 'ViÖt Nam' )";
                            bool blnOK_ = dataProcessor.DoSQL(pendingSql);

                            //========= ThuaDat
                            currentSql = "Insert into ThuaDat(Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dien_Tich, DienTichTho,  ";
                            currentSql += " HinhThucSuDungRieng, Ma_MDSD, Ma_LD, ";
                            currentSql += " MDSDKiemKe, NguonGocTat, ";
                            currentSql += " MaVach,";
                            currentSql += " LoaiDon, MSLoaiGCN,   ";
                            currentSql += " DuDieuKienCapGiay )";
                            currentSql = currentSql + " Values( '" + LIS.Components.GlobalDefining.strMaXa + "'";
                            if (oRow[3].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + oRow[3].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else currentSql += ", null ";
                            if (oRow[4].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + oRow[4].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else currentSql += ", null ";
                            // The same counter used for the CHUSD row just inserted becomes Ma_CSD
                            // here, which ties the parcel to that row.
                            currentSql = currentSql + ",'" + lngDem + "'";
                            // Column 5 fills Dien_Tich here and HinhThucSuDungRieng again two
                            // steps below, while column 6 fills DienTichTho in between.
                            if (oRow[5].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + oRow[5].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else currentSql += ", 0 ";
                            if (oRow[6].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + oRow[6].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else currentSql += ", null ";
                            if (oRow[5].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + oRow[5].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else currentSql += ", 0 ";

                            // Column 7 fills three columns: itself as Ma_MDSD, then the results of
                            // GetLandType and GetLandUseCertCode.
                            if (oRow[7].ToString().Trim() != "")
                            {
                                string strMDSD = oRow[7].ToString().Trim();
                                // Values of five or more characters are rewritten first. With '+',
                                // every '+' becomes '*' and a '*' is appended, then every '-'
                                // becomes '*', so "AAA+BBB-CCC" becomes "AAA*BBB*CCC*".
                                if (strMDSD.Length < 5)
                                    currentSql = currentSql + ",'" + strMDSD.Replace("'", "''") + "','" + GetLandType(strMDSD) + "','" + GetLandUseCertCode(strMDSD) + "'";
                                else
                                {
                                    if (strMDSD.Contains("+"))
                                        strMDSD = strMDSD.Replace('+', '*') + "*";
                                    if (strMDSD.Contains("-"))
                                        strMDSD = strMDSD.Replace('-', '*');
                                    currentSql = currentSql + ",'" + strMDSD.Replace("'", "''") + "','" + GetLandType(strMDSD) + "','" + GetLandUseCertCode(strMDSD) + "'";
                                }
                            }
                            else currentSql += ", 'BCS', '55','BCS' ";

                            // NguonGocTat is always 'CN-KTT', column 8 fills MaVach, and LoaiDon,
                            // MSLoaiGCN and DuDieuKienCapGiay get 1, 6 and True.
                            currentSql += ", 'CN-KTT' ";
                            if (oRow[8].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + oRow[8].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else currentSql += ", null ";
                            currentSql += ", 1, 6 , True )";
                            txtFileName.Text = currentSql;
                            bool bOK_ = dataProcessor.DoSQL(currentSql);
                        }
                        if (prbar.Value < 100)
                        {
                            prbar.Value = prbar.Value + 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    lngTmp++;
                }
                prbar.Value = 0;

                pendingSql = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
                bool blnOK1 = dataProcessor.DoSQL(pendingSql);

                DialogResult iRESULT = MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
                prbar.Visible = false;

            }
            else
            {
                DialogResult iRESULT = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }

        }
    }
}
