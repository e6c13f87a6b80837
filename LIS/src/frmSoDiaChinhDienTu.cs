/*
 * Sets up a form that shows the commune's title and address, lists the map sheets that have
 * records in the land book, and builds the text of a parcel's land-register entries. A parcel is
 * picked by map-sheet number and parcel number. Every query goes through the shared dataProcessor:
 * ConnectDB runs the text held in the sqlQuery field, and the caller then reads the first table of
 * oDataSet straight away, so each builder issues its query and consumes the result before the next
 * one runs. The builders produce origin labels with their codes, area summaries grouped by purpose
 * or origin, use-expiry text, and shared versus private area totals. The commaDecimalCheck and
 * lineBreakCheck boxes decide the decimal separator and the line breaks in that text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace LIS
{
    public partial class frmSoDiaChinhDienTu : Form
    {
        /// <summary>
        /// Shared query runner. After each ConnectDB call, its oDataSet holds only that query's
        /// result, so a result must be read before the next query replaces it.
        /// </summary>
        private LIS.Components.ProcessData dataProcessor = new LIS.Components.ProcessData();
        /// <summary>
        /// Holds only the most recent query text. Each builder overwrites it before calling
        /// ConnectDB.
        /// </summary>
        private string sqlQuery;
        /// <summary>
        /// Every name taken from the database goes through its ConvertToUnicode before it is
        /// returned for display.
        /// </summary>
        private Data.FontConverter noteFormatter = new Data.FontConverter();
        // Written after each area in the register ("250,5 m²").
        private string areaUnit = " m²";
        private DataTable ownerTable;
        // The commune's address ("xã ..., huyện ..., tỉnh ..."), added to the places of the book.
        private string addressSuffix = "";
        /// <summary>
        /// An empty value means no sheet is selected. UpdateSheetView sets it back to empty.
        /// </summary>
        private string selectedSheet = "";

        public frmSoDiaChinhDienTu()
        {
            // InitializeComponent must run first, because the lines below use progressBar and
            // lblTieuDe, which it creates.
            InitializeComponent();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Step = 1;
            // The connection is opened only for the two address lookups and is closed before
            // LoadSheetList, which runs its query through ConnectDB instead.
            dataProcessor.OpenConnect();
            Data.LandRecordQueries queries = new Data.LandRecordQueries();
            lblTieuDe.Text = queries.GetFullAddressWithTitles(dataProcessor.oConnect);
            addressSuffix = queries.GetFormattedAddress(dataProcessor.oConnect);
            dataProcessor.oConnect.Close();
            LoadSheetList();
            // Passes two empty strings, the same call UpdateSheetView makes after clearing
            // selectedSheet.
            LoadDocumentGrid("", "");
        }

        /// <summary>The map sheets that have records in the book, in listSheets.</summary>
        private void LoadSheetList()
        {
            // GROUP BY gives one row per sheet number even when the sheet has many parcels, and
            // ORDER BY keeps the list sorted. The commune code is put inside quotes through
            // SqlText.
            sqlQuery = "Select SoToBanDo From SoDiaChinh Where MSXa = '" + SqlText(GlobalDefining.strMaXa) + "' Group by SoToBanDo Order by SoToBanDo";
            dataProcessor.ConnectDB(sqlQuery);
            listSheets.Items.Clear();
            // When the query returns no tables, the list stays empty because it was cleared just
            // above.
            if (dataProcessor.oDataSet != null && dataProcessor.oDataSet.Tables.Count > 0)
                new Data.ListViewLoader().FillListView(listSheets, dataProcessor.oDataSet.Tables[0]);
        }

        /// <summary>All records of the book, whatever sheet was chosen.</summary>
        private void UpdateSheetView()
        {
            selectedSheet = "";
            // Reloads the grid with the same empty arguments the constructor uses.
            LoadDocumentGrid("", "");
        }

        /// <summary>After the book is written: the sheets and the grid show the new records.</summary>
        private void ExportLandRegisterByMapSheet()
        {
            // The sheet list is rebuilt before the grid, so sheets added by the export show up
            // alongside the refreshed records.
            LoadSheetList();
            UpdateSheetView();
        }

        /// <summary>The full name of a land-use origin code (NguonGoc table), in Unicode.</summary>
        private string CatDau(string code)
        {
            // Opens and closes its own connection on every call, so a caller looping over many
            // rows pays one open and close per lookup. A null code is passed as an empty string.
            dataProcessor.OpenConnect();
            string name = new Data.LandRecordQueries().GetOriginName(dataProcessor.oConnect, code ?? "");
            dataProcessor.oConnect.Close();
            return noteFormatter.ConvertToUnicode(name);
        }

        /// <summary>The name of a land-use purpose code (LoaiDat table), in Unicode.</summary>
        private string GetTenNguonGoc(string code)
        {
            // Looks the code up in LoaiDat. The code is escaped for the quoted literal through
            // SqlText.
            sqlQuery = "Select Ten_LD From LoaiDat Where MDSuDung = '" + SqlText(code) + "'";
            dataProcessor.ConnectDB(sqlQuery);
            string name = "";
            // When no row matches, the name stays empty, and that empty string is still passed
            // through ConvertToUnicode.
            if (dataProcessor.oDataSet != null && dataProcessor.oDataSet.Tables.Count > 0 && dataProcessor.oDataSet.Tables[0].Rows.Count > 0)
                name = dataProcessor.oDataSet.Tables[0].Rows[0]["Ten_LD"].ToString().Trim();
            return noteFormatter.ConvertToUnicode(name);
        }

        /// <summary>
        /// Passes the code straight to GetTenNguonGoc, so it returns the LoaiDat name for that
        /// code.
        /// </summary>
        private string GetLandPurposeName(string code)
        {
            return GetTenNguonGoc(code);
        }
        // Word objects of the land-register book export (frmSoDiaChinhDienTu.LandRegisterExport).
        private Microsoft.Office.Interop.Word.Application oWord;
        private Microsoft.Office.Interop.Word.Document oDoc;
        /// <summary>
        /// Missing.Value is the placeholder for optional COM arguments. Both fields hold the same
        /// value.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        private object missing = System.Reflection.Missing.Value;

        /// <summary>
        /// Returns two texts for a parcel's origins: [0] is laid out for the report, with line
        /// breaks, and [1] is on one line for the book. The codes parsed out of strNguonGoc only
        /// choose the branch; the printed names and codes come from strNguonGoc1, strNguonGoc2 and
        /// strNguonGoc3. The layout is three characters, one separator, three more characters, one
        /// separator, three more. For "ABC,DEF,GHI", temp1 = "DEF" and temp2 = "GHI". For
        /// "ABC,DEF", only temp1 is set. For "ABC", neither is set.
        /// </summary>
        private string[] BuildUsageLabels(string strNguonGoc, string strNguonGoc1, string strNguonGoc2, string strNguonGoc3)
        {
            string[] strReturn = new string[2];
            strReturn[0] = "";
            strReturn[1] = "";

            string strNguonGocReport = "";
            string strNguonGocSoNo = "";
            string strTempNguonGoc = "Nguồn gốc sử dụng";
            string temp = "", temp1 = "", temp2 = "";
            // strNguonGoc needs at least 3 characters. A remainder too short to hold a further
            // code is read as empty, so a single code reaches the single-origin branch.
            temp = strNguonGoc.Substring(0, 3);
            strNguonGoc = strNguonGoc.Length >= 4 ? strNguonGoc.Substring(4) : "";
            if (strNguonGoc.Length >= 3)
                temp1 = strNguonGoc.Substring(0, 3);
            strNguonGoc = strNguonGoc.Length >= 3 ? strNguonGoc.Substring(3) : "";
            if (strNguonGoc.Length > 3)
                temp2 = strNguonGoc.Substring(1, 3);
            // With a single origin there is no "Nguồn gốc sử dụng 1:" numbering. Only
            // strNguonGoc2's name is printed, followed by its code.
            if (temp2 == "" && temp1 == "")
            {
                strNguonGocReport = CatDau(strNguonGoc2);
                strNguonGocSoNo = strNguonGocReport;
                strNguonGocReport = strNguonGocReport + "\r\n       Mã: " + NormalizeOwnerCode(strNguonGoc2);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc2);
            }
            else
              if (temp1 != "" && temp2 == "")
            {
                // With two codes, entry 1 is strNguonGoc1 and entry 2 is strNguonGoc2. The report
                // text separates them with a line break, and the book text separates them with ";
                // ".
                strNguonGocSoNo = strTempNguonGoc + " 1: ";
                strNguonGocReport = " " + CatDau(strNguonGoc1);
                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc1);
                strNguonGocReport = strNguonGocReport + "       Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocReport = strNguonGocReport + "\r\n";
                strNguonGocSoNo = strNguonGocSoNo + "; " + strTempNguonGoc + " 2: ";

                strNguonGocReport = strNguonGocReport + " " + CatDau(strNguonGoc2);

                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc2);
                strNguonGocReport = strNguonGocReport + "       Mã: " + NormalizeOwnerCode(strNguonGoc2);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc2);
            }
            else
            {
                // With three codes, the entries are printed in the order strNguonGoc1,
                // strNguonGoc3, strNguonGoc2. So strNguonGoc2 is always the last entry, and it is
                // the only entry in the single-code case.
                strNguonGocSoNo = strTempNguonGoc + " 1: ";
                strNguonGocReport = " " + CatDau(strNguonGoc1);
                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc1);
                strNguonGocReport = strNguonGocReport + "       Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocReport = strNguonGocReport + ";\r\n";
                strNguonGocSoNo = strNguonGocSoNo + "; " + strTempNguonGoc + " 2: ";

                strNguonGocReport = strNguonGocReport + " " + CatDau(strNguonGoc3);

                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc3);
                strNguonGocReport = strNguonGocReport + "       Mã: " + NormalizeOwnerCode(strNguonGoc3);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc3);
                strNguonGocReport = strNguonGocReport + ";\r\n";
                strNguonGocSoNo = strNguonGocSoNo + "; " + strTempNguonGoc + " 3: ";

                strNguonGocReport = strNguonGocReport + " " + CatDau(strNguonGoc2);

                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc2);
                strNguonGocReport = strNguonGocReport + "       Mã: " + NormalizeOwnerCode(strNguonGoc2);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc2);
            }
            strReturn[0] = strNguonGocReport;
            strReturn[1] = strNguonGocSoNo;
            return strReturn;
        }

        /// <summary>
        /// Same parsing and branches as BuildUsageLabels, but each entry also carries an area.
        /// strNguonGoc1 gets dbData9 and strNguonGoc3 gets dbData10. strNguonGoc2 gets the
        /// remainder, dbData8 − dbData9 − dbData10, rounded to one decimal. Example: 250.5, 100 and
        /// 50 give a remainder of 100.5, which is written as "100,5" when commaDecimalCheck is
        /// ticked.
        /// </summary>
        private string[] BuildUsageLabelsWithAreas(string strNguonGoc, string strNguonGoc1, string strNguonGoc2, string strNguonGoc3, double dbData8, double dbData9, double dbData10)

        {
            string[] strReturn = new string[2];
            strReturn[0] = "";
            strReturn[1] = "";

            string strNguonGocReport = "";
            string strNguonGocSoNo = "";
            string strTempNguonGoc = "Nguồn gốc sử dụng";
            string temp = "", temp1 = "", temp2 = "";
            double db31 = dbData8 - dbData9 - dbData10;
            db31 = Math.Round(db31, 1);
            string dbData8Text = "", dbData9Text = "", dbData10Text = "", db31Text = "";
            // ToString uses the current culture, so replacing "." with "," changes the text only
            // when that culture writes a decimal point.
            if (this.commaDecimalCheck.Checked)
            {
                dbData8Text = dbData8.ToString().Replace(".", ",");
                dbData9Text = dbData9.ToString().Replace(".", ",");
                dbData10Text = dbData10.ToString().Replace(".", ",");
                db31Text = db31.ToString().Replace(".", ",");
            }
            else
            {
                dbData8Text = dbData8.ToString();
                dbData9Text = dbData9.ToString();
                dbData10Text = dbData10.ToString();
                db31Text = db31.ToString();
            }
            temp = strNguonGoc.Substring(0, 3);
            strNguonGoc = strNguonGoc.Length >= 4 ? strNguonGoc.Substring(4) : "";
            if (strNguonGoc.Length >= 3)
                temp1 = strNguonGoc.Substring(0, 3);
            strNguonGoc = strNguonGoc.Length >= 3 ? strNguonGoc.Substring(3) : "";
            if (strNguonGoc.Length > 3)
                temp2 = strNguonGoc.Substring(1, 3);
            if (temp2 == "" && temp1 == "")
            {
                // A single origin is printed without any area.
                strNguonGocReport = " " + CatDau(strNguonGoc2);
                strNguonGocSoNo = strNguonGocReport;
                strNguonGocReport = strNguonGocReport + "   Mã: " + NormalizeOwnerCode(strNguonGoc2);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc2);
            }
            else
              if (temp1 != "" && temp2 == "")
            {
                // With two codes, the second entry still gets the remainder after subtracting both
                // dbData9 and dbData10. It receives the whole rest of dbData8 only when dbData10
                // is zero.
                strNguonGocReport = " " + CatDau(strNguonGoc1) + " " + dbData9Text + this.areaUnit;
                strNguonGocSoNo = " " + CatDau(strNguonGoc1) + " " + dbData9Text + this.areaUnit;
                strNguonGocReport = strNguonGocReport + "   Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocReport = strNguonGocReport + ";\r\n";
                strNguonGocSoNo = strNguonGocSoNo + "; ";

                strNguonGocReport = strNguonGocReport + " " + CatDau(strNguonGoc2) + " " + db31Text + this.areaUnit;

                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc2) + " " + db31Text + this.areaUnit;
                strNguonGocReport = strNguonGocReport + "   Mã: " + NormalizeOwnerCode(strNguonGoc2);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc2);
            }
            else
            {
                // In this branch the book text starts from an empty string, so, unlike the report
                // text, it has no leading space.
                strNguonGocReport = " " + CatDau(strNguonGoc1) + " " + dbData9Text + this.areaUnit;
                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc1) + " " + dbData9Text + this.areaUnit;
                strNguonGocReport = strNguonGocReport + "   Mã: " + NormalizeOwnerCode(strNguonGoc1);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc1);
                // The strNguonGoc3 entry is written only when that code is non-empty. If its name
                // lookup comes back blank, strNguonGoc2's name is shown instead, but the code
                // printed is still strNguonGoc3's.
                if (strNguonGoc3 != "")
                {
                    string strTen3 = CatDau(strNguonGoc3);
                    if (strTen3.Trim() == "")
                        strTen3 = CatDau(strNguonGoc2);
                    strNguonGocReport = strNguonGocReport + ";\r\n";
                    strNguonGocSoNo = strNguonGocSoNo + "; ";

                    strNguonGocReport = strNguonGocReport + " " + strTen3 + " " + dbData10Text + this.areaUnit;

                    strNguonGocSoNo = strNguonGocSoNo + strTen3 + " " + dbData10Text + this.areaUnit;
                    strNguonGocReport = strNguonGocReport + "   Mã: " + NormalizeOwnerCode(strNguonGoc3);
                    strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc3);
                }
                // strNguonGoc2 always closes the list with the remainder area, whether or not the
                // strNguonGoc3 entry was written.
                strNguonGocReport = strNguonGocReport + ";\r\n";
                strNguonGocSoNo = strNguonGocSoNo + "; ";

                strNguonGocReport = strNguonGocReport + " " + CatDau(strNguonGoc2) + " " + db31Text + this.areaUnit;

                strNguonGocSoNo = strNguonGocSoNo + CatDau(strNguonGoc2) + " " + db31Text + this.areaUnit;
                strNguonGocReport = strNguonGocReport + "   Mã: " + NormalizeOwnerCode(strNguonGoc2);
                strNguonGocSoNo = strNguonGocSoNo + ", Mã: " + NormalizeOwnerCode(strNguonGoc2);
            }
            strReturn[0] = strNguonGocReport;
            strReturn[1] = strNguonGocSoNo;
            return strReturn;
        }

        /// <summary>
        /// Returns a one-line area summary. Unlike the two label builders, the names here come from
        /// GetTenNguonGoc applied to the codes parsed out of the text itself. The areas use the
        /// same split: the first code gets dbData9, and the last code gets the rounded remainder.
        /// Example: "ABC,DEF" with 250.5, 100 and 0 gives "name(ABC) 100 m²; name(DEF) 150.5 m².".
        /// </summary>
        private string FormatAreaSummary(string strNguonGoc1, double dbData8, double dbData9, double dbData10)
        {
            string strReturn = "";
            double db31 = dbData8 - dbData9 - dbData10;
            db31 = Math.Round(db31, 1);
            string dbData8Text = "", dbData9Text = "", dbData10Text = "", db31Text = "";
            if (this.commaDecimalCheck.Checked)
            {
                dbData8Text = dbData8.ToString().Replace(".", ",");
                dbData9Text = dbData9.ToString().Replace(".", ",");
                dbData10Text = dbData10.ToString().Replace(".", ",");
                db31Text = db31.ToString().Replace(".", ",");
            }
            else
            {
                dbData8Text = dbData8.ToString();
                dbData9Text = dbData9.ToString();
                dbData10Text = dbData10.ToString();
                db31Text = db31.ToString();
            }
            strNguonGoc1 = strNguonGoc1.Trim();
            // A value under 4 characters after trimming is taken as a single bare code, and no
            // area is printed for it. A remainder shorter than 3 characters after the first code
            // is read as empty.
            if (strNguonGoc1.Length < 4)
            {
                strReturn = GetTenNguonGoc(strNguonGoc1);
            }
            else
            {
                string temp = "", temp1 = "", temp2 = "";
                temp = strNguonGoc1.Substring(0, 3);
                // Safe because the length has already been checked to be at least 4. This skips
                // the first code and its separator.
                strNguonGoc1 = strNguonGoc1.Substring(4);
                if (strNguonGoc1.Length >= 3)
                    temp1 = strNguonGoc1.Substring(0, 3);
                strNguonGoc1 = strNguonGoc1.Length >= 3 ? strNguonGoc1.Substring(3) : "";
                if (strNguonGoc1.Length > 3)
                    temp2 = strNguonGoc1.Substring(1, 3);
                if (temp2 == "" && temp1 == "")
                {
                    // A value such as "ABC," leaves nothing after the separator, so only the first
                    // name is printed, with dbData9.
                    strReturn = GetTenNguonGoc(temp) + " " + dbData9Text + this.areaUnit;
                }
                else
                  if (temp1 != "" && temp2 == "")
                {
                    strReturn = GetTenNguonGoc(temp) + " " + dbData9Text + this.areaUnit + "; " + GetTenNguonGoc(temp1) + " " + db31Text + this.areaUnit + ".";
                }
                else
                {
                    // Three codes get dbData9, dbData10 and the remainder, in that order. Only the
                    // last entry ends with a full stop.
                    strReturn = GetTenNguonGoc(temp) + " " + dbData9Text + this.areaUnit + "; " + GetTenNguonGoc(temp1) + " " + dbData10Text + this.areaUnit + "; ";
                    strReturn = strReturn + GetTenNguonGoc(temp2) + " " + db31Text + this.areaUnit + ".";
                }
            }
            return strReturn;
        }
        /// <summary>
        /// Turns a decimal point into a comma wherever the point sits between two digits. For
        /// example, "12.5 và 3.25" becomes "12,5 và 3,25". Points with a non-digit on either side,
        /// and a point at the very end, are kept.
        /// </summary>
        private string ToCommaDecimals(string strValue)
        {

            string strReturn = strValue;
            int count = 0;
            List<int> ls = new List<int>();
            string stringToCheck = ".";
            int index = 0;
            // Records the position of every point in the original text. A comma takes the same
            // space as a point, so the replacements below do not shift these positions.
            while (true)
            {
                index = strValue.IndexOf(stringToCheck, index);
                if (index == -1)
                {
                    break;
                }

                ls.Add(index);
                index += stringToCheck.Length;
            }

            if (strValue.IndexOf('.') != -1)
            {
                count = 0;
                while (count < ls.Count)
                {
                    string strCheck = strValue.Substring(ls[count] - 1, 1);
                    if (strCheck == "0" || strCheck == "1" || strCheck == "2" || strCheck == "3" || strCheck == "4" || strCheck == "5"
                        || strCheck == "6" || strCheck == "7" || strCheck == "8" || strCheck == "9")
                    {
                        // A point in the last position has no character after it, so it is
                        // skipped.
                        if (ls[count] + 1 < strValue.Length)
                        {
                            string isnumber = strValue.Substring(ls[count] + 1, 1);
                            if (isnumber == "0" || isnumber == "1" || isnumber == "2" || isnumber == "3" || isnumber == "4" || isnumber == "5"
                            || isnumber == "6" || isnumber == "7" || isnumber == "8" || isnumber == "9")
                            {
                                string strSchema = strCheck + "." + isnumber;
                                string strSchemaTraget = strCheck + "," + isnumber;
                                // Replace changes every occurrence of this digit-point-digit
                                // triple at once, not only the one at this position.
                                strValue = strValue.Replace(strSchema, strSchemaTraget);

                            }
                        }
                    }
                    count++;
                }
            }

            strReturn = strValue;
            return strReturn;
        }

        /// <summary>
        /// Produces text to be placed unquoted in SQL. A trimmed value made only of digits and
        /// points, with at least one digit, is returned as it is. Anything else, including null, an
        /// empty string or a lone ".", becomes the literal NULL.
        /// </summary>
        private static string ToSqlNumber(string strValue)
        {
            string strTrim = strValue == null ? "" : strValue.Trim();
            bool blnDigit = false;
            foreach (char c in strTrim)
            {
                if (c >= '0' && c <= '9')
                    blnDigit = true;
                else if (c != '.')
                    return "NULL";
            }
            return blnDigit ? strTrim : "NULL";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. Null becomes
        /// an empty string.
        /// </summary>
        private static string ToSqlText(string strValue)
        {
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Summarises a parcel's land-use purposes as "name: area m²" entries joined by "; ".
        /// Sorting by MucDichSuDung makes rows with the same purpose adjacent, and each such run is
        /// summed. Example: rows B 200, A 150.5 and A 50 give "name(B): 200.0 m²; name(A): 200.5
        /// m²". A single row, or rows that all share one purpose, give only the name, with no area.
        /// </summary>
        private string LoadLandUseSummary(string strNguonGoc, string strNguonGoc1)
        {
            string strReturn = "";

            sqlQuery = "Select a.*, b.Ten_LD  From MucDichSuDung a, LoaiDat b  ";
            sqlQuery = sqlQuery + " Where  a.MucDichSuDung = b.MDSuDung and SoHieuToBanDo = " + ToSqlNumber(strNguonGoc) + " and  SoThuTuThua = " + ToSqlNumber(strNguonGoc1);
            sqlQuery = sqlQuery + " and MSXa = '" + ToSqlText(GlobalDefining.strMaXa) + "'";
            sqlQuery += " order by  MucDichSuDung desc, MucDichChinh desc ";
            dataProcessor.ConnectDB(sqlQuery);
            // When the query returns no table, the result is an empty string, which is still
            // converted below.
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                int intrownumber = dt.Rows.Count;
                if (intrownumber > 0)
                {
                    if (intrownumber == 1)
                    {
                        DataRow dr = dt.Rows[0];
                        strReturn = dr["Ten_LD"].ToString().Trim();
                    }
                    else
                    {
                        string temp = "";
                        string temp1 = "";
                        double dbData = 0;
                        string strdb = "0.0";
                        int intCount = 0;
                        for (int i = 0; i < intrownumber; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            double myData = 0;
                            // A DienTich value that does not parse counts as 0. Each row is
                            // rounded to one decimal before it is added.
                            Double.TryParse(dr["DienTich"].ToString().Trim(), out myData);
                            myData = Math.Round(myData, 1);
                            // A purpose different from the previous row's closes the previous run.
                            // The first row never closes a run, because there is nothing before
                            // it.
                            if (temp1 != dr["MucDichSuDung"].ToString().Trim() && i > 0)
                            {
                                if (intCount > 0)
                                {
                                    if (strReturn != "")
                                        strReturn = strReturn + "; ";
                                }
                                // Writes the run that just ended. temp still holds that run's
                                // Ten_LD, because temp is updated only after this block.
                                strReturn = strReturn + temp + ": ";
                                // "{0:0.0}" always prints exactly one decimal, so 200 is written
                                // as "200.0".
                                strdb = String.Format("{0:0.0}", dbData);
                                if (this.commaDecimalCheck.Checked)
                                {
                                    strReturn = strReturn + strdb.Replace(".", ",");
                                }
                                else
                                {
                                    strReturn = strReturn + strdb;
                                }

                                strReturn = strReturn + this.areaUnit;
                                dbData = myData;
                                intCount++;// bien dem so bien dong
                            }
                            else
                            {
                                dbData = myData + dbData;
                            }
                            temp1 = dr["MucDichSuDung"].ToString().Trim();
                            temp = dr["Ten_LD"].ToString().Trim();
                        }
                        if (intCount > 0)
                        {
                            if (strReturn != "")
                                strReturn = strReturn + "; ";
                        }
                        // No run boundary was ever crossed, so every row has the same purpose and
                        // only its name is returned.
                        if (intCount < 1)
                        {
                            strReturn = temp;
                        }
                        else
                        {
                            strReturn = strReturn + temp + ": ";
                            strdb = String.Format("{0:0.0}", dbData);
                            if (this.commaDecimalCheck.Checked)
                            {
                                strReturn = strReturn + strdb.Replace(".", ",");
                            }
                            else
                            {
                                strReturn = strReturn + strdb;
                            }

                            strReturn = strReturn + this.areaUnit;
                        }
                    }
                }
                dt.Dispose();
            }
            // The whole text is converted, including the numbers and separators.
            strReturn = noteFormatter.ConvertToUnicode(strReturn);
            return strReturn;
        }


        /// <summary>
        /// Builds origin labels for a parcel from MucDichSuDung rows grouped by NguonGoc, with the
        /// area of each group summed. [0] is for the report and gets a line break before every
        /// entry after the first when lineBreakCheck is ticked. [1] stays on one line. A single
        /// row, or rows that all share one origin, give the name and code with no area.
        /// </summary>
        private string[] LoadSourceLabels(string strNguonGoc, string strNguonGoc1)
        {
            string[] strReturn = new string[2];
            strReturn[0] = "";
            strReturn[1] = "";
            string strReturn1 = "";
            string strReturn2 = "";
            string temp = "";
            sqlQuery = "Select * From MucDichSuDung   ";
            sqlQuery = sqlQuery + " Where  SoHieuToBanDo = " + ToSqlNumber(strNguonGoc) + " and  SoThuTuThua = " + ToSqlNumber(strNguonGoc1);
            sqlQuery = sqlQuery + " and MSXa = '" + ToSqlText(GlobalDefining.strMaXa) + "'";
            // Ordering by NguonGoc first keeps rows of the same origin adjacent, which the
            // grouping loop below relies on.
            sqlQuery += " order by NguonGoc, MucDichChinh desc, MucDichSuDung desc ";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                int intrownumber = dt.Rows.Count;
                if (intrownumber > 0)
                {
                    if (intrownumber == 1)
                    {
                        DataRow dr = dt.Rows[0];
                        temp = NormalizeOwnerCode(dr["NguonGoc"].ToString().Trim());
                        strReturn1 = CatDau(dr["NguonGoc"].ToString().Trim());
                        strReturn2 = strReturn1 + ", Mã: " + temp;
                        strReturn1 = strReturn1 + "   Mã: " + temp;
                       
                    }
                    else
                    {
                        string strdb = "0.0";
                        string temp1 = "";
                        string temp2 = "";
                        double dbData = 0;
                        double myData = 0;
                        int intCount = 0;
                        for (int i = 0; i < intrownumber; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            Double.TryParse(dr["DienTich"].ToString().Trim(), out myData);
                            myData = Math.Round(myData, 1);
                            // A change of origin closes the group that is still held in temp1 and
                            // dbData.
                            if (temp1 != dr["NguonGoc"].ToString().Trim() && i > 0)
                            {
                                if (intCount > 0)
                                {
                                    if (strReturn1 != "")
                                        strReturn1 = strReturn1 + "; ";
                                    if (strReturn2 != "")
                                        strReturn2 = strReturn2 + "; ";
                                }
                                temp = NormalizeOwnerCode(temp1);
                                // CatDau opens a connection for each group, and this loop still
                                // reads from the local dt it holds.
                                temp2 = CatDau(temp1) + ": ";
                                strdb = String.Format("{0:0.0}", dbData);
                                if (this.commaDecimalCheck.Checked)
                                {
                                    temp2 = temp2 + strdb.Replace(".", ",") + this.areaUnit;
                                }
                                else
                                {
                                    temp2 = temp2 + strdb + this.areaUnit;
                                }
                   
                                // The break follows the "; " separator, so the report text reads
                                // "X; ", then a new line, then "Y".
                                if (this.lineBreakCheck.Checked) {
                                    if (intCount > 0)
                                        strReturn1 += "\r\n";
                                }
                                strReturn1 = strReturn1 + temp2 + "   Mã: " + temp;
                                strReturn2 = strReturn2 + temp2 + "   Mã: " + temp;
                                dbData = myData;
                                intCount++;
                            }
                            else
                            {
                               
                                dbData = myData + dbData;
                            }
                            temp1 = dr["NguonGoc"].ToString().Trim();
                        }
                        if (intCount > 0)
                        {
                            if (strReturn1 != "")
                                strReturn1 = strReturn1 + "; ";
                            if (strReturn2 != "")
                                strReturn2 = strReturn2 + "; ";
                        }
                        // After the loop, temp1 holds the last group's origin. That group is
                        // written here because no later row closed it.
                        temp = NormalizeOwnerCode(temp1);
                        temp2 = CatDau(temp1);
                        if (intCount > 0)
                        {
                            temp2 = temp2 + ": ";
                            strdb = String.Format("{0:0.0}", dbData);
                            if (this.commaDecimalCheck.Checked)
                            {
                                temp2 = temp2 + strdb.Replace(".", ",") + this.areaUnit;
                            }
                            else
                            {
                                temp2 = temp2 + strdb + this.areaUnit;
                            }
                        }
                        if (this.lineBreakCheck.Checked)
                        {
                            if (intCount > 0)
                                strReturn1 += "\r\n";
                        }  
                        strReturn1 = strReturn1 + temp2 + "   Mã: " + temp;
                        strReturn2 = strReturn2 + temp2 + "   Mã: " + temp;
                    }
                }
                dt.Dispose();
            }
            strReturn[0] = strReturn1;
            strReturn[1] = strReturn2;
            return strReturn;
        }

        /// <summary>
        /// Lists only the origin codes of a parcel's MucDichSuDung rows, with no names or areas.
        /// There is no ORDER BY, so codes come in the order the database returns them. Codes are
        /// not grouped, so a repeated origin appears once per row. A single row gives "   Mã: c" in
        /// [0] and " Mã: c" in [1]. Several rows give "   Mã: c1; c2" in both.
        /// </summary>
        private string[] LoadSourceCodes(string strNguonGoc, string strNguonGoc1)
        {
            string[] strReturn = new string[2];
            strReturn[0] = "";
            strReturn[1] = "";
            string strReturn1 = "";
            string strReturn2 = "";
            string temp = "";
            sqlQuery = "Select * From MucDichSuDung   ";
            sqlQuery = sqlQuery + " Where  SoHieuToBanDo = " + ToSqlNumber(strNguonGoc) + " and  SoThuTuThua = " + ToSqlNumber(strNguonGoc1);
            sqlQuery = sqlQuery + " and MSXa = '" + ToSqlText(GlobalDefining.strMaXa) + "'";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                int intrownumber = dt.Rows.Count;
                if (intrownumber > 0)
                {
                    if (intrownumber == 1)
                    {
                        DataRow dr = dt.Rows[0];
                        temp = NormalizeOwnerCode(dr["NguonGoc"].ToString().Trim());

                        strReturn2 = " Mã: " + temp;
                        strReturn1 = strReturn1 + "   Mã: " + temp;
                    }
                    else
                    {

                        // The prefix makes both strings non-empty, so the "; " separator is added
                        // before every code after the first.
                        strReturn1 += "   Mã: ";
                        strReturn2 += "   Mã: ";

                        for (int i = 0; i < intrownumber; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            if (i > 0)
                            {
                                if (strReturn1 != "")
                                    strReturn1 = strReturn1 + "; ";
                                if (strReturn2 != "")
                                    strReturn2 = strReturn2 + "; ";
                            }
                            temp = NormalizeOwnerCode(dr["NguonGoc"].ToString().Trim());
                            strReturn1 += temp;
                            strReturn2 += temp;
                        }


                    }
                }
                dt.Dispose();
            }
            strReturn[0] = strReturn1;
            strReturn[1] = strReturn2;
            return strReturn;
        }

        /// <summary>
        /// Splits a parcel's total area into [0], the rows whose SuDungChung parses as true, and
        /// [1], all other rows. Boolean.TryParse accepts only "True" or "False" (in any case), so
        /// any other text, such as "1", counts as not shared. Areas are not rounded, and an
        /// unparsable DienTich adds 0.
        /// </summary>
        private double[] SumAreasBySharing(string strNguonGoc, string strNguonGoc1)
        {
            double[] strReturn = new double[2];
            strReturn[0] = 0;
            strReturn[1] = 0;
            double db1 = 0, db2 = 0, dbData = 0;
            bool blnReturn = false;
            sqlQuery = "Select * From MucDichSuDung   ";
            sqlQuery = sqlQuery + " Where  SoHieuToBanDo = " + ToSqlNumber(strNguonGoc) + " and  SoThuTuThua = " + ToSqlNumber(strNguonGoc1);
            sqlQuery = sqlQuery + " and MSXa = '" + ToSqlText(GlobalDefining.strMaXa) + "'";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                int intrownumber = dt.Rows.Count;
                if (intrownumber > 0)
                {
                    for (int i = 0; i < intrownumber; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        Boolean.TryParse(dr["SuDungChung"].ToString().Trim(), out blnReturn);
                        Double.TryParse(dr["DienTich"].ToString().Trim(), out dbData);
                        if (blnReturn)
                        {
                            db1 = db1 + dbData;
                        }
                        else
                        {
                            db2 = db2 + dbData;
                        }

                    }
                }
                dt.Dispose();
            }
            strReturn[0] = db1;
            strReturn[1] = db2;
            return strReturn;
        }

        /// <summary>
        /// Lists the use expiry of each purpose row as "name: date" entries joined by "; ". Rows
        /// with an empty HanSuDung add no entry. When a row has the same purpose as the row before
        /// it, the earlier row's area is added in parentheses. Example: two rows of the same
        /// purpose, (100, D1) and (50, D2), give "n: D1 (100.0 m²); n: D2 (50.0 m²)". A single row
        /// returns only its date, without the name.
        /// </summary>
        private string LoadExpiryDates(string strNguonGoc, string strNguonGoc1)
        {
            string strReturn = "";

            sqlQuery = "Select a.*, b.Ten_LD  From MucDichSuDung a, LoaiDat b  ";
            sqlQuery = sqlQuery + " Where  a.MucDichSuDung = b.MDSuDung and SoHieuToBanDo = " + ToSqlNumber(strNguonGoc) + " and  SoThuTuThua = " + ToSqlNumber(strNguonGoc1);
            sqlQuery = sqlQuery + " and MSXa = '" + ToSqlText(GlobalDefining.strMaXa) + "'";
            sqlQuery += " order by MucDichSuDung desc , HanSuDung desc, MucDichChinh desc ";
            dataProcessor.ConnectDB(sqlQuery);
            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dt = dataProcessor.oDataSet.Tables[0];
                int intrownumber = dt.Rows.Count;
                if (intrownumber > 0)
                {
                    if (intrownumber == 1)
                    {
                        DataRow dr = dt.Rows[0];
                        strReturn = dr["HanSuDung"].ToString().Trim();
                    }
                    else
                    {
                        string temp = "";

                        double dbData = 0;
                        string strdb = "0.0";
                        int intCount = 0;
                        bool myR = false;
                        for (int i = 0; i < intrownumber; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            // Formatted from the previous row's area, because dbData is
                            // overwritten only at the end of this iteration.
                            strdb = String.Format("{0:0.0}", dbData);
                            if (temp == dr["MucDichSuDung"].ToString().Trim() && i > 0)
                            {
                                if (this.commaDecimalCheck.Checked)
                                {
                                    if (strReturn != "")
                                        strReturn = strReturn + " (" + strdb.Replace(".", ",") + this.areaUnit + ")";
                                }
                                else
                                {
                                    if (strReturn != "")
                                        strReturn = strReturn + " (" + strdb + this.areaUnit + ")";
                                }
                                myR = true;
                            }
                            else
                            {
                                myR = false;
                            }
                            // The separator is added even when this row has no date, as long as
                            // some text was written before it.
                            if (i > 0)
                            {
                                if (strReturn != "")
                                    strReturn = strReturn + "; ";
                            }
                            if (dr["HanSuDung"].ToString().Trim() != "")
                            {
                                strReturn = strReturn + dr["Ten_LD"].ToString().Trim() + ": " + dr["HanSuDung"].ToString().Trim();
                            }

                            Double.TryParse(dr["DienTich"].ToString().Trim(), out dbData);
                            temp = dr["MucDichSuDung"].ToString().Trim();
                        }
                        // myR reflects only the last two rows. The last row's area is added only
                        // when it shares its purpose with the row before it.
                        if (myR)
                        {
                            strdb = String.Format("{0:0.0}", dbData);
                            if (this.commaDecimalCheck.Checked)
                            {
                                strReturn = strReturn + " (" + strdb.Replace(".", ",") + this.areaUnit + ")";
                            }
                            else
                            {
                                strReturn = strReturn + " (" + strdb + this.areaUnit + ")";
                            }
                        }
                    }
                }
                dt.Dispose();
            }
            strReturn = noteFormatter.ConvertToUnicode(strReturn);
            return strReturn;
        }

    }
}
