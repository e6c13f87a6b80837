/*
 * Merges duplicate land-use owner records (CHUSD) of the current commune, GlobalDefining.strMaXa,
 * using one of three match rules: same name and ID-card number, same full name and birth year, or
 * same full name and address. Each button handler calls one merge method. That method reads the
 * candidate owners once into parallel arrays. For each candidate it then queries the matching
 * owners that hold parcels and repoints their THUADAT, DangKy and MucDichSuDung rows to the
 * candidate's code. A final delete removes the commune's owners left without parcels, and all SQL
 * goes through the shared ProcessData instance with string values escaped by SqlText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using LIS.Components;


namespace LIS
{
    public class frmGopChuCungCMND : System.Windows.Forms.Form
    {
        #region Declare variables and Procedures

        /// <summary>
        /// Shared data access object. The constructor opens and closes its oConnect to build the
        /// title. Each merge runs its queries through ConnectDB, reads oDataSet.Tables[0], issues
        /// updates with DoSQL and ends with CloseDB.
        /// </summary>
        private ProcessData oProc;
        private Data.CharCodeMapper clsSo;
        /// <summary>
        /// Supplies the commune's title text in the constructor.
        /// </summary>
        private Data.LandRecordQueries clsCode;
        private string oSoTo ;
        private string oSoThua ;
        private Data.FontConverter clsFont;
       private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.CheckBox chkDangKy;
        private LIS.Components.MyXPButton btnGopChuSD2;
        private LIS.Components.MyXPButton btnGopChuSD;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTieuDe;
        /// <summary>
        /// Shows merge progress. Each button handler makes it visible only while its merge runs and
        /// hides it after the done message.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbar;
        private LIS.Components.MyXPButton btnCungDiaChi;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// With no commune chosen, only the message is shown. No connection is opened, the title
        /// stays blank, and the progress bar keeps its designer range and visibility.
        /// </summary>
        public frmGopChuCungCMND()
        {
            InitializeComponent();
            clsCode=new Data.LandRecordQueries();
            oProc=new ProcessData();
            clsSo= new Data.CharCodeMapper();
            if ((GlobalDefining.strMaXa == string.Empty) || (GlobalDefining.strMaXa == ""))
            {
                DialogResult results = MessageBox.Show("Vui lòng chọn xã (phường, thị trấn) làm việc !",
                    GlobalDefining.messCaption);
            }
            else
            {
                oProc.OpenConnect();
                // The title is read over the shared connection, which is closed again right away.
                // The merges use ConnectDB and DoSQL instead.
                lblTieuDe.Text = clsCode.GetFullAddressWithTitles(oProc.oConnect);
                oProc.oConnect.Close();
                prbar.Minimum = 0;
                // A maximum of 900 with step 1 gives one step per repointed match. Past 900,
                // PerformStep holds the value at the maximum until the merge's own counter passes
                // 1000 and resets it.
                prbar.Maximum = 900;
                prbar.Step = 1;
                prbar.Visible = false;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// O'Hara becomes O''Hara. Null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnGopChuSD2_Click(object sender, EventArgs e)
        {
            // Only this merge and the address merge ask for confirmation first. The ID-card button
            // runs its merge at once.
            if (MessageBox.Show("Bạn muốn gộp những chủ sử dụng trùng họ tên và năm sinh không? " +
                "Bạn nên cân nhắc trước khi sử dụng chức năng này. ", GlobalDefining.messCaption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                prbar.Visible = true;
                GopChuCungNamSinh();
                MessageBox.Show("Đã gộp những chủ sử dụng trùng họ tên và năm sinh !");
                prbar.Visible = false;
            }
        }

        private void btnGopChuSD_Click(object sender, EventArgs e)
        {
            // No confirmation is asked here. The merge runs inline in the click handler, so the
            // form does not respond to input until it returns.
            prbar.Visible = true;
              GopChuCungCMND();
              DialogResult result = MessageBox.Show("Đã gộp những chủ sử dụng cùng tên, số chứng minh nhân dân và cùng là hộ gia đình hoặc cùng là cá nhân  !");
              prbar.Visible = false;
        }

        /// <summary>
        /// ID-card merge. The candidates are the current commune's owners with a non-blank
        /// SO_CMND. Their matches are looked up within the same Ma_Xa.
        /// </summary>
        private void GopChuCungCMND()
        {
            string oSQL;
            int den = 0;
            // The checkbox starts checked, so by default only owners with ABS(DN) = 1 (a DN of 1
            // or -1) become candidates. Matches must share the candidate's DN, so they are limited
            // the same way.
            if (chkDangKy.Checked)
            {
                oSQL = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, NGAY_CAP, ChuHo, DN " +
                " From CHUSD " +
                " Where ABS(DN) = 1 " +
                " and So_CMND <> \" \" and So_CMND is not null " +
                " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            }
            else
            {
                oSQL = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, NGAY_CAP, ChuHo, DN " +
                    " From CHUSD " +
                " Where So_CMND <> \" \" and So_CMND is not null " +
                " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            }
            // Scan order decides which owner ends up holding the merged records; see the trace
            // above the repointing loop.
            oSQL = oSQL + " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, " +
                                "codeten6, codeten7, codeten8, MA_CSD ;";
            oProc.ConnectDB(oSQL);
            if (oProc.oDataSet.Tables.Count > 0)
            {
                int iTable,t;
                string[] sMaCSD, sSoCMND, sTenCSD, sHoCSD, sChuHo, sNgayCap;
                int[] iDN;
                DataTable sTable = new DataTable();
                sTable = oProc.oDataSet.Tables[0];
                iTable = sTable.Rows.Count;
                sMaCSD = new string[iTable];
                sSoCMND = new string[iTable];
                sTenCSD = new string[iTable];
                sHoCSD = new string[iTable];
                sChuHo = new string[iTable];
                iDN = new int[iTable];
                sNgayCap = new string[iTable];
                for (t = 0; t < iTable; t++)
                {
                    DataRow srow = sTable.Rows[t];
                    sMaCSD[t] = srow["MA_CSD"].ToString().Trim();
                    sTenCSD[t] = srow["TEN_CSD"].ToString().Trim();
                    sHoCSD[t] = srow["HO_CSD"].ToString().Trim();
                    sChuHo[t] = srow["ChuHo"].ToString().Trim();
                    sNgayCap[t] = srow["Ngay_Cap"].ToString().Trim();
                    // The "0" placeholder marks a row that the repointing loop skips. An owner
                    // whose number really is "0" is therefore skipped as well.
                    if (srow["SO_CMND"].ToString() != "")
                    {
                        sSoCMND[t] = srow["SO_CMND"].ToString().Trim();
                    }
                    else
                    {
                        sSoCMND[t] = "0";
                    }
                    // DN is read through its text form, so it must be "True" or "False", as a
                    // Boolean column gives. Any other text, including the empty text of DBNull,
                    // makes Convert.ToBoolean throw FormatException. The 0 or 1 kept here feeds
                    // the ABS(DN) test of the match query.
                    if (Convert.ToBoolean(srow["DN"].ToString()) == false)
                    {
                        iDN[t] = 0;
                    }
                    else 
                    {
                        iDN[t] = 1;
                    }

                }
                // All candidate values now sit in the arrays, so the scan's table is not read
                // again. The loop below reads each match result from oProc.oDataSet afresh.
                sTable.Dispose(); oProc.oDataSet.Dispose();
                den = 0;
                // Each candidate pulls the records of every matching owner, itself included.
                // Within a group with identical matched values, the last candidate in scan order
                // therefore ends as holder. For example, with A before B, A's turn moves B's
                // parcels to A. B's turn then finds A, now holding them, and moves them all to B,
                // and the final delete drops A.
                for (t = 0; t < iTable; t++)
                {
                    if (sSoCMND[t] != "0")
                    {
                        // The join with THUADAT returns only owners that hold parcels, one row per
                        // parcel. An owner with three parcels comes back three times: the first
                        // row moves all of them, and the repeats match nothing. Only TEN_CSD is
                        // compared here, not HO_CSD.
                        oSQL = "SELECT a.MA_CSD From CHUSD a, THUADAT b " +
                            " Where  a.Ma_CSD = b.MA_CSD  and  Trim(Ten_CSD) = '" + SqlText(sTenCSD[t]) + "'" +
                            "   and ABS(DN) =  " + iDN[t] +
                            " and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'   " +
                            " and Trim(SO_CMND) = '" + SqlText(sSoCMND[t]) + "'";
                        // ChuHo is compared unquoted, so its text from the scan is placed in the
                        // SQL as a bare literal.
                        oSQL = oSQL + " and ChuHo = " + sChuHo[t] ;
                        // Ngay_Cap is compared only when the candidate has one. A candidate
                        // without an issue date therefore matches owners with any date.
                        if (sNgayCap[t] != "")
                        {
                            oSQL = oSQL + " and Trim(Ngay_Cap) = '" + SqlText(sNgayCap[t]) + "'";
                        }
                        oSQL = oSQL + " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, " +
                                        "codeten6, codeten7, codeten8, a.MA_CSD " ;
                        oProc.ConnectDB(oSQL);
                        if (oProc.oDataSet.Tables.Count > 0)
                        {
                            DataTable onsTable = new DataTable();
                            onsTable = oProc.oDataSet.Tables[0];
                            for (int i = 0; i < onsTable.Rows.Count; i++)
                            {
                                DataRow nRow = onsTable.Rows[i];
                                // Besides parcels, this merge also repoints registrations (DangKy)
                                // and land-use entries (MucDichSuDung), keyed by MSChu/MSXa. The
                                // other two merges do the same.
                                oSQL = " Update THUADAT Set ";
                                // Moves every parcel of the matched owner in this commune to the
                                // candidate's code. When the match is the candidate itself, this
                                // sets the code to its own value.
                                oSQL = oSQL + " MA_CSD = '" + SqlText(sMaCSD[t]) + "'";
                                oSQL = oSQL + "   Where MA_CSD = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                                bool bSuccess = oProc.DoSQL(oSQL);

                                oSQL = " Update DangKy Set ";
                                oSQL = oSQL + " MSChu = '" + SqlText(sMaCSD[t]) + "'";
                                oSQL = oSQL + "   Where MSChu = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                                bool bSuccess1 = oProc.DoSQL(oSQL);

                                oSQL = " Update MucDichSuDung Set ";
                                oSQL = oSQL + " MSChu = '" + SqlText(sMaCSD[t]) + "'";
                                oSQL = oSQL + "   Where MSChu = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                                bool bSuccess2 = oProc.DoSQL(oSQL);
                                 // den counts repointed matches. The bar is full from 900 to 1000;
                                 // at 1001 both den and the bar go back to 0, and this step brings
                                 // the bar to 1.
                                 den++;
                                 if (den > 1000)
                                 {
                                     den = 0;
                                     prbar.Value = 0;
                                 }
                                 prbar.PerformStep();
                            }
                        }
                    }
                }
            }
            // This delete runs even when the scan returned no table, so it also removes owners
            // that were already without parcels. It covers only CHUSD rows of the current
            // commune. Any such owner whose code appears on no THUADAT row is removed, except
            // the one with code '-1'. It has to come after all the parcel moves, because the moves
            // are what leave the merged-away owners without parcels.
            oSQL = "Delete from CHUSD Where  Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' and Ma_CSD <> '-1' and  MA_CSD not in ";
            oSQL = oSQL + " ( Select MA_CSD From  THUADAT   ";
            oSQL = oSQL + "   Group by MA_CSD)";
            bool bSuccess3 = oProc.DoSQL(oSQL);
            oProc.CloseDB();
            // Leaves the bar at 0 for the next run. The handler hides it after showing the done
            // message.
            prbar.Value = 0;
        }

        /// <summary>
        /// Name and birth-year merge. It uses the same scan, repoint and cleanup pattern as the
        /// ID-card merge, and also repoints DangKy and MucDichSuDung.
        /// </summary>
        private void GopChuCungNamSinh()
        {
            string oSQL;
            int den = 0;
            // Unlike the ID-card scan, there is no SO_CMND filter here. Every owner of the
            // commune, or every one with ABS(DN) = 1 when the box is checked, becomes a candidate.
            if (chkDangKy.Checked)
            {
                oSQL = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, NAM_SINH, DN " +
                " From CHUSD " +
                " Where ABS(DN) = 1 " +
                " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            }
            else
            {
                oSQL = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, NAM_SINH, DN " +
                    " From CHUSD " +
                " Where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            }
            oSQL = oSQL + " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, " +
                                "codeten6, codeten7, codeten8, MA_CSD ;";
            oProc.ConnectDB(oSQL);
            if (oProc.oDataSet.Tables.Count > 0)
            {
                int iTable,t;
                string[] sMaCSD, sSoCMND, sTenCSD, sHoCSD, sChuHo, sNamSinh;
                int[] iDN;
                DataTable sTable = new DataTable();
                sTable = oProc.oDataSet.Tables[0];
                iTable = sTable.Rows.Count;
                sMaCSD = new string[iTable];
                sSoCMND = new string[iTable];
                sTenCSD = new string[iTable];
                sHoCSD = new string[iTable];
                sChuHo = new string[iTable];
                iDN = new int[iTable];
                sNamSinh = new string[iTable];
                for (t = 0; t < iTable; t++)
                {
                    DataRow srow = sTable.Rows[t];
                    sMaCSD[t] = srow["MA_CSD"].ToString().Trim();
                    sTenCSD[t] = srow["TEN_CSD"].ToString().Trim();
                    sHoCSD[t] = srow["HO_CSD"].ToString().Trim();
                    sChuHo[t] = srow["ChuHo"].ToString().Trim();
                    sNamSinh[t] = srow["NAM_SINH"].ToString().Trim();
                    if (srow["SO_CMND"].ToString() != "")
                    {
                        sSoCMND[t] = srow["SO_CMND"].ToString().Trim();
                    }
                    else
                    {
                        sSoCMND[t] = "0";
                    }
                    // Same Boolean parse as in the ID-card scan: the text must be "True" or
                    // "False", or Convert.ToBoolean throws.
                    if (Convert.ToBoolean(srow["DN"].ToString()) == false)
                    {
                        iDN[t] = 0;
                    }
                    else 
                    {
                        iDN[t] = 1;
                    }

                }
                sTable.Dispose(); oProc.oDataSet.Dispose();
                den = 0;
                // No candidate is skipped here. The holder rule traced in the ID-card merge holds
                // as well: the last matching candidate in scan order keeps the records.
                for (t = 0; t < iTable; t++)
                {
                    // Matches on trimmed TEN_CSD, HO_CSD and NAM_SINH with the same DN. ID number
                    // and ChuHo play no part, so two owners with different ID numbers but the same
                    // name and birth year are merged.
                    oSQL = "SELECT a.MA_CSD From CHUSD a, THUADAT b " +
                        " Where  a.Ma_CSD = b.MA_CSD  and  Trim(Ten_CSD) = '" + SqlText(sTenCSD[t]) + "'" +
                        "   and ABS(DN) =  " + iDN[t] +
                        "   and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'   " +
                        " and Trim(HO_CSD) = '" + SqlText(sHoCSD[t]) + "'" +
                        " and Trim(NAM_SINH) = '" + SqlText(sNamSinh[t]) + "'";
                    oSQL = oSQL + " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, " +
                                    "codeten6, codeten7, codeten8, a.MA_CSD " ;
                    oProc.ConnectDB(oSQL);
                    if (oProc.oDataSet.Tables.Count > 0)
                    {
                        DataTable onsTable = new DataTable();
                        onsTable = oProc.oDataSet.Tables[0];
                        for (int i = 0; i < onsTable.Rows.Count; i++)
                        {
                            DataRow nRow = onsTable.Rows[i];
                            // Repoints the matched owner's parcels in this commune to the
                            // candidate, followed by its DangKy and MucDichSuDung rows keyed by
                            // MSChu and MSXa.
                            oSQL = " Update THUADAT Set ";
                            oSQL = oSQL + " MA_CSD = '" + SqlText(sMaCSD[t]) + "'";
                            oSQL = oSQL + "   Where MA_CSD = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bool bSuccess = oProc.DoSQL(oSQL);

                            oSQL = " Update DangKy Set ";
                            oSQL = oSQL + " MSChu = '" + SqlText(sMaCSD[t]) + "'";
                            oSQL = oSQL + "   Where MSChu = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bool bSuccess1 = oProc.DoSQL(oSQL);

                            oSQL = " Update MucDichSuDung Set ";
                            oSQL = oSQL + " MSChu = '" + SqlText(sMaCSD[t]) + "'";
                            oSQL = oSQL + "   Where MSChu = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bool bSuccess2 = oProc.DoSQL(oSQL);
                            // Same counter as in the ID-card merge: the bar is full at 900 and
                            // resets after 1000.
                            den++;
                            if (den > 1000)
                            {
                                den = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                    }
                }
            }
            // Same cleanup as in the ID-card merge: it runs after all moves, spares code '-1', and
            // keeps to the current Ma_Xa. DangKy and MucDichSuDung rows were repointed along with
            // THUADAT.
            oSQL = "Delete from CHUSD Where  Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' and Ma_CSD <> '-1' and  MA_CSD not in ";
            oSQL = oSQL + " ( Select MA_CSD From  THUADAT   ";
            oSQL = oSQL + "   Group by MA_CSD)";
            bool bSuccess3 = oProc.DoSQL(oSQL);
            oProc.CloseDB();
            // Leaves the bar at 0. The handler hides it once the done message is closed.
            prbar.Value = 0;
        }

        /// <summary>
        /// Address merge: the same scan, repoint and cleanup pattern as the other two, keyed on the
        /// residence field Dia_danhO instead of the birth year or ID number.
        /// </summary>
        private void GopChuCungDiaChi()
        {
            string oSQL;
            int den = 0;
            if (chkDangKy.Checked)
            {
                // The scan also reads Dia_danhO, which the match query compares after trimming.
                oSQL = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, NAM_SINH, DN, Dia_danhO " +
                " From CHUSD " +
                " Where ABS(DN) = 1 " +
                " and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            }
            else
            {
                oSQL = " SELECT MA_CSD,TEN_CSD,HO_CSD,SO_CMND, ChuHo, NAM_SINH, DN, Dia_danhO  " +
                    " From CHUSD " +
                " Where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            }
            oSQL = oSQL + " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, " +
                                "codeten6, codeten7, codeten8, MA_CSD ;";
            oProc.ConnectDB(oSQL);
            if (oProc.oDataSet.Tables.Count > 0)
            {
                int iTable,t;
                string[] sMaCSD, sSoCMND, sTenCSD, sHoCSD, sChuHo, sNamSinh,sDiaDanhO;
                int[] iDN;
                DataTable sTable = new DataTable();
                sTable = oProc.oDataSet.Tables[0];
                iTable = sTable.Rows.Count;
                sMaCSD = new string[iTable];
                sSoCMND = new string[iTable];
                sTenCSD = new string[iTable];
                sHoCSD = new string[iTable];
                sChuHo = new string[iTable];
                iDN = new int[iTable];
                sNamSinh = new string[iTable];
                sDiaDanhO = new string[iTable];
                for (t = 0; t < iTable; t++)
                {
                    DataRow srow = sTable.Rows[t];
                    sMaCSD[t] = srow["MA_CSD"].ToString().Trim();
                    sTenCSD[t] = srow["TEN_CSD"].ToString().Trim();
                    sHoCSD[t] = srow["HO_CSD"].ToString().Trim();
                    sChuHo[t] = srow["ChuHo"].ToString().Trim();
                    sNamSinh[t] = srow["Nam_Sinh"].ToString().Trim();
                    // A blank address becomes an empty string, so owners with blank addresses and
                    // equal names can match one another.
                    sDiaDanhO[t] = srow["Dia_danhO"].ToString().Trim();
                    if (srow["SO_CMND"].ToString() != "")
                    {
                        sSoCMND[t] = srow["SO_CMND"].ToString().Trim();
                    }
                    else
                    {
                        sSoCMND[t] = "0";
                    }
                    if (Convert.ToBoolean(srow["DN"].ToString()) == false)
                    {
                        iDN[t] = 0;
                    }
                    else 
                    {
                        iDN[t] = 1;
                    }

                }
                sTable.Dispose(); oProc.oDataSet.Dispose();
                den = 0;
                // Every candidate is processed. As in the other merges, the last matching
                // candidate in scan order ends up holding the records.
                for (t = 0; t < iTable; t++)
                {
                    // Matches on trimmed TEN_CSD, HO_CSD and Dia_danhO with the same DN. Birth
                    // year, ID number and ChuHo are not compared, so same-named owners at the same
                    // address are merged even with different birth years.
                    oSQL = "SELECT a.MA_CSD From CHUSD a, THUADAT b " +
                        " Where  a.Ma_CSD = b.MA_CSD  and  Trim(Ten_CSD) = '" + SqlText(sTenCSD[t]) + "'" +
                        "   and ABS(DN) =  " + iDN[t] +
                        "   and a.Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'   " +
                        " and Trim(HO_CSD) = '" + SqlText(sHoCSD[t]) + "'" +
                        " and Trim(Dia_danhO) = '" + SqlText(sDiaDanhO[t]) + "'";
                    oSQL = oSQL + " ORDER BY codetendc, codeten, codeten2, codeten3, codeten4, codeten5, " +
                                    "codeten6, codeten7, codeten8, a.MA_CSD " ;
                    oProc.ConnectDB(oSQL);
                    if (oProc.oDataSet.Tables.Count > 0)
                    {
                        DataTable onsTable = new DataTable();
                        onsTable = oProc.oDataSet.Tables[0];
                        for (int i = 0; i < onsTable.Rows.Count; i++)
                        {
                            DataRow nRow = onsTable.Rows[i];
                            // Repoints the matched owner's parcels in this commune to the
                            // candidate's code before its DangKy and MucDichSuDung rows.
                            oSQL = " Update THUADAT Set ";
                            oSQL = oSQL + " MA_CSD = '" + SqlText(sMaCSD[t]) + "'";
                            oSQL = oSQL + "   Where MA_CSD = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bool bSuccess = oProc.DoSQL(oSQL);

                            oSQL = " Update DangKy Set ";
                            oSQL = oSQL + " MSChu = '" + SqlText(sMaCSD[t]) + "'";
                            oSQL = oSQL + "   Where MSChu = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bool bSuccess1 = oProc.DoSQL(oSQL);

                            oSQL = " Update MucDichSuDung Set ";
                            oSQL = oSQL + " MSChu = '" + SqlText(sMaCSD[t]) + "'";
                            oSQL = oSQL + "   Where MSChu = '" + SqlText(nRow["MA_CSD"].ToString()) + "' and MSXa = '" + SqlText(GlobalDefining.strMaXa) + "'";
                            bool bSuccess2 = oProc.DoSQL(oSQL);
                            // Same counter as in the other merges: the bar is full at 900 and goes
                            // back to 0 after 1000 matches.
                            den++;
                            if (den > 1000)
                            {
                                den = 0;
                                prbar.Value = 0;
                            }
                            prbar.PerformStep();
                        }
                    }
                }
            }
            // Same cleanup as the other merges: it must follow the parcel moves and spares code
            // '-1' and other communes.
            oSQL = "Delete from CHUSD Where  Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' and Ma_CSD <> '-1' and  MA_CSD not in ";
            oSQL = oSQL + " ( Select MA_CSD From  THUADAT   ";
            oSQL = oSQL + "   Group by MA_CSD)";
            bool bSuccess3 = oProc.DoSQL(oSQL);
            oProc.CloseDB();
            // Leaves the bar at 0 for the next run.
            prbar.Value = 0;
        }

        /// <summary>
        /// Wired to btnCungDiaChi in InitializeComponent. It runs the address merge only after the
        /// user confirms.
        /// </summary>
        private void btnGopChuHo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn gộp những chủ sử dụng trùng họ tên và địa chỉ không? " +
                "Bạn nên cân nhắc trước khi sử dụng chức năng này. ", GlobalDefining.messCaption,
                MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                // The bar is shown only for the length of the merge and hidden again after the
                // done message.
                prbar.Visible = true;
                GopChuCungDiaChi();
                DialogResult result = MessageBox.Show("Đã gộp những chủ sử dụng trùng họ tên và địa chỉ !");
                prbar.Visible = false;
            }
        }


        


        #region " Windows Form Designer generated code "
        /// <summary>
        /// Releases the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        #endregion
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCungDiaChi = new LIS.Components.MyXPButton();
            this.label69 = new System.Windows.Forms.Label();
            this.chkDangKy = new System.Windows.Forms.CheckBox();
            this.btnGopChuSD2 = new LIS.Components.MyXPButton();
            this.btnGopChuSD = new LIS.Components.MyXPButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTieuDe = new System.Windows.Forms.Label();
            this.prbar = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCungDiaChi);
            this.panel1.Controls.Add(this.label69);
            this.panel1.Controls.Add(this.chkDangKy);
            this.panel1.Controls.Add(this.btnGopChuSD2);
            this.panel1.Controls.Add(this.btnGopChuSD);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTieuDe);
            this.panel1.Controls.Add(this.prbar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 260);
            this.panel1.TabIndex = 0;
            // 
            // btnCungDiaChi
            // 
            this.btnCungDiaChi.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCungDiaChi.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnCungDiaChi.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnCungDiaChi.Location = new System.Drawing.Point(67, 103);
            this.btnCungDiaChi.Name = "btnCungDiaChi";
            this.btnCungDiaChi.Size = new System.Drawing.Size(260, 26);
            this.btnCungDiaChi.TabIndex = 507;
            this.btnCungDiaChi.Text = "Gộp những chủ sử dụng cùng họ tên và  địa chỉ";
            this.btnCungDiaChi.UseVisualStyleBackColor = true;
            this.btnCungDiaChi.Click += new System.EventHandler(this.btnGopChuHo_Click);
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(97, 75);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(182, 22);
            this.label69.TabIndex = 506;
            this.label69.Text = "Chỉ gộp những chủ đã đăng ký";
            // 
            // chkDangKy
            // 
            this.chkDangKy.Checked = true;
            this.chkDangKy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDangKy.Font = new System.Drawing.Font(".VnTime", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDangKy.Location = new System.Drawing.Point(322, 71);
            this.chkDangKy.Name = "chkDangKy";
            this.chkDangKy.Size = new System.Drawing.Size(24, 24);
            this.chkDangKy.TabIndex = 505;
            // 
            // btnGopChuSD2
            // 
            this.btnGopChuSD2.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnGopChuSD2.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnGopChuSD2.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnGopChuSD2.Location = new System.Drawing.Point(48, 141);
            this.btnGopChuSD2.Name = "btnGopChuSD2";
            this.btnGopChuSD2.Size = new System.Drawing.Size(292, 26);
            this.btnGopChuSD2.TabIndex = 504;
            this.btnGopChuSD2.Text = "Gộp những chủ sử dụng cùng họ tên và năm sinh";
            this.btnGopChuSD2.UseVisualStyleBackColor = true;
            this.btnGopChuSD2.Click += new System.EventHandler(this.btnGopChuSD2_Click);
            // 
            // btnGopChuSD
            // 
            this.btnGopChuSD.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnGopChuSD.BtnShape = LIS.Components.emunType.BtnShape.Rectangle;
            this.btnGopChuSD.BtnStyle = LIS.Components.emunType.XPStyle.Default;
            this.btnGopChuSD.Location = new System.Drawing.Point(30, 179);
            this.btnGopChuSD.Name = "btnGopChuSD";
            this.btnGopChuSD.Size = new System.Drawing.Size(325, 49);
            this.btnGopChuSD.TabIndex = 501;
            this.btnGopChuSD.Text = "Gộp những chủ sử dụng cùng tên, số chứng minh nhân dân và cùng là hộ gia đình hoặc" +
                " cùng là cá nhân ";
            this.btnGopChuSD.UseVisualStyleBackColor = true;
            this.btnGopChuSD.Click += new System.EventHandler(this.btnGopChuSD_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(-3, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(391, 8);
            this.panel2.TabIndex = 499;
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.Font = new System.Drawing.Font(".VnTime", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTieuDe.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTieuDe.Location = new System.Drawing.Point(-3, 1);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(386, 38);
            this.lblTieuDe.TabIndex = 498;
            this.lblTieuDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prbar
            // 
            this.prbar.Location = new System.Drawing.Point(1, 245);
            this.prbar.Name = "prbar";
            this.prbar.Size = new System.Drawing.Size(387, 12);
            this.prbar.Step = 1;
            this.prbar.TabIndex = 496;
            // 
            // frmGopChuCungCMND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 260);
            this.Controls.Add(this.panel1);
            this.Name = "frmGopChuCungCMND";
            this.Text = "Gộp chủ sử dụng";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
