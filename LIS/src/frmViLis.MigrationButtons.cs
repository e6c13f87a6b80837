/*
 * Moves land-parcel data for one commune from a source database, reached through processData, into
 * a target database opened on sqlConnection. Four button handlers drive the work. The all-in-one
 * handler runs every step in a fixed order, and the three stage handlers split that same order
 * into parcel preparation, registrations with certificate links, and legal records through digital
 * records with cleanup. Each handler resolves communeId before the import steps. Query text and
 * results pass through the shared sqlText, dataSet and dataTable fields, so each helper call
 * overwrites what the previous one left there.
 */
namespace LIS
{
    using LIS.Components;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class frmViLis : Form
    {
        /// <summary>
        /// Reads MAX(HoSoQuetID) from the first table in dataSet after FillDataset and returns it
        /// as text. It returns "0" when there is no table, no row or a blank value. On an empty
        /// HoSoQuet, MAX yields one row holding DBNull, whose ToString is "", so the result is "0".
        /// </summary>
        private string GetMaxHoSoQuetId()
        {
            string tmp = "0";
            this.sqlText = "SELECT Max(HoSoQuetID) as maxThua from HoSoQuet";
            this.FillDataset(this.sqlText);
            if (this.dataSet.Tables.Count > 0)
            {
                this.dataTable = this.dataSet.Tables[0];
                if (this.dataTable.Rows.Count > 0 && (this.dataTable.Rows[0]["maxThua"].ToString() != ""))
                {
                    tmp = this.dataTable.Rows[0]["maxThua"].ToString();
                }
                this.dataTable.Dispose();
            }
            return tmp;
        }

        /// <summary>
        /// Same pattern as GetMaxHoSoQuetId, against QuanLySoDienTu; the alias maxThua is reused,
        /// so the row lookup below must keep that name.
        /// </summary>
        private string GetMaxQuanLySoDienTuId()
        {
            string tmp = "0";
            this.sqlText = "SELECT Max(QuanLySoDienTuID) as maxThua from QuanLySoDienTu";
            this.FillDataset(this.sqlText);
            if (this.dataSet.Tables.Count > 0)
            {
                this.dataTable = this.dataSet.Tables[0];
                if (this.dataTable.Rows.Count > 0 && (this.dataTable.Rows[0]["maxThua"].ToString() != ""))
                {
                    tmp = this.dataTable.Rows[0]["maxThua"].ToString();
                }
                this.dataTable.Dispose();
            }
            return tmp;
        }

        /// <summary>
        /// Same pattern again, returning the highest SoDienTuID as text or "0" when SoDienTu has
        /// none.
        /// </summary>
        private string GetMaxSoDienTuId()
        {
            string tmp = "0";
            this.sqlText = "SELECT Max(SoDienTuID) as maxThua from SoDienTu";
            this.FillDataset(this.sqlText);
            if (this.dataSet.Tables.Count > 0)
            {
                this.dataTable = this.dataSet.Tables[0];
                if (this.dataTable.Rows.Count > 0 && (this.dataTable.Rows[0]["maxThua"].ToString() != ""))
                {
                    tmp = this.dataTable.Rows[0]["maxThua"].ToString();
                }
                this.dataTable.Dispose();
            }
            return tmp;
        }

        /// <summary>
        /// Finds the HoSoQuetID whose khoHoSo equals shbd within the current communeId, returning
        /// the first row's ID or "0" when none matches. communeId must be set first by a click
        /// handler, since it is appended as-is into the WHERE clause.
        /// </summary>
        private string GetHoSoQuetId(string shbd)
        {
            string tmp = "0";
            // Single quotes in shbd are doubled so a value containing an apostrophe stays inside
            // the N'' literal, and a null shbd searches for an empty khoHoSo.
            this.sqlText = "SELECT HoSoQuetID from HoSoQuet  Where khoHoSo = N'" + (shbd ?? "").Replace("'", "''") + "' and XaID = " + this.communeId;
            this.FillDataset(this.sqlText);
            if (this.dataSet.Tables.Count > 0)
            {
                this.dataTable = this.dataSet.Tables[0];
                if (this.dataTable.Rows.Count > 0 && (this.dataTable.Rows[0]["HoSoQuetID"].ToString() != ""))
                {
                    tmp = this.dataTable.Rows[0]["HoSoQuetID"].ToString();
                }
                this.dataTable.Dispose();
            }
            return tmp;
        }

        /// <summary>
        /// Maps a certificate origin to a code. With issuerCodeRadio checked, CH gives 0, CS gives
        /// 2 and CT gives 1, and any other value keeps 0. Otherwise Area "1" gives 0 and any other
        /// area gives 1. A blank origin always gives 0. HoSo must not be null because Trim is
        /// called on it.
        /// </summary>
        private string GetOriginCode(string HoSo, string Area)
        {
            string tmp = "0";
            if (HoSo.Trim() != "")
            {
                if (this.issuerCodeRadio.Checked)
                {
                    switch (HoSo)
                    {
                        case "CH":
                            tmp = "0";
                            break;

                        case "CS":
                            tmp = "2";
                            break;

                        case "CT":
                            tmp = "1";
                            break;
                    }
                }
                else if (Area == "1")
                {
                    tmp = "0";
                }
                else
                {
                    tmp = "1";
                }
            }
            return tmp;
        }

        /// <summary>
        /// Same mapping as GetOriginCode except that CS gives 0 instead of 2: with issuerCodeRadio
        /// checked, CH and CS give 0, CT gives 1, and any other value keeps 0.
        /// </summary>
        private string GetLegacyOriginCode(string HoSo, string Area)
        {
            string tmp = "0";
            if (HoSo.Trim() != "")
            {
                if (this.issuerCodeRadio.Checked)
                {
                    switch (HoSo)
                    {
                        case "CH":
                            tmp = "0";
                            break;

                        case "CS":
                            tmp = "0";
                            break;

                        case "CT":
                            tmp = "1";
                            break;
                    }
                }
                else if (Area == "1")
                {
                    tmp = "0";
                }
                else
                {
                    tmp = "1";
                }
            }
            return tmp;
        }

        /// <summary>
        /// Picks the issuing-body text by the same branches as GetOriginCode. CH, Area "1" and
        /// blank or unmatched origins get the province name, while CT and any other area get the
        /// district name. CS gets a different prefix, also with the district name.
        /// </summary>
        private string GetIssuingAuthority(string HoSo, string Area)
        {
            string tmp = "UBND " + this.provinceName;
            if (HoSo.Trim() != "")
            {
                if (this.issuerCodeRadio.Checked)
                {
                    switch (HoSo)
                    {
                        case "CH":
                            tmp = "UBND " + this.provinceName;
                            break;

                        case "CS":
                            tmp = "Sở Tài nguyên và Môi trường " + this.districtName;
                            break;

                        case "CT":
                            tmp = "UBND " + this.districtName;
                            break;
                    }
                }
                else if (Area == "1")
                {
                    tmp = "UBND " + this.provinceName;
                }
                else
                {
                    tmp = "UBND " + this.districtName;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Splits a certificate number at its first hyphen, e.g. "AB123-456" gives "AB123" and
        /// "456". The whole value stays in the first slot with an empty second slot in these cases:
        /// no hyphen, a hyphen in first place, a prefix under three characters, or a prefix of CNQ.
        /// So "CN-12" and "CNQ-CTT" both come back whole. SoGCN must not be null.
        /// </summary>
        private string[] SplitCodeParts(string SoGCN)
        {
            string[] tmp = new string[2];
            tmp[0] = "";
            tmp[1] = "";
            string re1 = SoGCN;
            string re2 = "";
            int i = SoGCN.IndexOf('-');
            if (i > 0)
            {
                re1 = SoGCN.Substring(0, i);
                re2 = SoGCN.Substring(i + 1);
            }
            if ((re1.Length < 3) || (re1 == "CNQ"))
            {
                re1 = SoGCN;
                re2 = "";
            }
            tmp[0] = re1;
            tmp[1] = re2;
            return tmp;
        }

        /// <summary>
        /// Counts anything Convert.ToInt32 accepts as an integer: " 42 " passes, while "4.2", "abc"
        /// and "3000000000" throw and give false. A null string converts to 0 and so returns true.
        /// </summary>
        private static bool IsInteger(string inpStr)
        {
            try
            {
                int tmpNumm = Convert.ToInt32(inpStr);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when DateTime.Parse accepts the text under the current culture, so the same
        /// text can pass on one machine and fail on another; null and unparseable text give false.
        /// </summary>
        private bool IsDate(string txtDate)
        {
            bool tmp = false;
            try
            {
                DateTime dt = DateTime.Parse(txtDate);
                return true;
            }
            catch
            {
            }
            return tmp;
        }

        /// <summary>
        /// Opens and at once closes a connection built from GetConnectionString to test it; any
        /// exception, from a bad string or an unreachable server, shows the failure box instead.
        /// The tested string stays in connectionString.
        /// </summary>
        private void OnTestConnectionClick(object sender, EventArgs e)
        {
            this.connectionString = this.GetConnectionString();
            try
            {
                this.sqlConnection = new SqlConnection(this.connectionString);
                this.sqlConnection.Open();
                this.sqlConnection.Close();
                MessageBox.Show("Ket noi duoc voi co so du lieu ViLis", GlobalDefining.messCaption);
            }
            catch
            {
                DialogResult dlr = MessageBox.Show("Khong ket noi duoc co so ViLis, vui long kiem tra lai", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Drops MucDichSuDung and creates it again from GlobalDefining.strCreateTableMDSD, so each
        /// full or stage-one run starts with a fresh table.
        /// </summary>
        private void RecreateUsageTable()
        {
            try
            {
                // An exception from the drop, such as when the table does not exist yet, is
                // swallowed so that creation still runs.
                string dropMDSD = "Drop Table MucDichSuDung";
                bool capphatdvt1 = this.processData.DoSQL(dropMDSD);
            }
            catch
            {
            }
            // The create call is outside the try, so an exception from it reaches the click
            // handler's catch.
            bool capphatdvt = this.processData.DoSQL(GlobalDefining.strCreateTableMDSD);
        }

        /// <summary>
        /// Drops MucDichSuDung and ignores any exception, so it can be called from a catch block or
        /// after a run where the table is already gone.
        /// </summary>
        private void DropUsageTable()
        {
            try
            {
                string dropMDSD = "Drop Table MucDichSuDung";
                bool capphatdvt1 = this.processData.DoSQL(dropMDSD);
            }
            catch
            {
            }
        }

        private void OnMigrateAllClick(object sender, EventArgs e)
        {
            // The progress bar shows for the whole run and is hidden at the end whether the run
            // succeeds or fails.
            this.progressBar.Visible = true;
            this.connectionString = this.GetConnectionString();
            try
            {
                // Both tables are rebuilt before the new connection opens. If either throws, the
                // message shown depends on the state of any connection left from an earlier click,
                // not on this one.
                this.RecreateUsageTable();
                this.RebuildRegistrationTable();
                this.sqlConnection = new SqlConnection(this.connectionString);
                this.sqlConnection.Open();
                // An entry in communeTextBox overrides GlobalDefining.strMaXa; communeId must be
                // set before the import steps because GetHoSoQuetId filters on it.
                if (this.communeTextBox.Text != "")
                {
                    this.communeId = this.GetCommuneId(this.communeTextBox.Text);
                }
                else
                {
                    this.communeId = this.GetCommuneId(GlobalDefining.strMaXa);
                }
                // The steps run in a fixed order: parcel data is prepared first, registrations are
                // imported before certificates are linked to them, and the usage table is dropped
                // only after all imports.
                this.MigrateParcelData();
                this.MigrateLegacyData();
                this.ImportRegistrations();
                this.LinkCertificatesToRegistrations();
                this.ImportLegalRecords();
                this.ImportOriginsAndCertificates();
                this.ImportDigitalRecords();
                this.DropUsageTable();
                // A failure while clearing land document links is ignored, so the run still
                // reports success.
                try
                {
                    this.ClearLandDocumentLinks();
                }
                catch
                {
                }
                MessageBox.Show("Da chuyen xong du lieu sang ViLis 2.0. \n Cam on ban da su dung phan mem MELLAZA. ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // MessageBox.Show blocks, so the connection is closed only after the user
                // dismisses the message.
                this.sqlConnection.Close();
            }
            catch (Exception ex)
            {
                // Once the connection is open, the failure is in the data: its own error is shown.
                // Rows already written by earlier steps stay written.
                this.DropUsageTable();
                DialogResult dlr = MessageBox.Show(this.sqlConnection != null && this.sqlConnection.State == ConnectionState.Open ? ex.Message : "Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.progressBar.Visible = false;
        }

        /// <summary>
        /// Runs the first part of the full sequence: it rebuilds the usage and registration tables,
        /// then prepares parcel data. MucDichSuDung is left in place for the later stages and is
        /// dropped again on failure here or at the end of stage 3.
        /// </summary>
        private void OnMigrateStage1Click(object sender, EventArgs e)
        {
            this.progressBar.Visible = true;
            this.connectionString = this.GetConnectionString();
            try
            {
                this.RecreateUsageTable();
                this.RebuildRegistrationTable();
                this.sqlConnection = new SqlConnection(this.connectionString);
                this.sqlConnection.Open();
                if (this.communeTextBox.Text != "")
                {
                    this.communeId = this.GetCommuneId(this.communeTextBox.Text);
                }
                else
                {
                    this.communeId = this.GetCommuneId(GlobalDefining.strMaXa);
                }
                this.MigrateParcelData();
                this.MigrateLegacyData();
                MessageBox.Show("Da chuyen xong du lieu sang ViLis 2.0 lần 1, vui lòng chuyển tiếp lần 2 ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.sqlConnection.Close();
            }
            catch (Exception ex)
            {
                this.DropUsageTable();
                DialogResult dlr = MessageBox.Show(this.sqlConnection != null && this.sqlConnection.State == ConnectionState.Open ? ex.Message : "Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.progressBar.Visible = false;
        }

        /// <summary>
        /// Like stages 1 and all, a connection or SQL error is reported, the connection is closed
        /// and the progress bar is hidden.
        /// </summary>
        private void OnMigrateStage2Click(object sender, EventArgs e)
        {
            this.progressBar.Visible = true;
            this.connectionString = this.GetConnectionString();
            try
            {
                // Stage 2 neither recreates MucDichSuDung nor rebuilds the registration table, so
                // it works on what stage 1 left in place.
                this.sqlConnection = new SqlConnection(this.connectionString);
                this.sqlConnection.Open();
                if (this.communeTextBox.Text != "")
                {
                    this.communeId = this.GetCommuneId(this.communeTextBox.Text);
                }
                else
                {
                    this.communeId = this.GetCommuneId(GlobalDefining.strMaXa);
                }
                this.ImportRegistrations();
                this.LinkCertificatesToRegistrations();
                MessageBox.Show("Da chuyen xong du lieu sang ViLis 2.0 lần 2, vui lòng chuyển tiếp lần 3 ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.sqlConnection.Close();
            }
            catch (Exception ex)
            {
                // The message is chosen before Close, because afterwards State is Closed and the
                // exception text would always be replaced by the connection message.
                string message = this.sqlConnection != null && this.sqlConnection.State == ConnectionState.Open ? ex.Message : "Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại";
                if (this.sqlConnection != null)
                {
                    this.sqlConnection.Close();
                }
                DialogResult dlr = MessageBox.Show(message, GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.progressBar.Visible = false;
        }

        /// <summary>
        /// Runs the last part of the sequence: legal records, then origins and certificates, then
        /// digital records. It then drops MucDichSuDung and clears land document links, like the
        /// end of the full run.
        /// </summary>
        private void OnMigrateStage3Click(object sender, EventArgs e)
        {
            this.progressBar.Visible = true;
            this.connectionString = this.GetConnectionString();
            try
            {
                this.sqlConnection = new SqlConnection(this.connectionString);
                this.sqlConnection.Open();
                if (this.communeTextBox.Text != "")
                {
                    this.communeId = this.GetCommuneId(this.communeTextBox.Text);
                }
                else
                {
                    this.communeId = this.GetCommuneId(GlobalDefining.strMaXa);
                }
                this.ImportLegalRecords();
                this.ImportOriginsAndCertificates();
                this.ImportDigitalRecords();
                // Running stage 3 twice without stage 1 in between finds MucDichSuDung already
                // gone here, which DropUsageTable ignores.
                this.DropUsageTable();
                try
                {
                    this.ClearLandDocumentLinks();
                }
                catch
                {
                }
                MessageBox.Show("Da chuyen xong du lieu sang ViLis 2.0 \n Cảm ơn bạn đã sử dụng phần mềm MELLAZA. ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.sqlConnection.Close();
            }
            catch (Exception ex)
            {
                string message = this.sqlConnection != null && this.sqlConnection.State == ConnectionState.Open ? ex.Message : "Không kết nối được cơ sở dữ liệu, vui lòng kiểm tra lại";
                if (this.sqlConnection != null)
                {
                    this.sqlConnection.Close();
                }
                DialogResult dlr = MessageBox.Show(message, GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.progressBar.Visible = false;
        }

        /// <summary>
        /// Clears the DuDieuKienCapGiay flag on every eligible parcel of the commune, then
        /// normalizes origin values and fills default certificate fields across ThuaDat. The
        /// selection filters on GlobalDefining.strMaXa, not on the communeTextBox entry used for
        /// communeId.
        /// </summary>
        private void MigrateParcelData()
        {
            this.sqlText = "SELECT thuadat.* ";
            this.sqlText += " From thuadat, chusd ";
            // Only parcels joined to an owner row, flagged eligible and with dn false are picked;
            // ordering by owner, SH_BD and Ma_thua sets the update order.
            this.sqlText = this.sqlText + " Where thuadat.Ma_CSD = chusd.Ma_CSD And DuDieuKienCapGiay = True And dn = False and thuadat.Ma_xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ";
            this.sqlText += " order by thuadat.Ma_CSD,SH_BD,Ma_thua";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                foreach (DataRow datarow in this.dataTable.Rows)
                {
                    this.sqlText = "Update thuadat ";
                    this.sqlText += " set DuDieuKienCapGiay = 0 ";
                    // SH_BD and Ma_thua go in unquoted, so they must be numeric; the owner code is
                    // quoted with its single quotes doubled. Each row is updated by its own
                    // statement.
                    this.sqlText = this.sqlText + " Where SH_BD = " + datarow["SH_BD"].ToString() + " and Ma_thua=" + datarow["Ma_thua"].ToString() + " and Ma_CSD='" + datarow["Ma_CSD"].ToString().Replace("'", "''") + "'";
                    this.processData.DoSQL(this.sqlText);
                    // batchCounter is a field, so it carries over between calls. Once it passes
                    // 1000, the bar restarts from zero; starting from 0, the reset happens on the
                    // 1001st row.
                    this.batchCounter++;
                    if (this.batchCounter > 1000)
                    {
                        this.batchCounter = 0;
                        this.progressBar.Value = 0;
                    }
                    this.progressBar.PerformStep();
                }
            }
            // Each rename matches the whole value, so the three updates do not affect one another:
            // CN-CTT is untouched by the first and changed only by the second.
            this.sqlText = "Update ThuaDat set NguonGocTat = 'CNQ' Where NguonGocTat = 'CN' ";
            this.processData.DoSQL(this.sqlText);
            this.sqlText = "Update ThuaDat set NguonGocTat = 'CNQ-CTT' Where NguonGocTat = 'CN-CTT' ";
            bool capphatdvt = this.processData.DoSQL(this.sqlText);
            this.sqlText = "Update ThuaDat set NguonGocTat = 'CNQ-KTT' Where NguonGocTat = 'CN-KTT' ";
            bool capphat11 = this.processData.DoSQL(this.sqlText);
            // This and the two defaults below have no Ma_xa filter, so they apply to all ThuaDat
            // rows, not only this commune.
            this.sqlText = "Update ThuaDat set MSLoaiGCN = 11 Where MSLoaiGCN is null or MSLoaiGCN = 0 ";
            bool capphatdvt1 = this.processData.DoSQL(this.sqlText);
            // abs covers a flag stored as 1 or -1. Rows whose flag the loop above just set to 0 no
            // longer match, so these defaults reach only parcels still flagged, such as those in
            // other communes or with dn true.
            this.sqlText = "Update ThuaDat set SoPhatHanhGCN = '0' Where SoPhatHanhGCN is null and abs(DuDieuKienCapGiay) = 1 ";
            bool capnhat11t = this.processData.DoSQL(this.sqlText);
            this.sqlText = "Update ThuaDat set SoGCN = '0' Where SoGCN is null and abs(DuDieuKienCapGiay) = 1 ";
            bool capnhatt = this.processData.DoSQL(this.sqlText);
        }

        /// <summary>
        /// Counts parcels of GlobalDefining.strMaXa by loading all their rows through processData
        /// and taking the row count, or 0 when no table comes back; it also replaces the shared
        /// dataTable.
        /// </summary>
        private int CountParcels()
        {
            int tmpTien = 0;
            this.sqlText = "SELECT * ";
            this.sqlText += " From thuadat ";
            this.sqlText = this.sqlText + " Where Ma_xa = '" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "' ";
            this.processData.ConnectDB(this.sqlText);
            if (this.processData.oDataSet.Tables.Count > 0)
            {
                this.dataTable = this.processData.oDataSet.Tables[0];
                tmpTien = this.dataTable.Rows.Count;
            }
            return tmpTien;
        }
    }
}
