/*
 * Groups land-owner records by owner code and merges duplicate persons for one commune.
 * sapXepChuThua adds and resets the MaCSD, Ma_CSD and duThua columns, then writes each owner's
 * code onto the Nguoi, DangKyThua and ThuaDat rows of that owner's active parcels. sapXepChuThua2
 * reads those MaCSD values back, so it depends on sapXepChuThua having run first. It repoints
 * registrations of every extra person in a code group to the group's first person and flags that
 * person. Both methods share the form's str, t and prbar fields and filter by strMaXaMoi.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;


namespace LIS
{
    public partial class frmUViLIS : Form
    {
        #region Private variables and method
        /// <summary>
        /// Round-trips the value through decimal with the invariant culture, so only numeric text
        /// reaches the SQL being built; for example "1e3" becomes "1000", while empty or
        /// non-numeric text makes Parse throw and the statement is never run.
        /// </summary>
        private static string giaTriSo(object giaTri)
        {
            return decimal.Parse(Convert.ToString(giaTri, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Owners are read in sorted order, so rows with the same Ma_CSD arrive together; that
        /// grouping is what the change check in the loop relies on.
        /// </summary>
        void sapXepChuThua()
        {
            //kiểm tra cột MaCSD, 
            str = "ALTER TABLE DangKyThua ADD MaCSD int NULL  ";
            // The error is ignored so a repeat run, where the column already exists, still
            // continues.
            try
            {
                DoSQLViLis(str);
            }
            catch { }

            str = "ALTER TABLE Nguoi ADD Ma_CSD  [nvarchar](100) NULL  ";
            try
            {
                DoSQLViLis(str);
            }
            catch { }

            str = "ALTER TABLE Nguoi ADD duThua  bit NULL  ";
            try
            {
                DoSQLViLis(str);
            }
            catch { }


            // Clears results from any earlier run; each owner code appended below starts from an
            // empty Ma_CSD.
            str = " Update Nguoi set maCSD = null, Ma_CSD = '' , duThua = 0 ";
            DoSQLViLis(str);

            string strMacsd = "";
            string strShBD = "";
            string strMaThua = "";
            string str3 = "";
            // Source rows are read through prd, while every write goes through DoSQLViLis.
            str = " select a.Ma_CSD, SH_BD, ma_Thua from THUADAT a, CHUSD b  Where a.Ma_CSD = b.Ma_CSD ";
            str = str + " and b.Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
            str += " order by  codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, a.Ma_CSD, SH_BD, Ma_Thua";
            prd.ConnectDB(str);
            int i1 = 0;
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                int max = 0;
                foreach (DataRow dr in t.Rows)
                {

                    if (strMacsd == dr["Ma_CSD"].ToString())
                    {
                        i1++;
                    }
                    else//Update cho số chủ cũ
                    {
                        // The owner code has just changed, so ",<old code>" is appended for people
                        // on the previous row's parcel who still carry that code; a first append
                        // on code 123 turns '' into ",123".
                        if (strMacsd != "")
                        {
                            str3 = "Update Nguoi set  ";
                            str3 = str3 + " Ma_CSD = Ma_CSD + '," + strMacsd.Replace("'", "''") + "'";
                            str3 += " Where NguoiID in (Select Distinct b.NguoiID from DangKyThua b, ThuaDat c Where b.ThuaDatID = c.ThuaDatID  ";
                            str3 = str3 + " and SoHieuToBanDo = " + giaTriSo(strShBD);
                            str3 = str3 + " and SoThuTuThua = " + giaTriSo(strMaThua);
                            str3 = str3 + " and c.TrangThai = 1 and c.xaID =  " + strMaXaMoi + ")";
                            str3 = str3 + " and MaCSD = " + giaTriSo(strMacsd);
                            DoSQLViLis(str3);
                        }
                        i1 = 1;
                        //Số chủ mới
                    }
                    //Lưu lại cho Người (Người)
                    str3 = "Update Nguoi set maCSD  = " + giaTriSo(dr["Ma_CSD"]);
                    str3 += " Where NguoiID in (Select Distinct b.NguoiID from DangKyThua b, ThuaDat c Where b.ThuaDatID = c.ThuaDatID  ";
                    str3 = str3 + " and SoHieuToBanDo = " + giaTriSo(dr["SH_BD"]);
                    str3 = str3 + " and SoThuTuThua = " + giaTriSo(dr["Ma_Thua"]);
                    str3 = str3 + " and c.TrangThai = 1 and c.xaID =  " + strMaXaMoi + ")";
                    DoSQLViLis(str3);
                    //DangKyThua
                    str3 = " Update DangKyThua set maCSD  = " + giaTriSo(dr["Ma_CSD"]);
                    str3 += " Where DangKyThuaID in (Select Distinct b.DangKyThuaID from DangKyThua b, ThuaDat c Where b.ThuaDatID = c.ThuaDatID  ";
                    str3 = str3 + " and SoHieuToBanDo = " + giaTriSo(dr["SH_BD"]);
                    str3 = str3 + " and SoThuTuThua = " + giaTriSo(dr["Ma_Thua"]);
                    str3 = str3 + " and c.TrangThai = 1 and c.xaID =  " + strMaXaMoi + ")";
                    DoSQLViLis(str3);
                    //ThuaDat
                    str3 = " Update ThuaDat set maCSD  = " + giaTriSo(dr["Ma_CSD"]);
                    str3 += " Where  ";
                    str3 = str3 + "  SoHieuToBanDo = " + giaTriSo(dr["SH_BD"]);
                    str3 = str3 + " and SoThuTuThua = " + giaTriSo(dr["Ma_Thua"]);
                    str3 = str3 + " and TrangThai = 1 and xaID =  " + strMaXaMoi + " ";
                    DoSQLViLis(str3);


                    // Kept for the next row, which compares against these values to spot a new
                    // owner.
                    strMacsd = dr["Ma_CSD"].ToString();
                    strShBD = dr["SH_BD"].ToString();
                    strMaThua = dr["Ma_Thua"].ToString();
                    // Wraps the progress bar past 999 instead of stepping it beyond its range.
                    if (prbar.Value > 999)
                        prbar.Value = 0;
                    else
                        prbar.PerformStep();
                }
            }
        }

        /// <summary>
        /// True only when an active Nguoi row with this id exists in the current commune; the table
        /// is disposed once it has been checked.
        /// </summary>
        private Boolean getDuThua(string strNguoiID)
        {
            bool cn = false;
            string str = "SELECT * from Nguoi Where  ";
            str = str + " NguoiID = " + strNguoiID + "  ";
            str = str + " and TrangThai = 1  and XaID = " + strMaXaMoi;
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                if (t.Rows.Count > 0)
                {
                    cn = true;
                }
                t.Dispose();
            }
            return cn;
        }

        /// <summary>
        /// Rows are sorted by the parcel's owner code (masochu2), then by person id, so each code
        /// forms one run, and masochu holds the first person of the current run.
        /// </summary>
        void sapXepChuThua2()
        {
            int dem = 0;
            string macSDOld = "";
            string masocu = "";
            string masochu = "";
            string strNguoiIDOld = "";
            string strmasoChuOld = "";
            string strNew = "";

            str = " select a.Ma_CSD, a.MaCSD  ,b.MaCSD as masochu, c.MaCSD as masochu2, a.nguoiID ";
            str += "  from Nguoi a, DangKyThua b, ThuaDat c  ";
            str += " Where a.NguoiID = b.NguoiID and b.ThuaDatID = c.ThuaDatID  and c.TrangThai = 1 and b.TrangThai = 1  ";
            str = str + "  and c.xaID = " + strMaXaMoi;
            str += "  group by  a.Ma_CSD, a.MaCSD,b.MaCSD, c.MaCSD , a.nguoiID  ";
            str += "   order by c.MaCSD, a.nguoiID, a.Ma_CSD ";
            ConnectViLis(str);
            if (oDataSetViLis.Tables.Count > 0)
            {
                t = oDataSetViLis.Tables[0];
                foreach (DataRow dr in t.Rows)
                {
                    // A later row in the same run: when it names a different person, that person's
                    // registrations carrying this row's code are moved to the run's first person.
                    if (strmasoChuOld == dr["masochu2"].ToString())
                    {
                        if (strNguoiIDOld != dr["nguoiID"].ToString())
                        {
                            strNew = "Update DangKyThua set NguoiID = " + masochu + " Where NguoiID = " + giaTriSo(dr["nguoiID"]);
                            strNew = strNew + " and maCSD = " + giaTriSo(dr["masochu"]);
                            strNew = strNew + "  and xaID = " + strMaXaMoi;
                            DoSQLViLis(strNew);
                            dem++;
                        }
                        else
                        {
                        }
                        // dem counts rows after the first in a run; a reassignment adds two.
                        dem++;
                    }
                    else
                    {
                        // New run: if the previous run had more than one row, its first person is
                        // marked DuThua = 1. For example, a run of persons 10, 12, 12 moves 12's
                        // registrations to 10, sets dem to 3, then flags 10.
                        if (dem > 0)
                        {
                            strNew = "Update Nguoi set DuThua = 1 Where NguoiID = " + masochu;
                            strNew = strNew + "  and xaID = " + strMaXaMoi;
                            DoSQLViLis(strNew);

                        }
                        dem = 0;
                        masochu = giaTriSo(dr["nguoiID"]);

                    }
                    masocu = dr["MaCSD"].ToString();
                    macSDOld = dr["masochu"].ToString();
                    strmasoChuOld = dr["masochu2"].ToString();
                    strNguoiIDOld = dr["nguoiID"].ToString();


                    if (prbar.Value > 999)
                        prbar.Value = 0;
                    else
                        prbar.PerformStep();
                }
            }
        }



        #endregion

        #region Event Methods
        /// <summary>
        /// Runs on every change of the radio button, so the group box is also enabled when it is
        /// unchecked.
        /// </summary>
        private void rbiLand_CheckedChanged(Object sender, EventArgs e)
        {
            groupBox6.Enabled = true;
        }

        /// <summary>
        /// Frees the designer's component container only on an explicit dispose, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
