/*
 * Two form handlers rewrite records for the commune code in GlobalDefining.strMaXa through
 * processData, building each statement in the shared sqlText field and reading Tables[0] of
 * processData.oDataSet after each ConnectDB call. ImportAddressData moves owner addresses in chusd
 * from DIA_CHI into Dia_danho and SoNha, then rebuilds the Dia_Danh list from the distinct place
 * names, numbering them with batchCount. UpdateLandUseCodes remaps a fixed set of Ma_LD codes in
 * thuadat. Both step the prbar progress bar once per row, and SqlNumber turns key values into
 * numeric SQL literals.
 */
#region Nhom cau lenh libraries
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
using System.Data.OleDb;
#endregion

namespace LIS {
	public partial class frmLayThongTinTuPhanMemKhac : Form {
		#region Nhom cac su kien-Events

        /// <summary>
        /// Strips the ", &lt;title&gt;." suffix from each owner address and splits the rest at
        /// commas. For example, with lblTieuDe.Text "A" and DIA_CHI "12, B, A.", the suffix is ",
        /// A.", the remainder is "12, B", SoNha becomes "12" and Dia_danho becomes "B"; any parts
        /// after the second are dropped.
        /// </summary>
        private void ImportAddressData(object sender, EventArgs e)
        {
            #region Code to xu ly Event ImportAddressData
            prbar.Visible = true;
            string strOld = "";
            string strDiaChi = "";
            string strDD = "";
            string strDiaChiMoi = "";
            string strSoNha = "";
            string strSoNhoKhong = "";
            strOld = lblTieuDe.Text;
            strOld = ", "+strOld+".";
            // Every owner row of the current commune is read once, and each row is handled by one
            // of the branches below.
            sqlText = "SELECT * from chusd where Ma_Xa = '"+EscapeSql(GlobalDefining.strMaXa)+"' ";
            processData.ConnectDB(sqlText);
            if(processData.oDataSet.Tables.Count > 0) {
                DataTable dtTemp = processData.oDataSet.Tables[0];
                if(dtTemp.Rows.Count > 0) {
                    foreach (DataRow oR in dtTemp.Rows) { 
                        if (oR["DIA_CHI"].ToString().Trim() != string.Empty) {
                            strDiaChi = oR["DIA_CHI"].ToString().Trim();
                            // An address that lacks the exact suffix is not updated at all; only
                            // the local strSoNhoKhong is assigned.
                            if (strDiaChi.IndexOf(strOld) != -1) {
                                strDiaChi = strDiaChi.Replace(strOld, "").Trim();
                                strDD = "";
                                if (strDiaChi.Contains(",")) {
                                    string[] Address = strDiaChi.Split(',');
                                    strSoNha = Address[0].ToString().Trim();
                                    strDiaChiMoi = Address[1].ToString().Trim();
                                    sqlText = "Update chusd set ";
                                    sqlText += " Dia_danho = '" + EscapeSql(strDiaChiMoi) + "',DIA_CHI= null, SoNha = '" + EscapeSql(strSoNha) + "' ";
                                    sqlText += " Where Ma_CSD = '" + EscapeSql(oR["Ma_CSD"].ToString()) + "' And Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "' ";
                                    bool rs = processData.DoSQL(sqlText);
                                } else {
                                    // With no comma, the whole remaining text becomes the place
                                    // name and SoNha is left as it was.
                                    sqlText = "Update chusd set ";
                                    sqlText += " Dia_danho = '" + EscapeSql(strDiaChi) + "',DIA_CHI= null ";
                                    sqlText += " Where Ma_CSD = '" + EscapeSql(oR["Ma_CSD"].ToString()) + "' And Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "' ";
                                    bool rs = processData.DoSQL(sqlText);
                                }
                            }
                            else {
                                strSoNhoKhong = "X©m canh";
                            }
                        }
                        else {
                            strDiaChi = "";
                            // An empty address takes its place name from CodeLookup using the
                            // owner code, and if that lookup also returns empty, both columns are
                            // set to null.
                            strDiaChi = CodeLookup.GetPlaceNameByOwnerUse(processData.oConnect, oR["Ma_CSD"].ToString());
                            if (strDiaChi != "") {
                                sqlText = "Update chusd set ";
                                sqlText += " Dia_danho = '" + EscapeSql(strDiaChi) + "',DIA_CHI= null ";
                                sqlText += " Where Ma_CSD = '" + EscapeSql(oR["Ma_CSD"].ToString()) + "' And Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "' ";
                                processData.DoSQL(sqlText);
                            }
                            else {
                                sqlText = "Update chusd set ";
                                sqlText += " Dia_danho = null,DIA_CHI= null ";
                                sqlText += " Where Ma_CSD = '" + EscapeSql(oR["Ma_CSD"].ToString()) + "' And Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "' ";
                                processData.DoSQL(sqlText);
                            }
                        }
                        // The row count is not used to scale the bar, so the value wraps back to 0
                        // after reaching 100.
                        if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
                    }
                }
                dtTemp.Dispose();
                // The commune's Dia_Danh rows are deleted first, so the list is rebuilt only from
                // the distinct, non-null, sorted Dia_danhO values read next.
                sqlText = "Delete from Dia_Danh Where Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                bool rs1 = processData.DoSQL(sqlText);
                sqlText = "Select Dia_DanhO From ChuSD Where Ma_Xa = '"+EscapeSql(GlobalDefining.strMaXa)+"'";
                sqlText += " and Dia_danhO is not null Group by Dia_danhO Order by Dia_DanhO ";
                processData.ConnectDB(sqlText);
                if(processData.oDataSet.Tables.Count > 0) {
                    DataTable dtTemp1 = processData.oDataSet.Tables[0];
                    // Ids count up from 1, and when the counter reaches 10 it is moved to 11
                    // before use, leaving 10 for "X©m canh". For example, twelve other names get
                    // ids 1 to 9 and 11 to 13.
                    batchCount = 1;
                    bool daCoXomCanh = false;
                    foreach (DataRow oR1 in dtTemp1.Rows) {
                        if (batchCount == 10) batchCount++;
                        sqlText = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + EscapeSql(GlobalDefining.strMaXa) + "', ";
                        // The comparison uses the untrimmed value. This row gets id 10, while
                        // batchCount still advances after it, so the counter's current number is
                        // not given to any other name.
                        if (oR1["Dia_DanhO"].ToString() == "X©m canh")
                        {
                            sqlText += " '" + oR1["Dia_DanhO"].ToString() + "', '10')";
                            daCoXomCanh = true;
                        }
                        else
                        {
                            if (oR1["Dia_DanhO"].ToString().Trim() != "")
                            {
                                // Quotes in the name are doubled inline here, and the id is
                                // written as a quoted string.
                                sqlText += " '" + oR1["Dia_DanhO"].ToString().Trim().Replace("'", "''") + "', '" + batchCount + "')";
                            }
                        }
                        processData.DoSQL(sqlText);
                        ++batchCount;
                        if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
                    }
                    dtTemp1.Dispose();
                    // "X©m canh" is added after the loop only when the query did not already
                    // return it, so id 10 is used once.
                    if (!daCoXomCanh) {
                        sqlText = "Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) values('" + EscapeSql(GlobalDefining.strMaXa) + "', ";
                        sqlText += " 'X©m canh', '10')";
                        processData.DoSQL(sqlText);
                    }
                }
                prbar.Visible = false;
                // The completion message is reached only when the second query returned a table;
                // otherwise the bar stays visible.
                DialogResult iResult = MessageBox.Show("Đã Cập nhật xong dữ liệu MELLAZA!", GlobalDefining.messCaption);
            }
            #endregion
        }

