/*
 * Event handlers and query helpers for a form that groups land-use owners into numbered review
 * rounds. Owners found by village, name, letter or parcel filters fill the owner list. The approve
 * and unapprove handlers move rows between that list and the approved list, and SaveReviewRound
 * stamps the approved owners' ThuaDat rows with the round number. Every query is built in the
 * shared sqlQuery field and run through dataAccess, so each helper overwrites whatever text the
 * previous call left there. The count helpers join ChuSD to ThuaDat for the current commune,
 * GlobalDefining.strMaXa, and return their totals as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmXetDuyetDonDangKy : Form
    {
        /// <summary>
        /// Maps the three request-type options to "0", "1" and "2", tested in that order. If none
        /// of the three is checked, the empty string is returned.
        /// </summary>
        private string GetRequestType()
        {
            string result = "";
            if (this.optCapMoi.Checked)
            {
                result = "0";
            }
            else
            {
                if (this.optCapDoi.Checked)
                {
                    result = "1";
                }
                else
                {
                    if (this.optBienDong.Checked)
                    {
                        result = "2";
                    }
                }
            }
            return result;
        }

        private void VillageComboChanged(object sender, EventArgs e)
        {
            this.sqlQuery = "";
            // When the combo shows the fixed sentinel text, the filter stays empty and owners are
            // loaded without a village restriction. Any other text is trimmed and has its single
            // quotes doubled before it is passed on.
            if (this.villageCombo.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                this.sqlQuery = this.villageCombo.Text.Trim().Replace("'", "''");
            }
            this.LoadOwnersByVillage(this.sqlQuery);
        }

        /// <summary>
        /// Two passes are used. The forward pass appends copies of the first four columns of each
        /// selected row, which keeps the list order. The second pass deletes the selected rows.
        /// </summary>
        private void ApproveSelected(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ownerListView.Items.Count; i++)
            {
                if (this.ownerListView.Items[i].Selected)
                {
                    ListViewItem lv = this.ownerListView.Items[i];
                    ListViewItem lvItem = new ListViewItem(lv.SubItems[0].Text);
                    lvItem.SubItems.Add(lv.SubItems[1].Text);
                    lvItem.SubItems.Add(lv.SubItems[2].Text);
                    lvItem.SubItems.Add(lv.SubItems[3].Text);
                    this.approvedList.Items.Add(lvItem);
                }
            }
            // Removal runs from the last index down, so deleting a row does not shift the indices
            // still to be visited.
            for (int i = this.ownerListView.Items.Count - 1; i >= 0; i--)
            {
                if (this.ownerListView.Items[i].Selected)
                {
                    this.ownerListView.Items[i].Remove();
                }
            }
            this.approvedCountLabel.Text = "Có " + this.approvedList.Items.Count.ToString() + " Chủ sử dụng được xét duyệt";
        }

        /// <summary>
        /// Selected approved rows are deleted, walking backwards so the indices stay valid. The
        /// owner list is not changed here. The database is untouched until the round is saved.
        /// </summary>
        private void UnapproveSelected(object sender, EventArgs e)
        {
            for (int i = this.approvedList.Items.Count - 1; i >= 0; i--)
            {
                if (this.approvedList.Items[i].Selected)
                {
                    ListViewItem lv = this.approvedList.Items[i];
                    ListViewItem lvItem = new ListViewItem(lv.SubItems[0].Text);
                    lvItem.SubItems.Add(lv.SubItems[1].Text);
                    lvItem.SubItems.Add(lv.SubItems[2].Text);
                    lvItem.SubItems.Add(lv.SubItems[3].Text);
                    this.approvedList.Items[i].Remove();
                }
            }
            this.approvedCountLabel.Text = "Có " + this.approvedList.Items.Count.ToString() + " Chủ sử dụng được xét duyệt";
        }

        /// <summary>
        /// Returns one more than the highest DotXetDuyet in the commune. For example, a maximum of
        /// 3 gives "4".
        /// </summary>
        private string GetNextReviewRound()
        {
            int result = 0;
            this.sqlQuery = "Select Max(DotXetDuyet) as a   From ThuaDat  Where  Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            this.dataAccess.ConnectDB(this.sqlQuery);
            if (this.dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable oTable = this.dataAccess.oDataSet.Tables[0];
                if (oTable.Rows.Count > 0)
                {
                    DataRow row = oTable.Rows[0];
                    // If the maximum is NULL because the commune has no rounds, TryParse fails and
                    // leaves 0, so the first round becomes "1".
                    int.TryParse(row["a"].ToString(), out result);
                }
            }
            result++;
            return result.ToString();
        }

        /// <summary>
        /// Refills the round combo with each distinct DotXetDuyet value of the commune, in the
        /// order the database returns them. A NULL value converts to an empty entry.
        /// </summary>
        private void LoadReviewRounds()
        {
            this.batchComboBox.Items.Clear();
            this.sqlQuery = "Select distinct DotXetDuyet   From ThuaDat  Where  Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            this.dataAccess.ConnectDB(this.sqlQuery);
            if (this.dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable oTable = this.dataAccess.oDataSet.Tables[0];
                for (int i = 0; i < oTable.Rows.Count; i++)
                {
                    DataRow row = oTable.Rows[i];
                    this.batchComboBox.Items.Add(row["DotXetDuyet"].ToString());
                }
            }
        }

        private string CountOwners(int iDot, int iType, string TenThon, bool bCheckThon)
        {
            int result = 0;
            // Only rows with abs(DN) = 1 are counted. The abs() accepts 1 or -1, as stored for a
            // true flag. Distinct Ma_CSD values over the join are counted, so an owner with
            // three matching parcels adds 1.
            this.sqlQuery = "Select distinct a.Ma_CSD   From ChuSD a, ThuaDat b  Where  a.Ma_CSD = b.Ma_CSD and abs(DN) = 1 and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            // bCheckThon chooses the column that TenThon is matched against: Dia_DanhO when true,
            // Dia_Danh when false.
            if (bCheckThon)
            {
                this.sqlQuery = this.sqlQuery + " and Dia_DanhO = '" + TenThon + "'";
            }
            else
            {
                this.sqlQuery = this.sqlQuery + " and Dia_Danh = '" + TenThon + "'";
            }
            this.sqlQuery = this.sqlQuery + " and LoaiDon = " + iType.ToString();
            // A round of 0 drops the round filter, so the count covers every round.
            if (iDot != 0)
            {
                this.sqlQuery = this.sqlQuery + " and DotXetDuyet = " + iDot.ToString();
            }
            // The distinct owner list is wrapped as a derived table so the database returns one
            // row holding the count rather than the owner codes.
            this.sqlQuery = "Select count(*) as a From (" + this.sqlQuery + ") t";
            this.dataAccess.ConnectDB(this.sqlQuery);
            if (this.dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable oTable = this.dataAccess.oDataSet.Tables[0];
                if (oTable.Rows.Count > 0)
                {
                    DataRow row = oTable.Rows[0];
                    int.TryParse(row["a"].ToString(), out result);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Counts parcels instead of owners. Each joined row is fetched and the rows are counted on
        /// the client. An owner with three matching parcels therefore adds 3 here but only 1 in
        /// CountOwners. The filters are the same as in CountOwners.
        /// </summary>
        private string CountParcels(int iDot, int iType, string TenThon, bool bCheckThon)
        {
            int result = 0;
            this.sqlQuery = "Select SH_BD, Ma_Thua   From ChuSD a, ThuaDat b  Where  a.Ma_CSD = b.Ma_CSD and abs(DN) = 1 and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            if (bCheckThon)
            {
                this.sqlQuery = this.sqlQuery + " and Dia_DanhO = '" + TenThon + "'";
            }
            else
            {
                this.sqlQuery = this.sqlQuery + " and Dia_Danh = '" + TenThon + "'";
            }
            this.sqlQuery = this.sqlQuery + " and LoaiDon = " + iType.ToString();
            if (iDot != 0)
            {
                this.sqlQuery = this.sqlQuery + " and DotXetDuyet = " + iDot.ToString();
            }
            this.dataAccess.ConnectDB(this.sqlQuery);
            if (this.dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable oTable = this.dataAccess.oDataSet.Tables[0];
                result = oTable.Rows.Count;
            }
            return result.ToString();
        }

        /// <summary>
        /// Same query as CountParcels plus a filter on DuDieuKienCapGiay. Because abs() is applied,
        /// passing 1 matches parcels stored as 1 or -1.
        /// </summary>
        private string CountParcelsByCondition(int iDot, int iType, string TenThon, bool bCheckThon, int iDuDieuKieu)
        {
            int result = 0;
            this.sqlQuery = "Select SH_BD, Ma_Thua   From ChuSD a, ThuaDat b  Where  a.Ma_CSD = b.Ma_CSD and abs(DN) = 1 and a.Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            if (bCheckThon)
            {
                this.sqlQuery = this.sqlQuery + " and Dia_DanhO = '" + TenThon + "'";
            }
            else
            {
                this.sqlQuery = this.sqlQuery + " and Dia_Danh = '" + TenThon + "'";
            }
            this.sqlQuery = this.sqlQuery + " and LoaiDon = " + iType.ToString();
            if (iDot != 0)
            {
                this.sqlQuery = this.sqlQuery + " and DotXetDuyet = " + iDot.ToString();
            }
            this.sqlQuery = this.sqlQuery + " and abs(DuDieuKienCapGiay) = " + iDuDieuKieu;
            this.dataAccess.ConnectDB(this.sqlQuery);
            if (this.dataAccess.oDataSet.Tables.Count > 0)
            {
                DataTable oTable = this.dataAccess.oDataSet.Tables[0];
                result = oTable.Rows.Count;
            }
            return result.ToString();
        }

        private void SaveReviewRound(object sender, EventArgs e)
        {
            int iLanLuuTru = 0;
            // A round number that does not parse becomes 0. The reset and the stamping below then
            // run for round 0.
            int.TryParse(this.txtDotXetDuyet.Text, out iLanLuuTru);
            // Any parcel already stamped with this round number is reset to 0 first, so owners
            // removed from the approved list fall out of the round before the list is written
            // back. The reset is limited to Ma_Xa, like the re-stamp below.
            this.sqlQuery = "Update ThuaDat set DotXetDuyet = 0 Where DotXetDuyet = " + iLanLuuTru.ToString() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
            bool bOke = this.dataAccess.DoSQL(this.sqlQuery);
            // Each approved row is saved with its own UPDATE, keyed on the owner code in the first
            // column. Every parcel of that owner in the current commune takes the round number. If
            // a statement fails partway, the earlier ones stay applied and the round is reported
            // as not saved.
            for (int i = 0; i < this.approvedList.Items.Count; i++)
            {
                ListViewItem lv = this.approvedList.Items[i];
                this.sqlQuery = "Update ThuaDat set DotXetDuyet = " + iLanLuuTru + " Where Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                this.sqlQuery = this.sqlQuery + " and Ma_CSD = '" + lv.SubItems[0].Text.Replace("'", "''") + "'";
                // DoSQL is evaluated before bOke, so every remaining UPDATE still runs after an
                // earlier failure. Only the final message reflects the failure.
                bOke = this.dataAccess.DoSQL(this.sqlQuery) && bOke;
            }
            // The round combo is reloaded so a newly saved round number appears in it.
            this.LoadReviewRounds();
            if (bOke)
            {
                System.Windows.Forms.MessageBox.Show("Đã lưu đợt xét duyệt đơn đăng ký cho những chủ sử dụng này  !", GlobalDefining.messCaption);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Chưa lưu đợt xét duyệt này được, vui lòng làm lại !", GlobalDefining.messCaption);
            }
        }

        private void LoadApprovedForRound(object sender, EventArgs e)
        {
            this.sqlQuery = "";
            int iLanXetDuyet = 0;
            // Non-numeric text in the round box becomes "0" before the approved owners are loaded.
            int.TryParse(this.txtDotXetDuyet.Text, out iLanXetDuyet);
            this.LoadApprovedOwners(iLanXetDuyet.ToString());
        }

        /// <summary>
        /// Deleting a round sets DotXetDuyet to NULL for its parcels in the commune.
        /// SaveReviewRound resets to 0 instead, so parcels cleared by the two paths are stored with
        /// different values.
        /// </summary>
        private void DeleteReviewRound(object sender, EventArgs e)
        {
            if (this.batchComboBox.Text.Trim() != "")
            {
                if (System.Windows.Forms.MessageBox.Show("Bạn có đồng ý xóa đợt công khai này không?", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    try
                    {
                        // int.Parse throws on non-numeric combo text. The catch below then shows
                        // the same not-deleted message as a failed UPDATE.
                        this.sqlText = "Update ThuaDat set DotXetDuyet = null Where DotXetDuyet = " + int.Parse(this.batchComboBox.Text.Trim()).ToString() + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        if (!dataAccess.DoSQL(this.sqlText))
                        {
                            System.Windows.Forms.MessageBox.Show("Chưa xoá đợt xét duyệt này được, vui lòng làm lại !", GlobalDefining.messCaption);
                            return;
                        }
                        // After a successful delete, the form is reset: the approved list and its
                        // label are cleared, all owners are reloaded without a village filter, and
                        // the round combo is refilled.
                        this.approvedList.Items.Clear();
                        this.approvedCountLabel.Text = "";
                        this.LoadOwnersByVillage("");
                        this.batchComboBox.Text = "";
                        this.LoadReviewRounds();
                        System.Windows.Forms.MessageBox.Show("Đã xóa đợt xét duyệt này !", GlobalDefining.messCaption);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Chưa xoá đợt xét duyệt này được, vui lòng làm lại !", GlobalDefining.messCaption);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng chọn đợt xét duyệt !", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Copies the first four columns of every owner row to the end of the approved list, then
        /// empties the owner list in one call. Rows are appended without checking whether they are
        /// already in the approved list.
        /// </summary>
        private void ApproveAll(object sender, EventArgs e)
        {
            for (int i = 0; i < this.ownerListView.Items.Count; i++)
            {
                ListViewItem lv = this.ownerListView.Items[i];
                ListViewItem lvItem = new ListViewItem(lv.SubItems[0].Text);
                lvItem.SubItems.Add(lv.SubItems[1].Text);
                lvItem.SubItems.Add(lv.SubItems[2].Text);
                lvItem.SubItems.Add(lv.SubItems[3].Text);
                this.approvedList.Items.Add(lvItem);
            }
            this.ownerListView.Items.Clear();
            this.approvedCountLabel.Text = "Có " + this.approvedList.Items.Count.ToString() + " Chủ sử dụng được xét duyệt";
        }

        /// <summary>
        /// Only the on-screen list and its label change here. Parcels already stamped keep their
        /// round until the round is saved again or deleted.
        /// </summary>
        private void ClearApproved(object sender, EventArgs e)
        {
            this.approvedList.Items.Clear();
            this.approvedCountLabel.Text = "Có " + this.approvedList.Items.Count.ToString() + " Chủ sử dụng được xét duyệt";
        }

        private void SearchOwners(object sender, EventArgs e)
        {
            this.sqlQuery = "";
            string SQLthua = "";
            // At least one of the four search boxes must be filled. Otherwise the user is prompted
            // and no query runs.
            if (this.ownerSurnameBox.Text.Trim() == string.Empty && this.ownerNameBox.Text.Trim() == string.Empty && this.txtTToBD.Text.Trim() == string.Empty && this.parcelCodeBox.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng nhập thông tin tìm kiếm!", GlobalDefining.messCaption);
                return;
            }
            long shBd = 0;
            long maThua = 0;
            // Sheet and parcel numbers are parsed as long. Text that does not parse still adds a
            // filter, but with the value 0.
            long.TryParse(this.txtTToBD.Text.Trim(), out shBd);
            long.TryParse(this.parcelCodeBox.Text.Trim(), out maThua);
            // Owner conditions go into sqlQuery and parcel conditions go into SQLthua, so
            // LoadOwnersByFilters receives them separately. Surname and name use a prefix match on
            // the trimmed column, so "Ng" matches any value starting with "Ng".
            if (this.ownerSurnameBox.Text.Trim() != string.Empty) this.sqlQuery = this.sqlQuery + " and  trim(Ho_CSD) Like '" + this.ownerSurnameBox.Text.Trim().Replace("'", "''") + "%'  ";
            if (this.ownerNameBox.Text.Trim() != string.Empty) this.sqlQuery = this.sqlQuery + " and  trim(Ten_CSD) Like '" + this.ownerNameBox.Text.Trim().Replace("'", "''") + "%'  ";
            if (this.txtTToBD.Text.Trim() != string.Empty) SQLthua = SQLthua + " and  SH_BD = " + shBd.ToString() + "  ";
            if (this.parcelCodeBox.Text.Trim() != string.Empty) SQLthua = SQLthua + " and  Ma_Thua = " + maThua.ToString() + "  ";
            LoadOwnersByFilters(this.sqlQuery, SQLthua);
        }

        /// <summary>
        /// The clicked button's text decides the filter. A single character, for example "A",
        /// becomes a prefix match on Ten_CSD, "Like 'A%'". Longer text replaces the letter filter
        /// with the current village filter on Dia_DanhO, or with no filter if the combo shows the
        /// sentinel text.
        /// </summary>
        private void FilterByLetter(object sender, EventArgs e)
        {
            System.Windows.Forms.Button obtn = (System.Windows.Forms.Button)sender;
            this.sqlQuery = obtn.Text;
            if (this.sqlQuery.Length > 1)
            {
                this.sqlQuery = "";
                if (this.villageCombo.Text != "- TÊt c¶ th«n(Êp, khu phè) -") this.sqlQuery = " and  Dia_DanhO = '" + this.villageCombo.Text.Replace("'", "''") + "' ";
            }
            else
            {
                this.sqlQuery = "  and Trim(Ten_CSD) Like '" + this.sqlQuery + "%' ";
            }
            LoadOwnersByFilters(this.sqlQuery, "");
        }

        /// <summary>
        /// Pressing Enter moves through surname, name, sheet and parcel number, and then to the
        /// search button.
        /// </summary>
        private void OnSurnameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ownerNameBox.Focus();
            }
        }

        private void OnOwnerNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtTToBD.Focus();
            }

        }

        private void OnMapSheetKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.parcelCodeBox.Focus();
            }

        }

        private void OnParcelCodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnTimKiem.Focus();
            }
        }

        /// <summary>
        /// Each of the four option handlers reloads the owner list with the current village filter.
        /// They build that filter the same way VillageComboChanged does, but use a local variable
        /// instead of sqlQuery.
        /// </summary>
        private void optCapMoi_CheckedChanged(object sender, EventArgs e)
        {
            string SQL = "";
            if (this.villageCombo.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                SQL = this.villageCombo.Text.Trim().Replace("'", "''");
            }
            LoadOwnersByVillage(SQL);
        }

        private void optCapDoi_CheckedChanged(object sender, EventArgs e)
        {
            string SQL = "";
            if (this.villageCombo.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                SQL = this.villageCombo.Text.Trim().Replace("'", "''");
            }
            LoadOwnersByVillage(SQL);
        }

        private void optBienDong_CheckedChanged(object sender, EventArgs e)
        {
            string SQL = "";
            if (this.villageCombo.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                SQL = this.villageCombo.Text.Trim().Replace("'", "''");
            }
            LoadOwnersByVillage(SQL);
        }

        private void optTatCa_CheckedChanged(object sender, EventArgs e)
        {
            string SQL = "";
            if (this.villageCombo.Text.Trim() != "- TÊt c¶ th«n(Êp, khu phè) -")
            {
                SQL = this.villageCombo.Text.Trim().Replace("'", "''");
            }
            LoadOwnersByVillage(SQL);
        }

        /// <summary>
        /// Loads the approved owners for the round picked in the combo. Text that does not parse is
        /// passed as "0".
        /// </summary>
        private void RoundComboChanged(object sender, EventArgs e)
        {
            this.sqlQuery = "";
            int iLanXetDuyet = 0;
            int.TryParse(this.batchComboBox.Text, out iLanXetDuyet);
            this.LoadApprovedOwners(iLanXetDuyet.ToString());
        }
    }
}
