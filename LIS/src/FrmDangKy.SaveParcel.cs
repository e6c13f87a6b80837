/*
 * Deletes, edits and creates land parcels for the selected owner, writing to the THUADAT/ThuaDat,
 * MucDichSuDung and DangKy tables through dataProcessor.DoSQL. Deletion has two stages: under a
 * real owner the rows are moved to owner '-1', and when selectedOwner is "-1" only rows already
 * carrying '-1' are removed. SaveParcel either updates the selected parcel, possibly renumbering
 * it, or checks whether the typed map sheet and parcel pair already exists in the commune. If it
 * exists it is transferred to the selected owner; otherwise new parcel, land-use and registration
 * rows are inserted. The shared fields sqlQuery, sqlQuery2, command and reader are overwritten by
 * each step before it runs, so none of them carries a value between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.Shared;
namespace LIS
{
    public partial class FrmDangKy : Form
    {
        #region Events
        //Xoa thua
        private void DeleteParcelClick(object sender, EventArgs e)
        {
            // A parcel must be selected first, which fills both mapSheetNumber and parcelCode; if
            // either is still empty, only a prompt is shown.
            if (mapSheetNumber == string.Empty || parcelCode == string.Empty)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show("Vui long chon thua dat muon xoa !", GlobalDefining.messCaption);
            }
            else
            {
                // An owner other than "-1" means a soft delete that reassigns rows to owner '-1'
                // and clears the registered flags. With "-1" selected, the else branch permanently
                // deletes rows that already belong to '-1'.
                if (selectedOwner != "-1")
                {
                    if (MessageBox.Show("Ban muon xoa thua dat nay khong? Neu ban xoa thi thua dat cua Chu su dung nay se sang thung rac. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                            //update vao thung rac thua dat
                            sqlQuery2 = "Update THUADAT " +
                                    " Set Ma_CSD = '-1', DaDangKy = False " +
                                                                          " Where Ma_Xa = '" + GlobalDefining.strMaXa + "' " +
                                    " and SH_BD = " + mapSheetNumber;
                            // A parcel is identified by commune code, map sheet number and parcel
                            // number. The last two are inserted without quotes, so they must be
                            // numeric text.
                            sqlQuery2 += " and Ma_Thua = " + parcelCode;
                            bool result = dataProcessor.DoSQL(sqlQuery2);
                            // The MucDichSuDung and DangKy rows are changed only when the THUADAT
                            // update succeeds. Their own results are not checked before the
                            // success message.
                            if (result)
                            {
                                //update vao thung rac MucDichSD
                                sqlQuery2 = "Update MucDichSuDung " +
                                    " Set MSChu = '-1' " +
                                                          " Where MSXa = '" + GlobalDefining.strMaXa + "' " +
                                    " and SoHieuToBanDo = " + mapSheetNumber;
                                // MucDichSuDung and DangKy name the same key MSXa, SoHieuToBanDo
                                // and SoThuTuThua instead of Ma_Xa, SH_BD and Ma_Thua.
                                sqlQuery2 += " and SoThuTuThua = " + parcelCode;
                                bool result1 = dataProcessor.DoSQL(sqlQuery2);

                                //update vao thung rac DangKy (so phat hanh)
                                sqlQuery2 = "Update DangKy " +
                                    " Set MSChu = '-1', DangKy = False " +
                                                          " Where MSXa = '" + GlobalDefining.strMaXa + "' " +
                                    " and SoHieuToBanDo = " + mapSheetNumber;
                                sqlQuery2 += "  and SoThuTuThua = " + parcelCode;
                                bool result2 = dataProcessor.DoSQL(sqlQuery2);

                                System.Windows.Forms.DialogResult result_thanhcong = MessageBox.Show("Da chuyen thua nay sang thung rac !", GlobalDefining.messCaption);
                                // Reloading the list removes the moved parcel from the current
                                // owner's view.
                                LoadParcels();
                            }
                            else
                            {
                                System.Windows.Forms.DialogResult result_that_bai = MessageBox.Show("Chua xoa duoc, vui long lam lai !", GlobalDefining.messCaption);
                            }
                    }
                }
                else
                {
                    if (MessageBox.Show("Ban muon xoa thua dat nay khong? Neu ban xoa thi thua dat nay se mat. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        //Xoa chinh xac thua dat
                        sqlQuery2 = "Delete from THUADAT " +
                                                        " Where Ma_CSD = '-1' " +
                                 " and Ma_Xa = '" + GlobalDefining.strMaXa + "' " +
                                 " and SH_BD = " + mapSheetNumber;
                        // The Ma_CSD = '-1' filter limits this delete to parcels already in the
                        // trash, so a parcel held by a real owner is never removed on this path.
                        sqlQuery2 += " and Ma_Thua = " + parcelCode;
                        bool ketqua = dataProcessor.DoSQL(sqlQuery2);
                        // As with the soft delete, the dependent tables are touched only after the
                        // parcel row itself is deleted successfully.
                        if (ketqua)
                        {
                            //xoa chinh xac muc dich su dung
                            sqlQuery2 = "Delete from MucDichSuDung " +
                                                               " Where MSChu = '-1' " +
                                    " and MSXa = '" + GlobalDefining.strMaXa + "' " +
                                    " and SoHieuToBanDo = " + mapSheetNumber;
                            sqlQuery2 += " and SoThuTuThua = " + parcelCode;
                            bool result1 = dataProcessor.DoSQL(sqlQuery2);

                            //xoa chinh xac trong dangky (so phat hanh)
                            sqlQuery2 = "Delete from DangKy " +
                                                          " Where MSChu = '-1' " +
                                        " and MSXa = '" + GlobalDefining.strMaXa + "' " +
                                        " and SoHieuToBanDo = " + mapSheetNumber;
                            sqlQuery2 += " and SoThuTuThua = " + parcelCode;
                            bool result2 = dataProcessor.DoSQL(sqlQuery2);

                            System.Windows.Forms.DialogResult result_thanh_cong = MessageBox.Show("Da xoa thua dat nay!", GlobalDefining.messCaption);
                            LoadParcels();
                        }
                        else
                        {
                            System.Windows.Forms.DialogResult result_that_bai = MessageBox.Show("Chua xoa duoc, vui long lam lai !", GlobalDefining.messCaption);
                        }
                    }
                }
            }
        }

        //Cap nhat thua
        private void SaveParcel(bool isEdit)
        {
            // Edit mode acts on the parcel identified by the current mapSheetNumber and
            // parcelCode, not on the text boxes.
            if (isEdit)
            {
                // If the typed parcel number is unchanged, this is a plain update. A different
                // number means the selected parcel is replaced by the new number after
                // confirmation.
                if (parcelNumberBox.Text.Trim() == parcelCode)
                {
                    if (ValidateAreaInputs())
                    {
                        // The registration row is updated only after the parcel update succeeds,
                        // and it is keyed on the unchanged selection.
                        bool result = dataProcessor.DoSQL(BuildParcelUpdateQuery());

                        if (result)
                        {
                            UpdateRegistration(chkConfirmed.Checked, mapSheetNumber, parcelCode);
                            MessageBox.Show("Da cap nhat thong tin Thua dat nay!", GlobalDefining.messCaption);
                        }
                        else
                        {
                            System.Windows.Forms.DialogResult result_that_bai = MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                        }
                    }
                }
                else
                {
                    if (ValidateAreaInputs())
                    {
                        // Confirming moves the parcel to the number typed in parcelNumberBox; the
                        // old number under this map sheet no longer exists afterwards.
                        if (MessageBox.Show("Ban co dong y thay the thua " + parcelCode + " bang thua so " + parcelNumberBox.Text + " khong ?\nNeu dong y thi thua so " + parcelCode + " thuoc to ban do " + mapSheetNumber + " se mat.", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        {
                            if (dataProcessor.DoSQL(BuildParcelUpdateQuery()))
                            {
                                // The registration row is found by the old parcelCode and given
                                // the new number, so it stays attached to the renumbered parcel.
                                UpdateRegistrationWithParcel(chkConfirmed.Checked, mapSheetNumber, parcelCode, parcelNumberBox.Text);
                                LoadParcels();
                                System.Windows.Forms.DialogResult result = MessageBox.Show("Da cap nhat thong tin Thua dat nay!", GlobalDefining.messCaption);
                            }
                            else
                            {
                                // The failure text suggests the target number may already be
                                // taken, so the update could not replace it.
                                System.Windows.Forms.DialogResult result_that_bai = MessageBox.Show("Chua cap nhat duoc, vui long lam lai." +
                                    "\nKiem tra lai xem thua " + parcelNumberBox.Text + "(" + mapSheetNumberBox.Text + ") da co nen khong the thay the duoc! ", GlobalDefining.messCaption);
                            }
                        }
                    }
                }
            }
            else
            {
                // Create mode: any exception in this block, including a parse failure, goes to the
                // catch below, which shows the generic failure message.
                try
                {
                    command = new System.Data.OleDb.OleDbCommand();
                    // int.Parse throws on text such as "12a" or an empty box. For example, a blank
                    // map sheet number ends in the catch without touching the database.
                    int soHieuToBanDo = int.Parse(mapSheetNumberBox.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                    int soThuTuThua = int.Parse(parcelNumberBox.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                    // The connection is opened explicitly for the reader and closed at the end of
                    // this block or in the catch.
                    dataProcessor.oConnect.Open();
                    // The query joins ChuSD and ThuaDat on the owner code to find whoever
                    // currently holds this map sheet and parcel in the commune.
                    sqlQuery2 = "Select * From ChuSD a, ThuaDat b" +
                                    " Where a.Ma_CSD = b.Ma_CSD" +
                                    " and SH_BD = ?" +
                                    " and Ma_Thua = ?" +
                                    " and a.Ma_Xa = ? ";

                    // OleDb binds ? placeholders by position, not by name, so the AddWithValue
                    // calls must stay in the order SH_BD, Ma_Thua, Ma_Xa.
                    command = new OleDbCommand(sqlQuery2, dataProcessor.oConnect);
                    command.Parameters.AddWithValue("@SH_BD", soHieuToBanDo);
                    command.Parameters.AddWithValue("@Ma_Thua", soThuTuThua);
                    command.Parameters.AddWithValue("@Ma_Xa", GlobalDefining.strMaXa);
                    reader = command.ExecuteReader();
                    // A returned row means the parcel already exists under some owner, so the user
                    // is offered a transfer instead of an insert.
                    if (reader.Read())
                    {
                        //Thua dat nay da ton tai
                        Data.LandRecordQueries cd = new Data.LandRecordQueries();
                        // The current holder's name is built from Ho_CSD and Ten_CSD and passed
                        // through textFormatter.convert for display in the prompt.
                        string hoten = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                        string kq = reader["DN"].ToString();
                        string str = " (Thua nay chua duoc Dang ky)";
                        // DN is compared as text, so a boolean true column reads as "True" and
                        // selects the registered wording.
                        if (kq == "True")
                            str = " (Thua nay da Dang ky)";
                        // The transfer statement is built before the prompt and runs only if the
                        // user answers Yes. Here selectedOwner is inserted without quotes, while
                        // the two dependent updates below quote it.
                        sqlQuery2 = "Update ThuaDat set Ma_CSD = " + selectedOwner;
                        sqlQuery2 += " Where Ma_Xa = '" + GlobalDefining.strMaXa + "' ";
                        sqlQuery2 += " and SH_BD = " + soHieuToBanDo.ToString(CultureInfo.InvariantCulture) +
                                " and Ma_Thua = " + soThuTuThua.ToString(CultureInfo.InvariantCulture);
                        if (MessageBox.Show("Ban muon chuyen Thua dat nay" + str + " tu " + textFormatter.convert(hoten) + "  sang " + textFormatter.convert(lblFullName.Text) + " khong ?", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        {
                            bool result = dataProcessor.DoSQL(sqlQuery2);
                            initialized = true;
                            // The land-use and registration rows follow the parcel to the new
                            // owner only when the ThuaDat update succeeds.
                            if (result)
                            {
                                sqlQuery2 = "Update MucDichSuDung Set MSChu = '" + selectedOwner + "' Where MSXa = '" + GlobalDefining.strMaXa + "' and SoHieuToBanDo = " + soHieuToBanDo.ToString(CultureInfo.InvariantCulture) + " and SoThuTuThua = " + soThuTuThua.ToString(CultureInfo.InvariantCulture);
                                dataProcessor.DoSQL(sqlQuery2);
                                sqlQuery2 = "Update DangKy Set MSChu = '" + selectedOwner + "' Where MSXa = '" + GlobalDefining.strMaXa + "' and SoHieuToBanDo = " + soHieuToBanDo.ToString(CultureInfo.InvariantCulture) + " and SoThuTuThua = " + soThuTuThua.ToString(CultureInfo.InvariantCulture);
                                dataProcessor.DoSQL(sqlQuery2);
                            }
                            else
                            {
                                MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                            }
                        }
                    }
                    else
                    {
                        // No existing row was found, so this is a new parcel; nothing is written
                        // unless the area inputs pass validation.
                        if (ValidateAreaInputsForNewParcel())
                        {
                            #region Update
                            bool result = dataProcessor.DoSQL(BuildThuaDatInsertSql());
                            initialized = true;

                            if (result)
                            {
                                // After the ThuaDat insert, the dependent rows are written. The
                                // registration uses the trimmed box values because the new parcel
                                // is not yet the selected mapSheetNumber and parcelCode.
                                SaveParcelRecords();
                                InsertRegistration(chkConfirmed.Checked, mapSheetNumberBox.Text.Trim(), parcelNumberBox.Text.Trim(), certificateSerialBox.Text.Trim(), tbMaVach.Text.Trim());

                                System.Windows.Forms.DialogResult result_thanh_cong = MessageBox.Show("Đã lưu thông tin thửa đất mới này!", GlobalDefining.messCaption);

                            }
                            else
                            {
                                System.Windows.Forms.DialogResult result_that_bai = MessageBox.Show("Chưa thêm được thửa đất, vui lòng làm lại !", GlobalDefining.messCaption);
                            }
                            #endregion
                        }
                    }

                    // This cleanup and the reload run only when no exception occurs. LoadParcels
                    // is then given the typed map sheet and parcel so the list reflects the saved
                    // parcel.
                    command.Dispose(); reader.Close();
                    dataProcessor.oConnect.Close();
                    LoadParcels(mapSheetNumberBox.Text.Trim(), parcelNumberBox.Text.Trim());
                }
                catch
                {
                    // The connection may already be open when a later step throws, so it is closed
                    // here if needed before the failure message.
                    if (dataProcessor.oConnect.State != ConnectionState.Closed)
                        dataProcessor.oConnect.Close();
                    System.Windows.Forms.DialogResult result_that_bai = MessageBox.Show("Chưa thêm được thửa đất, vui lòng làm lại !", GlobalDefining.messCaption);
                }
            }
        }

        /// <summary>
        /// Reconciles up to three land-use rows for the selected parcel. For each slot, an
        /// msCodeBox holds the id of an existing MucDichSuDung row, or is empty if none exists.
        /// With an id, a positive area updates the row and any other area deletes it; with no id, a
        /// positive area inserts a row and any other area does nothing.
        /// </summary>
        private void SaveLandUses()
        {
            bool No_use = dataProcessor.DoSQL(BuildFirstPurposeUpdateSql());
            double tgdx = 0;
            double tgdos = 0;
            double tgdrs = 0;
            // A failed TryParse leaves 0. For example, a blank purposeAreaBox2 with msCodeBox2 =
            // "15" ends in DeleteLandUse("15").
            double.TryParse(purposeAreaBox2.Text.Trim(), out tgdos);
            double.TryParse(purposeAreaBox3.Text.Trim(), out tgdrs);

            // When the area-details group is hidden, the first slot's area comes from the overall
            // areaBox. The insert below still passes purposeAreaBox.Text, and InsertLandUse writes
            // only if that text parses above zero after rounding.
            if (!grpAreaDetails.Visible)
            {
                double.TryParse(areaBox.Text.Trim(), out tgdx);
            }
            else
            {
                bool isdouble = double.TryParse(purposeAreaBox.Text.Trim(), out tgdx);
            }

            if (msCodeBox1.Text != "")
            {
                if (tgdx > 0)
                {
                    bool result = dataProcessor.DoSQL(BuildFirstPurposeUpdateSql());
                }
                else
                {
                    DeleteLandUse(msCodeBox1.Text);
                }
            }
            else
            {
                if (tgdx > 0)
                {
                    // Inserts use mapSheetNumber and parcelCode, so they attach to the parcel
                    // currently selected in the form.
                    InsertLandUse(mapSheetNumber, parcelCode, purposeAreaBox.Text, purposeCodeBox.Text, certificatePurposeBox.Text, plannedPurposeBox.Text, detailedPurposeBox.Text, usageTermBox1.Text, originSourceBox.Text, sharedUseCheckBox.Checked, mainPurposeCheckBox.Checked);
                }
            }


            if (msCodeBox2.Text != "")
            {
                if (tgdos > 0)
                {
                    bool result = dataProcessor.DoSQL(BuildSecondPurposeUpdateSql());
                }
                else
                {
                    DeleteLandUse(msCodeBox2.Text);
                }
            }
            else
            {
                if (tgdos > 0)
                {
                    InsertLandUse(mapSheetNumber, parcelCode, purposeAreaBox2.Text, purposeCombo2.Text, certificatePurposeBox2.Text, plannedPurposeBox2.Text, detailedPurposeBox2.Text, usageTermBox2.Text, originSourceCombo2.Text, sharedUseCheckBox2.Checked, mainPurposeCheckBox2.Checked);
                }
            }

            if (msCodeBox3.Text != "")
            {
                if (tgdrs > 0)
                {
                    dataProcessor.DoSQL(BuildThirdPurposeUpdateSql());
                }
                else
                {
                    DeleteLandUse(msCodeBox3.Text);
                }
            }
            else
            {
                if (tgdrs > 0)
                {
                    // The third slot takes its usage term from thirdUsageTermTextBox, not from a
                    // numbered usageTermBox.
                    InsertLandUse(mapSheetNumber, parcelCode, purposeAreaBox3.Text, purposeCombo3.Text, certificatePurposeBox3.Text, plannedPurposeBox3.Text, detailedPurposeBox3.Text, thirdUsageTermTextBox.Text, originSourceCombo3.Text, sharedUseCheckBox3.Checked, mainPurposeCheckBox3.Checked);
                }
            }


        }


        /// <summary>
        /// Renumbers a registration row. If the new number is not an integer, the method returns
        /// without building or running any statement.
        /// </summary>
        private void UpdateRegistrationWithParcel(bool kq, string strSHBD, string strThua, string SoThuTuThua)
        {
            int soThuTuThuaMoi;
            if (!int.TryParse(SoThuTuThua.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out soThuTuThuaMoi))
            {
                return;
            }
            // kq.ToString() writes the bare word True or False into the SQL text.
            sqlQuery = "Update DangKy set DangKy = " + kq.ToString() + ", SoThuTuThua = " + soThuTuThuaMoi.ToString(CultureInfo.InvariantCulture);
            if (certificateSerialBox.Text.Trim() != "")
            {
                // Doubling apostrophes keeps the serial inside the quoted literal; for example,
                // AB'1 is written as 'AB''1'.
                sqlQuery += ", SoPhatHanh = '" + certificateSerialBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", SoPhatHanh = null ";
            }
            if (tbMaVach.Text.Trim() != "")
            {
                // The barcode is stored only if it parses as a non-zero long. Text that is "0",
                // not numeric or too large for a long stores null. Otherwise the trimmed text
                // itself is stored, so "00123" is kept as '00123'.
                long ssss_ss = 0; bool blSchk = long.TryParse(tbMaVach.Text.Trim(), out ssss_ss);
                if (ssss_ss != 0)
                {
                    sqlQuery += ", MaVach = '" + tbMaVach.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ", MaVach = null";
                }
            }
            else
            {
                sqlQuery += ", MaVach = null";
            }

            // The WHERE clause uses the old number strThua, so it matches the row as it was before
            // SoThuTuThua is changed in the SET clause.
            sqlQuery += " Where SoHieuToBanDo = " + strSHBD + " and SoThuTuThua = " + strThua;
            sqlQuery += " and MSXa = '" + GlobalDefining.strMaXa + "'";
            bool result = dataProcessor.DoSQL(sqlQuery);
        }

        /// <summary>
        /// Same SET rules as UpdateRegistrationWithParcel but without changing the parcel number.
        /// </summary>
        private void UpdateRegistration(bool kq, string strSHBD, string strThua)
        {
            sqlQuery = "Update DangKy set DangKy = " + kq.ToString() + " ";
            if (certificateSerialBox.Text.Trim() != "")
            {
                sqlQuery += ", SoPhatHanh = '" + certificateSerialBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", SoPhatHanh = null ";
            }
            if (tbMaVach.Text.Trim() != "")
            {
                long ssss_ss = 0; bool blSch = long.TryParse(tbMaVach.Text.Trim(), out ssss_ss);
                if (ssss_ss != 0)
                {
                    sqlQuery += ", MaVach = '" + tbMaVach.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ", MaVach = null";
                }
            }
            else
            {
                sqlQuery += ", MaVach = null";
            }

            sqlQuery += " Where SoHieuToBanDo = " + strSHBD + " and SoThuTuThua = " + strThua;
            sqlQuery += " and MSXa = '" + GlobalDefining.strMaXa + "'";
            bool result = dataProcessor.DoSQL(sqlQuery);

        }

        /// <summary>
        /// The area is parsed, then rounded to one decimal place: "12.34" becomes 12.3, while
        /// "0.04" rounds to 0, so no row is inserted. The value is written with invariant
        /// formatting.
        /// </summary>
        private void InsertLandUse(string strToBanDo, string strThua, string strDienTich, string strMDSD, string strMDSDGCN, string strMDSDQH, string strMDSDCT, string strHanSD, string strNguonGoc, bool ckSuDungChung, bool ckMucDichChinh)
        {
            double s_ss_s = 0;
            bool blss_1 = double.TryParse(strDienTich, out s_ss_s);
            s_ss_s = Math.Round(s_ss_s, 1);

            if (s_ss_s > 0)
            {
                sqlQuery = "Insert into MucDichSuDung(MSXa, MSChu, DienTich, SoHieuToBanDo, SoThuTuThua, MucDichSuDung, MaLoaiDat,  MucDichSuDungGCN, ";
                sqlQuery += " MucDichSuDungQuyHoach,  MucDichSuDungChiTiet, HanSuDung, NguonGoc, MucDichChinh, SuDungChung ) Values( ";

                sqlQuery += "'" + GlobalDefining.strMaXa + "', " + "'" + selectedOwner + "', " + s_ss_s.ToString(CultureInfo.InvariantCulture);
                sqlQuery += " , " + strToBanDo + ", " + strThua;
                if (strMDSD != "")
                {
                    // MaLoaiDat is taken from GetLandTypeCode of the purpose. An empty purpose
                    // falls back to a fixed purpose and code pair.
                    sqlQuery += ", " + "'" + strMDSD.Replace("'", "''") + "', " + "'" + GetLandTypeCode(strMDSD) + "' ";
                }
                else
                {
                    sqlQuery += ", 'BCS', '55' ";
                }

                if (strMDSDGCN != "")
                {
                    sqlQuery += ", " + "'" + strMDSDGCN.Replace("'", "''") + "' ";
                }
                else
                {
                    // An empty certificate purpose is filled from GetLandTypeGcnCode of the main
                    // purpose, or from the same fixed fallback when the main purpose is also
                    // empty.
                    if (strMDSD != "")
                    {
                        sqlQuery += ", " + "'" + GetLandTypeGcnCode(strMDSD) + "' ";
                    }
                    else
                    {
                        sqlQuery += ", 'BCS' ";
                    }
                }
                if (strMDSDQH != "")
                {
                    sqlQuery += ", " + "'" + strMDSDQH.Replace("'", "''") + "' ";
                }
                else
                {
                    sqlQuery += ", null ";
                }
                if (strMDSDCT != "")
                {
                    sqlQuery += ", " + "'" + strMDSDCT.Replace("'", "''") + "' ";
                }
                else
                {
                    sqlQuery += ", null ";
                }

                if (strHanSD != "")
                {
                    sqlQuery += ", " + "'" + strHanSD.Replace("'", "''") + "' ";
                }
                else
                {
                    // An empty usage term gets a fixed literal only for the purposes ONT and ODT;
                    // all other purposes store null.
                    if (strMDSD != "ONT" && strMDSD != "ODT")
                    {
                        sqlQuery += ", null ";
                    }
                    else
                    {
                        sqlQuery += ", 'L©u dµi' ";
                    }
                }
                if (strNguonGoc != "")
                {
                    sqlQuery += ", " + "'" + strNguonGoc.Replace("'", "''") + "' ";
                }
                else
                {
                    // An empty origin is stored as a fixed default code, not as null.
                    sqlQuery += ", 'CNQ-KTT' ";
                }

                // The column list names MucDichChinh before SuDungChung, so the flags are appended
                // in that order, the reverse of the parameter order.
                sqlQuery += ",  " + ckMucDichChinh.ToString();
                sqlQuery += ",  " + ckSuDungChung.ToString() + ")";
                bool result = dataProcessor.DoSQL(sqlQuery);
            }
        }

        /// <summary>
        /// Creates the registration row for a new parcel under selectedOwner, with DonDangKy taken
        /// from GetNextRegistrationNumber.
        /// </summary>
        private void InsertRegistration(bool kq, string strSHBD, string strThua, string strSoPH, string strMaVach)
        {
            sqlQuery = "Insert into DangKy(MSXa, MSChu, DonDangKy, SoHieuToBanDo, SoThuTuThua, ";
            sqlQuery += " SoPhatHanh,  Mavach ) Values( ";

            sqlQuery += "'" + GlobalDefining.strMaXa + "', " + "'" + selectedOwner + "', " + GetNextRegistrationNumber();
            sqlQuery += " , " + strSHBD + ", " + strThua;
            // A serial of "0" is treated like an empty one and stored as null.
            if (strSoPH != "" && strSoPH != "0")
            {
                sqlQuery += ", " + "'" + strSoPH.Replace("'", "''") + "' ";
            }
            else
            {
                sqlQuery += ", null ";
            }
            if (strMaVach != "")
            {
                // Uses the same barcode rule as the update methods: only text that parses to a
                // non-zero long is stored, and it is stored as typed.
                long ssss_ss = 0; bool blSc = long.TryParse(strMaVach, out ssss_ss);
                if (ssss_ss != 0)
                {
                    sqlQuery += ", " + "'" + strMaVach + "'";
                }
                else
                {
                    sqlQuery += ", null";
                }
            }
            else
            {
                sqlQuery += ", null";
            }
            sqlQuery += " )";
            bool result = dataProcessor.DoSQL(sqlQuery);
        }

        /// <summary>
        /// Removes a single land-use row by its MSMucDichSuDung id, which is inserted unquoted and
        /// must be numeric text.
        /// </summary>
        private void DeleteLandUse(string strID)
        {
            bool result = dataProcessor.DoSQL("Delete from MucDichSuDung Where MSMucDichSuDung = " + strID);
        }
        #endregion
    }
}
