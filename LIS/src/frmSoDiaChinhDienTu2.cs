/*
 * Builds the text pieces for land-type names, usage origins and rights terms, using either a
 * compound type code or the MucDichSuDung rows that match strsomt, strsothua and
 * GlobalDefining.strMaXa. The code-splitting builders read a code made of up to three
 * three-character segments and pair each segment with its own text, area or term. The query
 * builders group adjacent rows that share a code and sum their areas. Every query goes through the
 * shared sqlQuery field and dataProcessor, and each ConnectDB call replaces
 * dataProcessor.oDataSet, so a result table has to be read before the next query starts. Number
 * text follows decimalCommaCheck, line breaks follow multiLineCheck, and each area gets the
 * areaUnit suffix.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared; 
using CrystalDecisions.CrystalReports.Engine;
using LIS.Components;
using System.Globalization;


namespace LIS
{
	public partial class frmSoDiaChinhDienTu2 : System.Windows.Forms.Form
    {
        #region Các phần dùng chung
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null becomes an empty string, so the query then compares against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only an optional leading sign and a decimal point, parsed with invariant culture
        /// after trimming. " 12.50 " gives "12.50", because decimal keeps its scale. "1,5", "1e3"
        /// and null give the bare SQL word NULL instead of a quoted value.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (value != null && Decimal.TryParse(value.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Returns two texts: [0] for display, with line breaks, and [1] on one line with numbered
        /// "Nguồn gốc sử dụng n:" labels. strMDSD only decides how many entries there are. Each
        /// entry's text comes from getStringtrangthaidat and NormalizeOriginCode applied to
        /// strDiaChi1, strDiaChi2 or MaDC.
        /// </summary>
        private string[] BuildUsageSourceLines(string strMDSD, string strDiaChi1, string strDiaChi2, string MaDC)
        {
            string[] kqtra = new string[2];
            kqtra[0] = "";
            kqtra[1] = "";
            string strRetval = "";
            string strmaRetvalID = "";
            string strStrgiay = "Nguồn gốc sử dụng";
            string strMS1 = "";
            string strdc1 = "";
            string strdc2 = "";
            // Expected layout is three characters, one separator, three, one separator, three.
            // "AAA,BBB,CCC" gives strdc1 "BBB" and strdc2 "CCC", and "AAA,BBB" gives strdc1 "BBB"
            // and strdc2 "". A code shorter than seven characters makes Substring throw
            // ArgumentOutOfRangeException.
            strMS1 = strMDSD.Substring(0, 3);
            strMDSD = strMDSD.Substring(4);
            if (strMDSD.Length >= 3) strdc1 = strMDSD.Substring(0, 3);

            strMDSD = strMDSD.Substring(3);
            // More than three characters must remain, because index 0 of the rest is the separator
            // before the third segment.
            if(strMDSD.Length > 3 )strdc2= strMDSD.Substring(1,3);
            // One entry, from MaDC only. In [0] its code goes on an indented second line, and in
            // [1] it follows a comma.
            if (strdc2 == "" && strdc1 == "")
            {
                strRetval = getStringtrangthaidat(MaDC) ;
                strmaRetvalID = strRetval;
                strRetval = strRetval + "\r\n       Mã: " + NormalizeOriginCode(MaDC);
                strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(MaDC);
            }
            else
            {
                // Two entries: strDiaChi1 first, then MaDC last. In [0] the two are parted by a
                // line break alone, while the three-entry branch below adds ";" before each break.
                if (strdc1 != "" && strdc2 == "")
                {
                    strmaRetvalID = strStrgiay + " 1: ";
                    strRetval = " " + getStringtrangthaidat(strDiaChi1);

                    strmaRetvalID += getStringtrangthaidat(strDiaChi1);
                    strRetval = strRetval + "       Mã: " + NormalizeOriginCode(strDiaChi1);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(strDiaChi1);
                    strRetval += "\r\n";
                    strmaRetvalID =  strmaRetvalID + "; " + strStrgiay + " 2: ";
                    strRetval = strRetval + " " + getStringtrangthaidat(MaDC);
                    strmaRetvalID += getStringtrangthaidat(MaDC);
                    strRetval = strRetval + "       Mã: " + NormalizeOriginCode(MaDC);
                    strmaRetvalID =  strmaRetvalID + ", Mã: " + NormalizeOriginCode(MaDC);
                
                }
                else
                {
                    // Three entries in a fixed order: strDiaChi1, then strDiaChi2, then MaDC,
                    // numbered 1 to 3 in [1].
                    strmaRetvalID = strStrgiay + " 1: ";
                    strRetval = " " + getStringtrangthaidat(strDiaChi1);
                    strmaRetvalID += getStringtrangthaidat(strDiaChi1);
                    strRetval = strRetval + "       Mã: " + NormalizeOriginCode(strDiaChi1);
                    strmaRetvalID =  strmaRetvalID + ", Mã: " + NormalizeOriginCode(strDiaChi1);
                    strRetval += ";\r\n";
                    strmaRetvalID =  strmaRetvalID + "; " + strStrgiay + " 2: ";
                    strRetval = strRetval + " " + getStringtrangthaidat(strDiaChi2);
                    strmaRetvalID += getStringtrangthaidat(strDiaChi2);
                    strRetval = strRetval + "       Mã: " + NormalizeOriginCode(strDiaChi2);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(strDiaChi2);
                    strRetval += ";\r\n";
                    strmaRetvalID = strmaRetvalID + "; " + strStrgiay + " 3: ";
                    strRetval = strRetval + " " + getStringtrangthaidat(MaDC);
                    strmaRetvalID += getStringtrangthaidat(MaDC);
                    strRetval = strRetval + "       Mã: " + NormalizeOriginCode(MaDC);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(MaDC);
                }
            }
            kqtra[0] = strRetval;
            kqtra[1] = strmaRetvalID;
            return kqtra;
        }

        /// <summary>
        /// Looks up Ten_LD in LoaiDat for the code and returns the first match, trimmed and passed
        /// through formatter.ConvertToUnicode. When no row matches, the empty string still goes
        /// through that conversion.
        /// </summary>
        private string GetLandTypeName(string strMDSD)
        {
            string strRetval = "";
            // Overwrites the shared sqlQuery field and dataset, so a caller must not hold on to an
            // earlier query's table across this call.
            sqlQuery = "Select Ten_LD   From LoaiDat  Where  MDSuDung = '" + SqlText(strMDSD) + "'";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = dataProcessor.oDataSet.Tables[0];
                if (myTable.Rows.Count > 0)
                {
                    DataRow myrow = myTable.Rows[0];
                    strRetval = myrow["Ten_LD"].ToString().Trim();
                }
            }
            strRetval = formatter.ConvertToUnicode(strRetval);
            return strRetval;
        }

        /// <summary>
        /// Same three-way split as BuildUsageSourceLines, but each entry also shows an area. The
        /// first extra segment gets din2, the second gets din3, and MaDC always comes last with the
        /// remainder din1 - din2 - din3. [0] separates entries with ";" and a line break, [1] with
        /// "; ".
        /// </summary>
        private string[] BuildUsageSourceLinesWithAreas(string strMDSD, string strDC1, string strDC2, string MaDC, double din1, double din2, double din3)
        {
            string[] kqtra = new string[2];
            kqtra[0] = "";
            kqtra[1] = "";
            string strRetval = "";
            string strmaRetvalID = "";
            string strNguonGocSD = "Nguồn gốc sử dụng";
            string strMS1 = "";
            string strdc1 = "";
            string strdc2 = "";
            // The remainder is taken from the unrounded inputs and then rounded to one decimal,
            // while din1 to din3 are printed as passed. For example, 500 - 120.5 - 80 gives 299.5.
            double diensss = din1 - din2 - din3;
            diensss = Math.Round(diensss, 1);
            string strdientich = "";
            string strdientich1 = "";
            string strdientich2 = "";
            string strdientich12 = "";
            // double.ToString follows the current culture, so the swap only changes a '.' it
            // produced; 299.5 becomes "299,5" when the box is checked.
            if (decimalCommaCheck.Checked == true)
            {
                strdientich = din1.ToString().Replace(".", ",");
                strdientich1 = din2.ToString().Replace(".", ",");
                strdientich2 = din3.ToString().Replace(".", ",");
                strdientich12 = diensss.ToString().Replace(".", ",");
            }
            else
            {
                strdientich = din1.ToString();
                strdientich1 = din2.ToString();
                strdientich2 = din3.ToString();
                strdientich12 = diensss.ToString();

            }
            // Same segment layout and seven-character minimum as in BuildUsageSourceLines; strMS1
            // only steps past the first segment.
            strMS1 = strMDSD.Substring(0, 3);
            strMDSD = strMDSD.Substring(4);
            if (strMDSD.Length >= 3) strdc1 = strMDSD.Substring(0, 3);

            strMDSD = strMDSD.Substring(3);
            if (strMDSD.Length > 3) strdc2 = strMDSD.Substring(1, 3);
            if (strdc2 == "" && strdc1 == "")
            {
                strRetval = " " + getStringtrangthaidat(MaDC) ;
                strmaRetvalID = strRetval;
                strRetval = strRetval + "   Mã: " + NormalizeOriginCode(MaDC);
                strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(MaDC);
            }
            else
            {
                // Two entries: strDC1 with din2, then MaDC with the remainder. In this case din3
                // is still subtracted in the remainder.
                if (strdc1 != "" && strdc2 == "")
                {
                    strRetval = " " + getStringtrangthaidat(strDC1) + " " + strdientich1 + "" + areaUnit;
                    strmaRetvalID = " " + getStringtrangthaidat(strDC1) + " " + strdientich1 + "" + areaUnit;

                    strRetval = strRetval + "   Mã: " + NormalizeOriginCode(strDC1);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(strDC1);
                    strRetval += ";\r\n";
                    strmaRetvalID +=  "; ";

                    strRetval = strRetval + " " + getStringtrangthaidat(MaDC) + " " + strdientich12 + "" + areaUnit;
                    strmaRetvalID = strmaRetvalID + getStringtrangthaidat(MaDC) + " " + strdientich12 + "" + areaUnit;
                    strRetval = strRetval + "   Mã: " + NormalizeOriginCode(MaDC);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(MaDC);

                }
                else
                {
                    // Three-segment case. Here [1] starts from the empty strmaRetvalID, so unlike
                    // [0] it has no leading space.
                    strRetval = " " + getStringtrangthaidat(strDC1) + " " + strdientich1 + "" + areaUnit;
                    strmaRetvalID =  strmaRetvalID + getStringtrangthaidat(strDC1) + " " + strdientich1 + "" + areaUnit;
                    strRetval = strRetval + "   Mã: " + NormalizeOriginCode(strDC1);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(strDC1);
                    // An empty strDC2 drops the middle entry, yet din3 has already been taken out
                    // of the remainder shown for MaDC.
                    if (strDC2 != "")
                    {
                        string strken = getStringtrangthaidat(strDC2);
                        // When strDC2 yields blank text, the label falls back to MaDC's text, but
                        // the code printed after "Mã:" still comes from strDC2.
                        if (strken.Trim() == "") strken = getStringtrangthaidat(MaDC);
                        strRetval += ";\r\n";
                        strmaRetvalID +=  "; ";
                        strRetval = strRetval + " " + strken + " " + strdientich2 + "" + areaUnit;
                        strmaRetvalID = strmaRetvalID + strken + " " + strdientich2 + "" + areaUnit;
                        strRetval = strRetval + "   Mã: " + NormalizeOriginCode(strDC2);
                        strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(strDC2);
                    }
                    strRetval += ";\r\n";
                    strmaRetvalID +=  "; ";
                    strRetval = strRetval + " " + getStringtrangthaidat(MaDC) + " " + strdientich12 + "" + areaUnit;
                    strmaRetvalID = strmaRetvalID + getStringtrangthaidat(MaDC) + " " + strdientich12 + "" + areaUnit;

                    strRetval = strRetval + "   Mã: " + NormalizeOriginCode(MaDC);
                    strmaRetvalID = strmaRetvalID + ", Mã: " + NormalizeOriginCode(MaDC);

                }
            }
            kqtra[0] = strRetval;
            kqtra[1] = strmaRetvalID;
            return kqtra;
        }

        /// <summary>
        /// Returns LoaiDat names joined with areas: the first segment gets din2, a middle segment
        /// gets din3, and the last segment gets the remainder. Each part ends with areaUnit, and
        /// the list ends with ".".
        /// </summary>
        private string BuildLandUseSummary(string strMDSD, double din1, double din2, double din3)
        {
            string strRetval = "";
            string kql1 = "";
            // The remainder is computed before din1 to din3 are rounded. For din1 500, din2 120.56
            // and din3 80, it is 299.44, which rounds to 299.4, and din2 is shown as 120.6.
            double diensss = din1 - din2 - din3;
            din1 = Math.Round(din1, 1);
            din2 = Math.Round(din2, 1);
            din3 = Math.Round(din3, 1);
            diensss = Math.Round(diensss, 1);
            string strdientich = "";
            string strdientich1 = "";
            string strdientich2 = "";
            string strdientich12 = "";
            if (decimalCommaCheck.Checked == true)
            {
                strdientich = din1.ToString().Replace(".", ",");
                strdientich1 = din2.ToString().Replace(".", ",");
                strdientich2 = din3.ToString().Replace(".", ",");
                strdientich12 = diensss.ToString().Replace(".", ",");
            }
            else
            {
                strdientich = din1.ToString();
                strdientich1 = din2.ToString();
                strdientich2 = din3.ToString();
                strdientich12 = diensss.ToString();

            }

            strMDSD = strMDSD.Trim();
            // A trimmed code under four characters is treated as a single type code and returns
            // its name with no area.
            if (strMDSD.Length < 4)
            {
                strRetval = GetLandTypeName(strMDSD);
            }
            else
            {
                string strd1 = "";
                string strd2 = "";
                string strd3 = "";
                // Codes of four to six characters pass the check above but make the Substring(3)
                // below throw, so seven or more are needed. Trimming first means trailing spaces
                // do not count.
                strd1 = strMDSD.Substring(0, 3);
                strMDSD = strMDSD.Substring(4);
                if (strMDSD.Length >= 3) strd2 = strMDSD.Substring(0, 3);
                strMDSD = strMDSD.Substring(3);
                if (strMDSD.Length > 3) strd3 = strMDSD.Substring(1, 3);
                if (strd3 == "" && strd2 == "")
                {
                    kql1 = GetLandTypeName(strd1) + " " + strdientich1 + areaUnit;
                }
                else
                {
                    if (strd2 != "" && strd3 == "")
                    {
                        // Two segments: first name with din2, second name with the remainder. With
                        // the earlier example this gives "Name1 120.6<unit>; Name2 299.4<unit>."
                        // with the areaUnit text in place of <unit>.
                        kql1 = GetLandTypeName(strd1) + " " + strdientich1 + areaUnit + "; " + GetLandTypeName(strd2) + " " + strdientich12 + areaUnit + ".";
                    }
                    else
                    {
                        // Three segments: names paired with din2, din3 and the remainder, in that
                        // order.
                        kql1 = GetLandTypeName(strd1) + " " + strdientich1 + areaUnit + "; " + GetLandTypeName(strd2) + " " + strdientich2 + areaUnit + "; ";
                        kql1 = kql1 + GetLandTypeName(strd3) + " " + strdientich12 + areaUnit + ".";
                    }
                }
                strRetval = kql1;
            }
            return strRetval;

        }


        /// <summary>
        /// Pairs LoaiDat names with free-text terms instead of numbers. strdientich3 always goes
        /// with the first segment. With three segments, strdientich2 goes with the middle one, and
        /// strdientich1 goes with the last present segment.
        /// </summary>
        private string BuildLandRightsText(string strMDSD, string strdientich1, string strdientich2, string strdientich3)
        {
            string strRetval = "";
            string kql1 = "";
            string strMS1 = "";
            string strd2 = "";
            string strd3 = "";
            // Order matters: the second term first copies the first one, and only then are blanks
            // padded with fifteen spaces as a fill-in gap. A missing third term becomes "Lâu dài".
            // The code is not trimmed here, unlike in BuildLandUseSummary.
            if (strdientich2 == "") strdientich2 = strdientich1;
            if (strdientich1 == "") strdientich1 = "               ";
            if (strdientich2 == "") strdientich2 = "               ";
            if (strdientich3 == "") strdientich3 = "Lâu dài";
            strMS1 = strMDSD.Substring(0, 3);
            strMDSD = strMDSD.Substring(4);
            if (strMDSD.Length >= 3) strd2 = strMDSD.Substring(0, 3);

            strMDSD = strMDSD.Substring(3);
            if (strMDSD.Length > 3) strd3 = strMDSD.Substring(1, 3);
            if (strd3 == "" && strd2 == "")
            {
                kql1 = GetLandTypeName(strMS1) + ": " + strdientich3;
            }
            else
            {
                // Both names are looked up before branching, so in the two-segment case
                // GetLandTypeName also runs a query for the empty third code.
                string strtentrangthaidat1 = GetLandTypeName(strd2);
                string strtentrangthaidat2 = GetLandTypeName(strd3);
                if (strd2 != "" && strd3 == "")
                {
                    kql1 = GetLandTypeName(strMS1) + ": " + strdientich3 + "; " + strtentrangthaidat1 + ": " + strdientich1 + ".";
                }
                else
                {
                    // In the three-segment result, the last part ends with two spaces and no full
                    // stop, unlike the two-segment result.
                    kql1 = GetLandTypeName(strMS1) + ": " + strdientich3 + "; " + strtentrangthaidat1 + ": " + strdientich2;
                    kql1 = kql1 + "; " + strtentrangthaidat2 + ": " + strdientich1 + "  ";
                }
            }
            strRetval = kql1;
            return strRetval;
        }

        /// <summary>
        /// Works like BuildLandRightsText, except when the second segment repeats the first type.
        /// In that case areas replace the names, because they would be identical.
        /// </summary>
        private string BuildLandRightsSummary(string strMDSD, string strdientich1, string strdientich2, string strdientich3, double din1, double din2, double din3)
        {
            string strRetval = "";
            string kql1 = "";
            string strMS1 = "";
            string strd2 = "";
            string strd3 = "";
            double diensss = din1 - din2 - din3;
            diensss = Math.Round(diensss, 1);
            string strdientich = "";
            string strdientich20 = "";
            string strdientich21 = "";
            string strdientich22 = "";
            if (decimalCommaCheck.Checked == true)
            {
                strdientich = din1.ToString().Replace(".", ",");
                strdientich20 = din2.ToString().Replace(".", ",");
                strdientich21 = din3.ToString().Replace(".", ",");
                strdientich22 = diensss.ToString().Replace(".", ",");
            }
            else
            {
                strdientich = din1.ToString();
                strdientich20 = din2.ToString();
                strdientich21 = din3.ToString();
                strdientich22 = diensss.ToString();

            }
            if (strdientich2 == "") strdientich2 = strdientich1;
            if (strdientich1 == "") strdientich1 = "               ";
            if (strdientich2 == "") strdientich2 = "               ";
            if (strdientich3 == "") strdientich3 = "Lâu dài";
            strMS1 = strMDSD.Substring(0, 3);
            strMDSD = strMDSD.Substring(4);
            if (strMDSD.Length >= 3) strd2 = strMDSD.Substring(0, 3);

            strMDSD = strMDSD.Substring(3);
            if (strMDSD.Length > 3) strd3 = strMDSD.Substring(1, 3);
            if (strd3 == "" && strd2 == "")
            {
                kql1 = GetLandTypeName(strMS1) + ": " + strdientich3;
            }
            else
            {
                string strtentrangthaidat1 = "";
                string strtentrangthaidat2 = "";
                // When the first and second segments match, the output reads "<din2><unit>:
                // <term3>; <remainder><unit>: <term1>". For example, "AAA,AAA" with din1 300, din2
                // 100 and din3 0 gives "100<unit>: Lâu dài; 200<unit>: <term1>" when the third
                // term is empty.
                if (strd2 != strMS1)
                {
                    strtentrangthaidat1 = GetLandTypeName(strd2);
                    strtentrangthaidat2 = GetLandTypeName(strd3);
                    if (strd2 != "" && strd3 == "")
                    {
                        kql1 = GetLandTypeName(strMS1) + ": " + strdientich3 + "; " + strtentrangthaidat1 + ": " + strdientich1 + ".";
                    }
                    else
                    {
                        kql1 = GetLandTypeName(strMS1) + ": " + strdientich3 + "; " + strtentrangthaidat1 + ": " + strdientich2;
                        kql1 = kql1 + "; " + strtentrangthaidat2 + ": " + strdientich1 + "  ";
                    }

                }
                else
                {
                    kql1 = strdientich20 + areaUnit + ": " + strdientich3 + "; " + strdientich22 + areaUnit + ": " + strdientich1;
                }
            }
            strRetval = kql1;
            return strRetval;
        }


        /// <summary>
        /// Lists the Ten_LD names of all MucDichSuDung rows for the strsomt and strsothua record.
        /// When more than one distinct code is present, each name carries its summed DienTich.
        /// </summary>
        private string BuildLandUseText(string strsomt, string strsothua)
        {
            string strRetval = "";
            sqlQuery = "Select a.*, b.Ten_LD  From MucDichSuDung a, LoaiDat b  ";
            sqlQuery = sqlQuery + " Where  a.MucDichSuDung = b.MDSuDung and SoHieuToBanDo = " + SqlNumber(strsomt) + " and  SoThuTuThua = " + SqlNumber(strsothua);
            sqlQuery = sqlQuery + " and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
            // Descending order by code puts rows with the same MucDichSuDung next to each other,
            // and the grouping loop below relies on that.
            sqlQuery += " order by  MucDichSuDung desc, MucDichChinh desc ";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = dataProcessor.oDataSet.Tables[0];
                int mycount = myTable.Rows.Count;

                if (mycount > 0)
                {
                    // A single row returns only its name, with no area.
                    if (mycount == 1)
                    {
                        DataRow myrow = myTable.Rows[0];
                        strRetval = myrow["Ten_LD"].ToString().Trim();
                    }
                    else
                    {
                        string strTendat = "";
                        string strid_Temp_TT = "";

                        double diensctt = 0;
                        string dientichen = "0.0";
                        int st_temp = 0;
                        // Each group is written out when the code changes, using the previous
                        // row's name. Rows (B 10.04), (B 5), (A 20) give "NameB: 15.0<unit>;
                        // NameA: 20.0<unit>", because each area is rounded to 10.0, 5.0 and 20.0
                        // before summing.
                        for (int n = 0; n < mycount; n++)
                        {
                            DataRow mrow = myTable.Rows[n];
                            double diensn = 0;
                            // Text that does not parse leaves diensn at 0, so that row adds
                            // nothing to its group.
                            Double.TryParse(mrow["DienTich"].ToString().Trim(), out diensn);
                            diensn = Math.Round(diensn, 1);
                            // The n > 0 guard stops the first row from writing out an empty group,
                            // since strid_Temp_TT starts as "".
                            if (strid_Temp_TT != mrow["MucDichSuDung"].ToString().Trim() && n > 0)
                            {

                                if (st_temp > 0)
                                {
                                    if (strRetval != "") strRetval += "; ";
                                }
                                strRetval = strRetval + strTendat + ": ";
                                dientichen = String.Format("{0:0.0}", diensctt);
                                if (decimalCommaCheck.Checked == true)
                                {
                                    strRetval += dientichen.Replace(".", ",");
                                }
                                else
                                {
                                    strRetval += dientichen;
                                }
                                strRetval += areaUnit;
                                // The current row starts the next group's total.
                                diensctt = diensn;
                                st_temp++;
                            }
                            else
                            {
                                diensctt = diensn + diensctt;
                            }
                            strid_Temp_TT = mrow["MucDichSuDung"].ToString().Trim();
                            strTendat = mrow["Ten_LD"].ToString().Trim();
                        }
                        if (st_temp > 0)
                        {
                            if (strRetval != "") strRetval += "; ";
                        }
                        // When every row shares one code, no group was written, so only the name
                        // is returned and the summed area is left out.
                        if (st_temp < 1)
                        {
                            strRetval = strTendat;
                        }
                        else
                        {
                            strRetval = strRetval + strTendat + ": ";
                            dientichen = String.Format("{0:0.0}", diensctt);
                            if (decimalCommaCheck.Checked == true)
                            {
                                strRetval += dientichen.Replace(".", ",");
                            }
                            else
                            {
                                strRetval += dientichen;
                            }
                            strRetval += areaUnit;
                        }
                    }
                }

                myTable.Dispose();
            }
            // The conversion runs on the whole assembled text, including separators and area
            // numbers.
            strRetval = formatter.ConvertToUnicode(strRetval);
            return strRetval;
        }

        /// <summary>
        /// Groups the record's MucDichSuDung rows by NguonGoc and returns two texts. [0] is for
        /// display and can break lines, and [1] stays on one line. Each group shows the
        /// getStringtrangthaidat text, the summed area, and the NormalizeOriginCode result after
        /// "Mã:".
        /// </summary>
        private string[] LoadUsageSources( string strsomt, string strsothua)
        {
            string[] kqtra = new string[2];
            kqtra[0] = "";
            kqtra[1] = "";
            string strRetval = "";
            string strmaRetval = "";
            
            string strmanguonsd = "";
            sqlQuery = "Select * From MucDichSuDung   ";
            sqlQuery = sqlQuery + " Where  SoHieuToBanDo = " + SqlNumber(strsomt) + " and  SoThuTuThua = " + SqlNumber(strsothua);
            sqlQuery = sqlQuery + " and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
            // Ordering by NguonGoc first keeps rows with the same origin next to each other for
            // grouping.
            sqlQuery += " order by NguonGoc, MucDichChinh desc, MucDichSuDung desc ";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = dataProcessor.oDataSet.Tables[0];
                int mycount = myTable.Rows.Count;
                if (mycount > 0)
                {
                    // A single row gives the text and code with no area. Here [1] uses ", Mã:"
                    // while [0] uses spaced "   Mã:".
                    if (mycount == 1)
                    {
                        DataRow myrow = myTable.Rows[0];
                        strmanguonsd = NormalizeOriginCode(myrow["NguonGoc"].ToString().Trim());
                        strRetval = getStringtrangthaidat(myrow["NguonGoc"].ToString().Trim());

                        strmaRetval = strRetval + ", Mã: " + strmanguonsd;
                        strRetval = strRetval + "   Mã: " + strmanguonsd;
                    }
                    else
                    {
                        string dientichen = "0.0";
                        string strid_Temp_TT = "";
                        string strTendat = "";
                        double diensctt = 0;
                        double diensn = 0;
                        int st_temp = 0;
                        for (int n = 0; n < mycount; n++)
                        {
                            DataRow mrow = myTable.Rows[n];
                            Double.TryParse(mrow["DienTich"].ToString().Trim(), out diensn);
                            diensn = Math.Round(diensn, 1);
                            // Same write-on-change grouping as BuildLandUseText, but labels and
                            // codes come from the previous NguonGoc value, not from a name column.
                            if (strid_Temp_TT != mrow["NguonGoc"].ToString().Trim() && n > 0)
                            {

                                if (st_temp > 0)
                                {
                                    if (strRetval != "") strRetval += "; ";
                                    if (strmaRetval != "") strmaRetval += "; ";
                                }
                                strmanguonsd = NormalizeOriginCode(strid_Temp_TT);
                                strTendat = getStringtrangthaidat(strid_Temp_TT) + ": ";
                                dientichen = String.Format("{0:0.0}", diensctt);
                                if (decimalCommaCheck.Checked == true)
                                {
                                    strTendat += dientichen.Replace(".", ",") + areaUnit;
                                }
                                else
                                {
                                    strTendat += dientichen + areaUnit;
                                }
                                // With multiLineCheck set, [0] gets a line break after the "; "
                                // before every group but the first, so groups read "...; \r\n...".
                                // [1] never gets one.
                                if (multiLineCheck.Checked == true)
                                {
                                    if (st_temp > 0) strRetval += "\r\n";
                                }
                                strRetval = strRetval + strTendat + "   Mã: " + strmanguonsd;
                                strmaRetval = strmaRetval + strTendat + "   Mã: " + strmanguonsd;
                                diensctt = diensn;
                                st_temp++;
                            }
                            else
                            {
                                diensctt = diensn + diensctt;
                            }
                            strid_Temp_TT = mrow["NguonGoc"].ToString().Trim();
                        }
                        // The last group is written after the loop. Its separator is only added
                        // once an earlier group was written.
                        if (st_temp > 0)
                        {
                            if (strRetval != "") strRetval += "; ";
                            if (strmaRetval != "") strmaRetval += "; ";
                        }
                        strmanguonsd = NormalizeOriginCode(strid_Temp_TT);
                        strTendat = getStringtrangthaidat(strid_Temp_TT);
                        // When all rows share one origin, no group was written and the area is
                        // left off, matching the single-row layout except for the "   Mã:" spacing
                        // in [1].
                        if (st_temp > 0)
                        {
                            strTendat += ": ";
                            dientichen = String.Format("{0:0.0}", diensctt);
                            if (decimalCommaCheck.Checked == true) 
                            {
                                strTendat += dientichen.Replace(".", ",") + areaUnit;
                            }
                            else
                            {
                                strTendat += dientichen + areaUnit;
                            }
                        }
                        if (multiLineCheck.Checked == true)
                        {
                            if (st_temp > 0) strRetval += "\r\n";
                        }
                        strRetval = strRetval + strTendat + "   Mã: " + strmanguonsd;
                        strmaRetval = strmaRetval + strTendat + "   Mã: " + strmanguonsd;
                    }
                }

                myTable.Dispose();
            }
            kqtra[0] = strRetval;
            kqtra[1] = strmaRetval;
            return kqtra;
        }


        /// <summary>
        /// Sums DienTich over the record's MucDichSuDung rows, split by the SuDungChung flag. [0]
        /// is the total of rows flagged shared and [1] the total of the rest. No rows gives {0, 0},
        /// and no rounding is applied.
        /// </summary>
        private double[] SumAreasBySharing(string strsomt, string strsothua)
        {
            double[] sf_Retu = new double[2];
            sf_Retu[0] = 0;
            sf_Retu[1] = 0;
            double tongdientingvt = 0;
            double tongdientinggiao = 0;
            double diensnn = 0;
            bool bolnf = false;
            sqlQuery = "Select * From MucDichSuDung   ";
            sqlQuery = sqlQuery + " Where  SoHieuToBanDo = " + SqlNumber(strsomt) + " and  SoThuTuThua = " + SqlNumber(strsothua);
            sqlQuery = sqlQuery + " and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable myTable = dataProcessor.oDataSet.Tables[0];
                int mycount = myTable.Rows.Count;
                if (mycount > 0)
                {
                    

                    for (int n = 0; n < mycount; n++)
                    {
                        DataRow mrow = myTable.Rows[n];
                        // Boolean.TryParse accepts only "true" or "false" in any case. Any other
                        // text leaves bolnf false, so that row counts toward [1].
                        Boolean.TryParse(mrow["SuDungChung"].ToString().Trim(), out bolnf);
                        // A DienTich that fails to parse adds 0, because TryParse sets diensnn to
                        // 0 on failure.
                        Double.TryParse(mrow["DienTich"].ToString().Trim(), out diensnn);
                        if (bolnf == true)
                        {
                            tongdientinggiao += diensnn;
                        }
                        else
                        {
                            tongdientingvt += diensnn;
                        }
                    }
                }
                myTable.Dispose();
            }
            sf_Retu[0] = tongdientinggiao;
            sf_Retu[1] = tongdientingvt;
            return sf_Retu;
        }
        #endregion
    }
}
