/*
 * Copies the rows of excelTable into the land database, building each SQL statement as one
 * concatenated string and running it through dataProcessor.DoSQL. Before the row loop it makes
 * sure an owner with Ma_CSD '-1' exists for the current commune (GlobalDefining.strMaXa). Each
 * qualifying row then yields a CHUSD owner, a ThuaDat parcel and a DangKy registration, all keyed
 * by the number in column 0. Cell text passes through ToTitleCase or LowercaseFirstChar and then
 * fontConverter.TCVN3 before it is quoted, and single quotes are doubled inline or by
 * QuoteSqlText. After the loop the distinct Dia_DanhO values are inserted into Dia_Danh,
 * LinkOwnersToParcels runs, and two updates fill in fixed term text; the form's pendingSql and
 * currentSql fields hold the statement being built at each step.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.Windows.Forms; using System.IO; using System.Data; using LIS.Components; using System.Globalization; using System.Data.Odbc;

namespace LIS
{
    public partial class frmLayThongTinTuExcel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns any value into text that can sit between single quotes in the SQL built below.
        /// Convert.ToString gives an empty string for null, and each ' is doubled, so a'b becomes
        /// a''b. It does not add the surrounding quotes; callers write those. It wraps the results
        /// of GetLandUseCode, GetLandType, GetLandUseCertCode and GetLandOrigin, while raw cell
        /// text is escaped inline with the same Replace call.
        /// </summary>
        private static string QuoteSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Needs the grid to have a data source; without one it only shows a message asking the
        /// user to choose and preview the Excel file first. The rows themselves are read from
        /// excelTable, not from the grid, so that table must already hold the sheet. It must have
        /// at least 93 columns, because column 92 is the highest index read, and a narrower table
        /// makes the DataRow indexer throw IndexOutOfRangeException.
        /// </summary>
        private void ImportSample3()
        {
            if (dgvExcel.DataSource != null)
            {
                prbar.Visible = true;
                // These hold text from columns 48, 49, 50 and 55. They are declared outside the
                // loop but reassigned on every imported row before they are read, so no value
                // carries over from one row to the next.
                string strMuc_DichSuDung = "";
                string strHanSuDung = "";

                string strMucDichChinh = "";
                string strMDSDCu = "";
                // Certificate number parsed from column 72. long.TryParse writes 0 when the text
                // is not a number, so a previous row's value never reaches the next SoGCN.
                long lngSoGCN = 0;
                // Owner key from column 0. It is written as Ma_CSD in CHUSD and ThuaDat and as
                // MSChu and DonDangKy in DangKy, and this shared value is what ties the three
                // inserted rows together.
                long Ma_CSD_DTSD = 0;
                string strSoGiayCNQSD_DTSD = "";
                string strSoPhatHanh = "";
                // Values written to SH_BD and Ma_Thua, parsed from columns 33 and 34. A row is
                // imported only when both are nonzero.
                int i = 0;
                int j = 0;
                // Counts rows seen, not rows imported. It is 0 only for the first row of
                // excelTable, which the loop skips. After the loop it is reset to 1 and reused as
                // the next DD_ID for place names.
                long lngSailenh = 0;
                long lngViTri = 0;

                // Looks for the owner with Ma_CSD '-1' in the current commune, and the insert
                // below runs only when none is found, so running the import again does not add a
                // second one. Its Ma_DTSD is '1', the same value used for owners whose column 2 is
                // empty.
                pendingSql = "SELECT * From CHUSD Where Ma_CSD = '-1' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(pendingSql);
                if (dataProcessor.oDataSet.Tables[0].Rows.Count < 1)
                {
                    //Neu Chu co id = -1 chua ton tai thi tao moi
                    pendingSql = "Insert into CHUSD(Ma_Xa,  HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + GlobalDefining.strMaXa + "' , '..Thïng r¸c','..','-1','1') ";
                    bool ok = dataProcessor.DoSQL(pendingSql);
                }
                dataProcessor.CloseDB();

                int cl = excelTable.Columns.Count;
                // Each row becomes at most three inserts, in this order: CHUSD, ThuaDat, DangKy. A
                // row is imported only if it is not the first row and columns 33 and 34 both parse
                // to nonzero integers. An empty, non-numeric or zero cell skips the row without
                // any message, but the progress bar and lngSailenh still advance.
                foreach (DataRow dr in excelTable.Rows)
                {
                    if (lngSailenh > 0)
                    {
                        i = 0; j = 0;
                        // If column 0 is empty or not a number, TryParse leaves Ma_CSD_DTSD at 0,
                        // and that 0 is still written as the key of all three rows.
                        long.TryParse(dr[0].ToString().Trim(), out Ma_CSD_DTSD);
                        int.TryParse(dr[33].ToString().Trim(), out i);
                        int.TryParse(dr[34].ToString().Trim(), out j);
                        if (i != 0 && j != 0)
                        {
                            String strTenKeyin = dr[3].ToString().Trim();
                            char[] delimiterChars = { ' ' };
                            string[] listKeyins = new string[] { };
                            // The split is on single spaces only, so two spaces in a row give an
                            // empty word that still gets joined. The last word becomes strDemDon,
                            // and every earlier word is appended to strTenC with a space in front.
                            // For "A B C" this gives strTenC " A B", with a leading space, and
                            // strDemDon "C". A one-word cell leaves strTenC empty. An empty cell
                            // splits into one empty string, so both parts stay empty.
                            listKeyins = strTenKeyin.Split(delimiterChars);

                            //Xu ly ten chu va dem don
                            string strTenC = "";
                            string strDemDon = "";
                            lngViTri = 0;
                            while (lngViTri < listKeyins.Length - 1)
                            {
                                //ghep tung tu vao ten chu
                                strTenC = strTenC + " " + listKeyins[lngViTri].ToString().Trim();
                                lngViTri = lngViTri + 1;
                            }
                            //lay dem don
                            strDemDon = listKeyins[listKeyins.Length - 1].ToString().Trim();

                            // The length caps apply before conversion. A name of 50 or more
                            // characters keeps its first 48, and a last word of 10 or more keeps
                            // its first 9. A name of exactly 49 characters passes through
                            // unchanged.
                            if (strTenC.Length >= 50) strTenC = strTenC.Substring(0, 48);
                            if (strDemDon.Length >= 10) strDemDon = strDemDon.Substring(0, 9);

                            // Title casing runs on the Unicode text before fontConverter.TCVN3
                            // converts it. Reversing the order would case the converted text
                            // instead.
                            strTenC = ToTitleCase(strTenC); strDemDon = ToTitleCase(strDemDon);
                            // An empty part stays empty instead of going through
                            // fontConverter.TCVN3. Empty parts later become '.' in TEN_CSD and
                            // HO_CSD, so those two columns are never null.
                            if (strDemDon != "")
                                strDemDon = fontConverter.TCVN3(strDemDon);
                            else
                                strDemDon = "";
                            if (strTenC != "")
                                strTenC = fontConverter.TCVN3(strTenC);
                            else
                                strTenC = "";

                            //GIA TRI CAC FIELDS
                            bool coTinhTrangPhapLy = true;
                            bool donDangXuLy = false;
                            string s;
                            // Column 6 decides coTinhTrangPhapLy: only the exact text "0" makes it
                            // false, and any other text, including an empty cell, leaves it true.
                            // The flag is written unquoted as True or False into Gioi_Tinh. Column
                            // 19 equal to "1" sets donDangXuLy, which later fills DongChuSuDung.
                            s = dr[6].ToString().Trim();
                            if (s == "0") coTinhTrangPhapLy = false;
                            s = dr[19].ToString().Trim();
                            if (s == "1") donDangXuLy = true;

                            //xet vo chong
                            s = dr[7].ToString().Trim();
                            // MSDanToc1 and MSDanToc2 come from columns 7 and 20 under the same
                            // rule. The default is "1". The text "Chăm" gives "17", "Ra-glai" or
                            // "Raglai" gives "21", and any text that parses as an int is used as
                            // it stands, so "5" gives 5. The result is appended without quotes.
                            // Matching is exact and case-sensitive, so "chăm" keeps the default.
                            string chongMSDT = "1";
                            string voMSDT = "1";
                            int maDanToc;
                            if (s == "Chăm") chongMSDT = "17";
                            if (s == "Ra-glai" || s == "Raglai") chongMSDT = "21";
                            if (int.TryParse(s, out maDanToc)) chongMSDT = s;

                            s = dr[20].ToString().Trim();
                            if (s == "Chăm") voMSDT = "17";
                            if (s == "Ra-glai" || s == "Raglai") voMSDT = "21";
                            if (int.TryParse(s, out maDanToc)) voMSDT = s;

                            // hTen becomes Dia_DanhO. The branch below either keeps this converted
                            // column 14 value or replaces it with a fixed literal.
                            string hTen = fontConverter.TCVN3(LowercaseFirstChar(dr[14].ToString().Trim()));
                            string strTenVoChong = "";
                            string titleVC = "";
                            // If column 15 matches the ward name (case-insensitive, after
                            // converting communeNameEscaped to Unicode), the owner lives in the commune. In
                            // that case the place name is taken from column 14.
                            if (dr[15].ToString().Trim().ToLower().Trim() == fontConverter.ToUnicode(communeNameEscaped).ToLower().Trim())
                            {
                                hTen = fontConverter.TCVN3(LowercaseFirstChar(dr[14].ToString().Trim()));
                            }
                            else
                            {
                                // When column 15 is not the commune name, Dia_DanhO gets this
                                // fixed literal, which the Dia_Danh step later gives ID 10. The
                                // non-empty cells of columns 14, 15, 16 and 17 are then joined in
                                // that order with ", " into strTenVoChong. The first three go
                                // through LowercaseFirstChar and column 17 is kept as typed. For
                                // example, 14 empty, 15 "X", 16 "Y" and 17 "Z" gives
                                // LowercaseFirstChar("X") + ", " + LowercaseFirstChar("Y") + ",
                                // Z".
                                hTen = "X©m canh";
                                if (dr[14].ToString().Trim() != "")
                                {
                                    strTenVoChong = LowercaseFirstChar(dr[14].ToString().Trim());
                                    if (dr[15].ToString().Trim() != "")
                                    {
                                        strTenVoChong = strTenVoChong + ", " + LowercaseFirstChar(dr[15].ToString().Trim());
                                    }
                                    if (dr[16].ToString().Trim() != "")
                                    {
                                        strTenVoChong = strTenVoChong + ", " + LowercaseFirstChar(dr[16].ToString().Trim());
                                    }
                                    if (dr[17].ToString().Trim() != "")
                                    {
                                        strTenVoChong = strTenVoChong + ", " + dr[17].ToString().Trim();
                                    }
                                }
                                else
                                {
                                    if (dr[15].ToString().Trim() != "")
                                    {
                                        strTenVoChong = LowercaseFirstChar(dr[15].ToString().Trim());
                                        if (dr[16].ToString().Trim() != "")
                                        {
                                            strTenVoChong = strTenVoChong + ", " + LowercaseFirstChar(dr[16].ToString().Trim());
                                        }
                                        if (dr[17].ToString().Trim() != "")
                                        {
                                            strTenVoChong = strTenVoChong + ", " + dr[17].ToString().Trim();
                                        }
                                    }
                                    else
                                    {
                                        if (dr[16].ToString().Trim() != "")
                                        {
                                            strTenVoChong = LowercaseFirstChar(dr[16].ToString().Trim());
                                            if (dr[17].ToString().Trim() != "")
                                            {
                                                strTenVoChong = strTenVoChong + ", " + dr[17].ToString().Trim();
                                            }
                                        }
                                        else
                                        {
                                            if (dr[17].ToString().Trim() != "")
                                            {
                                                strTenVoChong = dr[17].ToString().Trim();
                                            }
                                            else
                                            {
                                                strTenVoChong = "";
                                            }
                                        }
                                    }
                                }
                                // The joined text is converted once, as a whole. In the matching
                                // branch strTenVoChong stays empty, so Dia_Chi is written as null.
                                strTenVoChong = fontConverter.TCVN3(strTenVoChong);
                            }

                            titleVC = "";

                            //insert vao bang CHU
                            pendingSql = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa,  MA_DTSD,TENTC, HO_CSD, TEN_CSD, NAM_SINH, NamMat," +
                                      "Gioi_Tinh, MSDanToc1, LoaiGiayTo1, So_CMND ";
                            pendingSql = pendingSql + " , Ngay_Cap, Cap_Tai,  ";
                            pendingSql = pendingSql + "  [HO_TEN(V/C)],HoTenVoChong, NamSinhVC, NamMatVC, MSDanToc2, LoaiGiayTo2, CMNDVC, NgayCapVC, CapTaiVC, ";
                            pendingSql = pendingSql + "  Dia_DanhO, Dia_Chi, DiaChiVC, SoNha,   ";
                            pendingSql = pendingSql + "  ChuHo, DN, DongChuSuDung,  VoChong, QuocTich )";

                            // Values are appended strictly in the order of the 32 columns listed
                            // above. Each optional cell adds either a quoted literal or an
                            // unquoted null, so adding or removing a column means changing both
                            // lists at the same position. Text has its quotes doubled inline,
                            // while numbers and flags are appended unquoted.
                            pendingSql = pendingSql + " Values( '" + Ma_CSD_DTSD + "', '" + GlobalDefining.strMaXa + "' ";
                          
                            // Column 2 fills MA_DTSD and TENTC. If it is non-empty, MA_DTSD gets
                            // GetLandUseCode of the cell, and TENTC gets strTenC + " " + strDemDon
                            // unless the raw cell is exactly "GDC", which gives null. If it is
                            // empty, MA_DTSD is '1' and TENTC is null. The "GDC" test looks at the
                            // cell text, not at the looked-up code.
                            if(dr[2].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + QuoteSqlText(GetLandUseCode(dr[2].ToString().Trim())) + "'";
                                if(dr[2].ToString().Trim() != "GDC")
                                {
                                    pendingSql = pendingSql + ",'" + strTenC.Replace("'", "''") + " " + strDemDon.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql += ", null ";
                                }

                            }
                            else
                            {
                                //FIELD "Ma_DTSD", "TENTC";
                                pendingSql += ", '1', null ";
                            }

                            // For a one-word name, HO_CSD gets '.' and TEN_CSD gets the word. For
                            // an empty name cell, both columns get '.'.
                            if (strTenC != "")
                            {
                                pendingSql = pendingSql + ", '" + strTenC.Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ",  '.' ";
                            }

                            if (strDemDon != "")
                            {
                                pendingSql = pendingSql + " ,'" + strDemDon.Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " , '.' ";
                            }

                            // Columns 4 and 5 go into NAM_SINH and NamMat as quoted text, with no
                            // parsing or conversion. Empty cells give null.
                            if (dr[4].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[4].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD "NAM_SINH";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dr[5].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[5].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD "NamMat";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }
                            
                            //FIELD "Gioi_Tinh";

                            pendingSql = pendingSql + " ,   " + coTinhTrangPhapLy.ToString();
                            
                            //FIELD "MSDanToc1";

                            pendingSql = pendingSql + " ,   " + chongMSDT;
                            
                            // LoaiGiayTo1 is 'CMND' when column 8 is empty; otherwise the cell is
                            // TCVN3-converted. Columns 9 and 10 (So_CMND, Ngay_Cap) go in as
                            // typed, and column 11 (Cap_Tai) is title-cased before conversion.
                            if (dr[8].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(dr[8].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  'CMND' ";
                            }
                            
                            if (dr[9].ToString().Trim() != "")
                            {
                                //FIELD "So_CMND";
                                pendingSql = pendingSql + " ,  '" + dr[9].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dr[10].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[10].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD "Ngay_Cap";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dr[11].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(ToTitleCase(dr[11].ToString().Trim())).Replace("'", "''") + "'";
                                //FIELD "Cap_tai";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            // Column 18 is written twice, title-cased and converted, into both
                            // [HO_TEN(V/C)] and HoTenVoChong. An empty cell writes two nulls,
                            // which keeps the value count matching the column list.
                            if (dr[18].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(ToTitleCase(dr[18].ToString().Trim() )).Replace("'", "''") + "'";
                                //FIELD "[HO_TEN(V/C)]";
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(ToTitleCase(dr[18].ToString().Trim())).Replace("'", "''") + "'";
                                //FIELD  "HoTenVoChong" ;
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                                pendingSql += " ,  null ";
                            }
                          
                            // Columns 21 to 26 fill the second person's fields in the same way as
                            // columns 4 to 11 fill the first person's. Columns 21, 22, 24 and 25
                            // go in as typed text or null, column 23 is converted or defaults to
                            // 'CMND', and column 26 is title-cased and converted. voMSDT goes
                            // unquoted between NamMatVC and LoaiGiayTo2.
                            if (dr[21].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[21].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD "NamSinhVC";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dr[22].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[22].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD "NamMatVC";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            //FIELD "MSDanToc2";

                            pendingSql = pendingSql + " ,   " + voMSDT;

                            //FIELD LoaiGiayTo2

                            if (dr[23].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(dr[23].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  'CMND' ";
                            }

                            if (dr[24].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[24].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD "CMNDVC";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }



                            if (dr[25].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dr[25].ToString().Trim().Replace("'", "''") + "'";
                                //FIELD NgayCapVC;
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dr[26].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(ToTitleCase(dr[26].ToString().Trim())).Replace("'", "''") + "'";
                                //FIELD CapTaiVC;
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }



                            // Dia_DanhO is always written as a quoted value, never as null: either
                            // converted column 14 or the fixed literal. The place-name step after
                            // the loop groups these values into Dia_Danh.
                            pendingSql = pendingSql + ",  '" + hTen.Replace("'", "''") + "'";
                            //FIELD "Dia_DanhO";

                            if (strTenVoChong != "")
                            {
                                pendingSql = pendingSql + ",  '" + strTenVoChong.Replace("'", "''") + "'";
                                //FIELD "DiaChi";
                            }
                            else
                            {
                                pendingSql += ",  null ";
                            }
                            //FIELD "DiaChiVC";
                            if (titleVC != "")
                            {
                                pendingSql = pendingSql + ",  '" + titleVC + "'";
                            }
                            else
                            {
                                pendingSql += ",  null ";
                            }
                            //FIELD "SoNha"
                            if (dr[12].ToString().Trim() != "")
                            {
                                // Column 12 fills SoNha after conversion, or null if the cell is
                                // empty.
                                pendingSql = pendingSql + " ,  '" + fontConverter.TCVN3(dr[12].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                                pendingSql += " ,  null ";

                            //FIELD "ChuHo";
                            if (dr[62].ToString().Trim() == "1")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }
                            //FIELD "DN";
                            if (dr[61].ToString().Trim() == "1")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }
                            // ChuHo and DN were set above to True only when columns 62 and 61 hold
                            // exactly "1". DongChuSuDung takes donDangXuLy, VoChong is always
                            // True, and QuocTich is a fixed literal. The closing parenthesis ends
                            // the CHUSD value list.
                            pendingSql = pendingSql + " , " + donDangXuLy.ToString();
                            pendingSql += ",True, 'ViÖt Nam' )";
                            // The owner goes in before the ThuaDat and DangKy rows that carry the
                            // same Ma_CSD_DTSD.
                            bool ok = dataProcessor.DoSQL(pendingSql);

                            s = dr[72].ToString().Trim();
                            strSoGiayCNQSD_DTSD = s;
                            // A one-character value is parsed whole. Otherwise a leading "T" or
                            // "H" is removed, or, for values longer than two characters, a leading
                            // "CH" is removed. For example, "T456" gives 456 and "CH00123" gives
                            // 123, while "AB12" fails to parse and gives 0.
                            if (s.Length > 1)
                            {
                                strSoPhatHanh = s.Substring(0, 1);
                                if (strSoPhatHanh == "T" || strSoPhatHanh == "H")
                                {
                                    s = s.Substring(1);
                                }
                                else
                                {
                                    if (s.Length > 2)
                                    {
                                        strSoPhatHanh = s.Substring(0, 2);
                                        if (strSoPhatHanh == "CH")
                                            s = s.Substring(2);
                                    }
                                }
                            }
                            long.TryParse(s, out lngSoGCN);

                            //gop dien tich
                            string dt = dr[35].ToString().Trim();
                            // Column 35 is total area. "a+b" or "a;b" puts a into dtd, b into dddt
                            // and their sum into ttdt, and only the first two parts count, so
                            // "1+2+3" gives 3. Without a separator, the whole cell is parsed into
                            // ttdt and dtd stays 0. double.TryParse uses the current culture, so
                            // with a '.' decimal separator "200+150.5" gives ttdt 350.5 and dtd
                            // 200.
                            double ttdt = 0; double dddt = 0; double dtd = 0;
                            if (dt.Contains('+'))
                            {
                                string[] dtds = dt.Split('+');
                                if (dtds.Length > 1)
                                {
                                    double.TryParse(dtds[0], out dtd);
                                    double.TryParse(dtds[1], out dddt);
                                    ttdt = dtd + dddt;
                                }
                            }
                            else
                            {
                                if (dt.Contains(';'))
                                {
                                    string[] dtds = dt.Split(';');
                                    if (dtds.Length > 1)
                                    {
                                        double.TryParse(dtds[0], out dtd);
                                        double.TryParse(dtds[1], out dddt);
                                        ttdt = dtd + dddt;
                                    }
                                }
                                else
                                {
                                    double.TryParse(dr[35].ToString().Trim(), out ttdt);
                                }
                            }

                            string hmdDo = ""; string hmdCo = "";
                            // Column 48 is the land-use code. Only the whole text is remapped
                            // below: LNC, LNQ and LNK become CLN, and TSL and TSN become NTS. A
                            // combined value such as "ONT+LNC" matches none of these and is stored
                            // as typed in Ma_MDSD.
                            strMuc_DichSuDung = dr[48].ToString().Trim();
                            if (strMuc_DichSuDung.Contains('+'))
                            {
                                string[] hmds = strMuc_DichSuDung.Split('+');
                                if (hmds.Length > 1)
                                {
                                    hmdCo = hmds[0];
                                    hmdDo = hmds[1]; 
                                }
                            }
                            if (strMuc_DichSuDung == "LNC" || strMuc_DichSuDung == "LNQ" || strMuc_DichSuDung == "LNK") strMuc_DichSuDung = "CLN";
                            if (hmdCo == "LNC" || hmdCo == "LNQ" || hmdCo == "LNK") hmdCo = "CLN";
                            if (hmdDo == "LNC" || hmdDo == "LNQ" || hmdDo == "LNK") hmdDo = "CLN";

                            if (strMuc_DichSuDung == "TSL" || strMuc_DichSuDung == "TSN") strMuc_DichSuDung = "NTS";

                            string thsdDo = ""; string thsdCo = "";
                            // Column 49 is the term of use. If it contains '+', the split always
                            // has at least two parts, and the first two are converted into thsdCo
                            // and thsdDo for HanSuDungDatO and HanSuDung. Without '+', the insert
                            // below sends the whole converted text to HanSuDung and null to
                            // HanSuDungDatO.
                            strHanSuDung = dr[49].ToString().Trim();
                            if (strHanSuDung.Contains('+'))
                            {
                                string[] ds = strHanSuDung.Split('+');
                                if (ds.Length > 1)
                                {
                                    thsdCo = fontConverter.TCVN3(ds[0]);
                                    thsdDo = fontConverter.TCVN3(ds[1]);
                                }
                                else
                                {
                                    thsdCo = "L©u dµi";
                                    thsdDo = fontConverter.TCVN3(ds[0]);
                                }
                            }

                            string ncqsdDo = ""; string ncqsdCo = ""; string ncqsdCu = "";
                            // Column 50 holds the land origin, split on '+' the same way. ncqsdCu
                            // joins the GetLandOrigin results of both parts with "; ", for example
                            // "CNQ-CTT+CNQ-KTT" gives "<origin 1>; <origin 2>". Without a '+',
                            // ncqsdCo stays empty and GetLandOrigin gets the whole text.
                            strMucDichChinh = dr[50].ToString().Trim(); 
                            if (strMucDichChinh.Contains('+'))
                            {
                                string[] ds = strMucDichChinh.Split('+');
                                if (ds.Length > 1)
                                {
                                    ncqsdCo = ds[0];
                                    ncqsdDo = ds[1];
                                }
                                else
                                {
                                    ncqsdCo = "CNQ-CTT";
                                    ncqsdDo = ds[0];
                                }
                            }
                            ncqsdCu = GetLandOrigin(ncqsdCo != "" ? ncqsdCo : strMucDichChinh);
                            if (ncqsdDo != "") ncqsdCu = ncqsdCu + "; " + GetLandOrigin(ncqsdDo);

                            string sophatdo = ""; string sophatco = "";
                            // Column 55 fills MDSDCu. A value without '+' is TCVN3-converted,
                            // while a value with '+' is inserted exactly as read, with no
                            // conversion.
                            strMDSDCu = dr[55].ToString().Trim();
                            if (strMDSDCu.Contains('+'))
                            {
                                string[] ds = strMDSDCu.Split('+');
                                if (ds.Length > 1)
                                {
                                    sophatco = fontConverter.TCVN3(ds[0]);
                                    sophatdo = fontConverter.TCVN3(ds[1]);
                                }
                            }
                            else
                            {
                                strMDSDCu = fontConverter.TCVN3(strMDSDCu);
                            }

                            // Column 54 holds old areas, split only on '+'. "a+b" gives dtc = a
                            // for DienTichThoCu and dtdd = a + b for DienTichCu. Text without '+'
                            // is parsed whole into dtdd. A ';' makes the parse fail and leaves 0,
                            // and a 0 in either value is written as null.
                            dt = dr[54].ToString().Trim();
                            double dtdd = 0; double dddd = 0; double dtc = 0;
                            if (dt.Contains('+'))
                            {
                                string[] dtds = dt.Split('+');
                                if (dtds.Length > 1)
                                {
                                    double.TryParse(dtds[0], out dtc);
                                    double.TryParse(dtds[1], out dddd);
                                    dtdd = dtc + dddd;
                                }
                            }
                            else
                            {
                                double.TryParse(dt, out dtdd);
                            }

                            // Math.Round uses banker's rounding by default, so 12.25 becomes 12.2
                            // and 12.35 becomes 12.4. Only the column 35 values are rounded; the
                            // old areas from column 54 go in unrounded.
                            ttdt = Math.Round(ttdt, 1); dddt = Math.Round(dddt, 1); dtd = Math.Round(dtd, 1);

                            //insert vao bang THUADAT
                            currentSql = "Insert into ThuaDat(Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dia_Danh, Dien_Tich, DienTichTho,  " +
                                     " Ma_MDSD, Ma_LD, " +
                                     " MDSDKiemKe, HanSuDungDatO, HanSuDung, QuaTrinhThayDoi,  NguonGocDatO, NguonGocTat, NguonGoc," +
                                     " ToCu, ThuaCu, DienTichCu, DienTichThoCu,  MDSDCu, " +
                                     " SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, DiaChiCu, HanSuDungCu, " +
                                     " NguoiSDCu,  SoPhatHanhGCN, CanCuPhapLy, SoGCN, NgayCapGCN, MaVach," +
                                     " LoaiDon, MSLoaiGCN , LyDo ,  GhiChu  , HanCheQSDD ,HanCheQSDThuaLienKe, ThoiDiemSuDungDat ,  " +
                                     " NoiCapGCN ,  GiayToVeNguonGoc , NgayDangKyLanDau , NgayVaoSoDiaChinh ,NghiaVuTaiChinh,  " +
                                     " HinhThucSoHuu, NgayGiaoGCN, MaVachCu, DaDangKy, " +
                                     " NguoiKyGCN, UyQuyenKy,  MucDichChinh, SuDungChung,   " +
                                     "   DuDieuKienCapGiay )";

                            // The 54 values follow the column list above position by position.
                            // Several cells feed more than one column: 87 fills SoPhatHanhCu and
                            // CanCuPhapLy, 73 fills NgayCapGCN and NgayVaoSoDiaChinh, and 61 fills
                            // DaDangKy here as well as DN in CHUSD.
                            currentSql = currentSql + " Values( '" + GlobalDefining.strMaXa + "'";
                            // i and j go in unquoted as parsed integers, so "012" in column 33
                            // becomes 12 here, while DangKy later stores the raw text.
                            currentSql = currentSql + ", " + i;
                            currentSql = currentSql + ", " + j;
                            currentSql = currentSql + ",'" + Ma_CSD_DTSD + "'";
                            if (dr[42].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3( dr[42].ToString().Trim()).Replace("'", "''") +"'";
                                //FIELD "Dia_Danh";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // Dien_Tich is always numeric, 0 when nothing parsed. InvariantCulture
                            // writes '.' as the decimal point no matter what culture the machine
                            // uses, which keeps the SQL literal valid.
                            currentSql = currentSql + ", " + ttdt.ToString(CultureInfo.InvariantCulture) ;
                            // "DienTichTho";
                            if (dtd != 0)
                            {
                                currentSql = currentSql + ", " + dtd.ToString(CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }
                            //Insert cac field: "Ma_MDSD", "Ma_LD", "MDSDKiemKe";
                            if (strMuc_DichSuDung != "")
                            {
                                // Ma_MDSD gets the code as typed or remapped, and Ma_LD and
                                // MDSDKiemKe get the lookups for that same code. Both branches
                                // build the same text. An empty column 48 writes 'BCS', '55',
                                // 'BCS' instead.
                                if (strMuc_DichSuDung.Length < 5)
                                {
                                    currentSql = currentSql + ",'" + strMuc_DichSuDung.Replace("'", "''") + "','" + QuoteSqlText(GetLandType(strMuc_DichSuDung)) + "','" + QuoteSqlText(GetLandUseCertCode(strMuc_DichSuDung)) + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + strMuc_DichSuDung.Replace("'", "''") + "','" + QuoteSqlText(GetLandType(strMuc_DichSuDung)) + "','" + QuoteSqlText(GetLandUseCertCode(strMuc_DichSuDung)) + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", 'BCS', '55','BCS' ";
                            }

                            //Insert HanSuDungDatO,HanSuDung
                            if (dr[49].ToString().Trim() != "")
                            {
                                // Column 49 is tested for emptiness before the '+' split is used,
                                // so an empty cell gives two nulls rather than empty strings.
                                if (strHanSuDung.Contains('+'))
                                {
                                    currentSql = currentSql + ", '" + thsdCo.Replace("'", "''") + "', '" + thsdDo.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ", null, '" + fontConverter.TCVN3(strHanSuDung).Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", null, null ";
                            }

                            if (dr[39].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[39].ToString().Trim()).Replace("'", "''") + "'";
                                //Field "QuaTrinhThayDoi";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            //Insert NguonGocDatO,NguonGocTat,NguonGoc
                            if (dr[50].ToString().Trim() != "")
                            {
                                // With '+', NguonGocDatO and NguonGocTat get the two converted
                                // halves; without it, NguonGocDatO is null and NguonGocTat is the
                                // converted whole text. NguonGoc always gets ncqsdCu, only
                                // quote-escaped and not converted. An empty column 50 writes the
                                // fixed code 'CNQ-KTT' with a fixed description literal.
                                if (strMucDichChinh.Contains('+'))
                                {
                                    currentSql = currentSql + ", '" + fontConverter.TCVN3(ncqsdCo).Replace("'", "''") + "', '" + fontConverter.TCVN3(ncqsdDo).Replace("'", "''") + "' ";
                                    currentSql = currentSql + ", '" + QuoteSqlText(ncqsdCu) + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ", null, '" + fontConverter.TCVN3(strMucDichChinh).Replace("'", "''") + "'";
                                    currentSql = currentSql + ", '" + QuoteSqlText(ncqsdCu) + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", null,  'CNQ-KTT', 'C«ng nhËn QSD§ nh\u00AD giao ®Êt kh«ng thu tiÒn sö dông ®Êt' ";
                            }

                            if (dr[52].ToString().Trim() != "")
                            {
                                // Columns 52 and 53 fill ToCu and ThuaCu after conversion, or
                                // null.
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[52].ToString().Trim()).Replace("'", "''") + "'";   //AddNew "ToCu"; 
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[53].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[53].ToString().Trim()).Replace("'", "''") + "'";   //AddNew "ThuaCu";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //AddNew "DienTichCu";
                            if (dtdd != 0)
                            {
                                currentSql = currentSql + ", " + dtdd.ToString(CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }

                            //AddNew "DienTichThoCu";
                            if (dtc != 0)
                            {
                                currentSql = currentSql + ", " + dtc.ToString(CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }

                            //AddNew "MDSDCu"
                            if (strMDSDCu != "")
                            {
                                currentSql = currentSql + ", '" + strMDSDCu.Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }

                            // Column 87 is read here for SoPhatHanhCu and again below for
                            // CanCuPhapLy, so both columns always hold the same text. CoQuanCapCu,
                            // HanSuDungCu and NguoiSDCu are always null.
                            if (dr[87].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[87].ToString().Trim()).Replace("'", "''") + "'";   //AddNew "SoPhatHanhCu";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[82].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[82].ToString().Trim()).Replace("'", "''") + "'";   //AddNew "SoVaoSoGCNCu";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[83].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[83].ToString().Trim()).Replace("'", "''") + "'";   //AddNew "NgayCapCu";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //AddNew "CoQuanCapCu";
                            currentSql += ", null ";

                            if (dr[57].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[57].ToString().Trim()).Replace("'", "''") + "'";     //AddNew "DiaChiCu";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //AddNew "HanSuDungCu";
                            //AddNew "NguoiSDCu";
                            currentSql += ", null ";
                            currentSql += ", null ";
                            if (dr[69].ToString().Trim() != "")
                            {
                                // SoPhatHanhGCN keeps column 69 whole when it is shorter than 50
                                // characters; otherwise it keeps the first 48, cut before
                                // conversion.
                                if (dr[69].ToString().Trim().Length < 50)
                                    currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[69].ToString().Trim()).Replace("'", "''") + "'"; //AddNew "SoPhatHanhGCN";
                                else
                                    currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[69].ToString().Trim().Substring(0, 48)).Replace("'", "''") + "'";  //AddNew "SoPhatHanhGCN";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[87].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[87].ToString().Trim()).Replace("'", "''") + "'";   //AddNew "CanCuPhapLy";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }


                            // SoGCN gets only the parsed number from column 72, quoted, and 0 when
                            // parsing failed.
                            currentSql = currentSql + ",'" + lngSoGCN + "'";    //AddNew "SoGCN";

                            // NgayCapGCN is quoted column 73 text, or an unquoted 0 when the cell
                            // is empty, not null.
                            if (dr[73].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + dr[73].ToString().Trim().Replace("'", "''") + "'"; //AddNew "NgayCapGCN";
                            }
                            else
                            {
                                currentSql += ", 0 ";
                            }

                            //Insert cac field " MaVach , LoaiDon, MSLoaiGCN"
                            if (dr[70].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + dr[70].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            // LoaiDon is column 63 as quoted text, or an unquoted 0 when empty.
                            // The same cell also decides NoiCapGCN when column 85 is empty.
                            if (dr[63].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + dr[63].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", 0 ";
                            }

                            if (dr[68].ToString().Trim() != "")
                            {
                                // MSLoaiGCN falls back to 11 when column 68 is empty, not a number
                                // or 0. For example, "3" gives '3' and "abc" gives '11'.
                                int iLoaiGCN = 0;
                                int.TryParse(dr[68].ToString().Trim(), out iLoaiGCN);
                                if (iLoaiGCN == 0) iLoaiGCN = 11;
                                currentSql = currentSql + ",'" + iLoaiGCN + "'";
                            }
                            else
                            {
                                currentSql += ", 11 ";
                            }
                            //FIELD LyDo
                            currentSql += ", null ";

                            //INSERT cac field "GhiChu  , HanCheQSDD ,HanCheQSDThuaLienKe, ThoiDiemSuDungDat"

                            if (dr[72].ToString().Trim() != "")
                            {
                                // GhiChu keeps the full column 72 text, prefix included and
                                // converted, while SoGCN above holds only its number.
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[72].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // Columns 91, 92 and 59 fill HanCheQSDD, HanCheQSDThuaLienKe and
                            // ThoiDiemSuDungDat, each converted or null. Column 59 is also used as
                            // SoPhatHanh in DangKy.
                            if (dr[91].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[91].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[92].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[92].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[59].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[59].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //FIELD "NoiCapGCN";
                            string strLoaiGCN = dr[85].ToString().Trim();
                            // Column 85 sets NoiCapGCN: "CS" or "2" gives CS, "CT" or "1" gives
                            // CT, and any other non-empty text gives CH. When column 85 is empty,
                            // column 63 decides instead: "0" gives CH, any other value gives CS,
                            // and an empty cell gives CS.
                            if (strLoaiGCN != "")
                            {
                                if (strLoaiGCN == "CS" || strLoaiGCN == "2")
                                {
                                    currentSql += ",'CS'";
                                }
                                else
                                {
                                    if (strLoaiGCN == "CT" || strLoaiGCN == "1")
                                    {
                                        currentSql += ",'CT'";
                                    }
                                    else
                                    {
                                        currentSql += ",'CH'";
                                    }
                                }
                            }
                            else
                            {
                                if (dr[63].ToString().Trim() != "")
                                {
                                    if (dr[63].ToString().Trim() == "0")
                                        currentSql += ",'CH'";
                                    else
                                        currentSql += ",'CS'";
                                }
                                else
                                {
                                    currentSql += ", 'CS' ";
                                }
                            }

                            //FIELD  "GiayToVeNguonGoc";
                            if (dr[58].ToString().Trim() != "")
                            {
                                // Columns 58, 60, 73 and 67 fill GiayToVeNguonGoc,
                                // NgayDangKyLanDau, NgayVaoSoDiaChinh and NghiaVuTaiChinh, each
                                // converted or null.
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[58].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //FIELD "NgayDangKyLanDau", "NgayVaoSoDiaChinh", "NghiaVuTaiChinh";
                            if (dr[60].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[60].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[73].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[73].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }


                            if (dr[67].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[67].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //FIELD  "HinhThucSoHuu";
                            currentSql += ", 5 ";
                            // HinhThucSoHuu is always 5. Columns 75 and 80 then fill NgayGiaoGCN
                            // and MaVachCu.
                            if (dr[75].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[75].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dr[80].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[80].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // DaDangKy is True only for the exact text "1" in column 61, the same
                            // test that sets DN in CHUSD.
                            if (dr[61].ToString().Trim() == "1")
                            {
                                currentSql += ",True";
                            }
                            else
                            {
                                currentSql += ", False ";
                            }

                            //FIELD "NguoiKyGCN";
                            if (dr[77].ToString().Trim() != "")
                            {
                                // Whether the signer's name is converted to TCVN3 depends on
                                // chkUnicode. The same choice applies to the MaVach value
                                // of DangKy.
                                if (chkUnicode.Checked)
                                    currentSql = currentSql + ",'" + fontConverter.TCVN3(dr[77].ToString().Trim()).Replace("'", "''") + "'";
                                else
                                    currentSql = currentSql + ",'" + dr[77].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            //UyQuyenKy
                            if (dr[86].ToString().Trim() == "1")
                            {
                                currentSql += ",True";
                            }
                            else
                            {
                                currentSql += ", False ";
                            }

                            //FIELD "MucDichChinh", "SuDungChung";
                            currentSql += ",  '1', '0'  ";
                            // UyQuyenKy (column 86) and DuDieuKienCapGiay (column 64) are True
                            // only for "1". MucDichChinh and SuDungChung are always '1' and '0'.
                            if (dr[64].ToString().Trim() == "1")
                            {
                                currentSql += ",True";
                            }
                            else
                            {
                                currentSql += ", False ";
                            }
                            currentSql += " )";
                            // The parcel goes in after its owner and before the DangKy row that
                            // refers to the same map sheet and parcel.
                            ok = dataProcessor.DoSQL(currentSql);

                            //Import vao Danh ky
                            string sSQL1 = " INSERT INTO DangKy( MSXa, MSChu, SoHieuToBanDo, SoThuTuThua,   ";
                            sSQL1 += " SoPhatHanh, MaVach, DonDangKy, DangKy ) ";

                            // Values follow the eight listed columns in order: commune, owner key,
                            // raw columns 33 and 34, column 59 as SoPhatHanh, column 67 as MaVach,
                            // the owner key again as DonDangKy, and the column 78 flag as DangKy.
                            sSQL1 = sSQL1 + " Values ('" + GlobalDefining.strMaXa + "'";
                            sSQL1 = sSQL1 + ",'" + Ma_CSD_DTSD + "'";
                            // The raw cell text is used here rather than the parsed i and j, so
                            // leading zeros are kept. Both cells are known to be non-empty at this
                            // point, because a row reaches this code only when they parsed to
                            // nonzero values.
                            if (dr[33].ToString().Trim() != "")
                            {
                                sSQL1 = sSQL1 + ",'" + dr[33].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                sSQL1 += ", null ";
                            }
                            if (dr[34].ToString().Trim() != "")
                            {
                                sSQL1 = sSQL1 + ",'" + dr[34].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                sSQL1 += ", null ";
                            }
                            if (dr[59].ToString().Trim() != "")
                            {
                                // SoPhatHanh keeps column 59 whole when it is shorter than 250
                                // characters; otherwise it keeps the first 248, cut before
                                // conversion.
                                if (dr[59].ToString().Trim().Length < 250)
                                {
                                    sSQL1 = sSQL1 + ",'" + fontConverter.TCVN3(dr[59].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    sSQL1 = sSQL1 + ",'" + fontConverter.TCVN3(dr[59].ToString().Trim().Substring(0, 248)).Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                sSQL1 += ", null ";
                            }

                            if (dr[67].ToString().Trim() != "")
                            {
                                if (chkUnicode.Checked)
                                    sSQL1 = sSQL1 + ",'" + fontConverter.TCVN3(dr[67].ToString().Trim()).Replace("'", "''") + "'";
                                else
                                    sSQL1 = sSQL1 + ",'" + dr[67].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                sSQL1 += ", null ";
                            }
                            sSQL1 = sSQL1 + ",'" + Ma_CSD_DTSD + "'";

                            // DangKy is True only when column 78 is exactly "1".
                            if (dr[78].ToString().Trim() == "1")
                            {
                                sSQL1 += ",True";
                            }
                            else
                            {
                                sSQL1 += ", False ";
                            }

                            sSQL1 += " )";
                            ok = dataProcessor.DoSQL(sSQL1);
                        }
                    }
                    //Thanh progress
                    if (prbar.Value < 100) prbar.Value++;
                    else prbar.Value = 0;
                    // This runs for every row, imported or skipped. Only the first row sees
                    // lngSailenh at 0, so only that row is excluded by the header test.
                    lngSailenh = lngSailenh + 1;
                }

                //Nhap du lieu trong bang Dia danh
                lngSailenh = 1;
                // Selects the distinct non-null Dia_DanhO values of every owner in the commune,
                // not only the owners just imported, sorted by name. Each value becomes one
                // Dia_Danh row, and DD_ID follows the sort order.
                pendingSql = "Select Dia_DanhO From ChuSD Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                pendingSql += " and Dia_danhO is not null Group by Dia_danhO Order by Dia_DanhO ";
                dataProcessor.ConnectDB(pendingSql);
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dt = dataProcessor.oDataSet.Tables[0];
                    bool coXamCanh = false;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // DD_IDs start at 1 and skip 10, which is kept for the fixed literal. The
                        // counter also advances when the literal itself is met, so names A, B, the
                        // literal and C get 1, 2, 10 and 4.
                        if (lngSailenh == 10) lngSailenh = lngSailenh + 1;
                        pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
                        // The fixed literal is matched exactly, without trimming, and always gets
                        // DD_ID 10. coXamCanh records that it was inserted.
                        if (dr["Dia_DanhO"].ToString() == "X©m canh")
                        {
                            pendingSql = pendingSql + " '" + dr["Dia_DanhO"].ToString() + "', '10')";
                            coXamCanh = true;
                        }
                        else
                        {
                            if (dr["Dia_DanhO"].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " '" + dr["Dia_DanhO"].ToString().Trim().Replace("'", "''") + "', '" + lngSailenh + "')";
                            }
                        }
                        dataProcessor.DoSQL(pendingSql);
                        lngSailenh = lngSailenh + 1;
                        if (prbar.Value < 100) prbar.Value++;
                        else prbar.Value = 0;
                    }
                    //Give nong trai xam canh vo danh ID=10
                    pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
                    pendingSql += " 'X©m canh', '10')";
                    // If no owner used the fixed literal, it is still inserted with ID 10, so that
                    // ID always exists once any rows come back. When the query returns no table,
                    // nothing is inserted at all.
                    if (!coXamCanh) dataProcessor.DoSQL(pendingSql);
                }

                //Xu ly cho Thua
                LinkOwnersToParcels();
                prbar.Value = 0;
                // Runs after LinkOwnersToParcels. HanSuDung gets the fixed literal for ONT and ODT
                // parcels. Neither update filters on Ma_Xa, so each one changes every matching
                // ThuaDat row in the table.
                pendingSql = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
                bool ok1 = dataProcessor.DoSQL(pendingSql);
                
                // Codes longer than five characters are the combined values, such as "ONT+CLN" at
                // seven characters. Those whose HanSuDungDatO is still null get the fixed literal.
                pendingSql = "Update ThuaDat set HanSuDungDatO = 'L©u dµi' Where Len(Ma_MDSD) > 5  and HanSuDungDatO is null ";
                ok1 = dataProcessor.DoSQL(pendingSql);

                prbar.Value = 0;
                prbar.Visible = false;
                // This message is the only completion signal. It shows even when rows were skipped
                // or individual statements failed.
                DialogResult drr = MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
            }
            else
            {
                DialogResult dr = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }
    }
}
