/*
 * Builds the text pieces of a land register entry for one parcel and runs the create action that
 * uses them. The two purpose builders and GetOriginCodes query the MucDichSuDung table for a map
 * sheet, parcel number and the current commune. The form-wide sqlQuery and dataProcessor.oDataSet
 * are overwritten by every query here, so each result is read before the next query runs.
 * OnCreateCadastreClick deletes SoDiaChinh rows for a parcel range, creates MucDichSuDung, runs
 * ExportLandRegisterWorkbook and READ_SYNC, then drops the table again. Other helpers cut numbers
 * out of codes, list co-owners, word the spouse phrase, normalize origin codes and turn decimal
 * dots into commas.
 */
using Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LIS
{
    public partial class frmSoDiaChinhDienTu2 : Form
    {
        /// <summary>
        /// Returns "type name: term" entries for the parcel, joined by "; ", and runs the result
        /// through formatter.ConvertToUnicode. Rows with the same purpose and term are merged into
        /// one entry. An area in brackets appears only after an entry whose purpose is followed by
        /// a row with the same purpose. For example, rows A/t1/10 and A/t2/5 give "A: t1 (10.0…);
        /// A: t2 (5.0…)". Rows A/t1/10, A/t1/5 and B/t2/7 give "A: t1; B: t2" with no areas. No
        /// table or no rows gives an empty string.
        /// </summary>
        private string BuildLandUsePurposeText(string strMaXa, string strNoiCap)
        {
            string strReturn = "";
            // The join to LoaiDat supplies Ten_LD, the type name written before each term. strMaXa
            // is matched against the map sheet column and strNoiCap against the parcel number. The
            // commune code comes from the global setting.
            sqlQuery = "Select a.*, b.Ten_LD  From MucDichSuDung a, LoaiDat b  ";
            sqlQuery = sqlQuery + " Where  a.MucDichSuDung = b.MDSuDung and SoHieuToBanDo = " + QuoteSqlLiteral(strMaXa) + " and  SoThuTuThua = " + QuoteSqlLiteral(strNoiCap);
            sqlQuery = sqlQuery + " and MSXa = " + QuoteSqlLiteral(LIS.Components.GlobalDefining.strMaXa);
            // This sort puts rows with the same purpose and term next to each other. The loop only
            // compares each row with the row before it, so without this order equal rows would not
            // merge.
            sqlQuery += " order by MucDichSuDung desc , HanSuDung desc, MucDichChinh desc ";
            // ConnectDB replaces the shared oDataSet, and the result is read from its first table.
            dataProcessor.ConnectDB(sqlQuery);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dtb = dataProcessor.oDataSet.Tables[0];

                int intRow = dtb.Rows.Count;
                if (intRow > 0)
                {
                    // With a single row only its term is returned, with no type name and no area.
                    if (intRow == 1)
                    {
                        DataRow itemRowG = dtb.Rows[0];
                        strReturn = itemRowG["HanSuDung"].ToString().Trim();
                    }
                    else
                    {
                        string strMDSD_Temp = "";
                        string strHSD_Temp = "";

                        string strLDNS = "";

                        // dblDienTich is the running area of the current entry, and dblGetArea is
                        // the area of the row being read. A DienTich value that does not parse
                        // leaves dblGetArea at 0.
                        double dblDienTich = 0;
                        double dblGetArea = 0;
                        string strArea = "0.0";
                        int iNext = 0;

                        bool bCheck = false;

                        for (int i = 0; i < intRow; i++)
                        {
                            DataRow itemRow = dtb.Rows[i];
                            double.TryParse(itemRow["DienTich"].ToString().Trim(), out dblGetArea);

                            // The area is formatted before the current row is added, so strArea
                            // holds the total up to the previous row. That total is what gets
                            // written when the term changes below.
                            strArea = string.Format("{0:0.0}", dblDienTich);
                            // The i > 0 test keeps the first row out of this branch even if its
                            // purpose equals the empty starting value.
                            if (strMDSD_Temp == itemRow["MucDichSuDung"].ToString().Trim() && i > 0)
                            {
                                bCheck = true;
                                if (strHSD_Temp == itemRow["HanSuDung"].ToString().Trim())
                                {
                                    // Only rows that repeat both the purpose and the term add
                                    // their area to the running total; the total starts again
                                    // from the first row of each new entry.
                                    dblDienTich = dblGetArea + dblDienTich; bCheck = true;
                                }
                                else
                                {
                                    // The term has changed within the same purpose, so the
                                    // previous entry is written with the total it built up.
                                    strReturn = strReturn + strLDNS + ": " + strHSD_Temp;
                                    // When decimalCommaCheck is ticked, the one-decimal area is
                                    // written with a comma, for example "12.5" becomes "12,5".
                                    if (decimalCommaCheck.Checked)
                                    {
                                        if (strReturn != "")
                                            strReturn = strReturn + " (" + strArea.Replace(".", ",") + areaUnit + ")";
                                    }
                                    else
                                    {
                                        if (strReturn != "")
                                            strReturn = strReturn + " (" + strArea + areaUnit + ")";
                                    }
                                    // The new term starts its own total from this row's area.
                                    dblDienTich = dblGetArea;
                                }
                                iNext = iNext + 1;
                            }
                            else
                            {
                                // A new purpose clears bCheck, so the area is written only if a
                                // later row repeats this purpose. The previous entry is closed
                                // without an area.
                                bCheck = false;
                                dblDienTich = dblGetArea;
                                if (i > 0)
                                {
                                    strReturn = strReturn + strLDNS + ": " + strHSD_Temp;
                                }
                            }

                            // A separator goes in after every row but the first once any text
                            // exists, unless one is already there; the closing step writes the
                            // last entry after it.
                            if (i > 0)
                            {
                                if (strReturn != "" && !strReturn.EndsWith("; "))
                                    strReturn += "; ";
                            }
                            // These three values hold the previous row for the comparisons in the
                            // next pass and for the closing step.
                            strMDSD_Temp = itemRow["MucDichSuDung"].ToString().Trim();
                            strHSD_Temp = itemRow["HanSuDung"].ToString().Trim();
                            strLDNS = itemRow["Ten_LD"].ToString().Trim();
                        }

                        // The last entry is written; its area follows only when the last row
                        // continued the purpose of the row before it.
                        strReturn = strReturn + strLDNS + ": " + strHSD_Temp;
                        // bCheck is true only when the last row had the same purpose as the row
                        // before it.
                        if (bCheck)
                        {
                            strArea = string.Format("{0:0.0}", dblDienTich);
                            if (decimalCommaCheck.Checked)
                            {
                                strReturn = strReturn + " (" + strArea.Replace(".", ",") + areaUnit + ")";
                            }
                            else
                            {
                                strReturn = strReturn + " (" + strArea + areaUnit + ")";
                            }
                        }
                    }
                }
                // The table is disposed after its rows have been read. The text built from it is
                // kept.
                dtb.Dispose();
            }
            // The conversion also runs on an empty result, for example when the query returned no
            // table.
            strReturn = formatter.ConvertToUnicode(strReturn);

            return strReturn;
        }
        /// <summary>
        /// Builds the same "type name: term" list as BuildLandUsePurposeText, but handles areas in
        /// a different way. A row's area is carried to the next pass and written when that entry is
        /// closed because the term changes. Merged rows add to the carried area. For example, rows
        /// A/t1/10 and A/t2/5 give "A: t1 (10.0…); A: t2 (5.0…)". A single row again returns only
        /// its term.
        /// </summary>
        private string BuildLandUsePurposeTextGrouped(string strMaXa, string strNoiCap)
        {
            string strReturn = "";
            sqlQuery = "Select a.*, b.Ten_LD  From MucDichSuDung a, LoaiDat b  ";
            sqlQuery = sqlQuery + " Where  a.MucDichSuDung = b.MDSuDung and SoHieuToBanDo = " + QuoteSqlLiteral(strMaXa) + " and  SoThuTuThua = " + QuoteSqlLiteral(strNoiCap);
            sqlQuery = sqlQuery + " and MSXa = " + QuoteSqlLiteral(LIS.Components.GlobalDefining.strMaXa);
            sqlQuery += " order by MucDichSuDung desc , HanSuDung desc, MucDichChinh desc ";
            dataProcessor.ConnectDB(sqlQuery);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dtb = dataProcessor.oDataSet.Tables[0];

                int intRow = dtb.Rows.Count;
                if (intRow > 0)
                {
                    if (intRow == 1)
                    {
                        DataRow itemRowG = dtb.Rows[0];
                        strReturn = itemRowG["HanSuDung"].ToString().Trim();
                    }
                    else
                    {
                        string strMDSD_Temp = "";
                        string strHSD_Temp = "";

                        string strLDNS = "";

                        double dblDienTich = 0;
                        double dblGetArea = 0;
                        string strArea = "0.0";
                        int iNext = 0;

                        bool bCheck = false;
                        // bMerge marks that this row was added to the previous entry. This stops
                        // the closing read below from overwriting the summed area with this row's
                        // area alone.
                        bool bMerge = false;

                        for (int i = 0; i < intRow; i++)
                        {
                            DataRow itemRow = dtb.Rows[i];
                            // dblDienTich holds the area carried over from earlier rows, so
                            // strArea is the area of the entry that may be closed in this pass.
                            strArea = string.Format("{0:0.0}", dblDienTich);
                            if (strMDSD_Temp == itemRow["MucDichSuDung"].ToString().Trim() && i > 0)
                            {
                                if (strHSD_Temp == itemRow["HanSuDung"].ToString().Trim())
                                {
                                    // This row's area is added to the total of the entry it joins.
                                    double.TryParse(itemRow["DienTich"].ToString().Trim(), out dblGetArea);
                                    dblDienTich = dblGetArea + dblDienTich;
                                    bMerge = true;
                                    // A merged row clears bCheck. If the list ends on a merge, the
                                    // closing step writes the last entry without an area.
                                    bCheck = false;
                                }
                                else
                                {
                                    // i is always above 0 here, so the separator depends only on
                                    // text already being present.
                                    if (i > 0)
                                    {
                                        if (strReturn != "")
                                            strReturn += "; ";
                                    }
                                    // The previous entry is closed here, with the area carried for
                                    // it.
                                    strReturn = strReturn + strLDNS + ": " + strHSD_Temp;
                                    if (decimalCommaCheck.Checked)
                                    {
                                        if (strReturn != "")
                                            strReturn = strReturn + " (" + strArea.Replace(".", ",") + areaUnit + ")";
                                    }
                                    else
                                    {
                                        if (strReturn != "")
                                            strReturn = strReturn + " (" + strArea + areaUnit + ")";
                                    }
                                    // iNext counts entries closed because of a term change. The
                                    // closing step uses it to decide whether a separator is
                                    // needed.
                                    bCheck = true;
                                    bMerge = false;
                                    iNext = iNext + 1;
                                }
                            }
                            else
                            {
                                // A new purpose closes the previous entry without an area and
                                // clears both flags.
                                bCheck = false;
                                bMerge = false;
                                if (i > 0)
                                {
                                    if (strReturn != "")
                                        strReturn += "; ";
                                }
                                // The first row has nothing before it, so on the first pass no
                                // text is added.
                                if (i > 0)
                                    strReturn = strReturn + strLDNS + ": " + strHSD_Temp;
                            }

                            // Unless the row was merged above, the area is read after the branches
                            // above, so it belongs to the row that the next pass, or the closing
                            // step, will write.
                            if (!bMerge)
                                double.TryParse(itemRow["DienTich"].ToString().Trim(), out dblDienTich);

                            // These values become the previous row for the next comparison and the
                            // last entry for the closing step.
                            strMDSD_Temp = itemRow["MucDichSuDung"].ToString().Trim();
                            strHSD_Temp = itemRow["HanSuDung"].ToString().Trim();
                            strLDNS = itemRow["Ten_LD"].ToString().Trim();
                        }

                        // bCheck is still true only if the last row closed an entry because of a
                        // term change. Then the last entry gets the area read from that row.
                        if (bCheck)
                        {
                            if (iNext > 0)
                            {
                                if (strReturn != "")
                                    strReturn += "; ";
                            }
                            strReturn = strReturn + strLDNS + ": " + strHSD_Temp;

                            strArea = string.Format("{0:0.0}", dblDienTich);
                            if (decimalCommaCheck.Checked)
                                strReturn = strReturn + " (" + strArea.Replace(".", ",") + areaUnit + ")";
                            else
                            {
                                strReturn = strReturn + " (" + strArea + areaUnit + ")";
                            }
                        }
                        else
                        {
                            // Otherwise the last entry is appended with no area, after a separator
                            // when text already exists.
                            if (strReturn != "")
                                strReturn += "; ";

                            strReturn = strReturn + strLDNS + ": " + strHSD_Temp;
                        }
                    }
                }
                dtb.Dispose();
            }
            // Encoding conversion is applied once, to the whole result.
            strReturn = formatter.ConvertToUnicode(strReturn);
            return strReturn;
        }

        /// <summary>
        /// Reads the map sheet and the first and last parcel numbers from the text boxes. Input
        /// that does not parse counts as 0. Map sheet 0 or first parcel 0 shows a message and
        /// stops. If a last parcel is given and the first is greater than it, a message is shown
        /// and nothing else happens.
        /// </summary>
        private void OnCreateCadastreClick(object sender, EventArgs e)
        {
            progressBar.Visible = true;
            int iTotal = 0;
            int lSo = 0;
            int dSo = 0;

            int.TryParse(mapSheetTextBox.Text, out iTotal);
            int.TryParse(parcelFromTextBox.Text, out lSo);
            int.TryParse(parcelToTextBox.Text, out dSo);

            if (iTotal == 0)
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show("Vui lòng nhập số hiệu tờ bản đồ !", LIS.Components.GlobalDefining.messCaption);
                return;
            }

            if (lSo == 0)
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show("Vui lòng nhập số thứ tự thửa đất !", LIS.Components.GlobalDefining.messCaption);
                return;
            }

            // An empty last-parcel box skips this check, and the range then becomes the single
            // first parcel.
            if (lSo > dSo && parcelToTextBox.Text.Trim() != "")
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show("Vui lòng xem nhập lại thông tin Từ thửa số Đến thửa số !", LIS.Components.GlobalDefining.messCaption);
                return;
            }

            try
            {
                if (parcelToTextBox.Text.Trim() == "")
                    dSo = lSo;

                // Each pass deletes one parcel's register rows. For example, parcels 5 to 7 on
                // sheet 12 run three deletes. Any exception ends the remaining deletes and is
                // swallowed, and the steps below still run.
                for (int i = lSo; i <= dSo; i++)
                {
                    sqlQuery = "Delete from SoDiaChinh Where  soToBanDo = " + iTotal + " and soThua = " + i + " and MSXa = '"
                        + LIS.Components.GlobalDefining.strMaXa + "'";
                    dataProcessor.DoSQL(sqlQuery);
                }
            }
            catch
            { }

            // MucDichSuDung is created before the export and READ_SYNC, and dropped right after
            // them. The table exists only for those two calls.
            RecreatePurposeTable();

            ExportLandRegisterWorkbook();
            READ_SYNC();
            DropPurposeTable();

            // The progress bar is reset and hidden, and a completion message is shown. This
            // happens whether or not the deletes above succeeded.
            progressBar.Value = 0;
            progressBar.Visible = false;
            System.Windows.Forms.DialogResult result1;
            result1 = MessageBox.Show("Đã tạo xong thông tin sổ địa chính điện tử !", LIS.Components.GlobalDefining.messCaption);
        }

        /// <summary>
        /// Drops MucDichSuDung and then runs the global create statement. Any exception from the
        /// drop is swallowed, so creation is attempted whether or not the drop succeeded. An
        /// exception from the create is not caught here.
        /// </summary>
        private void RecreatePurposeTable()
        {
            //Khoi tao bang MucDichSuDung
            try
            {
                string strsqlmdhsd = "Drop Table MucDichSuDung";

                dataProcessor.DoSQL(strsqlmdhsd);
            }
            catch
            { }

            dataProcessor.DoSQL(LIS.Components.GlobalDefining.strCreateTableMDSD);
        }

        /// <summary>
        /// Drops MucDichSuDung and ignores any exception, so a failed drop does not reach the
        /// caller.
        /// </summary>
        private void DropPurposeTable()
        {
            try
            {

                string strsqlmdhsd = "Drop Table MucDichSuDung";

                dataProcessor.DoSQL(strsqlmdhsd);
            }
            catch
            { }
        }

        /// <summary>
        /// Takes the part of a code after a fixed prefix length and returns it only if it parses as
        /// a non-zero whole number. Otherwise it returns a single space. Mode "0" cuts after 7
        /// characters. Mode "1" cuts after 7, unless the global province code is "56", where it
        /// cuts after 9. Any other mode cuts after 9. For example, with a 7-character prefix,
        /// "ABCDEFG0042" gives "0042". Any code of 7 characters or fewer gives " ".
        /// </summary>
        private string ExtractParcelNumber(string strMa, string strMaTinh)
        {
            string strReturn = "";

            if (strMaTinh == "0")
            {
                if (strMa.Length > 7)
                {
                    strReturn = strMa.Substring(7);
                }
            }
            else
            {
                if (strMaTinh == "1")
                {
                    if (LIS.Components.GlobalDefining.strMaTinh != "56")
                    {
                        if (strMa.Length > 7)
                        {
                            strReturn = strMa.Substring(7);
                        }
                    }
                    else
                    {
                        if (strMa.Length > 9)
                        {
                            strReturn = strMa.Substring(9);
                        }
                    }
                }
                else
                {
                    if (strMa.Length > 9)
                    {
                        strReturn = strMa.Substring(9);
                    }
                }
            }

            // A zero, empty or non-numeric tail all fall back to a single space, not an empty
            // string.
            long lSo = 0;
            long.TryParse(strReturn, out lSo);
            if (lSo == 0)
                strReturn = " ";
            return strReturn;
        }

        /// <summary>
        /// Returns the last six characters of a code longer than 7 characters when they parse as a
        /// non-zero whole number. Otherwise it returns a single space. For example, "ABCDE-000123"
        /// gives "000123", while "ABCDE-000000" gives " ".
        /// </summary>
        private string ExtractTrailingNumber(string strMa)
        {
            string strReturn = "";

            if (strMa.Length > 7)
            {
                //LISA05 - 0100 - 000080.2.2010.105208
                strReturn = strMa.Substring(strMa.Length - 6);
            }

            long lSo = 0;
            long.TryParse(strReturn, out lSo);
            if (lSo == 0)
                strReturn = " ";

            return strReturn;
        }

        /// <summary>
        /// Reads all co-owners for one owner code from DongChuSuDung and returns four texts. Index
        /// 0 is a multi-line description with name, ID and address lines. Index 1 holds only labels
        /// and line breaks. Index 2 is a list such as "ông A, bà B". Index 3 is a one-line form
        /// that uses the character references "&amp;#13;&amp;#10;" for line breaks. The owner code
        /// is escaped by doubling single quotes. When no table comes back, all four texts stay
        /// empty.
        /// </summary>
        private string[] GetOwnerDetails(string strCSD)
        {
            string[] strReturn;
            strReturn = new string[4];
            strReturn[0] = "";
            strReturn[1] = "";
            strReturn[2] = "";
            strReturn[3] = "";

            string strsql = "select * from DongChuSuDung Where Ma_CSD = '" + strCSD.Replace("'", "''") + "'";
            dataProcessor.ConnectDB(strsql);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                int i = 0;
                // The result table is also kept in the form's ownerTable field.
                ownerTable = dataProcessor.oDataSet.Tables[0];

                foreach (DataRow itemRow in ownerTable.Rows)
                {
                    string strDiaChi = "";
                    string strDanhXung = "";
                    string strLoai = "";
                    string strNoiCapGiayTo = "";

                    // The name is converted and then upper-cased, so the same name appears in all
                    // four outputs.
                    string strHovaTen = formatter.ConvertToUnicode(itemRow["Ho"].ToString() + " " + itemRow["Ten"].ToString()).ToUpper();
                    // An empty or null GioiTinh is read as false.
                    bool gender;
                    bool.TryParse(itemRow["GioiTinh"].ToString(), out gender);
                    string strNgaySinh = "";

                    // A true gender value gives the "Ông"/"ông" forms, and anything else gives
                    // "Bà"/"bà". Index 0 and index 3 use the capitalized title, and index 2 uses
                    // the lower-case one.
                    if (gender)
                    {
                        strDanhXung = "Ông ";
                        strLoai = "ông ";
                    }
                    else
                    {
                        strDanhXung = "Bà ";
                        strLoai = "bà ";
                    }

                    if (itemRow["SoCMND"].ToString().Trim() != "")
                    {
                        strNoiCapGiayTo = " CMND số: " + itemRow["SoCMND"].ToString().Trim();
                    }
                    if (itemRow["NAMSINH"].ToString().Trim() != "")
                        strNgaySinh = ", năm sinh " + itemRow["NAMSINH"].ToString().Trim();

                    string strTemp2 = itemRow["DiaChi"].ToString().Trim();
                    // When the address equals one of these three listed values, the DiaChiXamCanh
                    // address is used as it is. Otherwise the house number is put in front and the
                    // locality name is added at the end.
                    if (strTemp2 == "X©m canh" || strTemp2 == "X©m Canh" || strTemp2 == "x©m canh")
                    {
                        strDiaChi = itemRow["DiaChiXamCanh"].ToString().Trim();
                    }
                    else
                    {
                        strDiaChi = strTemp2;
                        strTemp2 = itemRow["SoNha"].ToString().Trim();
                        if (strTemp2 != "")
                        {
                            strDiaChi = strTemp2 + " " + strDiaChi;
                        }
                        strDiaChi = strDiaChi + ", " + localityName.Trim();
                    }
                    strDiaChi = formatter.ConvertToUnicode(strDiaChi);
                    // A line break goes in before every owner after the first, because index 0
                    // already has text by then.
                    if (strReturn[0] != "")
                    {
                        strReturn[0] = strReturn[0] + "\r\n";
                        strReturn[1] = strReturn[1] + "\r\n";
                        strReturn[3] = strReturn[3] + "\r\n";
                    }
                    // The second, third and fourth owners (i = 1, 2, 3) get headings 2.3, 2.4 and
                    // 2.5. The first owner and any owner after the fourth get no heading.
                    if (i == 1)
                    {
                        strReturn[0] = strReturn[0] + " Người thứ ba";
                        strReturn[1] = strReturn[1] + "2.3";
                        strReturn[3] = strReturn[3] + "&#13;&#10;2.3 Người thứ ba";
                    }
                    if (i == 2)
                    {
                        strReturn[0] = strReturn[0] + " Người thứ bốn";
                        strReturn[1] = strReturn[1] + "2.4";
                        strReturn[3] = strReturn[3] + "&#13;&#10;2.4 Người thứ bốn";
                    }
                    if (i == 3)
                    {
                        strReturn[0] = strReturn[0] + " Người thứ năm";
                        strReturn[1] = strReturn[1] + "2.5";
                        strReturn[3] = strReturn[3] + "&#13;&#10;2.5 Người thứ năm";
                    }

                    // After the first owner, names are added to index 2 with a leading ", ". The
                    // first owner's name starts index 2 with no separator.
                    if (strReturn[0] != "")
                    {
                        strReturn[0] = strReturn[0] + "\r\n - Tên: " + strDanhXung + strHovaTen + strNgaySinh;
                        strReturn[2] = strReturn[2] + ", " + strLoai + strHovaTen;
                        strReturn[1] = strReturn[1] + " \r\n";
                        strReturn[3] = strReturn[3] + "&#13;&#10;Tên: " + strDanhXung + strHovaTen + strNgaySinh;
                    }
                    else
                    {
                        strReturn[0] = strReturn[0] + " - Tên: " + strDanhXung + strHovaTen + strNgaySinh;
                        strReturn[2] = strLoai + strHovaTen;
                        strReturn[3] = strReturn[3] + strDanhXung + strHovaTen + strNgaySinh;
                    }
                    // The ID and address lines are added to index 0 even when their values are
                    // empty. Index 3 below adds them only when non-empty.
                    strReturn[0] = strReturn[0] + "\r\n - Giấy tờ pháp nhân hoặc nhân thân:  " + strNoiCapGiayTo;
                    strReturn[0] = strReturn[0] + "\r\n - Địa chỉ: " + strDiaChi;
                    strReturn[1] = strReturn[1] + " \r\n";
                    strReturn[1] = strReturn[1] + " \r\n";

                    if (strNoiCapGiayTo != "")
                        strReturn[3] = strReturn[3] + ", " + strNoiCapGiayTo;

                    if (strDiaChi != "")
                        strReturn[3] = strReturn[3] + ", Địa chỉ: " + strDiaChi;

                    i += 1;
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Builds the phrase that joins a second owner. bCheckSex true picks the wife forms and
        /// false picks the husband forms. optVaVoChong is checked first, then optHienThiVoChong,
        /// and otherwise the plain title is used. The conjunction is capitalized when chkMau1 is
        /// unticked. For example, true with only optHienThiVoChong ticked and chkMau1 unticked
        /// gives "Và vợ là bà".
        /// </summary>
        private string BuildSpouseRelationPhrase(bool bCheckSex)
        {
            string strReturn = "bà";
            string strAnd = "và";

            if (!chkMau1.Checked)
                strAnd = "Và";

            if (bCheckSex)
            {
                if (optVaVoChong.Checked)
                {
                    strReturn = "vợ";
                }
                else
                {
                    if (optHienThiVoChong.Checked)
                    {
                        strReturn = "vợ là bà";
                    }
                    else
                    {
                        strReturn = "bà";
                    }
                }
            }
            else
            {
                if (optVaVoChong.Checked)
                {
                    strReturn = "chồng";
                }
                else
                {
                    if (optHienThiVoChong.Checked)
                    {
                        strReturn = "chồng là ông";
                    }
                    else
                    {
                        strReturn = "ông";
                    }
                }
            }
            strReturn = strAnd + " " + strReturn;
            return strReturn;
        }

        /// <summary>
        /// Rewrites each of nine listed codes to "NCQ" by plain substring replacement, so a code
        /// such as "NTC-X" becomes "NCQ-X". An empty status returns "CNQ-KTT". A null status would
        /// fail at the first Replace.
        /// </summary>
        private string NormalizeOriginCode(string strStatus)
        {
            string strReturn = "CNQ-KTT";
            strStatus = strStatus.Replace("NCN", "NCQ").Replace("NTC", "NCQ").Replace("NTA", "NCQ");
            strStatus = strStatus.Replace("NCD", "NCQ").Replace("NTK", "NCQ").Replace("NGV", "NCQ");
            strStatus = strStatus.Replace("NTB", "NCQ").Replace("NTL", "NCQ").Replace("NCA", "NCQ");

            if (strStatus != "")
                strReturn = strStatus;
            return strReturn;
        }

        /// <summary>
        /// Builds the origin-code text for one parcel from the NguonGoc column. Index 0 starts with
        /// three spaces before "Mã:". Index 1 also does when there are several rows, but has one
        /// space when there is a single row. Codes are normalized and joined by "; ", and
        /// duplicates are kept. For example, rows "NCN" and "NTA" give "   Mã: NCQ; NCQ". No rows
        /// or no table give two empty strings.
        /// </summary>
        private string[] GetOriginCodes(string strMaXa, string strNoiCap)
        {
            string[] strReturn;
            strReturn = new string[2];
            strReturn[0] = "";
            strReturn[1] = "";

            string strTemp = "";
            string strTemp2 = "";
            string strTemp3 = "";

            sqlQuery = "Select * From MucDichSuDung   ";
            sqlQuery = sqlQuery + " Where  SoHieuToBanDo = " + QuoteSqlLiteral(strMaXa) + " and  SoThuTuThua = " + QuoteSqlLiteral(strNoiCap);
            sqlQuery = sqlQuery + " and MSXa = " + QuoteSqlLiteral(LIS.Components.GlobalDefining.strMaXa);
            dataProcessor.ConnectDB(sqlQuery);

            if (dataProcessor.oDataSet.Tables.Count > 0)
            {
                DataTable dtb = dataProcessor.oDataSet.Tables[0];

                int intRow = dtb.Rows.Count;
                if (intRow > 0)
                {
                    if (intRow == 1)
                    {
                        DataRow itemRow = dtb.Rows[0];
                        strTemp3 = NormalizeOriginCode(itemRow["NguonGoc"].ToString().Trim());
                        strTemp2 = " Mã: " + strTemp3;

                        strTemp = strTemp + "   Mã: " + strTemp3;
                    }
                    else
                    {

                        strTemp = strTemp + "   Mã: ";
                        strTemp2 = strTemp2 + "   Mã: ";
                        for (int i = 0; i < intRow; i++)
                        {
                            DataRow itemRow = dtb.Rows[i];
                            // The prefix already makes both texts non-empty, so a separator goes
                            // before every code after the first.
                            if (i > 0)
                            {
                                if (strTemp != "") strTemp += "; ";
                                if (strTemp2 != "") strTemp2 += "; ";
                            }

                            strTemp3 = NormalizeOriginCode(itemRow["NguonGoc"].ToString().Trim());
                            strTemp = strTemp + strTemp3;
                            strTemp2 = strTemp2 + strTemp3;
                        }
                    }
                }
                dtb.Dispose();
            }
            strReturn[0] = strTemp;
            strReturn[1] = strTemp2;
            return strReturn;
        }

        /// <summary>
        /// Wraps a value as a single-quoted SQL string literal. A null becomes the empty literal,
        /// surrounding spaces are trimmed, and inner quotes are doubled. For example, " a'b "
        /// becomes 'a''b'.
        /// </summary>
        private static string QuoteSqlLiteral(string strValue)
        {
            return "'" + (strValue ?? "").Trim().Replace("'", "''") + "'";
        }

        /// <summary>
        /// Turns each dot that has a digit on both sides into a comma and leaves all other dots
        /// alone. For example, "12.5 and 3.75" becomes "12,5 and 3,75", while "No. 5" is unchanged.
        /// Each digit-dot-digit triple is replaced wherever it occurs in the string.
        /// </summary>
        private string ReplaceDecimalDotsWithCommas(string strNumber)
        {
            string strReturn = strNumber;
            int index = 0;
            List<int> listU = new List<int>();

            string substr = ".";
            int startindex = 0;
            // All dot positions are collected first. The later replacements keep the string
            // length, so these positions stay valid.
            while (true)
            {
                startindex = strNumber.IndexOf(substr, startindex);
                if (startindex == -1)
                {
                    break;
                }
                listU.Add(startindex);
                startindex += substr.Length;
            }

            if (strNumber.IndexOf('.') != -1)
            {
                index = 0;
                for (; index < listU.Count; index++)
                {
                    // The characters on each side of the dot are checked against the ten digits.
                    // The position after the dot is only read when it lies inside the string.
                    string digitBefore = strNumber.Substring(listU[index] - 1, 1);
                    if (digitBefore == "0" || digitBefore == "1" || digitBefore == "2" || digitBefore == "3" || digitBefore == "4" || digitBefore == "5" || digitBefore == "6" || digitBefore == "7" || digitBefore == "8" || digitBefore == "9")
                    {

                        if (listU[index] + 1 < strNumber.Length)
                        {
                            string digitAfter = strNumber.Substring(listU[index] + 1, 1);
                            if (digitAfter == "0" || digitAfter == "1" || digitAfter == "2" || digitAfter == "3" || digitAfter == "4" || digitAfter == "5" || digitAfter == "6" || digitAfter == "7" || digitAfter == "8" || digitAfter == "9")
                            {
                                string temp = digitBefore + "." + digitAfter;
                                string temp1 = digitBefore + "," + digitAfter;

                                strNumber = strNumber.Replace(temp, temp1);
                            }
                        }
                    }
                }
            }
            strReturn = strNumber;
            return strReturn;
        }

        /// <summary>
        /// Walks the dots from left to right, and a digit before each dot is required. A digit
        /// after the dot turns that digit-dot-digit triple into a comma form, for example "3.5 m"
        /// becomes "3,5 m". A space after the dot turns every dot in the string into a comma at
        /// once.
        /// </summary>
        private string ConvertDecimalSeparators(string strNumber)
        {
            string strReturn = strNumber;
            int index = 0;

            // index starts at 0, so the first pass only searches for the first dot from position 1
            // onward. The conversions happen in the passes after that.
            for (; index != -1;)
            {
                // This guard looks at the first remaining dot, not the one at index. It passes
                // when that dot is not the last character, or when no dot is left.
                if ((strNumber.IndexOf('.') < strNumber.Length - 1))
                {
                    if (index > 0)
                    {
                        string number1 = strNumber.Substring(index - 1, 1);
                        if (number1 == "0" || number1 == "1" || number1 == "2" || number1 == "3" || number1 == "4" || number1 == "5" || number1 == "6" || number1 == "7" || number1 == "8" || number1 == "9")
                        {
                            if (index + 1 < strNumber.Length)
                            {
                                string number = strNumber.Substring(index + 1, 1);
                                if (number == " ")
                                {
                                    strNumber = strNumber.Replace('.', ',');
                                }
                                if (number == "0" || number == "1" || number == "2" || number == "3" || number == "4" || number == "5" || number == "6" || number == "7" || number == "8" || number == "9")
                                {
                                    string temp = number1 + "." + number;
                                    string temp1 = number1 + "," + number;

                                    strNumber = strNumber.Replace(temp, temp1);
                                }
                            }

                        }
                    }
                }
                // The loop goes on only while another dot is found and the character before it is
                // not a space. A space before a dot ends the walk and leaves any later dots as
                // they are.
                index = strNumber.IndexOf('.', index + 1);
                if (index != -1 && strNumber.Substring(index - 1, 1) != " ") { }
                else break;
            }
            strReturn = strNumber;
            return strReturn;
        }
    }
}
