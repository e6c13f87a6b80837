using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    partial class frmSoDiaChinhDienTu
    {
        private void OnFilterPrepared(string sheetNo, string filter)
        {
        }

        private void chkHoGDCN_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other box raises its handler, which writes back the value this box
            // already has, so the chain stops after one round and the two boxes always end in
            // opposite states.
            chkToChuc.Checked = !chkHoGDCN.Checked;
            UpdateSheetView();
        }

        private void chkToChuc_CheckedChanged(object sender, EventArgs e)
        {
            chkHoGDCN.Checked = !chkToChuc.Checked;
            UpdateSheetView();
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns the integer in invariant form, or the text NULL when the input does not parse,
        /// e.g. "12" gives 12 and "12a" gives NULL. A comparison "= NULL" matches no row, so bad
        /// input yields an empty grid rather than a syntax error.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        private void LoadDocumentGrid(string sheetNo, string filter)
        {
            // The data source must be detached first, because Rows.Clear throws while the grid is
            // bound.
            gridDocuments.DataSource = null;
            gridDocuments.Rows.Clear();
            gridDocuments.Columns.Clear();

            sqlQuery = " SELECT * ";
            sqlQuery += " FROM  SoDiaChinh Where MSXa  = '" + SqlText(GlobalDefining.strMaXa) + "' ";
            // An empty sheet number means every sheet of the commune.
            if (sheetNo != "")
            {
                sqlQuery += " and SoToBanDo = " + SqlNumber(sheetNo);
            }
            // The filter is appended verbatim, so it must begin with " and" and carry values
            // already passed through SqlText or SqlNumber.
            if (filter != "")
            {
                sqlQuery += filter;
            }
            sqlQuery += "  order by SoToBanDo, SoThua ";

            dataProcessor.ConnectDB(sqlQuery);
            dataProcessor.oDataSet.Tables[0].TableName = "GiayTo";
            DataTable table = dataProcessor.oDataSet.Tables["GiayTo"];
            // This is set before binding so that only the columns added below appear.
            gridDocuments.AutoGenerateColumns = false;
            gridDocuments.DataSource = table;

            // The order of the columns added below is relied on by index. Columns 3 and 4 are
            // styled here, and OnDocumentCellClick reads 1 (sheet), 8 (file name) and 10 (button).
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.HeaderText = "MS";
            idColumn.Width = 30;
            idColumn.DataPropertyName = "MSSoDiaChinh";
            gridDocuments.Columns.Add(idColumn);
            // The record key stays bound but is hidden.
            gridDocuments.Columns[0].Visible = false;

            DataGridViewTextBoxColumn sheetColumn = new DataGridViewTextBoxColumn();
            sheetColumn.HeaderText = "Tờ";
            sheetColumn.Width = 38;
            sheetColumn.DataPropertyName = "SoToBanDo";
            gridDocuments.Columns.Add(sheetColumn);

            DataGridViewTextBoxColumn parcelColumn = new DataGridViewTextBoxColumn();
            parcelColumn.HeaderText = "Thửa";
            parcelColumn.Width = 38;
            parcelColumn.DataPropertyName = "SoThua";
            gridDocuments.Columns.Add(parcelColumn);

            DataGridViewTextBoxColumn areaColumn = new DataGridViewTextBoxColumn();
            areaColumn.HeaderText = "Diện tích";
            areaColumn.Width = 68;
            areaColumn.DataPropertyName = "DienTich";
            gridDocuments.Columns.Add(areaColumn);
            gridDocuments.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn usageColumn = new DataGridViewTextBoxColumn();
            usageColumn.HeaderText = "MDSD";
            usageColumn.Width = 90;
            usageColumn.DataPropertyName = "MDSuDung";
            gridDocuments.Columns.Add(usageColumn);
            gridDocuments.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn addressColumn = new DataGridViewTextBoxColumn();
            addressColumn.HeaderText = "ĐC đất";
            addressColumn.Width = 80;
            addressColumn.DataPropertyName = "DiaChiThuaDat";
            gridDocuments.Columns.Add(addressColumn);

            DataGridViewTextBoxColumn ownerColumn = new DataGridViewTextBoxColumn();
            ownerColumn.HeaderText = "Họ và tên";
            ownerColumn.Width = 99;
            ownerColumn.DataPropertyName = "HoTen";
            gridDocuments.Columns.Add(ownerColumn);

            DataGridViewTextBoxColumn spouseColumn = new DataGridViewTextBoxColumn();
            spouseColumn.HeaderText = "Họ và tên VC";
            spouseColumn.Width = 99;
            spouseColumn.DataPropertyName = "HoTen2";
            gridDocuments.Columns.Add(spouseColumn);

            DataGridViewTextBoxColumn fileColumn = new DataGridViewTextBoxColumn();
            fileColumn.HeaderText = "File sổ điện tử";
            fileColumn.Width = 115;
            fileColumn.DataPropertyName = "FileName";
            gridDocuments.Columns.Add(fileColumn);

            DataGridViewCheckBoxColumn eligibleColumn = new DataGridViewCheckBoxColumn();
            eligibleColumn.HeaderText = "Đủ ĐK";
            eligibleColumn.Width = 70;
            eligibleColumn.DataPropertyName = "DuDieuKienCapGiay";
            gridDocuments.Columns.Add(eligibleColumn);

            DataGridViewButtonColumn openColumn = new DataGridViewButtonColumn();
            openColumn.HeaderText = "";
            openColumn.Width = 29;
            openColumn.Text = "M";
            openColumn.Name = "btn";
            openColumn.DataPropertyName = "";
            openColumn.CellTemplate.Style.BackColor = Color.Blue;
            openColumn.UseColumnTextForButtonValue = true;
            gridDocuments.Columns.Add(openColumn);
        }

        private void OnDocumentCellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // A click on the header row has index -1.
            if (rowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = gridDocuments.Rows[rowIndex];
            if (e.ColumnIndex == 10)
            {
                // The path is built as StartupPath\X\XSDC\X-5\file, for commune code X and sheet
                // 5.
                string path = Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SDC\\";
                path += GlobalDefining.strMaXa + "-" + row.Cells[1].Value.ToString() + "\\";
                path += row.Cells[8].Value.ToString();
                FileInfo file = new FileInfo(path);
                if (file.Exists)
                {
                    // This opens the file with the program the system associates with its type.
                    System.Diagnostics.Process.Start(path);
                }
                else
                {
                    MessageBox.Show("File ảnh giấy tờ này không tồn tại, vui lòng kiểm tra lại !", GlobalDefining.messCaption);
                }
            }
        }

        private void OnSheetSelected(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, leaving nothing
            // selected.
            if (listSheets.SelectedItems.Count > 0)
            {
                selectedSheet = listSheets.Items[listSheets.SelectedIndices[0]].Text;
                LoadDocumentGrid(selectedSheet, "");
            }
        }

        private void OnDeleteAllClick(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn muốn thông tin sổ địa chính điện tử không không? Nếu bạn xoá thì tất cả thông tin sổ địa chính sẽ mất. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                try
                {
                    // This removes every record of the current commune, not just the selected
                    // sheet.
                    dataProcessor.DoSQL("Delete from SoDiaChinh Where MSXa  = '" + SqlText(GlobalDefining.strMaXa) + "' ");
                    // The selected sheet is cleared before reloading so no stale sheet is kept.
                    selectedSheet = "";
                    LoadSheetList();
                    LoadDocumentGrid("", "");
                    MessageBox.Show("Đã xóa thông tin sổ địa chính điện tử !", GlobalDefining.messCaption);
                }
                catch
                {
                }
            }
        }

        private void OnSaveRegisterDateClick(object sender, EventArgs e)
        {
            string sql = "";
            // A non-empty date is stored as typed, without parsing, on every parcel of the
            // commune. An empty box means clearing all dates, but only after confirmation.
            if (txtRegisterDate.Text.Trim() != "")
            {
                sql = "Update ThuaDat set NgayVaoSoDiaChinh = '" + SqlText(txtRegisterDate.Text.Trim()) + "' where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
                dataProcessor.DoSQL(sql);
                MessageBox.Show("Đã lưu ngày vào sổ địa chính cho tất cả các thửa đất là " + txtRegisterDate.Text.Trim() + " !", GlobalDefining.messCaption);
            }
            else if (MessageBox.Show("Bạn muốn xóa ngày vào sổ địa chính không? Nếu bạn xoá thì tất cả ngày vào sổ địa chính của các thửa đất sẽ mất. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                sql = "Update ThuaDat set NgayVaoSoDiaChinh = null where Ma_Xa = '" + SqlText(GlobalDefining.strMaXa) + "' ";
                dataProcessor.DoSQL(sql);
                MessageBox.Show("Đã xóa ngày vào sổ địa chính cho tất ca các thửa đất !", GlobalDefining.messCaption);
            }
        }

        private void OnSearchClick(object sender, EventArgs e)
        {
            sqlQuery = "";
            string filter = "";
            // Input that is only spaces counts as empty.
            bool nothingEntered = txtOwnerName.Text.Trim() == string.Empty
                && txtSheetNo.Text.Trim() == string.Empty
                && txtParcelNo.Text.Trim() == string.Empty
                && txtCertificateNo.Text.Trim() == string.Empty
                && txtRegisterNo.Text.Trim() == string.Empty;
            if (nothingEntered)
            {
                MessageBox.Show("Vui lòng nhập thông tin tìm kiếm!", GlobalDefining.messCaption);
                return;
            }

            if (txtOwnerName.Text.Trim() != string.Empty)
            {
                // This is a prefix match. A % or _ typed by the user still acts as a wildcard,
                // since SqlText escapes only quotes.
                filter += " and  trim(Ten_CSD) Like '" + SqlText(txtOwnerName.Text.Trim()) + "%'  ";
            }
            if (txtSheetNo.Text.Trim() != string.Empty)
            {
                filter += " and  soToBanDo = " + SqlNumber(txtSheetNo.Text.Trim()) + "  ";
            }
            if (txtParcelNo.Text.Trim() != string.Empty)
            {
                filter += " and  soThua = " + SqlNumber(txtParcelNo.Text.Trim()) + "  ";
            }
            if (txtCertificateNo.Text.Trim() != string.Empty)
            {
                filter += " and  soPhatHanhGCN = '" + SqlText(txtCertificateNo.Text.Trim()) + "'  ";
            }
            if (txtRegisterNo.Text.Trim() != string.Empty)
            {
                filter += " and  SoVaoSoGCN = '" + SqlText(txtRegisterNo.Text.Trim()) + "'  ";
            }
            // The criteria are combined with AND, and no sheet restriction is passed, so matches
            // come from every sheet.
            LoadDocumentGrid("", filter);
        }

        private void chkMau1_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking one box clears the other, so both boxes may end unchecked.
            if (chkMau1.Checked)
            {
                chkMau2.Checked = false;
            }
        }

        private void chkMau2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMau2.Checked)
            {
                chkMau1.Checked = false;
            }
        }

        private void chkVoChongChung21_CheckedChanged(object sender, EventArgs e)
        {
            // In both branches optHienThiBaOng stays enabled and optHienThiVoChong is left
            // unchecked.
            if (!chkVoChongChung21.Checked)
            {
                optHienThiBaOng.Enabled = true;
                optHienThiVoChong.Enabled = false;
                optVaVoChong.Enabled = false;
                optHienThiVoChong.Checked = false;
            }
            else
            {
                optHienThiBaOng.Enabled = true;
                optHienThiVoChong.Enabled = true;
                optVaVoChong.Enabled = true;
                optHienThiVoChong.Checked = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