        /// <summary>
        /// Reads every parcel in the commune with a non-null code that is not a single space, and
        /// rewrites only the codes listed in the switch. The trimmed check at the top of the loop
        /// also skips other blank values.
        /// </summary>
        private void UpdateLandUseCodes(object sender, EventArgs e)
        {
            #region Code to xu ly Event UpdateLandUseCodes
            prbar.Visible = true;
            string strOldLD = "";
            string strOldMD = "";
            sqlText = "SELECT * from thuadat where Ma_LD is not null and Ma_LD <> \" \" and Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "' ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                DataTable dtTemp = processData.oDataSet.Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    foreach (DataRow oR in dtTemp.Rows)
                    {
                        if (oR["Ma_LD"].ToString().Trim() != string.Empty)
                        {
                            strOldLD = oR["Ma_LD"].ToString().Trim();
                            strOldMD = "";
                            string tenComparison = strOldLD;
                            // The mapping sends 6 to 5, 18 through 21 to 17, and 1853, 1953, 2053
                            // and 2153 to 1753. Any other code leaves strOldMD empty, so no update
                            // is issued.
                            switch (tenComparison) {
                                case "6":
                                    strOldMD = "5";
                                    break;
                                case "18":
                                    strOldMD = "17";
                                    break;
                                case "19":
                                    strOldMD = "17";
                                    break;
                                case "20":
                                    strOldMD = "17";
                                    break;
                                case "21":
                                    strOldMD = "17";
                                    break;
                                case "1853":
                                    strOldMD = "1753";
                                    break;
                                case "1953":
                                    strOldMD = "1753";
                                    break;
                                case "2053":
                                    strOldMD = "1753";
                                    break;
                                case "2153":
                                    strOldMD = "1753";
                                    break;
                            }
                            if (strOldMD != "")
                            {
                                sqlText = "Update thuadat set ";
                                // strOldMD can only hold one of the switch literals.
                                sqlText += " Ma_LD = '" + strOldMD + "'";
                                // Each parcel is identified by Ma_CSD, SH_BD, Ma_Thua and Ma_Xa
                                // together, and the two numeric keys are written unquoted through
                                // SqlNumber.
                                sqlText += " Where Ma_CSD = '" + EscapeSql(oR["Ma_CSD"].ToString()) + "' and SH_BD = " + SqlNumber(oR["SH_BD"]) + " and Ma_Thua = " + SqlNumber(oR["Ma_Thua"]) + " And Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "' ";
                                processData.DoSQL(sqlText);
                            }
                        }
                        if (prbar.Value < 100) prbar.Value++; else prbar.Value = 0;
                    }
                }
                dtTemp.Dispose();
                prbar.Visible = false;
                // As in the address handler, this message and the hiding of the bar happen only
                // when the query returned a table.
                DialogResult iResult = MessageBox.Show("Đã Cập nhật xong dữ liệu MELLAZA!", GlobalDefining.messCaption);
            }
            #endregion
        }
		#endregion

        /// <summary>
        /// The value is parsed with any number style in the current culture and written back with
        /// the invariant culture. For example, in a culture that uses a decimal comma, "1,5"
        /// becomes "1.5". Null, DBNull or unparseable text gives the unquoted word NULL.
        /// </summary>
        private static string SqlNumber(object value)
        {
            decimal number;
            if (decimal.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
	}
}
