/*
 * Saves, reassigns, trashes, deletes and splits land parcels for this form, writing to the
 * ThuaDat, MucDichSuDung and DangKy tables through OleDb commands on the shared
 * processData.oConnect connection. Most writes go through ExecuteWithParameters, which binds
 * positional ? values in order and opens the connection only when it is not already open, so a
 * caller that opened it first keeps it open across several statements. SaveParcel writes the
 * parcel row first and only on success calls SaveAreas, which keeps up to three land-use rows in
 * step with the form's three area slots by updating, inserting via InsertLandUse or deleting via
 * DeleteLandUse. Parcels are keyed by the commune code GlobalDefining.strMaXa with a map sheet
 * number and a parcel number, and the owner code "-1" marks a parcel moved to the trash.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using LIS.Components;

namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Xóa thửa
        /// </summary>
        private void DeleteParcel(object sender, EventArgs e)
        {
            // Both keys describe the selected parcel; with either one empty, no statement runs.
            if (mapNumber == String.Empty || parcelNumber == String.Empty)
            {
                MessageBox.Show("Vui long chon thua dat muon xoa !", GlobalDefining.messCaption);
                return;
            }
            // A parcel with an owner is soft-deleted: its owner code becomes "-1" and its
            // registration flag is cleared in all three tables. A parcel already at "-1" is
            // removed for good in the else branch.
            if (ownerCode != "-1")
            {
                if (MessageBox.Show("Ban muon xoa thua dat nay khong? Neu ban xoa thi thua dat cua Chu su dung nay se sang thung rac. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    //Chuyển thửa vào trạng thái đã bị xóa.
                    query = "Update THUADAT  Set Ma_CSD = '-1' , DaDangKy = False  Where Ma_Xa = ? "
                                       + " and SH_BD = ? and Ma_Thua = ?";
                    // The land-use and registration rows are changed only if the parcel update ran
                    // without an exception. Their own results are not checked, and true does not
                    // mean any row matched.
                    bool blResult = ExecuteWithParameters(query, GlobalDefining.strMaXa, mapNumber, parcelNumber);
                    if (blResult)
                    {
                        query = "Update MucDichSuDung  Set MSChu = '-1'  Where MSXa = ? "
                            + " and SoHieuToBanDo = ? and SoThuTuThua = ?";
                        bool blResult2 = ExecuteWithParameters(query, GlobalDefining.strMaXa, mapNumber, parcelNumber);

                        query = "Update DangKy  Set MSChu = '-1', DangKy = False  Where MSXa = ? "
                            + " and SoHieuToBanDo = ?  and SoThuTuThua = ?";
                        ExecuteWithParameters(query, GlobalDefining.strMaXa, mapNumber, parcelNumber);

                        DialogResult dlResult = MessageBox.Show("Da chuyen thua nay sang thung rac !", GlobalDefining.messCaption);
                        LoadParcels();
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("Chua xoa duoc, vui long lam lai !", GlobalDefining.messCaption);
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Ban muon xoa thua dat nay khong? Neu ban xoa thi thua dat nay se mat. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    // Each delete also requires the owner code to be "-1", so only rows already
                    // moved to the trash are removed; rows of the same parcel still tied to an
                    // owner stay.
                    query = "Delete from THUADAT  Where Ma_CSD = '-1'  and Ma_Xa = ? "
                                       + " and SH_BD = ? and Ma_Thua = ?";
                    bool blResult = ExecuteWithParameters(query, GlobalDefining.strMaXa, mapNumber, parcelNumber);
                    if (blResult)
                    {
                        query = "Delete from MucDichSuDung  Where MSChu = '-1'  and MSXa = ? "
                            + " and SoHieuToBanDo = ? and SoThuTuThua = ?";
                        ExecuteWithParameters(query, GlobalDefining.strMaXa, mapNumber, parcelNumber);

                        query = "Delete from DangKy  Where MSChu = '-1'  and MSXa = ? "
                            + " and SoHieuToBanDo = ? and SoThuTuThua = ?";
                        bool blResult2 = ExecuteWithParameters(query, GlobalDefining.strMaXa, mapNumber, parcelNumber);

                        DialogResult dlResult = MessageBox.Show("Da xoa thua dat nay!", GlobalDefining.messCaption);
                        LoadParcels();
                    }
                    else
                    {
                        DialogResult dlResult = MessageBox.Show("Chua xoa duoc, vui long lam lai !", GlobalDefining.messCaption);
                    }
                }
            }
        }
        /// <summary>
        /// Cap nhat thua
        /// </summary>
        private void SaveParcel(bool boolNTua)
        {
            // When boolNTua is true, the parcel held in mapNumber and parcelNumber is edited. When
            // it is false, the parcel typed into mapSheetBox and parcelCodeTextBox is added, or,
            // if it already exists, the user is offered a move to the current owner.
            if (boolNTua)
            {
                // If the parcel number is unchanged, this is a plain update with no confirmation,
                // and registration is updated under the same number.
                if (parcelCodeTextBox.Text.Trim() == parcelNumber)
                {
                    if ((ValidateArea()))
                    {
                        // Land-use rows and registration are written only after the parcel row
                        // saved, so a failed update leaves them untouched.
                        bool blResult = processData.DoSQL(BuildParcelUpdateSql());
                        if (blResult)
                        {
                            SaveAreas();
                            UpdateRegistration(registeredCheckBox.Checked, mapNumber, parcelNumber);
                            MessageBox.Show("Da cap nhat thong tin Thua dat nay!", GlobalDefining.messCaption);
                        }
                        else
                        {
                            MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                        }
                    }
                }
                else
                {
                    if ((ValidateArea()))
                    {
                        // A changed number renumbers the parcel. For example, editing parcel 15 to
                        // 16 on sheet 3 asks before replacing 15, then passes 16 to
                        // UpdateRegistration as the new number and reloads the list.
                        if (MessageBox.Show("Ban co dong y thay the thua " + parcelNumber + " bang thua so " + parcelCodeTextBox.Text + " khong ?"
                                + "\n" + "Neu dong y thi thua so " + parcelNumber + " thuoc to ban do " + mapNumber + " se mat."
                                , GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            bool blResult = processData.DoSQL(BuildParcelUpdateSql());
                            if (blResult)
                            {
                                SaveAreas();
                                UpdateRegistration(registeredCheckBox.Checked, mapNumber, parcelNumber, parcelCodeTextBox.Text);
                                LoadParcels();
                                MessageBox.Show("Da cap nhat thong tin Thua dat nay!", GlobalDefining.messCaption);
                            }
                            else
                            {
                                MessageBox.Show("Chua cap nhat duoc, vui long lam lai.\n"
                                    + "Kiem tra lai xem thua " + parcelCodeTextBox.Text + "(" + mapSheetBox.Text + ") da co nen khong the thay the duoc! ", GlobalDefining.messCaption);
                            }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    // The connection is opened here, so ExecuteWithParameters sees it Open and
                    // neither opens nor closes it. The reassignment updates therefore run on this
                    // same connection before it is closed below.
                    command = new OleDbCommand();
                    processData.oConnect.Open();
                    query = "Select * From ChuSD a, ThuaDat b"
                        + " Where a.Ma_CSD = b.Ma_CSD and SH_BD = ? and Ma_Thua = ? and a.Ma_Xa = ? ";
                    command = new OleDbCommand(query, processData.oConnect);
                    // OleDb binds ? marks by position, so these three values must stay in the
                    // order SH_BD, Ma_Thua, Ma_Xa.
                    command.Parameters.AddWithValue("?", mapSheetBox.Text.Trim());
                    command.Parameters.AddWithValue("?", parcelCodeTextBox.Text.Trim());
                    command.Parameters.AddWithValue("?", GlobalDefining.strMaXa);
                    reader = command.ExecuteReader();
                    // A matching row means the parcel already belongs to an owner in this commune.
                    // No row leads to inserting a new parcel.
                    if (reader.Read())
                    {
                        Data.LandRecordQueries b = new Data.LandRecordQueries();
                        string strTemp = reader["Ho_CSD"].ToString() + " " + reader["Ten_CSD"].ToString();
                        string strDN = reader["DN"].ToString();
                        string strDK = " (Thua nay chua duoc Dang ky)";
                        // The label says registered only when the text form of DN is exactly
                        // "True", which is how a true boolean prints.
                        if (strDN == "True") strDK = " (Thua nay da Dang ky)";
                        query = "Update ThuaDat set Ma_CSD = ? Where Ma_Xa = ? ";
                        query += " and SH_BD = ? and Ma_Thua = ?";
                        if (MessageBox.Show("Ban muon chuyen Thua dat nay" + strDK + " tu " + textFormatter.ConvertToUnicode(strTemp) + "  sang " + textFormatter.ConvertToUnicode(ownerNameHeaderLabel.Text) + " khong ?", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            // Only ThuaDat and MucDichSuDung get the new owner code, and isUpdated
                            // is set whatever the two updates return.
                            ExecuteWithParameters(query, ownerCode, GlobalDefining.strMaXa, mapSheetBox.Text.Trim(), parcelCodeTextBox.Text.Trim());
                            query = "Update MucDichSuDung set MSChu = ? Where MSXa = ? ";
                            query += " and SoHieuToBanDo = ? and SoThuTuThua = ?";
                            ExecuteWithParameters(query, ownerCode, GlobalDefining.strMaXa, mapSheetBox.Text.Trim(), parcelCodeTextBox.Text.Trim());
                            isUpdated = true;
                        }

                    }
                    else
                    {
                        // If ValidateAreaWithDialog returns false, nothing is written and the list
                        // is still reloaded below.
                        if (ValidateAreaWithDialog())
                        {
                            bool blResult = processData.DoSQL(BuildInsertThuaDatSql());
                            // isUpdated is set before the result is checked, so it is true after a
                            // failed insert as well.
                            isUpdated = true;
                            if (blResult)
                            {
                                // Registration rows and the registration record are added only
                                // after the ThuaDat insert succeeded, and the new record is
                                // created as not registered.
                                SaveRegistrationRows();
                                InsertRegistration(false, mapSheetBox.Text.Trim(), parcelCodeTextBox.Text.Trim(), serialNumberTextBox.Text.Trim(), barcodeTextBox.Text.Trim());
                                MessageBox.Show("Đã lưu thông tin thửa đất mới này!", GlobalDefining.messCaption);
                            }
                            else
                            {
                                MessageBox.Show("Chưa thêm được thửa đất, vui lòng làm lại !", GlobalDefining.messCaption);
                            }
                        }
                    }
                    // The reader is closed after the command is disposed. If an exception occurs
                    // before this point, the finally block below closes the reader and connection.
                    command.Dispose();
                    reader.Close();
                    processData.oConnect.Close();
                    // Reached only without an exception. The reload uses the typed sheet and
                    // parcel numbers.
                    LoadParcels(mapSheetBox.Text.Trim(), parcelCodeTextBox.Text.Trim());
                }
                catch
                {
                    // Any exception in the lookup, the insert or the dialogs ends here with the
                    // same message, and the reload is skipped.
                    MessageBox.Show("Chưa thêm được thửa đất, vui lòng làm lại !", GlobalDefining.messCaption);
                }
                finally
                {
                    // Closes only what the try block left open, so a normal run that already
                    // closed both does nothing here.
                    if (reader != null && !reader.IsClosed) reader.Close();
                    if (processData.oConnect.State != System.Data.ConnectionState.Closed) processData.oConnect.Close();
                }
            }
        }

        /// <summary>
        /// Cập nhật mục đích sử dụng
        /// </summary>
        private void SaveAreas()
        {
            // Each of the three slots follows one rule. A slot with a row id is updated when its
            // area is positive and deleted otherwise; a slot without an id gets a new row only
            // when its area is positive. Empty or unparseable area text counts as 0, so clearing a
            // slot's area while its id box holds "12" deletes row 12.
            double dblDienTich = 0;
            double dblDTVuon = 0;
            double dblDTAo = 0;
            double.TryParse(purpose2AreaTextBox.Text.Trim(), out dblDTVuon);
            double.TryParse(purpose3AreaTextBox.Text.Trim(), out dblDTAo);
            bool e1;
            // While the purpose 2 group is shown, the first slot takes its area from purpose1AreaTextBox
            // rather than the parcel's total area.
            if (purpose2GroupBox.Visible == false)
                e1 = double.TryParse(areaBox.Text.Trim(), out dblDienTich);
            else
                e1 = double.TryParse(purpose1AreaTextBox.Text.Trim(), out dblDienTich);
            // Slot one's row id is read from purposeNumber3TextBox.
            if (purposeNumber3TextBox.Text != "")
            {
                if (dblDienTich > 0)
                {
                    processData.DoSQL(BuildPurpose1UpdateSql());
                }
                else
                {
                    DeleteLandUse(purposeNumber3TextBox.Text);
                }
            }
            else
            {
                // Lưu thêm
                if (dblDienTich > 0)
                {
                    // InsertLandUse reparses purpose1AreaTextBox. So when areaBox supplied the
                    // positive area, a row is added only if this box also holds a positive number.
                    InsertLandUse(mapNumber, parcelNumber, purpose1AreaTextBox.Text, purposeCodeTextBox.Text, certUseBoxOne.Text, plannedPurposeTextBox.Text, detailedPurposeTextBox.Text, usePeriodTextBox.Text, originCodeTextBox.Text, sharedUseCheckBox.Checked, mainPurposeCheckBox.Checked);
                }
            }
            // Slot two pairs purposeNumber2TextBox with purpose2AreaTextBox.
            if (purposeNumber2TextBox.Text != "")
            {
                if (dblDTVuon > 0)
                {
                    processData.DoSQL(BuildPurpose2UpdateSql());
                }
                else
                {
                    DeleteLandUse(purposeNumber2TextBox.Text);
                }
            }
            else
            {
                // Lưu thêm
                if (dblDTVuon > 0)
                {
                    InsertLandUse(mapNumber, parcelNumber, purpose2AreaTextBox.Text, purpose2ComboBox.Text, certUse2TextBox.Text, plannedPurpose2TextBox.Text, detailedPurpose2TextBox.Text, usePeriod2TextBox.Text, origin2ComboBox.Text, sharedUse2CheckBox.Checked, mainPurpose2CheckBox.Checked);
                }
            }
            // Slot three pairs purposeNumber1TextBox with purpose3AreaTextBox.
            if (purposeNumber1TextBox.Text != "")
            {
                if (dblDTAo > 0)
                {
                    processData.DoSQL(BuildPurpose3UpdateSql());
                }
                else
                {
                    DeleteLandUse(purposeNumber1TextBox.Text);
                }
            }
            else
            {
                // Lưu thêm
                if (dblDTAo > 0)
                {
                    InsertLandUse(mapNumber, parcelNumber, purpose3AreaTextBox.Text, purpose3ComboBox.Text, certUse3TextBox.Text, plannedPurpose3TextBox.Text, detailedPurpose3TextBox.Text, usePeriod3TextBox.Text, origin3ComboBox.Text, sharedUse3CheckBox.Checked, mainPurpose3CheckBox.Checked);
                }
            }
        }
        /// <summary>
        /// Xóa mục sử dụng.
        /// </summary>
        private void DeleteLandUse(string strTextDt)
        {
            // Removes one land-use row by its id alone, with no commune or parcel condition.
            ExecuteWithParameters("Delete from MucDichSuDung Where MSMucDichSuDung = ?", strTextDt);
        }
        /// <summary>
        /// Thực thi câu lệnh SQL với các tham số theo thứ tự.
        /// </summary>
        private bool ExecuteWithParameters(string sql, params object[] values)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, processData.oConnect))
            {
                // Values bind in the order given, matching the positional ? marks. Null becomes
                // DBNull.Value, so a missing value writes a database null.
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
                // opened records whether this call opened the connection. A connection the caller
                // left open stays open afterward, and one it left closed is closed again.
                bool opened = false;
                try
                {
                    if (processData.oConnect.State != System.Data.ConnectionState.Open)
                    {
                        processData.oConnect.Open();
                        opened = true;
                    }
                    // The affected-row count is discarded, so true means only that no exception
                    // was thrown, even if the WHERE matched nothing.
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch
                {
                    // Any failure, including an error while opening, comes back as false, and no
                    // exception reaches the caller.
                    return false;
                }
                finally
                {
                    if (opened) processData.oConnect.Close();
                }
            }
        }
        /// <summary>
        /// Luu thong tin muc dich su dung.
        /// </summary>
        private void InsertLandUse(string mapNumber, string parcelNumber, string strDienTich, string strLDDGoc, string strMDSD, string strMaLoaiDat, string strHanSuDung, string strMucDichSDCapGiay, string strHTSuDung, bool blSuDung, bool blSuDungRieng)
        {
            // Area is rounded to one decimal before the positive check. For example, "12.345"
            // becomes 12.3 and "0.04" becomes 0, so the latter inserts nothing.
            double dblDienTich = 0;
            //Làm tròn tới 1 số
            double.TryParse(strDienTich, out dblDienTich);
            dblDienTich = Math.Round(dblDienTich, 1);
            if (dblDienTich > 0)
            {
                // The fourteen columns listed here and the fourteen ? marks below must match the
                // fourteen values passed at the end, in order.
                sqlText = "Insert into MucDichSuDung(MSXa, MSChu, DienTich, SoHieuToBanDo, SoThuTuThua, MucDichSuDung, MaLoaiDat, "
                        + " MucDichSuDungGCN,  MucDichSuDungQuyHoach,  MucDichSuDungChiTiet, HanSuDung, NguonGoc, MucDichChinh, SuDungChung ) Values( ";
                sqlText += "?, ?, ?";
                sqlText += " , ?, ?";
                sqlText += ", ?, ?, ?, ?, ?, ?, ?";
                sqlText += ",  ?";
                sqlText += ", ?)";
                object ldd;
                object maLdd;
                // With no land type, fixed literal codes are used for both the type and its code.
                // Otherwise the code comes from GetLandTypeCode.
                if (strLDDGoc != "")
                {
                    ldd = strLDDGoc;
                    maLdd = GetLandTypeCode(strLDDGoc);
                }
                else
                {
                    ldd = "BCS";
                    maLdd = "55";
                }
                object mdsd;
                // An empty strMDSD falls back to GetLandTypeGcnCode of the land type, or to the
                // same fixed literal when the type is empty too.
                if (strMDSD != "")
                {
                    mdsd = strMDSD;
                }
                else
                {
                    if (strLDDGoc != "")
                    {
                        mdsd = GetLandTypeGcnCode(strLDDGoc);
                    }
                    else
                    {
                        mdsd = "BCS";
                    }
                }
                object maLoaiDat;
                // Empty optional texts become DBNull, so the column stores null rather than an
                // empty string.
                if (strMaLoaiDat != "")
                {
                    maLoaiDat = strMaLoaiDat;
                }
                else
                {
                    maLoaiDat = DBNull.Value;
                }
                object hanSuDung;
                if (strHanSuDung != "")
                {
                    hanSuDung = strHanSuDung;
                }
                else
                {
                    hanSuDung = DBNull.Value;
                }
                object mdCapGiay;
                if (strMucDichSDCapGiay != "")
                {
                    mdCapGiay = strMucDichSDCapGiay;
                }
                else
                {
                    // An empty strMucDichSDCapGiay stays null except for land types ONT and ODT,
                    // which get a fixed default text.
                    if (strLDDGoc != "ONT" && strLDDGoc != "ODT")
                    {
                        mdCapGiay = DBNull.Value;
                    }
                    else
                    {
                        mdCapGiay = "L©u dµi";
                    }
                }
                object htSuDung;
                if (strHTSuDung != "")
                {
                    htSuDung = strHTSuDung;
                }
                else
                {
                    // An empty strHTSuDung gets a fixed default code.
                    htSuDung = "CNQ-KTT";
                }
                // Binding is by position. The ninth value, maLoaiDat, fills MucDichSuDungQuyHoach.
                // The 13th, blSuDungRieng (the main-purpose check box at the call sites), fills
                // MucDichChinh, and the 14th, blSuDung (the shared-use check box), fills
                // SuDungChung. mapNumber and parcelNumber here are the method's arguments, not the
                // form fields.
                ExecuteWithParameters(sqlText, GlobalDefining.strMaXa, ownerCode, dblDienTich, mapNumber, parcelNumber,
                    ldd, maLdd, mdsd, maLoaiDat, hanSuDung, mdCapGiay, htSuDung, blSuDungRieng, blSuDung);
            }
        }

        /// <summary>
        /// Tách diện tích còn lại của thửa
        /// </summary>
        private void SplitParcel(object sender, EventArgs e)
        {
            // Puts the part of the total area not covered by slot one into slot two, then removes
            // the row SaveAreas pairs with slot three. For example, a total of 200 with 150 in
            // purpose1AreaTextBox puts 50 into purpose2AreaTextBox and into the row whose id is in
            // purposeNumber2TextBox.
            double dblDienTich = 0;
            double dblDTTach = 0;
            double dblTmp = 0;
            double.TryParse(areaBox.Text.Trim(), out dblDienTich);
            double.TryParse(purpose1AreaTextBox.Text.Trim(), out dblDTTach);
            if (dblDienTich > 0)
            {
                dblTmp = dblDienTich - dblDTTach;
                // The remainder goes into the second slot's area box and into that slot's row,
                // found by the id in purposeNumber2TextBox.
                purpose2AreaTextBox.Text = dblTmp.ToString();
                sqlText = "update MucDichSuDung set DienTich = ? Where MSMucDichSuDung = ?";
                sqlText += " and MSXa = ?";
                ExecuteWithParameters(sqlText, dblTmp, purposeNumber2TextBox.Text, GlobalDefining.strMaXa);
                // The parcel's purpose code becomes both codes joined by "+", so "X" and "Y" give
                // "X+Y". This update is keyed by the typed mapSheetBox and parcelCodeTextBox, not
                // by mapNumber and parcelNumber.
                sqlText = "Update ThuaDat set Ma_MDSD = ? ";
                sqlText += " Where SH_BD = ? and Ma_Thua = ?";
                sqlText += " and Ma_Xa = ?";
                ExecuteWithParameters(sqlText, purposeCodeTextBox.Text + "+" + purpose2ComboBox.Text, mapSheetBox.Text, parcelCodeTextBox.Text, GlobalDefining.strMaXa);
            }
            // Runs even when the total area is 0 or not a number, and then this delete is the only
            // change.
            sqlText = "Delete from MucDichSuDung Where MSMucDichSuDung = ?";
            sqlText += " and MSXa = ?";
            ExecuteWithParameters(sqlText, purposeNumber1TextBox.Text, GlobalDefining.strMaXa);
            LoadParcels();
        }
    }
}
