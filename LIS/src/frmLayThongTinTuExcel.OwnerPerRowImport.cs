/*
 * Copies a previewed Excel sheet into the database. Each data row after the first becomes a CHUSD
 * record, and also either a new ThuaDat record or an update merged into an existing one. Both
 * statements are built as SQL text in the shared pendingSql and currentSql fields and run through
 * dataProcessor, with EscapeSqlText and SqlNumericLiteral shaping the literal values. Ma_CSD ids
 * count upward from maxId, and each ThuaDat insert carries the id of the CHUSD row written just
 * before it. After the rows, the Dia_Danh table is filled from the distinct ThuaDat Dia_Danh
 * values and LinkOwnersToParcels is called. Parcels coded ONT or ODT then get a fixed HanSuDung.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;
namespace LIS
{
    public partial class frmLayThongTinTuExcel : Form
    {
        /// <summary>
        /// Reads excelTable by fixed column index, for example 1 and 2 for SH_BD and Ma_Thua and 19
        /// for the full name, so the sheet layout must match these positions. The highest index
        /// read is 59, so a table with fewer than 60 columns throws once a row reaches that read.
        /// </summary>
        private void ImportExcelData3()
        {
            // The guard looks at dgvExcel.DataSource, but the rows are read from excelTable, so
            // both must already be filled before this runs. With no data source, only the reminder
            // message at the end is shown and nothing is written.
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                String HoTen="";
                String Ten="";
                // ma holds the Ma_CSD of the latest CHUSD insert. It starts at maxId and is raised
                // before each data row, so with maxId = 500 the first data row gets 501.
                long ma=0;
                // m counts rows of excelTable. Only rows with m > 0 are imported, so row 0 is
                // always skipped.
                long m = 0;
                ma = maxId;
                // Looks for the placeholder CHUSD record with Ma_CSD '-1' in this Ma_Xa. ConnectDB
                // fills dataProcessor.oDataSet with the result, which the next line reads.
                pendingSql = "SELECT * From CHUSD Where Ma_CSD = '-1' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(pendingSql);
                if (this.dataProcessor.oDataSet.Tables[0].Rows.Count < 1)
                {
                    // The placeholder is created only when none was found, so repeated imports do
                    // not add a second one. The result of this insert is not checked.
                    pendingSql = "Insert into CHUSD(Ma_Xa, MSCSDSH, HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + GlobalDefining.strMaXa + "','SD' , '..Thïng r¸c','..','-1','1') ";
                    bool bThanhCong1 = dataProcessor.DoSQL(pendingSql);
                }
                dataProcessor.CloseDB();
                int iDem = excelTable.Columns.Count;

                // The loop walks every row of excelTable and leaves early only when a CHUSD insert
                // fails.
                foreach (DataRow oDong in excelTable.Rows)
                {
                    if (m > 0)
                    {
                        // Column 19 holds the full name. It is split on single spaces so that Ten
                        // gets every token but the last and HoTen gets the last one. For "A B C"
                        // the loop makes Ten = " A B", since each token is prefixed with a space,
                        // and HoTen = "C". A one-word name leaves Ten empty.
                        HoTen = oDong[19].ToString();
                        char[] cTachHoTen = { ' ' };
                        string[] sHoTen = new string[] { };
                        sHoTen = HoTen.Split(cTachHoTen);
                        Ten = "";
                        for (int j = 0; j < sHoTen.Length - 1; j++)
                        {
                            Ten = Ten + " " + sHoTen[j].ToString().Trim();
                        }
                        HoTen = sHoTen[sHoTen.Length - 1].ToString().Trim();
                        // The caps apply before translation, so the stored length can still change
                        // afterwards. A Ten of 50 characters or more is cut to 48, and a HoTen of
                        // 10 or more is cut to 9.
                        if (Ten.Length >= 50)
                            Ten = Ten.Substring(0, 48);
                        if (HoTen.Length >= 10)
                            HoTen = HoTen.Substring(0, 9);
                        // With chkUnicode checked, both name parts pass through
                        // fontConverter.Translation. When it is unchecked, the sheet text is used
                        // as it is.
                        if (chkUnicode.Checked == true)
                        {
                            Ten = fontConverter.Translation(Ten);
                            HoTen = fontConverter.Translation(HoTen);
                        }
                        // An id is taken for every data row, even one that the check below skips,
                        // so Ma_CSD values can have gaps. If the row given 502 has an empty column
                        // 1, the next written row gets 503.
                        ma++;
                        // Only rows with a value in column 1, which is stored as SH_BD, write
                        // anything.
                        if (oDong[1].ToString().Trim() != "" && oDong[1].ToString().Trim() != "")
                        {
                            // The 30 listed columns are filled purely by position, so the branches
                            // below must append exactly one value per column in this order. Adding
                            // or removing a column means changing this list and its value step
                            // together.
                            pendingSql = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa, MSCSDSH,  MA_DTSD,TENTC, HO_CSD, TEN_CSD, NAM_SINH, NamMat,Gioi_Tinh,So_CMND ";
                            pendingSql += " , Ngay_Cap, Cap_Tai,  SO_HOKHAU, NgayCapHK, Dia_DanhO, Dia_Chi, SoNha,   ";
                            pendingSql += "  [HO_TEN(V/C)],HoTenVoChong, NamSinhVC, NamMatVC, CMNDVC, NgayCapVC, CapTaiVC, ChuHo,  DiaChiVC, DN,   VoChong,";
                            pendingSql += "  QuocTich )";
                            pendingSql = pendingSql + " Values( '" + ma + "', '" + GlobalDefining.strMaXa + "', 'SD'";
                            // Column 16 yields two values: MA_DTSD from GetLandUseCode, and TENTC,
                            // which is the joined name unless the code is "GDC". When column 16 is
                            // empty, the two values are '3' and null.
                            if (oDong[16].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + EscapeSqlText(GetLandUseCode(oDong[16].ToString().Trim())) + "'";
                                if (oDong[16].ToString().Trim() != "GDC")
                                {
                                    pendingSql = pendingSql + ",'" + EscapeSqlText(Ten + " " + HoTen) + "'";
                                }
                                else
                                {
                                    pendingSql += ", null ";
                                }
                            }
                            else
                            {
                                pendingSql += ", '3', null ";
                            }
                            // HO_CSD and TEN_CSD are never null; an empty part is stored as '.'.
                            // These two values are only quote-doubled, which is the same effect
                            // EscapeSqlText has.
                            if (Ten.Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + Ten.Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ", '.' ";
                            }
                            if (HoTen.Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + HoTen.Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ", '.' ";
                            }

                            // Columns 21 and 22 go to NAM_SINH and NamMat as quoted text, with no
                            // check that they are numbers.
                            if (oDong[21].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + EscapeSqlText(oDong[21].ToString().Trim()) + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            if (oDong[22].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + EscapeSqlText(oDong[22].ToString().Trim()) + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            // Gioi_Tinh comes from column 20. "1", "True" or "true" give True, any
                            // other text gives False, and an empty cell also gives True.
                            if (oDong[20].ToString().Trim() != "")
                            {
                                if (oDong[20].ToString().Trim() == "1" || oDong[20].ToString().Trim() == "True" || oDong[20].ToString().Trim() == "true")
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
                            // Column 24 fills So_CMND.
                            if (oDong[24].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + EscapeSqlText(oDong[24].ToString().Trim()) + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            // Ngay_Cap from column 25 passes through SwapDayAndMonth. Text of 12
                            // characters or more is first cut to its first 11, so a value carrying
                            // a time part after the date keeps only the date and one trailing
                            // space.
                            if (oDong[25].ToString().Trim() != "")
                            {
                                if (oDong[25].ToString().Trim().Length < 12)
                                {
                                    pendingSql = pendingSql + ",'" + EscapeSqlText(SwapDayAndMonth(oDong[25].ToString().Trim())) + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + EscapeSqlText(SwapDayAndMonth(oDong[25].ToString().Trim().Substring(0, 11))) + "'";
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }

                            // Cap_Tai comes from column 26. The text "CA tỉnh" is removed first,
                            // then every remaining "CA", and the result is trimmed.
                            if (oDong[26].ToString().Trim() != "")
                            {
                                string CA = oDong[26].ToString().Trim().Replace("CA tỉnh","").Replace("CA","").Trim();
                                if (chkUnicode.Checked == true)
                                {
                                    if (CA.Length < 20)
                                    {
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(fontConverter.Translation(CA)) + "'";
                                    }
                                    else
                                    {
                                        // A result of 20 characters or more keeps only its last
                                        // 20. For 25 characters, i = 5 and Substring(5) leaves the
                                        // final 20.
                                        int i = CA.Length - 20;
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(fontConverter.Translation(CA).Substring(i)) + "'";
                                    }
                                }
                                else
                                {
                                    if (CA.Length < 20)
                                    {
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(CA) + "'";
                                    }
                                    else
                                    {
                                        int i = CA.Length - 20;
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(CA.Substring(i)) + "'";
                                    }
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            // SO_HOKHAU and NgayCapHK are always stored as null.
                            pendingSql += ", null, null  ";
                            string strXa = oDong[30].ToString().Trim();
                            // The words "Xã", "xã", "Phường" and "phường" are removed wherever
                            // they occur in column 30. The rest is compared, through ToUpper on
                            // both sides, with communeNameEscaped after
                            // fontConverter.ConvertCheckBox. The outcome decides how Dia_DanhO,
                            // Dia_Chi and SoNha are filled.
                            strXa = strXa.Replace("Xã", "").Replace("xã", "").Replace("Phường", "").Replace("phường", "").Trim();
                            if (strXa.ToUpper() != fontConverter.ConvertCheckBox(communeNameEscaped).ToUpper())
                            {
                                // For a different place, Dia_DanhO gets the fixed literal 'X©m
                                // canh', the same name the Dia_Danh table later pairs with DD_ID
                                // 10. Dia_Chi gets columns 29 to 32 joined with ", " and always
                                // translated, whatever chkUnicode says.
                                pendingSql += ",'X©m canh'";
                                string strHoKhauThuongTru = oDong[29].ToString().Trim() + ", " + oDong[30].ToString().Trim() + ", " + oDong[31].ToString().Trim();
                                strHoKhauThuongTru = strHoKhauThuongTru + ", " + oDong[32].ToString().Trim();
                                strHoKhauThuongTru = fontConverter.Translation(strHoKhauThuongTru);
                                // When column 27 has text, it is put in front of that address and
                                // also stored alone in SoNha, translated in both places. Otherwise
                                // SoNha is null.
                                if (oDong[27].ToString().Trim() != "")
                                {
                                    strHoKhauThuongTru = fontConverter.Translation(oDong[27].ToString().Trim()) + ", " + strHoKhauThuongTru;
                                    pendingSql = pendingSql + ", '" + EscapeSqlText(strHoKhauThuongTru) + "', '" + EscapeSqlText(fontConverter.Translation(oDong[27].ToString().Trim())) + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ", '" + EscapeSqlText(strHoKhauThuongTru) + "', null ";
                                }
                            }
                            else
                            {
                                // Same-commune address text is capped below 150 characters. It is
                                // translated here whether or not chkUnicode is checked.
                                if (oDong[29].ToString().Trim().Length < 150)
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.Translation(oDong[29].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.Translation(oDong[29].ToString().Trim().Substring(0, 149)).Replace("'", "''") + "'";
                                }
                                // In this branch Dia_Chi is null, and SoNha takes column 27
                                // untranslated.
                                pendingSql += ", null ";
                                if (oDong[27].ToString().Trim() != "")
                                {
                                    pendingSql = pendingSql + ", '" + EscapeSqlText(oDong[27].ToString().Trim()) + "'";
                                }
                                else
                                {
                                    pendingSql += ", null ";
                                }
                            }
                            // Column 33 is appended twice, into [HO_TEN(V/C)] and then
                            // HoTenVoChong, so both columns hold the same text.
                            if (oDong[33].ToString().Trim() != "")
                            {
                                if (chkUnicode.Checked == true)
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.Translation(oDong[33].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + oDong[33].ToString().Trim().Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            if (oDong[33].ToString().Trim() != "")
                            {
                                if (chkUnicode.Checked == true)
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.Translation(oDong[33].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + oDong[33].ToString().Trim().Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            // Column 34 fills NamSinhVC. Column 36 then fills NamMatVC and is cut
                            // to 11 characters when it is 12 or longer.
                            if (oDong[34].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + EscapeSqlText(oDong[34].ToString().Trim()) + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            if (oDong[36].ToString().Trim() != "")
                            {
                                if (oDong[36].ToString().Trim().Length < 12)
                                {
                                    pendingSql = pendingSql + ",'" + EscapeSqlText(oDong[36].ToString().Trim()) + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + EscapeSqlText(oDong[36].ToString().Trim().Substring(0, 11)) + "'";
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }


                            if (oDong[38].ToString().Trim() != "")
                            {
                                long iVC = 0;
                                // CMNDVC is stored as a parsed whole number, so "012345" becomes
                                // '12345' and loses its leading zero. Text that does not parse, or
                                // parses to 0, gives null, because TryParse leaves iVC at 0.
                                bool bCheckVC = Int64.TryParse(oDong[38].ToString().Trim(), out iVC);
                                if (iVC != 0)
                                {
                                    pendingSql += ",'" + iVC + "'";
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


                            if (oDong[39].ToString().Trim() != "")
                            {
                                // NgayCapVC from column 39 goes through SwapDayAndMonth without
                                // the 11-character cut used for Ngay_Cap.
                                pendingSql = pendingSql + ",'" + EscapeSqlText(SwapDayAndMonth(oDong[39].ToString().Trim())) + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            if (oDong[40].ToString().Trim() != "")
                            {
                                // CapTaiVC from column 40 follows the same "CA" removal and
                                // last-20-characters rule as Cap_Tai.
                                string CA1 = oDong[40].ToString().Trim().Replace("CA tỉnh", "").Replace("CA", "").Trim();

                                if (chkUnicode.Checked == true)
                                {
                                    if (CA1.Length < 20)
                                    {
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(fontConverter.Translation(CA1)) + "'";
                                    }
                                    else
                                    {
                                        int i = CA1.Length - 20;
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(fontConverter.Translation(CA1).Substring(i)) + "'";
                                    }
                                }
                                else
                                {
                                    if (CA1.Length < 20)
                                    {
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(CA1.Trim()) + "'";
                                    }
                                    else
                                    {
                                        int i = CA1.Length - 20;
                                        pendingSql = pendingSql + ",'" + EscapeSqlText(CA1.Trim().Substring(i)) + "'";
                                    }
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }

                            // ChuHo is True only when column 17 equals one of the seven listed
                            // literals. Anything else, including an empty cell, gives False.
                            if (oDong[17].ToString().Trim() == "True" || oDong[17].ToString().Trim() == "true" || oDong[17].ToString().Trim() == "1"
                                || oDong[17].ToString().Trim() == "Hộ" || oDong[17].ToString().Trim() == "Hé" || oDong[17].ToString().Trim() == "hộ" || oDong[17].ToString().Trim() == "hé")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }
                            string strVC = "";
                            // DiaChiVC starts as columns 43 to 46 joined with ", ". Columns 41 and
                            // 42 are appended after it when either one has text.
                            strVC = oDong[43].ToString().Trim() + ", " + oDong[44].ToString().Trim() + ", " + oDong[45].ToString().Trim() + ", " + oDong[46].ToString().Trim();

                            if (oDong[41].ToString().Trim() != "" || oDong[42].ToString().Trim() != "")
                            {
                                strVC = strVC + oDong[41].ToString().Trim() + " " + oDong[42].ToString().Trim();
                            }
                            if (chkUnicode.Checked == true)
                            {
                                strVC = fontConverter.Translation(strVC);
                            }
                            // Text longer than 255 characters is cut to 252. The value is stored
                            // only when column 43 has text; otherwise DiaChiVC is null even if
                            // other address columns are filled.
                            if (strVC.Length > 255)
                                strVC = strVC.Substring(0, 252);
                            if (oDong[43].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + EscapeSqlText(strVC) + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            // DN is True for "1", "True" or "true" in column 49 and False
                            // otherwise. The closing line then always sets VoChong to True and
                            // QuocTich to a fixed literal.
                            if (oDong[49].ToString().Trim() == "1" || oDong[49].ToString().Trim() == "True" || oDong[49].ToString().Trim() == "true")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }

                            pendingSql += ",True, 'ViÖt Nam' )";
                            string abc = pendingSql;
                            // On a failed CHUSD insert, the statement goes into txtFileName and a
                            // message box, and the method returns at once. Later rows, the
                            // Dia_Danh step and LinkOwnersToParcels then do not run, and prbar
                            // stays visible.
                            Boolean bThanhCong = dataProcessor.DoSQL(pendingSql);
                            if (bThanhCong == false)
                            {
                                txtFileName.Text = abc;
                                DialogResult mess = MessageBox.Show(pendingSql);
                                return;

                            }
                            // Like the CHUSD statement, this one matches its 27 columns by
                            // position. Its Ma_CSD is ma, the id of the CHUSD row inserted just
                            // before.
                            currentSql = "Insert into ThuaDat(Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dia_Danh,Dien_Tich,DienTichTho, NguonGocDatO,  ";
                            currentSql += " HinhThucSuDungRieng,HinhThucSuDungChung,  Ma_MDSD, Ma_LD, ";
                            currentSql += " MDSDKiemKe, HanSuDung,  NguonGocTat, NguonGoc,";
                            currentSql += " ToCu, ThuaCu,  ";
                            currentSql += " GhiChu,  SoPhatHanhGCN, CanCuPhapLy, SoGCN, MaVach,";
                            currentSql += "  MSLoaiGCN , NoiCapGCN, DonViCap, ";
                            currentSql += " DuDieuKienCapGiay )";
                            currentSql = currentSql + " Values( '" + GlobalDefining.strMaXa + "'";
                            if (oDong[1].ToString().Trim() != "") //SHB
                            {
                                currentSql = currentSql + ",'" + EscapeSqlText(oDong[1].ToString().Trim()) + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                          

                            if (oDong[2].ToString().Trim() != "")  // Mã thửa
                            {
                                currentSql = currentSql + ",'" + EscapeSqlText(oDong[2].ToString().Trim()) + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            currentSql = currentSql + ",'" + ma + "'"; //MA_CSD
                            // Dia_Danh from column 15 is cut to its first 48 characters when it is
                            // 50 or longer. In the chkUnicode branch the cut happens before
                            // translation.
                            if (oDong[15].ToString().Trim() != "")  // Địa danh
                            {
                                if (chkUnicode.Checked == true)
                                {
                                    if (oDong[15].ToString().Trim().Length < 50)
                                    {
                                        currentSql = currentSql + ",'" + fontConverter.Translation(oDong[15].ToString().Trim()).Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        currentSql = currentSql + ",'" + fontConverter.Translation(oDong[15].ToString().Trim().Substring(0, 48)).Replace("'", "''") + "'";
                                    }
                                }
                                else
                                {
                                    if (oDong[15].ToString().Trim().Length < 50)
                                    {
                                        currentSql = currentSql + ",'" + oDong[15].ToString().Trim().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        currentSql = currentSql + ",'" + oDong[15].ToString().Trim().Substring(0, 48).Replace("'", "''") + "'";
                                    }
                                }

                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            // Diện tích
                            if (oDong[4].ToString().Trim() != "")
                            {
                                // This block always supplies three values: Dien_Tich, DienTichTho
                                // and NguonGocDatO. An ONT or ODT code in column 8 copies the
                                // column 4 area into DienTichTho and takes NguonGocDatO from
                                // column 10, with "CN" replaced by "CNQ" or 'CNQ' when empty. Any
                                // other code gives 0 and 'CNQ', and a missing area gives 0, 0 and
                                // null.
                                currentSql = currentSql + ",'" + EscapeSqlText(oDong[4].ToString().Trim()) + "'";
                                if (oDong[8].ToString().Trim() == "ONT" || oDong[8].ToString().Trim() == "ODT")
                                {
                                    currentSql = currentSql + ",'" + EscapeSqlText(oDong[4].ToString().Trim()) + "'";
                                    //Nguồn gốc đất ở
                                    if (oDong[10].ToString().Trim() != "")
                                    {
                                        string strTemp = oDong[10].ToString().Trim().Replace("CN", "CNQ");
                                        currentSql = currentSql + ",'" + EscapeSqlText(strTemp) + "'";
                                    }
                                    else
                                    {
                                        currentSql += ", 'CNQ'";
                                    }
                                }
                                else
                                {
                                    currentSql += ", 0 ,  'CNQ' ";
                                }
                                
                            }
                            else
                            {
                                currentSql += ", 0 , 0, null ";
                            }
                            //diện tích tự thở
                            if (oDong[9].ToString().Trim() != "")
                            {
                                // Column 9 fills HinhThucSuDungRieng, and the rest of the column 4
                                // area fills HinhThucSuDungChung, so an area of 300 with 120 in
                                // column 9 gives 120 and 180. Both numbers parse with the current
                                // culture, fall back to 0, and are written with InvariantCulture.
                                double dDT = 0;
                                double dThoCu = 0;
                                double dThoMoi = 0;
                                double.TryParse(oDong[9].ToString().Trim(), out dThoCu);
                                bool bCheck = Double.TryParse(oDong[4].ToString().Trim(), out dThoMoi);
                                dDT = dThoMoi - dThoCu;
                                currentSql = currentSql + ", " + dThoCu.ToString(CultureInfo.InvariantCulture) + ", " + dDT.ToString(CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                // Without column 9, HinhThucSuDungRieng is 0 and the whole column
                                // 4 area goes to HinhThucSuDungChung as quoted text.
                                if (oDong[4].ToString().Trim() != "")
                                {
                                    currentSql = currentSql + ",0, '" + EscapeSqlText(oDong[4].ToString().Trim()) + "' ";
                                }
                                else
                                {
                                    currentSql += ", 0, 0 ";
                                }
                            }
                            // Column 8 fills Ma_MDSD and, through GetLandType and
                            // GetLandUseCertCode, fills Ma_LD and MDSDKiemKe. A code of five or
                            // more characters containing '+' is rewritten with '*' and given a
                            // trailing '*', so "ONT+CLN" becomes "ONT*CLN*". An empty cell gives
                            // 'BCS', '55', 'BCS'.
                            if (oDong[8].ToString().Trim() != "")  // Mã mục đích sử dụng
                            {
                                String a = oDong[8].ToString().Trim();
                                if (a.Length < 5)
                                    currentSql = currentSql + ",'" + EscapeSqlText(a) + "','" + EscapeSqlText(GetLandType(a)) + "','" + EscapeSqlText(GetLandUseCertCode(a)) + "'";
                                else
                                {
                                    if (a.Contains ('+'))
                                        a = a.Replace('+', '*') + "*";
                                    
                                    currentSql = currentSql + ",'" + EscapeSqlText(a) + "','" + EscapeSqlText(GetLandType(a)) + "','" + EscapeSqlText(GetLandUseCertCode(a)) + "'";
                                }

                            }
                            else
                            {
                                currentSql += ", 'BCS', '55','BCS' ";
                            }
                            // Hạn sử dụng
                            if (oDong[11].ToString().Trim() != "")
                            {
                                // HanSuDung from column 11 goes through SwapDayAndMonth.
                                currentSql = currentSql + ",'" + EscapeSqlText(SwapDayAndMonth(oDong[11].ToString().Trim())) + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            //Nguồn gốc đất ở      
                            if (oDong[10].ToString().Trim() != "")
                            {
                                // NguonGocTat takes column 10 with "CN" replaced by "CNQ", and
                                // NguonGoc takes the text GetLandOrigin returns for that value. An
                                // empty cell gives 'CNQ' and a fixed literal.
                                string strTemp = oDong[10].ToString().Trim().Replace("CN", "CNQ");
                                currentSql = currentSql + ",'" + EscapeSqlText(strTemp) + "', '" + EscapeSqlText(GetLandOrigin(strTemp)) + "'";
                            }
                            else
                            {
                                currentSql += ", 'CNQ', 'C«ng nhËn quyÒn sö dông ®Êt' ";
                            }
                            //Số tờ/thửa cũ
                            if (oDong[6].ToString().Trim() != "")
                            {
                                // ToCu and ThuaCu, from columns 6 and 7, are each cut to 248
                                // characters when they are 250 or longer.
                                if (oDong[6].ToString().Trim().Length < 250)
                                {
                                    currentSql = currentSql + ",'" + EscapeSqlText(oDong[6].ToString().Trim()) + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + EscapeSqlText(oDong[6].ToString().Trim().Substring(0, 248)) + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (oDong[7].ToString().Trim() != "")
                            {
                                if (oDong[7].ToString().Trim().Length < 250)
                                {
                                    currentSql = currentSql + ",'" + EscapeSqlText(oDong[7].ToString().Trim()) + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + EscapeSqlText(oDong[7].ToString().Trim().Substring(0, 248)) + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            //Ghi chú
                            if (oDong[59].ToString().Trim() != "")
                            {
                                // By position, column 59 fills GhiChu, 51 fills SoPhatHanhGCN, 55
                                // fills CanCuPhapLy, 52 fills SoGCN and 53 fills MaVach. The first
                                // three are translated when chkUnicode is checked.
                                if (chkUnicode.Checked == true)
                                {
                                    currentSql = currentSql + ",'" + fontConverter.Translation(oDong[59].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + oDong[59].ToString().Trim().Replace("'", "''") + "'";
                                }
                            }
                            else  // Số Phát hành GCN
                            {
                                currentSql += ", null ";
                            }
                            if (oDong[51].ToString().Trim() != "")
                            {
                                if (chkUnicode.Checked == true)
                                {
                                    currentSql = currentSql + ",'" + fontConverter.Translation(oDong[51].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + oDong[51].ToString().Trim().Replace("'", "''") + "'";
                                }
                            }
                            else //Can cu phap ly
                            {
                                currentSql += ", null ";
                            }
                            if (oDong[55].ToString().Trim() != "")
                            {
                                if (chkUnicode.Checked == true)
                                {
                                    currentSql = currentSql + ",'" + fontConverter.Translation(oDong[55].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + oDong[55].ToString().Trim().Replace("'", "''") + "'";
                                }
                            }
                            else //Số GCN
                            {
                                currentSql += ", null ";
                            }
                            if (oDong[52].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + EscapeSqlText(oDong[52].ToString().Trim()) + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (oDong[53].ToString().Trim() != "")  // MaVach
                            {
                                currentSql = currentSql + ",'" + EscapeSqlText(oDong[53].ToString().Trim()) + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            // MSLoaiGCN, NoiCapGCN and DonViCap get the fixed values 11, 'CH' and
                            // 2, and DuDieuKienCapGiay is True.
                            currentSql += ", 11, 'CH', 2 ";
                            currentSql += ", True )";

                            // The parcel key is SH_BD from column 1 plus Ma_Thua from column 2.
                            // For a key ParcelExists does not report, the insert built above runs.
                            // A failure there only shows the statement, and the loop goes on.
                            if (!ParcelExists(oDong[1].ToString().Trim(), oDong[2].ToString().Trim())) // thêm thửa
                            {
                                abc = currentSql;
                                Boolean bThanhCong1 = dataProcessor.DoSQL(currentSql);
                                if (bThanhCong1 == false)
                                {
                                    DialogResult mess = MessageBox.Show(abc);

                                }
                            }
                            else  // Sửa thửa
                            {
                                // For an existing key the row is merged instead of inserted. The
                                // CHUSD row has already been written, but this update leaves the
                                // parcel's Ma_CSD as it was. NguonGocDat gets the same "CN" to
                                // "CNQ" rewrite the insert uses.
                                string NguonGocDat = oDong[10].ToString().Trim().Replace("CN", "CNQ");

                                // Ma_MDSD grows by '*code*' through & concatenation, so a parcel
                                // holding 'ONT' merged with a 'CLN' row ends as 'ONT*CLN*'.
                                // Dien_Tich adds column 4, and HinhThucSuDungRieng adds column 9
                                // when present, both as literals from SqlNumericLiteral.
                                string strSQLSua = "Update ThuaDat set Ma_MDSD = Ma_MDSD & '*" + EscapeSqlText(oDong[8].ToString().Trim()) + "*' ";
                                strSQLSua = strSQLSua + " , Dien_Tich = Dien_Tich + " + SqlNumericLiteral(oDong[4].ToString().Trim());
                                if (oDong[9].ToString().Trim() != "")
                                {
                                    strSQLSua = strSQLSua + " , HinhThucSuDungRieng = HinhThucSuDungRieng + " + SqlNumericLiteral(oDong[9].ToString().Trim());
                                }
                                // For a code other than ONT or ODT, the origin goes to NguonGocTat
                                // and NguonGoc, and column 11, when given, replaces HanSuDung. For
                                // ONT or ODT only NguonGocDatO is set.
                                if (oDong[8].ToString().Trim() != "ONT" && oDong[8].ToString().Trim() != "ODT")
                                {
                                    if (NguonGocDat != "")
                                    {
                                        strSQLSua = strSQLSua + ", NguonGocTat = '" + EscapeSqlText(NguonGocDat) + "', NguonGoc = '" + EscapeSqlText(GetLandOrigin(NguonGocDat)) + "'";
                                    }
                                    else
                                    {
                                        strSQLSua += ", NguonGocTat = 'CNQ', NguonGoc ='C«ng nhËn quyÒn sö dông ®Êt' ";
                                    }
                                    if (oDong[11].ToString().Trim() != "")
                                    {
                                        strSQLSua = strSQLSua + ", HanSuDung = '" + EscapeSqlText(SwapDayAndMonth(oDong[11].ToString().Trim())) + "'";
                                    }
                                }
                                else
                                {
                                    if (NguonGocDat != "")
                                    {
                                        strSQLSua = strSQLSua + ",NguonGocDatO = '" + EscapeSqlText(NguonGocDat) + "'";
                                    }
                                    else
                                    {
                                        strSQLSua += ", NguonGocDatO = 'CNQ' ";
                                    }

                                }


                                // The key values go through SqlNumericLiteral, so numeric text is
                                // compared unquoted and any other text as a quoted string. The
                                // Ma_Xa condition limits the update to GlobalDefining.strMaXa.
                                strSQLSua = strSQLSua + " Where SH_BD = " + SqlNumericLiteral(oDong[1].ToString().Trim()) + " and Ma_Thua = " + SqlNumericLiteral(oDong[2].ToString().Trim());
                                strSQLSua = strSQLSua + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";

                                abc = strSQLSua;
                                Boolean bThanhCong1 = dataProcessor.DoSQL(strSQLSua);
                                if (bThanhCong1 == false)
                                {
                                    DialogResult mess = MessageBox.Show(abc);
                                }

                            }
                          
                        }
                        // prbar advances by one per data row and wraps to 0 after reaching 100, so
                        // it shows activity rather than the share of rows done. Rows skipped by
                        // the column 1 check still move it.
                        if (prbar.Value < 100)
                        { prbar.Value = prbar.Value + 1; }
                        else
                        { prbar.Value = 0; }
                    }
                    // m rises for every row, including row 0, which is what lets the second row
                    // onward pass the m > 0 test.
                    m++;
                }
                
                //insert dia danh
                
                pendingSql = "Select Dia_Danh From ThuaDat Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                // Collects each distinct non-null Dia_Danh of this Ma_Xa's ThuaDat rows in sorted
                // order. These become the Dia_Danh table entries.
                pendingSql += " and Dia_danh is not null Group by Dia_danh Order by Dia_Danh ";
                dataProcessor.ConnectDB(pendingSql);
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dtDD = dataProcessor.oDataSet.Tables[0];
                    // j starts at 1, rises after every row and jumps from 10 to 11, so the tenth
                    // row gets 11. The value 10 is reserved: a row named 'X©m canh' gets 10, and
                    // the statement after the loop also inserts that name with 10.
                    int j = 1;
                    foreach (DataRow r in dtDD.Rows)
                    {
                        if (j == 10)
                            j = j + 1;
                        pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
                        if (r["Dia_Danh"].ToString() == "X©m canh")
                        {
                            pendingSql = pendingSql + " '" + r["Dia_Danh"].ToString() + "', '10')";
                        }
                        else
                        {
                            if (r["Dia_Danh"].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " '" + r["Dia_Danh"].ToString().Trim().Replace("'", "''") + "', '" + j + "')";
                            }
                        }
                        // The DoSQL result is ignored, so a failed Dia_Danh insert does not stop
                        // the ones after it.
                        Boolean bThanhCong1 = dataProcessor.DoSQL(pendingSql);
                        j = j + 1;
                        if (prbar.Value < 100)
                        { prbar.Value = prbar.Value + 1; }
                        else
                        { prbar.Value = 0; }
                    }
                    pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
                    pendingSql += " 'X©m canh', '10')";
                    dataProcessor.DoSQL(pendingSql);
                }
                // Runs only after all CHUSD and ThuaDat rows and the Dia_Danh entries have been
                // written.
                LinkOwnersToParcels();
                prbar.Value = 0;
                // Sets HanSuDung to a fixed literal where Ma_MDSD is exactly 'ONT' or 'ODT'. The
                // condition has no Ma_Xa filter, so it reaches ThuaDat rows of every Ma_Xa. Merged
                // codes such as 'ONT*CLN*' do not match.
                pendingSql = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
                Boolean bThanhCong2 = dataProcessor.DoSQL(pendingSql);
               
                // This completion message appears only when the loop finished without a failed
                // CHUSD insert.
                MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
                prbar.Visible = false;
            }
            else
            {
                // Shown when no data source is bound to dgvExcel; nothing is written in that case.
                MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. A null value stays null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the text itself, unquoted, when it parses as a finite number under invariant
        /// rules with NumberStyles.Float. Those rules allow a sign, a decimal point, an exponent
        /// and surrounding spaces, but no thousands separator. So "12.5" and "1e3" stay as they
        /// are, while "12,5", "", "NaN" and "Infinity" become quoted strings such as '12,5'.
        /// </summary>
        private static string SqlNumericLiteral(string value)
        {
            double number;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                && !double.IsNaN(number) && !double.IsInfinity(number))
            {
                return value;
            }
            return "'" + EscapeSqlText(value) + "'";
        }
    }
}
