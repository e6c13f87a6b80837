/*
 * Fills summary tables with area totals and land-user counts per land-use purpose, opens Crystal
 * Reports with the commune's parameters, and rebuilds the statistics on request.
 * UpdateAreaStatistics reads grouped totals, turns the numeric code it receives into target column
 * names through the Get*Column switches, and writes each value with an UPDATE through processData.
 * All queries share the form's sqlText, currentTable and processData.oDataSet fields, so each
 * query replaces the previous result and a caller must finish reading one table before issuing the
 * next query. The recalculate handler relies on the order create table, delete, load, drop, then
 * rerun statistics.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace LIS
{
    public partial class frmThongKeDatDai : Form
    {
        #region Functions 
        /// <summary>
        /// Writes one numeric column of the per-purpose tables for the given code: summed areas go
        /// to three area tables, then user counts go to TKChuSuDung2. The code selects the column
        /// through the Get*Column switches; a code with no mapping in a switch skips that table
        /// entirely.
        /// </summary>
        private void UpdateAreaStatistics(string SLoaiDoiTuong, int intMaDTSD)
        {
            string sMDSD = "";
            int intCountThua = 0;
            double dTich = 0;
            sqlText = "select MDSuDung as Ma_MDSD , sum(DIEN_TICH) as DienTich ";
            sqlText += " from DSThuaDaTach ";
            // Only rows with a non-empty purpose and the requested object type are summed, and the
            // result has one row per purpose.
            sqlText += " Where MDSuDung <> \"\" and LoaiDoiTuong = '" + EscapeSql(SLoaiDoiTuong) + "'";
            sqlText += "  group by MDSuDung ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in currentTable.Rows)
                    {
                        // Rows with an empty purpose or a null sum are skipped, but the progress
                        // bar still advances for them below.
                        if (dr["Ma_MDSD"].ToString() != "" && dr["DienTich"].ToString() != "")
                        {
                            sMDSD = dr["Ma_MDSD"].ToString();
                            dTich = Double.Parse(dr["DienTich"].ToString());
                            // The sum is divided by 10000 before storing, e.g. 25000 becomes 2.5.
                            dTich = dTich / 10000;
                            // With rounding on, 2.345678 is stored as 2.35; otherwise the full
                            // double is written.
                            if (RoundAreaCheck.Checked)
                            {
                                dTich = Math.Round(dTich, 2);
                            }
                            if (GetAgriculturalColumn(intMaDTSD) != "" && dr["Ma_MDSD"].ToString() != "")
                            {
                                // InvariantCulture keeps a dot as the decimal separator in the SQL
                                // literal whatever the machine's culture, so 2.5 is never written
                                // as "2,5".
                                sqlText = "Update TKDatNongNghiep set " + GetAgriculturalColumn(intMaDTSD) + " = " + dTich.ToString(System.Globalization.CultureInfo.InvariantCulture)  + " Where MDSuDung = '" + EscapeSql(dr["Ma_MDSD"].ToString()) + "'";
                                processData.DoSQL(sqlText);
                            }
                            // The fee and land switches return the same names, so for a given code
                            // both tables get the same column; only the agricultural switch
                            // differs from code 7 upward.
                            if (GetAgriculturalFeeColumn(intMaDTSD) != "" && dr["Ma_MDSD"].ToString() != "")
                            {
                                sqlText = "Update TKDatPhiNongNghiep set " + GetAgriculturalFeeColumn(intMaDTSD) + " = " + dTich.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where MDSuDung = '" + EscapeSql(dr["Ma_MDSD"].ToString()) + "'";
                                processData.DoSQL(sqlText);
                            }
                            if (GetLandColumn(intMaDTSD) != "" && dr["Ma_MDSD"].ToString() != "")
                            {
                                sqlText = "Update TKDatDai set " + GetLandColumn(intMaDTSD) + " = " + dTich.ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where MDSuDung = '" + EscapeSql(dr["Ma_MDSD"].ToString()) + "'";
                                processData.DoSQL(sqlText);
                            }

                        }
                        stepCounter++;
                        // stepCounter wraps after 101 steps and resets the bar to zero, so the bar
                        // cycles instead of overrunning its maximum on long runs.
                        if (stepCounter > 100) { stepCounter = 0; Progress.Value = 0; }
                        Progress.PerformStep();
                    }
                }
            }
            //*************************** Update so chu su dung tung muc dich su dung *******************************************
            int intCountMDSD = 0;
            string[] strMucDich;
            // The purpose list comes from the rows already present in TKChuSuDung2, so only
            // purposes that have a row there get a count.
            sqlText = " Select DISTINCT MDSuDung from TKChuSuDung2 ";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    intCountMDSD = currentTable.Rows.Count;
                    // The purposes are copied into an array because the per-purpose queries below
                    // overwrite currentTable and oDataSet; looping over the table directly would
                    // lose the list after the first query.
                    strMucDich = new string[intCountMDSD];
                    columnIndex = 0;
                    foreach (DataRow drMDSD in currentTable.Rows)
                    {
                        strMucDich[columnIndex] = drMDSD["MDSuDung"].ToString();
                        columnIndex++;
                    }
                    columnIndex = 0;
                    for (; columnIndex < intCountMDSD; columnIndex++)
                    {
                        // Grouped by one code and one purpose, this query yields at most one row:
                        // the number of owner records joined to parcels in the current commune.
                        sqlText = " SELECT count(a.Ma_CSD) AS SoChuSuDung, a.Ma_DTSD, Ma_MDSD ";
                        sqlText += " FROM CHUSD AS a, ThuaDat AS b, DTSD AS c ";
                        sqlText += " Where a.Ma_DTSD = c.Ma_DTSD And a.Ma_CSD = B.Ma_CSD and  a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                        sqlText += " and a.Ma_DTSD = '" + intMaDTSD + "' and Ma_MDSD = '" + EscapeSql(strMucDich[columnIndex]) + "'  ";
                        sqlText += " GROUP BY a.Ma_DTSD, Ma_MDSD;";
                        processData.ConnectDB(sqlText);
                        if (processData.oDataSet.Tables.Count > 0)
                        {
                            currentTable = processData.oDataSet.Tables[0];
                            if (currentTable.Rows.Count > 0)
                            {
                                foreach (DataRow dr in currentTable.Rows)
                                {
                                    intCountThua = int.Parse(dr["SoChuSuDung"].ToString());
                                    // The count replaces the column's value; the roll-up pass
                                    // below adds to it, so this pass must run first or the sums
                                    // would be overwritten.
                                    sqlText = "Update TKChuSuDung2 set [" + GetUserCountColumn(intMaDTSD) + "] = " + intCountThua + " Where MDSuDung = '";
                                    sqlText += EscapeSql(dr["Ma_MDSD"].ToString()) + "'";
                                    processData.DoSQL(sqlText);
                                    stepCounter++;
                                    if (stepCounter > 100) { stepCounter = 0; Progress.Value = 0; }
                                    Progress.PerformStep();
                                }
                            }
                        }
                    }
                    //** Cong muc con
                    sqlText = " SELECT count(a.Ma_CSD) AS SoChuSuDung, a.Ma_DTSD, Ma_MDSD ";
                    sqlText += " FROM CHUSD AS a, ThuaDat AS b, DTSD AS c ";
                    sqlText += " Where a.Ma_DTSD = c.Ma_DTSD And a.Ma_CSD = B.Ma_CSD and  a.Ma_Xa = '" + EscapeSql(GlobalDefining.strMaXa) + "'";
                    // This pass runs once per call, after all per-purpose counts are set, and only
                    // when TKChuSuDung2 had at least one purpose row.
                    sqlText += " and a.Ma_DTSD = '" + intMaDTSD + "' and len(Ma_MDSD) > 3 ";
                    sqlText += " GROUP BY a.Ma_DTSD, Ma_MDSD;";
                    processData.ConnectDB(sqlText);
                    if (processData.oDataSet.Tables.Count > 0)
                    {
                        currentTable = processData.oDataSet.Tables[0];
                        if (currentTable.Rows.Count > 0)
                        {
                            foreach (DataRow dr in currentTable.Rows)
                            {
                                sqlText = "Update TKChuSuDung2 set [" + GetUserCountColumn(intMaDTSD) + "] = [" + GetUserCountColumn(intMaDTSD) + "] + " + dr["SoChuSuDung"].ToString() + " Where MDSuDung = '";
                                // The prefix row must already hold its own count from the loop
                                // above; a prefix with no row in TKChuSuDung2 makes the UPDATE
                                // match nothing.
                                sqlText += EscapeSql(dr["Ma_MDSD"].ToString().Substring(0, 3)) + "'";
                                processData.DoSQL(sqlText);
                                stepCounter++;
                                if (stepCounter > 100) { stepCounter = 0; Progress.Value = 0; }
                                Progress.PerformStep();
                            }
                        }
                    }
                }
            }
        }       

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Maps codes 1 to 12 to a TKDatNongNghiep column name; 7 gives "18", 8 to 12 give
        /// "12","13","15","16","17", and any other code gives "" so the caller skips that table.
        /// </summary>
        private string GetAgriculturalColumn(int intMaDTSD)
        {
            string strField = "";
            switch (intMaDTSD)
            {
                case 1:
                    strField = "6";
                    break;
                case 2:
                    strField = "7";
                    break;
                case 3:
                    strField = "8";
                    break;
                case 4:
                    strField = "9";
                    break;
                case 5:
                    strField = "10";
                    break;
                case 6:
                    strField = "11";
                    break;
                case 7:
                    strField = "18";
                    break;
                case 8:
                    strField = "12";
                    break;
                case 9:
                    strField = "13";
                    break;
                case 10:
                    strField = "15";
                    break;
                case 11:
                    strField = "16";
                    break;
                case 12:
                    strField = "17";
                    break;
            }
            return strField;
        }
        /// <summary>
        /// Codes 1 to 12 map to "6" through "18" with "15" never returned; for example 7 gives "12"
        /// and 10 gives "16". Any other code gives "".
        /// </summary>
        private string GetAgriculturalFeeColumn(int intMaDTSD)
        {
            string strField = "";
            switch (intMaDTSD)
            {
                case 1:
                    strField = "6";
                    break;
                case 2:
                    strField = "7";
                    break;
                case 3:
                    strField = "8";
                    break;
                case 4:
                    strField = "9";
                    break;
                case 5:
                    strField = "10";
                    break;
                case 6:
                    strField = "11";
                    break;
                case 7:
                    strField = "12";
                    break;
                case 8:
                    strField = "13";
                    break;
                case 9:
                    strField = "14";
                    break;
                case 10:
                    strField = "16";
                    break;
                case 11:
                    strField = "17";
                    break;
                case 12:
                    strField = "18";
                    break;
            }
            return strField;
        }
        /// <summary>
        /// Returns the TKDatDai column for codes 1 to 12 with the same mapping as the fee switch,
        /// e.g. 9 gives "14"; other codes give "".
        /// </summary>
        private string GetLandColumn(int intMaDTSD)
        {
            string strField = "";
            switch (intMaDTSD)
            {
                case 1:
                    strField = "6";
                    break;
                case 2:
                    strField = "7";
                    break;
                case 3:
                    strField = "8";
                    break;
                case 4:
                    strField = "9";
                    break;
                case 5:
                    strField = "10";
                    break;
                case 6:
                    strField = "11";
                    break;
                case 7:
                    strField = "12";
                    break;
                case 8:
                    strField = "13";
                    break;
                case 9:
                    strField = "14";
                    break;
                case 10:
                    strField = "16";
                    break;
                case 11:
                    strField = "17";
                    break;
                case 12:
                    strField = "18";
                    break;
            }
            return strField;
        }
        /// <summary>
        /// Covers codes 1 to 13, one more than the area switches, and the order is not sequential:
        /// 1 gives "7", 3 gives "5", 8 gives "9". Other codes give "", which the caller still
        /// places inside brackets.
        /// </summary>
        private string GetUserCountColumn(int intMaDTSD)
        {
            string strField = "";
            switch (intMaDTSD)
            {
                case 1:
                    strField = "7";
                    break;
                case 2:
                    strField = "6";
                    break;
                case 3:
                    strField = "5";
                    break;
                case 4:
                    strField = "8";
                    break;
                case 5:
                    strField = "10";
                    break;
                case 6:
                    strField = "11";
                    break;
                case 7:
                    strField = "12";
                    break;
                case 8:
                    strField = "9";
                    break;
                case 9:
                    strField = "13";
                    break;
                case 10:
                    strField = "17";
                    break;
                case 11:
                    strField = "18";
                    break;
                case 12:
                    strField = "15";
                    break;
                case 13:
                    strField = "16";
                    break;
            }
            return strField;
        }
        /// <summary>
        /// Looks up the VietTat value of the first DTSD row with this code; when no row matches,
        /// the default "GDC" is returned. It reuses the shared sqlText and currentTable,
        /// overwriting whatever they held.
        /// </summary>
        private string GetLandUseAbbreviation(int intMaDTSD)
        {
            string strVietTat = "GDC";
            sqlText = "Select * From DTSD Where Ma_DTSD ='" + intMaDTSD + "'";
            processData.ConnectDB(sqlText);
            if (processData.oDataSet.Tables.Count > 0)
            {
                currentTable = processData.oDataSet.Tables[0];
                if (currentTable.Rows.Count > 0)
                {
                    strVietTat = currentTable.Rows[0]["VietTat"].ToString();
                }
            }
            return strVietTat;
        }
        /// <summary>
        /// Sets five named parameters on the report and shows it in a new non-modal viewer. Every
        /// report passed in must define paraMaxa, paraCapHanhChinh, paraXa, paraHuyen and paraTinh,
        /// or the indexer lookup fails.
        /// </summary>
        private void ShowReport(ReportClass oReport)
        {
            frmReport frm = new frmReport();
            ParameterValues pvsmaxa = new ParameterValues();
            ParameterDiscreteValue pdvmaxa = new ParameterDiscreteValue();
            pdvmaxa.Value = GlobalDefining.strMaXa;
            pvsmaxa.Add(pdvmaxa);
            oReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(pvsmaxa);

            ParameterValues pvscaphc = new ParameterValues();
            ParameterDiscreteValue pdvcaphc = new ParameterDiscreteValue();
            // administrativeLevel is stored as a string but the report parameter takes an int, so
            // a non-numeric value makes int.Parse throw a FormatException before the report opens.
            pdvcaphc.Value = int.Parse(administrativeLevel);
            pvscaphc.Add(pdvcaphc);
            oReport.DataDefinition.ParameterFields["paraCapHanhChinh"].ApplyCurrentValues(pvscaphc);

            ParameterValues pvsxa = new ParameterValues();
            ParameterDiscreteValue pdvxa = new ParameterDiscreteValue();
            pdvxa.Value = commune;
            pvsxa.Add(pdvxa);
            oReport.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(pvsxa);

            ParameterValues pvshuyen = new ParameterValues();
            ParameterDiscreteValue pdvhuyen = new ParameterDiscreteValue();
            pdvhuyen.Value = district;
            pvshuyen.Add(pdvhuyen);
            oReport.DataDefinition.ParameterFields["paraHuyen"].ApplyCurrentValues(pvshuyen);

            ParameterValues pvstinh = new ParameterValues();
            ParameterDiscreteValue pdvtinh = new ParameterDiscreteValue();
            pdvtinh.Value = province;
            pvstinh.Add(pdvtinh);
            oReport.DataDefinition.ParameterFields["paraTinh"].ApplyCurrentValues(pvstinh);

            // The source is assigned only after all parameters are applied, so the viewer renders
            // with the current commune's values rather than prompting for them.
            frm.cRV.ReportSource = oReport;
            frm.cRV.Refresh();

            frm.Show();
        }
        #endregion

        #region Events
        /// <summary>
        /// Each report button builds a fresh report instance and hands it to ShowReport, which
        /// supplies the shared parameters.
        /// </summary>
        private void OnReport01Click(object sender, EventArgs e)
        {
            LIS.Reports.r01TKDD r = new Reports.r01TKDD();
            ShowReport(r);
        }
        private void OnReport02Click(object sender, EventArgs e)
        {
            LIS.Reports.r02TKDD r = new Reports.r02TKDD();
            ShowReport(r);
        }
        private void OnReport04Click(object sender, EventArgs e)
        {
            LIS.Reports.r04TKDD r = new Reports.r04TKDD();
            ShowReport(r);
        }
        private void OnReport03Click(object sender, EventArgs e)
        {
            LIS.Reports.r03TKDD r = new Reports.r03TKDD();
            ShowReport(r);
        }
          
        /// <summary>
        /// Rebuilds all statistics: the bar starts at 50, the helper table MucDichSuDung exists
        /// only while old data is deleted and reloaded, and the statistics handler then runs on the
        /// fresh data. The bar is reset and hidden at the end.
        /// </summary>
        private void OnRecalculateClick(object sender, EventArgs e)
        {
            Progress.Visible = true;
            Progress.Value = 50;
            RecreateMucDichSuDungTable();

            cmdDeleteData();
            LoadStatisticsData(Progress);
            // The helper table is dropped before the statistics pass, so that pass must not depend
            // on MucDichSuDung.
            DropMucDichSuDungTable();
            btnThongKeDatDai_Click(sender, e);

            Progress.Value = 0;
            Progress.Visible = false;
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Drops any existing MucDichSuDung and recreates it from
        /// GlobalDefining.strCreateTableMDSD, so each recalculation starts with an empty table. An
        /// exception from the drop is discarded so that a missing table does not prevent the
        /// create.
        /// </summary>
        private void RecreateMucDichSuDungTable()
        {
            try
            {
                string strSql = "Drop Table MucDichSuDung";
                processData.DoSQL(strSql);
            }
            catch (Exception) { }
            processData.DoSQL(GlobalDefining.strCreateTableMDSD);
        }
        /// <summary>
        /// Removes the helper table after loading; an exception from the drop is discarded so that
        /// cleanup never interrupts the recalculation.
        /// </summary>
        private void DropMucDichSuDungTable()
        {
            try
            {
                string strSql = "Drop Table MucDichSuDung";
                processData.DoSQL(strSql);
            }
            catch (Exception) { }
        }
        #endregion
    }
}
