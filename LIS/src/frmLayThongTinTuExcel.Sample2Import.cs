/*
 * Copies the rows of a previewed spreadsheet into the land database. Each data row becomes an
 * owner row in CHUSD, a parcel row in ThuaDat and a registration row in DangKy, all keyed by the
 * commune code in GlobalDefining.strMaXa. ImportSample2 builds each INSERT as literal SQL text in
 * the shared fields pendingSql or currentSql and runs it through dataProcessor. Unicode text from
 * the sheet is converted to TCVN3 with fontConverter before it is written. After the row loop it
 * fills the Dia_Danh table from the distinct owner place names, calls LinkOwnersToParcels and then
 * back-fills two term fields on ThuaDat; QuoteText doubles single quotes in values placed between
 * quotes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmLayThongTinTuExcel : Form
    {        
        #region Method
        /// <summary>
        /// Cells are read by index up to 90, so excelTable needs at least 91 columns; an index out
        /// of range makes the DataRow indexer throw. Statements are issued one at a time, so rows
        /// written before a failure stay written.
        /// </summary>
        void ImportSample2()
        {
            // The guard tests the grid's DataSource, while every row read below comes from
            // excelTable, so the method relies on both being set when the preview is loaded.
            // Without a source, only a prompt message is shown and nothing is written.
            if (dgvExcel.DataSource != null)
            {
                // prbar is shown for the run and hidden at the end. It counts rows and place names
                // up to 100 and then wraps to 0, so it shows activity rather than a fraction done.
                prbar.Visible = true;                
                string strThuaTruocDo = "";
                string strMaVach = "";
                string strBanDo = "";
                string strDonDangKy = "";
                // iThua holds the numeric parcel code from column 61 after its letter prefix is
                // stripped; each TryParse overwrites it for the current row.
                long iThua = 0;
                string strMaXa = "";
                string strSoPhatHanh = "";
                string strGhiChu = "";
                // iNguoiSuDung is the owner key from column 0. long.TryParse writes 0 on failure,
                // so a row with a non-numeric key is stored under owner 0 in all three tables.
                long iNguoiSuDung = 0;
                // iRow counts every row of excelTable, so the check on it skips only the first
                // row.
                long iRow = 0;
                long j = 0;
                long  k = 0;

                // Looks for the owner row with Ma_CSD '-1' in the current commune. The insert
                // below runs only when none exists, so repeated imports keep a single such row per
                // commune.
                pendingSql = "SELECT * From CHUSD Where Ma_CSD = '-1' and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                dataProcessor.ConnectDB(pendingSql);
                if (dataProcessor.oDataSet.Tables[0].Rows.Count < 1)
                {
                    // Adds the '-1' owner with fixed TCVN3 name literals and MA_DTSD '1'; the
                    // literals must stay byte for byte as written.
                    pendingSql = "Insert into CHUSD(Ma_Xa,  HO_CSD, Ten_CSD, Ma_CSD, Ma_DTSD) Values ('" + GlobalDefining.strMaXa + "' , '..Thïng r¸c','..','-1','1') ";
                    bool b = dataProcessor.DoSQL(pendingSql);
                }
                dataProcessor.CloseDB();

                int iCount = excelTable.Columns.Count;

                // Each data row yields at most one owner insert, one parcel insert and one
                // registration insert, in that order, all carrying the same owner key.
                foreach (DataRow dtrExcel in excelTable.Rows)
                {
                    if (iRow > 0)
                    {
                        int iSoThuaDangKy = 0;
                        int iSoToDangKy = 0;

                        long.TryParse(dtrExcel[0].ToString().Trim(), out iNguoiSuDung);
                        // Columns 33 and 34 gate the row: unless both parse as non-zero integers,
                        // nothing is written and only the progress bar advances. For example "12"
                        // and "5" pass, while "" or "12a" in either cell leaves 0 and skips the
                        // row.
                        bool b2 = int.TryParse(dtrExcel[33].ToString().Trim(), out iSoThuaDangKy);
                        bool b1 = int.TryParse(dtrExcel[34].ToString().Trim(), out iSoToDangKy);
                        if (iSoThuaDangKy != 0 && iSoToDangKy != 0)
                        {
                            #region ChuyÓn quan hÖ
                            #region Hä vµ tªn
                            // Column 3 holds the full name: the last space-separated word becomes
                            // the given name and all earlier words the family part. For "A B C"
                            // the loop builds " A B", which starts with a space because each piece
                            // is prefixed with one, and the given name is "C". A one-word name
                            // gives an empty family part, and an empty cell gives two empty
                            // strings because Split returns one empty element.
                            string strName = dtrExcel[3].ToString().Trim();
                            char[] spearator = { ' ' };
                            String[] strlist = new String[0];
                            strlist = strName.Split(spearator);
                            string strHoNguoiSD = "";
                            string strTenNguoiSD = "";
                            k = 0;
                            // k is a shared long counter, reset just above so the loop starts at
                            // the first word.
                            for (; k < strlist.Length - 1; k++)
                            {
                                strHoNguoiSD = strHoNguoiSD + " " + strlist[k].ToString().Trim();
                            }
                            strTenNguoiSD = strlist[strlist.Length - 1].ToString().Trim();
                            // A family part of 50 or more characters is cut to its first 48, and a
                            // given name of 10 or more to its first 9. The cut happens before
                            // title casing and TCVN3 conversion.
                            if (strHoNguoiSD.Length < 50) strHoNguoiSD = strHoNguoiSD;
                            else
                                strHoNguoiSD = strHoNguoiSD.Substring(0, 48);
                            if (strTenNguoiSD.Length < 10)
                                strTenNguoiSD = strTenNguoiSD;
                            else
                                strTenNguoiSD = strTenNguoiSD.Substring(0, 9);

                            strHoNguoiSD = ToTitleCase(strHoNguoiSD);
                            strTenNguoiSD = ToTitleCase(strTenNguoiSD);

                            // Conversion is skipped for empty strings, so an empty part stays
                            // empty and later falls back to '.' in the owner insert.
                            if (strHoNguoiSD != "")
                                strHoNguoiSD = fontConverter.UniToTCVN3(strHoNguoiSD);
                            if (strTenNguoiSD != "")
                                strTenNguoiSD = fontConverter.UniToTCVN3(strTenNguoiSD);
                            #endregion


                            // Column 6 equal to "0" clears bLaCaNhan, and column 19 equal to "1"
                            // sets bTinhTrang; any other value keeps the defaults true and false.
                            // Both are later written unquoted as True or False through
                            // bool.ToString.
                            bool bLaCaNhan = true;
                            bool bTinhTrang = false;
                            string strNguoiSD = dtrExcel[6].ToString().Trim(); ;
                            if (strNguoiSD == "0") bLaCaNhan = false;
                            strNguoiSD = dtrExcel[19].ToString().Trim();
                            if (strNguoiSD == "1") bTinhTrang = true;

                            strNguoiSD = dtrExcel[7].ToString().Trim();
                            // The ethnicity codes for the owner (column 7) and for the second
                            // person (column 20) are resolved the same way. "Chăm" gives "17" and
                            // "Ra-glai" or "Raglai" gives "21". Otherwise the cell itself is used
                            // if it parses as a long, with "1" as the fallback: "5" stays "5",
                            // while "abc" or an empty cell becomes "1". The result is written
                            // unquoted, so it has to stay numeric.
                            string strDanToc1 = "1";
                            string strDanToc2 = "1";
                            long iDanToc = 0;

                            if (strNguoiSD == "Chăm")
                                strDanToc1 = "17";
                            if ((strNguoiSD == "Ra-glai") || (strNguoiSD == "Raglai"))
                                strDanToc1 = "21";
                            if (strDanToc1 == "1") strDanToc1 = dtrExcel[7].ToString().Trim();
                            // iDanToc only receives the parse result; the string in strDanToc1 is
                            // what gets written.
                            if (strDanToc1 == "" || !long.TryParse(strDanToc1, out iDanToc))
                                strDanToc1 = "1";

                            strNguoiSD = dtrExcel[20].ToString().Trim();
                            if (strNguoiSD == "Chăm")
                                strDanToc2 = "17";
                            if ((strNguoiSD == "Ra-glai") || (strNguoiSD == "Raglai"))
                                strDanToc2 = "21";
                            if (strDanToc2 == "1") strDanToc2 = dtrExcel[20].ToString().Trim();
                            if (strDanToc2 == "" || !long.TryParse(strDanToc2, out iDanToc))
                                strDanToc2 = "1";

                            // strTenCSD becomes the owner's Dia_DanhO value; the branch below
                            // always replaces this first assignment.
                            string strTenCSD = fontConverter.UniToTCVN3(LowercaseFirstChar(dtrExcel[14].ToString().Trim()));

                            string strTenNguoi = "";
                            string strTenGoi = "";

                            // The sheet holds Unicode while communeNameEscaped is TCVN3, so communeNameEscaped is
                            // converted back to Unicode before the case-insensitive comparison. On
                            // a match, column 14 alone becomes the place name.
                            if (dtrExcel[15].ToString().Trim().ToLower().Trim() == fontConverter.TCVN3ToUnicode(communeNameEscaped).ToLower().Trim())
                            {
                                strTenCSD = fontConverter.UniToTCVN3(LowercaseFirstChar(dtrExcel[14].ToString().Trim()));
                            }
                            else
                            {
                                // When the commune in column 15 differs from the current one, the
                                // owner gets a fixed place-name literal and the full address goes
                                // to strTenNguoi. The Dia_Danh step below matches this literal
                                // exactly and gives it id 10, so both spellings must stay
                                // identical.
                                strTenCSD = "X©m canh";

                                // strTenNguoi joins the non-empty cells of columns 14 to 17 with
                                // ", ", in that order. Columns 14 to 16 go through
                                // LowercaseFirstChar and column 17 does not. For example, cells
                                // "P", "", "Q", "R" give "P, Q, R" before case handling, and four
                                // empty cells give an empty string, which is written as null. The
                                // nested branches only decide which non-empty cell starts the
                                // list.
                                if (dtrExcel[14].ToString().Trim() != "")
                                {
                                    strTenNguoi = LowercaseFirstChar(dtrExcel[14].ToString().Trim());

                                    if (dtrExcel[15].ToString().Trim() != "")
                                    {
                                        strTenNguoi = strTenNguoi + ", " + LowercaseFirstChar(dtrExcel[15].ToString().Trim());
                                    }
                                    if (dtrExcel[16].ToString().Trim() != "")
                                    {
                                        strTenNguoi = strTenNguoi + ", " + LowercaseFirstChar(dtrExcel[16].ToString().Trim());
                                    }
                                    if (dtrExcel[17].ToString().Trim() != "")
                                    {
                                        strTenNguoi = strTenNguoi + ", " + dtrExcel[17].ToString().Trim();
                                    }
                                }
                                else
                                {
                                    if (dtrExcel[15].ToString().Trim() != "")
                                    {
                                        strTenNguoi = LowercaseFirstChar(dtrExcel[15].ToString().Trim());

                                        if (dtrExcel[16].ToString().Trim() != "")
                                        {
                                            strTenNguoi = strTenNguoi + ", " + LowercaseFirstChar(dtrExcel[16].ToString().Trim());
                                        }
                                        if (dtrExcel[17].ToString().Trim() != "")
                                        {
                                            strTenNguoi = strTenNguoi + ", " + dtrExcel[17].ToString().Trim();
                                        }

                                    }
                                    else
                                    {
                                        if (dtrExcel[16].ToString().Trim() != "")
                                        {
                                            strTenNguoi = LowercaseFirstChar(dtrExcel[16].ToString().Trim());
                                            if (dtrExcel[17].ToString().Trim() != "")
                                            {
                                                strTenNguoi = strTenNguoi + ", " + dtrExcel[17].ToString().Trim();
                                            }
                                        }
                                        else
                                        {
                                            if (dtrExcel[17].ToString().Trim() != "")
                                            {
                                                strTenNguoi = dtrExcel[17].ToString().Trim();
                                            }
                                            else
                                            {
                                                strTenNguoi = "";
                                            }
                                        }

                                    }
                                }

                                // The joined address is converted to TCVN3 as a whole, after the
                                // separators are added.
                                strTenNguoi = fontConverter.UniToTCVN3(strTenNguoi);
                            }
                            // strTenGoi stays empty, so DiaChiVC is always written as null.
                            strTenGoi = "";
                            #endregion

                            #region NhËp b¶ng chñ sö dông

                            // The 32 listed columns and the values appended below are matched by
                            // position only. Each branch appends the same number of values on all
                            // its paths, so adding or removing a column means changing both in
                            // step.
                            pendingSql = " INSERT INTO CHUSD(Ma_CSD, Ma_Xa,  MA_DTSD,TENTC, HO_CSD, TEN_CSD, NAM_SINH, NamMat,Gioi_Tinh, MSDanToc1, LoaiGiayTo1, So_CMND ";
                            pendingSql = pendingSql +
                                     " , Ngay_Cap, Cap_Tai,  " +
                                     "  [HO_TEN(V/C)],HoTenVoChong, NamSinhVC, NamMatVC, MSDanToc2, LoaiGiayTo2, CMNDVC, NgayCapVC, CapTaiVC, " +
                                     "  Dia_DanhO, Dia_Chi, DiaChiVC, SoNha,   " +
                                     "  ChuHo, DN, DongChuSuDung,  VoChong, QuocTich )";
                            // The owner key is written as quoted text, and Ma_Xa is the commune
                            // code held in GlobalDefining.
                            pendingSql = pendingSql + " Values( '" + iNguoiSuDung + "', '" + GlobalDefining.strMaXa + "' ";

                            // Column 2 supplies MA_DTSD through GetLandUseCode and also decides
                            // TENTC: the full name for any code except "GDC", and null for "GDC".
                            // An empty cell writes '1' and null, so this branch always appends two
                            // values.
                            if (dtrExcel[2].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + QuoteText(GetLandUseCode(dtrExcel[2].ToString().Trim())) + "'";
                                if (dtrExcel[2].ToString().Trim() != "GDC")
                                {
                                    pendingSql = pendingSql + ",'" + (strHoNguoiSD + " " + strTenNguoiSD).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql += ", null ";
                                }
                            }
                            else
                            {
                                pendingSql += ", '1', null ";
                            }

                            // HO_CSD and TEN_CSD never get null; an empty part is written as '.'.
                            if (strHoNguoiSD != "")
                            {
                                pendingSql = pendingSql + ", '" + strHoNguoiSD.Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ",  '.' ";
                            }

                            if (strTenNguoiSD != "")
                            {
                                pendingSql = pendingSql + " ,'" + strTenNguoiSD.Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " , '.' ";
                            }
                            // Columns 4 and 5 go into NAM_SINH and NamMat unchanged apart from
                            // quote doubling; empty cells become null.
                            if (dtrExcel[4].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[4].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dtrExcel[5].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[5].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }
                            // bLaCaNhan fills the Gioi_Tinh position, and strDanToc1 follows as
                            // MSDanToc1.
                            pendingSql = pendingSql + " ,   " + bLaCaNhan.ToString();

                            pendingSql = pendingSql + " ,   " + strDanToc1;
                            // Column 8 fills LoaiGiayTo1 after TCVN3 conversion, or 'CMND' when
                            // empty; columns 9 and 10 follow as So_CMND and Ngay_Cap without
                            // conversion.
                            if (dtrExcel[8].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(dtrExcel[8].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  'CMND' ";
                            }

                            if (dtrExcel[9].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[9].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dtrExcel[10].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[10].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            // Column 11 becomes Cap_Tai, title-cased before conversion.
                            if (dtrExcel[11].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(ToTitleCase(dtrExcel[11].ToString().Trim())).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            // Column 18 is written twice, into [HO_TEN(V/C)] and HoTenVoChong. The
                            // empty case appends two nulls, so later positions stay aligned.
                            if (dtrExcel[18].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(ToTitleCase(dtrExcel[18].ToString().Trim())).Replace("'", "''") + "'";
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(ToTitleCase(dtrExcel[18].ToString().Trim())).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                                pendingSql += " ,  null ";
                            }

                            // Columns 21 and 22 fill NamSinhVC and NamMatVC.
                            if (dtrExcel[21].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[21].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dtrExcel[22].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[22].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            // strDanToc2 fills MSDanToc2 and, like strDanToc1, is written
                            // unquoted.
                            pendingSql = pendingSql + " ,   " + strDanToc2;
                            // Columns 23 to 26 mirror columns 8 to 11 for the second person: a
                            // document type (default 'CMND'), a number, a date and a title-cased
                            // place.
                            if (dtrExcel[23].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(dtrExcel[23].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  'CMND' ";
                            }

                            if (dtrExcel[24].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[24].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dtrExcel[25].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + dtrExcel[25].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            if (dtrExcel[26].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(ToTitleCase(dtrExcel[26].ToString().Trim())).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            // strTenCSD fills Dia_DanhO and is written without an empty check,
                            // unlike the neighbouring fields.
                            pendingSql = pendingSql + ",  '" + strTenCSD.Replace("'", "''") + "'";

                            if (strTenNguoi != "")
                            {
                                pendingSql = pendingSql + ",  '" + strTenNguoi.Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ",  null ";
                            }

                            // Because strTenGoi is always empty, this always takes the null
                            // branch.
                            if (strTenGoi != "")
                            {
                                pendingSql = pendingSql + ",  '" + strTenGoi.Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ",  null ";
                            }
                            // Column 12 fills SoNha after TCVN3 conversion.
                            if (dtrExcel[12].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " ,  '" + fontConverter.UniToTCVN3(dtrExcel[12].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += " ,  null ";
                            }

                            // Columns 77 and 78 become ChuHo and DN: exactly "1" writes True and
                            // anything else False. Column 78 is read again for DaDangKy in the
                            // parcel row and for DangKy in the registration row.
                            if (dtrExcel[77].ToString().Trim() == "1")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }

                            if (dtrExcel[78].ToString().Trim() == "1")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }

                            // bTinhTrang fills DongChuSuDung, VoChong is always True, and QuocTich
                            // is a fixed TCVN3 literal.
                            pendingSql = pendingSql + " , " + bTinhTrang.ToString();

                            pendingSql = pendingSql + ",True, 'ViÖt Nam' )";

                            // The parcel and registration inserts below run whatever DoSQL returns
                            // here.
                            dataProcessor.DoSQL(pendingSql);
                            #endregion

                            #region Chuyen quan hÖ söa l¹i mã thöa

                            // Column 61 gives the parcel code. One leading "T" or "H" is removed;
                            // otherwise a leading "CH" is removed; the rest is parsed as a long.
                            // "T123" gives 123, "CH45" gives 45, a one-character code is parsed as
                            // is, and anything left non-numeric gives 0. The length checks above 1
                            // and 2 keep Substring inside the string.
                            string strMaThua = dtrExcel[61].ToString().Trim();
                            strThuaTruocDo = strMaThua;
                            if (strMaThua.Length > 1)
                            {
                                strBanDo = strMaThua.Substring(0, 1);
                                if ((strBanDo == "T") || (strBanDo == "H"))
                                {
                                    strMaThua = strMaThua.Substring(1);
                                }
                                else
                                {
                                    if (strMaThua.Length > 2)
                                    {
                                        strBanDo = strMaThua.Substring(0, 2);
                                        if (strBanDo == "CH")
                                        {
                                            strMaThua = strMaThua.Substring(2);
                                        }
                                    }
                                }
                            }

                            long.TryParse(strMaThua, out iThua);


                            #region Tinh toan dien tich
                            // Column 46 may hold two areas joined by '+': "120.5+30" gives f =
                            // 120.5, fA = 30 and fLand = 150.5. Without '+', fLand comes from
                            // column 35 and f stays 0, so DienTichTho is later written as null.
                            // double.TryParse uses the current culture, so the decimal separator
                            // in the cells has to match it.
                            strMaXa = dtrExcel[46].ToString().Trim();

                            double fLand = 0;
                            double fA = 0;
                            double f = 0;

                            if (strMaXa.Contains('+'))
                            {
                                string[] arr = strMaXa.Split('+');
                                if (arr.Length > 1)
                                {
                                    double.TryParse(arr[0], out f);
                                    double.TryParse(arr[1], out fA);
                                    fLand = f + fA;
                                }
                            }
                            else
                            {
                                double.TryParse(dtrExcel[35].ToString().Trim(), out fLand);
                            }
                            #endregion

                            #region LoÕ l¸ch vµ loai ®Êt


                            string strLoaiDat1 = "";
                            string strLoaiDat2 = "";

                            // Column 48 is the land-use code. A whole value of LNC, LNQ or LNK is
                            // replaced by CLN, and TSL or TSN by NTS. A value containing '+' is
                            // not matched as a whole, so "LNC+ONT" is written unchanged while its
                            // parts are normalized into strLoaiDat1 and strLoaiDat2.
                            strSoPhatHanh = dtrExcel[48].ToString().Trim();
                            if (strSoPhatHanh.Contains('+'))
                            {
                                string[] arr = strSoPhatHanh.Split('+');
                                if (arr.Length > 1)
                                {
                                    strLoaiDat1 = arr[0];
                                    strLoaiDat2 = arr[1];
                                }
                            }

                            if (strSoPhatHanh == "LNC" || strSoPhatHanh == "LNQ" || strSoPhatHanh == "LNK")
                                strSoPhatHanh = "CLN";
                            if (strLoaiDat1 == "LNC" || strLoaiDat1 == "LNQ" || strLoaiDat1 == "LNK")
                                strLoaiDat1 = "CLN";

                            if (strLoaiDat2 == "LNC" || strLoaiDat2 == "LNQ" || strLoaiDat2 == "LNK")
                                strLoaiDat2 = "CLN";

                            if (strSoPhatHanh == "TSL" || strSoPhatHanh == "TSN")
                                strSoPhatHanh = "NTS";

                            string strLoaiDat21 = "";
                            string strLoaiDat22 = "";

                            // Column 49 holds term values. With '+', the two parts are converted
                            // to TCVN3 for HanSuDungDatO and HanSuDung; without it, the whole cell
                            // goes to HanSuDung alone.
                            strMaVach = dtrExcel[49].ToString().Trim();
                            int iii = 0;
                            if (strMaVach.Contains('+'))
                            {
                                string[] arr = strMaVach.Split('+');
                                if (arr.Length > 1)
                                {
                                    strLoaiDat21 = fontConverter.UniToTCVN3(arr[0]);
                                    strLoaiDat22 = fontConverter.UniToTCVN3(arr[1]);
                                }
                                else
                                {
                                    strLoaiDat21 = "L©u dµi";
                                    strLoaiDat22 = fontConverter.UniToTCVN3(arr[0]);
                                }
                            }

                            string strMDSD1 = "";
                            string strMDSD2 = "";
                            string strLyDo = "";
                            string strMucDich = "";

                            // Column 50 holds an origin code or two codes joined by '+'.
                            // strMucDich is built with GetLandOrigin and joined with "; ", so
                            // "X+Y" gives GetLandOrigin("X") + "; " + GetLandOrigin("Y"). Without
                            // '+', strMDSD1 stays empty and strMucDich is GetLandOrigin("").
                            // strMucDich is written without TCVN3 conversion.
                            strDonDangKy = dtrExcel[50].ToString().Trim();
                            if (strDonDangKy.Contains('+'))
                            {
                                string[] arr = strDonDangKy.Split('+');
                                if (arr.Length > 1)
                                {
                                    strMDSD1 = arr[0];
                                    strMDSD2 = arr[1];
                                }
                                else
                                {
                                    strMDSD1 = "CNQ-CTT";
                                    strMDSD2 = arr[0];
                                }
                            }
                            strMucDich = GetLandOrigin(strMDSD1);
                            if (strMDSD2 != "") strMucDich = strMucDich + "; " + GetLandOrigin(strMDSD2);
                            #endregion

                            #region Hån chÕ

                            string strNote1 = "";
                            string strNote2 = "";

                            // Column 55 fills MDSDCu. Without '+', it is converted to TCVN3. With
                            // '+', its parts go to strNote1 and strNote2, and strGhiChu keeps the
                            // cell text as read.
                            strGhiChu = dtrExcel[55].ToString().Trim();
                            if (strGhiChu.Contains('+'))
                            {
                                string[] arr = strGhiChu.Split('+');
                                if (arr.Length > 1)
                                {
                                    strNote1 = fontConverter.UniToTCVN3(arr[0]);
                                    strNote2 = fontConverter.UniToTCVN3(arr[1]);
                                }
                            }
                            else
                            {
                                strGhiChu = fontConverter.UniToTCVN3(strGhiChu);
                            }

                            // strMaXa is reused here for column 54, the older area. "80+20" gives
                            // fB1 = 80, fA1 = 20 and fTypeUse = 100, which go to DienTichCu and
                            // DienTichThoCu. Without '+', fB1 stays 0 and DienTichThoCu is null.
                            strMaXa = dtrExcel[54].ToString().Trim();
                            double fTypeUse = 0;
                            double fA1 = 0;
                            double fB1 = 0;

                            if (strMaXa.Contains('+'))
                            {
                                string[] arr = strMaXa.Split('+');
                                if (arr.Length > 1)
                                {
                                    double.TryParse(arr[0], out fB1);
                                    double.TryParse(arr[1], out fA1);
                                    fTypeUse = fB1 + fA1;
                                }
                            }
                            else
                            {
                                double.TryParse(strMaXa, out fTypeUse);
                            }
                            #endregion
                            // f, fA and fLand are rounded to one decimal before they are written;
                            // for example, 150.46 becomes 150.5. fLand is rounded after summing,
                            // and fTypeUse and fB1 are written unrounded.
                            f = Math.Round(f, 1);
                            fA = Math.Round(fA, 1);
                            fLand = Math.Round(fLand, 1);
                            #region Nh©Ëp thöa ®Êt

                            // The ThuaDat insert lists 54 columns. Like the owner insert, it
                            // relies on the values below being appended in the same order, one per
                            // column, on every branch.
                            currentSql = "Insert into ThuaDat(Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dia_Danh, Dien_Tich, DienTichTho,  ";
                            currentSql = currentSql + " Ma_MDSD, Ma_LD, ";
                            currentSql = currentSql + " MDSDKiemKe, HanSuDungDatO, HanSuDung, QuaTrinhThayDoi,  NguonGocDatO, NguonGocTat, NguonGoc,";
                            currentSql = currentSql + " ToCu, ThuaCu, DienTichCu, DienTichThoCu,  MDSDCu, ";
                            currentSql = currentSql + " SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, DiaChiCu, HanSuDungCu, ";
                            currentSql = currentSql + " NguoiSDCu,  SoPhatHanhGCN, CanCuPhapLy, SoGCN, NgayCapGCN, MaVach,";
                            currentSql = currentSql + " LoaiDon, MSLoaiGCN , LyDo ,  GhiChu  , HanCheQSDD ,HanCheQSDThuaLienKe, ThoiDiemSuDungDat ,  ";
                            currentSql = currentSql + " NoiCapGCN ,  GiayToVeNguonGoc , NgayDangKyLanDau , NgayVaoSoDiaChinh ,NghiaVuTaiChinh,  ";
                            currentSql = currentSql + " HinhThucSoHuu, NgayGiaoGCN, MaVachCu, DaDangKy, ";
                            currentSql = currentSql + " NguoiKyGCN, UyQuyenKy,  MucDichChinh, SuDungChung,   ";
                            currentSql = currentSql + "   DuDieuKienCapGiay )";
                            currentSql = currentSql + " Values( '" + GlobalDefining.strMaXa + "'";

                            // Column 33 fills SH_BD and column 34 fills Ma_Thua, both as unquoted
                            // integers the gate has already checked to be non-zero.
                            currentSql = currentSql + ", " + iSoThuaDangKy;
                            currentSql = currentSql + ", " + iSoToDangKy;

                            currentSql = currentSql + ",'" + iNguoiSuDung + "'";
                            if (dtrExcel[42].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[42].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            // Areas are formatted with the invariant culture, so the decimal point
                            // in the SQL text is always '.', whatever the machine's culture.
                            currentSql = currentSql + ", " + fLand.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            // f is 0 both when column 46 had no '+' and when its first part failed
                            // to parse; either way DienTichTho is null.
                            if (f != 0)
                            {
                                currentSql = currentSql + ", " + f.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }

                            // A non-empty code fills Ma_MDSD and derives Ma_LD and MDSDKiemKe
                            // through GetLandType and GetLandUseCertCode. An empty code writes the
                            // fixed triple 'BCS', '55', 'BCS'.
                            if (strSoPhatHanh != "")
                            {
                                if (strSoPhatHanh.Length < 5)
                                {
                                    currentSql = currentSql + ",'" + strSoPhatHanh.Replace("'", "''") + "','" + QuoteText(GetLandType(strSoPhatHanh)) + "','" + QuoteText(GetLandUseCertCode(strSoPhatHanh)) + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + strSoPhatHanh.Replace("'", "''") + "','" + QuoteText(GetLandType(strSoPhatHanh)) + "','" + QuoteText(GetLandUseCertCode(strSoPhatHanh)) + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", 'BCS', '55','BCS' ";
                            }
                            // Exactly two values are always appended here: both parts of column
                            // 49, null plus the whole converted cell, or two nulls.
                            if (strMaVach != "")
                            {
                                if (strMaVach.Contains('+'))
                                {
                                    currentSql = currentSql + ", '" + strLoaiDat21.Replace("'", "''") + "', '" + strLoaiDat22.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ", null, '" + fontConverter.UniToTCVN3(strMaVach).Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", null, null ";
                            }

                            // Column 39 fills QuaTrinhThayDoi.
                            if (dtrExcel[39].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[39].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // Three values follow, for NguonGocDatO, NguonGocTat and NguonGoc. An
                            // empty column 50 writes null, the code 'CNQ-KTT' and a fixed TCVN3
                            // description.
                            if (strDonDangKy != "")
                            {
                                if (strDonDangKy.Contains('+'))
                                {
                                    currentSql = currentSql + ", '" + fontConverter.UniToTCVN3(strMDSD1).Replace("'", "''") + "', '" + fontConverter.UniToTCVN3(strMDSD2).Replace("'", "''") + "' ";
                                    currentSql = currentSql + ", '" + strMucDich.Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ", null, '" + fontConverter.UniToTCVN3(strDonDangKy).Replace("'", "''") + "'";
                                    currentSql = currentSql + ", '" + strMucDich.Replace("'", "''") + "'";
                                }

                            }
                            else
                            {
                                currentSql += ", null,  'CNQ-KTT', 'C«ng nhËn QSD§ nh­ giao ®Êt kh«ng thu tiÒn sö dông ®Êt' ";
                            }
                            // Columns 52 and 53 fill ToCu and ThuaCu.
                            if (dtrExcel[52].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[52].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (dtrExcel[53].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[53].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // A zero area, whether from an empty or an unparsable cell, is written
                            // as null.
                            if (fTypeUse != 0)
                            {
                                currentSql = currentSql + ", " + fTypeUse.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }
                            if (fB1 != 0)
                            {
                                currentSql = currentSql + ", " + fB1.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }
                            // strGhiChu was already converted in the no-'+' case, so here it is
                            // only quote-doubled.
                            if (strGhiChu != "")
                            {
                                currentSql = currentSql + ", '" + strGhiChu.Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null  ";
                            }

                            // Columns 87, 65 and 66 fill SoPhatHanhCu, SoVaoSoGCNCu and NgayCapCu;
                            // the null after them fills CoQuanCapCu.
                            if (dtrExcel[87].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[87].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dtrExcel[65].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[65].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (dtrExcel[66].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[66].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            currentSql += ", null ";

                            // Column 57 fills DiaChiCu; the two nulls after it fill HanSuDungCu
                            // and NguoiSDCu.
                            if (dtrExcel[57].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[57].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            currentSql += ", null ";

                            currentSql += ", null ";

                            // Column 59 fills SoPhatHanhGCN; a cell of 50 or more characters is
                            // cut to its first 48 before conversion. The registration insert reads
                            // the same cell with a 248-character cut.
                            if (dtrExcel[59].ToString().Trim() != "")
                            {
                                if (dtrExcel[59].ToString().Trim().Length < 50)
                                {
                                    currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[59].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[59].ToString().Trim().Substring(0, 48)).Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            // Column 70 fills CanCuPhapLy; iThua, the stripped parcel code, then
                            // fills SoGCN as quoted text.
                            if (dtrExcel[70].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[70].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            currentSql = currentSql + ",'" + iThua + "'";

                            // Column 62 fills NgayCapGCN unconverted, or 0 when empty; the same
                            // cell is written again, converted, into NgayVaoSoDiaChinh.
                            if (dtrExcel[62].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + dtrExcel[62].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", 0 ";
                            }

                            // Column 67 fills MaVach; column 79 then fills LoaiDon, or 0 when
                            // empty.
                            if (dtrExcel[67].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + dtrExcel[67].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dtrExcel[79].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + dtrExcel[79].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", 0 ";
                            }

                            // Column 58 fills MSLoaiGCN. An integer cell is used as is, while an
                            // empty cell, a non-numeric cell or "0" all give 11.
                            if (dtrExcel[58].ToString().Trim() != "")
                            {
                                iii = 0;
                                int.TryParse(dtrExcel[58].ToString().Trim(), out iii);
                                if (iii == 0) iii = 11;
                                currentSql = currentSql + ",'" + iii + "'";
                            }
                            else
                            {
                                currentSql += ", 11 ";
                            }

                            // LyDo is always null.
                            currentSql += ", null ";

                            // Columns 72, 82, 83 and 85 fill GhiChu, HanCheQSDD,
                            // HanCheQSDThuaLienKe and ThoiDiemSuDungDat.
                            if (dtrExcel[72].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[72].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (dtrExcel[82].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[82].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (dtrExcel[83].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[83].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (dtrExcel[85].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[85].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // strNguoiSD is reused for column 69, which fills NoiCapGCN with one
                            // of three codes: "CS" or "2" gives 'CS', "CT" or "1" gives 'CT', and
                            // any other non-empty text gives 'CH'. An empty cell falls back to
                            // column 79: "0" gives 'CH', any other non-empty value gives 'CS', and
                            // an empty value also gives 'CS'.
                            strNguoiSD = dtrExcel[69].ToString().Trim();
                            if (strNguoiSD != "")
                            {
                                if (strNguoiSD == "CS" || strNguoiSD == "2")
                                {
                                    currentSql += ",'CS'";
                                }
                                else if (strNguoiSD == "CT" || strNguoiSD == "1")
                                {
                                    currentSql += ",'CT'";
                                }
                                else
                                {
                                    currentSql += ",'CH'";
                                }
                            }
                            else
                            {
                                if (dtrExcel[79].ToString().Trim() != "")
                                {
                                    if (dtrExcel[79].ToString().Trim() == "0")
                                    {
                                        currentSql += ",'CH'";
                                    }
                                    else
                                    {
                                        currentSql += ",'CS'";
                                    }
                                }
                                else
                                {
                                    currentSql += ", 'CS' ";
                                }
                            }

                            // Columns 84 and 86 fill GiayToVeNguonGoc and NgayDangKyLanDau.
                            if (dtrExcel[84].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[84].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dtrExcel[86].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[86].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            if (dtrExcel[62].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[62].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // Column 90 fills NghiaVuTaiChinh, and HinhThucSoHuu follows as the
                            // constant 5.
                            if (dtrExcel[90].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[90].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            currentSql += ", 5 ";
                            // Columns 63 and 88 fill NgayGiaoGCN and MaVachCu.
                            if (dtrExcel[63].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[63].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }
                            if (dtrExcel[88].ToString().Trim() != "")
                            {
                                currentSql = currentSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[88].ToString().Trim()).Replace("'", "''") + "'";
                            }
                            else
                            {
                                currentSql += ", null ";
                            }

                            // DaDangKy follows the same "1" rule on column 78 as DN in the owner
                            // row.
                            if (dtrExcel[78].ToString().Trim() == "1")
                            {
                                currentSql += ",True";
                            }
                            else
                            {
                                currentSql += ", False ";
                            }

                            // NguoiKyGCN null, UyQuyenKy false, MucDichChinh '1' and SuDungChung
                            // '0' are the same for every parcel.
                            currentSql += ", null , " + "false" + ", '1', '0'  ";

                            // Column 80 fills DuDieuKienCapGiay by the same "1" rule.
                            if (dtrExcel[80].ToString().Trim() == "1")
                            {
                                currentSql += ",True";
                            }
                            else
                            {
                                currentSql += ", False ";
                            }

                            currentSql += " )";

                            // currentSql is used only for this parcel insert; pendingSql is reused
                            // for the registration row next.
                            bool a = dataProcessor.DoSQL(currentSql);
                            #endregion


                            #region §¨ng ký

                            // The registration row repeats the owner key in MSChu and DonDangKy
                            // and writes columns 33 and 34 as quoted text. Because the row passed
                            // the gate, neither cell is empty here, so their null branches are not
                            // reached.
                            pendingSql = " INSERT INTO DangKy( MSXa, MSChu, SoHieuToBanDo, SoThuTuThua,   ";
                            pendingSql += " SoPhatHanh, MaVach, DonDangKy, DangKy ) ";
                            pendingSql = pendingSql + " Values ('" + GlobalDefining.strMaXa + "'";
                            pendingSql = pendingSql + ",'" + iNguoiSuDung + "'";
                            if (dtrExcel[33].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + dtrExcel[33].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }

                            if (dtrExcel[34].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + ",'" + dtrExcel[34].ToString().Trim().Replace("'", "''") + "'";
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }

                            // Same column 59 as in the parcel row, here cut to 248 characters when
                            // it has 250 or more.
                            if (dtrExcel[59].ToString().Trim() != "")
                            {
                                if (dtrExcel[59].ToString().Trim().Length < 250)
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[59].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[59].ToString().Trim().Substring(0, 248)).Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                pendingSql += ", null ";
                            }

                            // Column 67 is converted to TCVN3 only when chkUnicode is checked, and
                            // is otherwise written as read; in the parcel row it is never
                            // converted.
                            if (dtrExcel[67].ToString().Trim() != "")
                            {
                                if (chkUnicode.Checked == true)
                                {
                                    pendingSql = pendingSql + ",'" + fontConverter.UniToTCVN3(dtrExcel[67].ToString().Trim()).Replace("'", "''") + "'";
                                }
                                else
                                {
                                    pendingSql = pendingSql + ",'" + dtrExcel[67].ToString().Trim().Replace("'", "''") + "'";
                                }

                            }
                            else
                            {
                                pendingSql += ", null ";
                            }
                            pendingSql = pendingSql + ",'" + iNguoiSuDung + "'";
                            if (dtrExcel[78].ToString().Trim() == "1")
                            {
                                pendingSql += ",True";
                            }
                            else
                            {
                                pendingSql += ", False ";
                            }

                            pendingSql += " )";

                            dataProcessor.DoSQL(pendingSql);
                            #endregion
                        }
                        #endregion
                        // The bar advances once per row after the first, including rows skipped by
                        // the gate, and restarts at 0 after reaching 100.
                        if (prbar.Value < 100)
                        {
                            prbar.Value += 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    iRow++;
                }
                #region Êp Dia_Danh
                // Place-name ids start at 1 and count up in the sorted order of the distinct
                // Dia_DanhO values for this commune; id 10 is kept for the fixed place-name
                // literal.
                j = 1;
                // Group by returns each non-null Dia_DanhO once, and Order by fixes the sequence
                // that decides the ids.
                pendingSql = "Select Dia_DanhO From ChuSD Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                pendingSql += " and Dia_danhO is not null Group by Dia_danhO Order by Dia_DanhO ";
                dataProcessor.ConnectDB(pendingSql);
                // The Tables.Count check covers a query that returned no table, in which case no
                // place names are written.
                if (dataProcessor.oDataSet.Tables.Count > 0)
                {
                    DataTable dtbDiaDanh = dataProcessor.oDataSet.Tables[0];
                    bool bCoXomCanh = false;
                    foreach (DataRow dtrDiaDanh in dtbDiaDanh.Rows)
                    {
                        // When the counter reaches 10 it jumps to 11, so no other name receives id
                        // 10. Every row, including the literal's own, advances the counter: for
                        // names sorted as A, the literal, B, the ids are 1, 10 and 3.
                        if (j == 10)
                        {
                            j++;
                        }
                        pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
                        // The comparison is exact and untrimmed, matching the literal stored by
                        // the owner insert.
                        if (dtrDiaDanh["Dia_DanhO"].ToString() == "X©m canh")
                        {
                            pendingSql = pendingSql + " '" + dtrDiaDanh["Dia_DanhO"].ToString() + "', '10')";
                            bCoXomCanh = true;
                        }
                        else
                        {
                            if (dtrDiaDanh["Dia_DanhO"].ToString().Trim() != "")
                            {
                                pendingSql = pendingSql + " '" + dtrDiaDanh["Dia_DanhO"].ToString().Trim().Replace("'", "''") + "', '" + j + "')";
                            }
                        }
                        dataProcessor.DoSQL(pendingSql);
                        j++;
                        if (prbar.Value < 100)
                        {
                            prbar.Value += 1;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }

                    }
                    // The fixed place name gets id 10 even when no owner used it. The ||
                    // short-circuit runs DoSQL only when the loop did not already insert it.
                    pendingSql = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + GlobalDefining.strMaXa + "', ";
                    pendingSql += " 'X©m canh', '10')";
                    bool a1 = bCoXomCanh || dataProcessor.DoSQL(pendingSql);
                }
                #endregion
                // LinkOwnersToParcels runs after all owner, parcel and registration rows exist and
                // before the term updates.
                LinkOwnersToParcels();
                prbar.Value = 0;
                // Parcels whose Ma_MDSD is ONT or ODT get a fixed term literal in HanSuDung. These
                // updates have no Ma_Xa filter, so they reach parcels of every commune in ThuaDat.
                pendingSql = "Update ThuaDat set HanSuDung = 'L©u dµi' Where Ma_MDSD = 'ONT' or Ma_MDSD = 'ODT'";
                dataProcessor.DoSQL(pendingSql);
                // Parcels with a Ma_MDSD longer than five characters, such as a '+'-joined code,
                // get the same literal in HanSuDungDatO where it is still null.
                pendingSql = "Update ThuaDat set HanSuDungDatO = 'L©u dµi' Where Len(Ma_MDSD) > 5  and HanSuDungDatO is null ";
                dataProcessor.DoSQL(pendingSql);

                prbar.Value = 0;
                prbar.Visible = false;
                // A completion message is shown after all statements have been issued.
                DialogResult result = MessageBox.Show("Đã lấy xong dữ liệu từ file Excel !");
            }
            else
            {
                DialogResult result = MessageBox.Show("Vui lòng chọn và xem trước thông tin file excel trước khi chuyển vào phần mềm !");
            }
        }

        /// <summary>
        /// Turns any value into text and doubles each single quote so the text can sit between
        /// quotes in SQL; for example, a'b becomes a''b. Convert.ToString returns an empty string
        /// for a null object, so null gives an empty result.
        /// </summary>
        private static string QuoteText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
        
    }
}
