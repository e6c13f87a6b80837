/*
 * Lists the parcels in the commune held in GlobalDefining.strMaXa whose owner code matches no row
 * in ChuSD, and offers to reassign them. The button's click handler builds the select, stores it
 * in pstrSQLCommand and calls LoadData. LoadData runs that select through the shared ProcessData
 * instance, binds the result to the grid and shows the count in the label. When at least one row
 * comes back, xoaTaoRac asks for confirmation and, on Yes, sets each such parcel's Ma_CSD to '-1'
 * with one update per parcel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    public partial class frmSaiThuaDatChuaCoChuSD : Form
    {
        #region Declare variables
        Data.LandRecordQueries ooThuaDat;

        /// <summary>
        /// The list query and the per-parcel updates both go through this one instance, and each
        /// caller reads oDataSet right after its own ConnectDB call.
        /// </summary>
        ProcessData dtbProcessData;
        string pstrSQLCommand;
        #endregion
        #region Methods

        private void xoaTaoRac()
        {
            // Only a Yes answer goes on; No closes the dialog and leaves ThuaDat unchanged.
            if (MessageBox.Show("Bạn vui lòng bấm OK để chuyển tạm những thửa chưa có chủ vào chủ tạm là 'Thùng rác'.", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                String strSQ;
                // This select is filtered by Ma_Xa, so it covers only the listed commune's
                // parcels. Under standard SQL NOT IN semantics, a NULL Ma_CSD in ChuSD
                // makes it return no rows.
                strSQ = "SELECT SH_BD , ma_Thua  from ThuaDat b where Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
                strSQ += " and Ma_CSD not in (Select distinct Ma_CSD from ChuSD )";
                dtbProcessData.ConnectDB(strSQ);
                if (dtbProcessData.oDataSet.Tables.Count > 0)
                {
                    DataTable dtbTemp = dtbProcessData.oDataSet.Tables[0];
                    if (dtbTemp.Rows.Count > 0)
                    {
                        foreach (DataRow oRow in dtbTemp.Rows)
                        {
                            // SH_BD and Ma_Thua are placed without quotes, so SQL reads them as
                            // numeric literals, and the Ma_Xa condition keeps each update inside
                            // the same commune as the select.
                            strSQ = "Update ThuaDat set Ma_CSD = '-1' Where SH_BD = " + oRow["SH_BD"].ToString();
                            strSQ += " and Ma_Thua = " + oRow["Ma_Thua"].ToString();
                            strSQ += " and Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
                            // Each parcel gets its own statement, so 30 unowned parcels mean 30
                            // separate updates.
                            dtbProcessData.DoSQL(strSQ);
                        }
                    }
                }
            }
        }

        private void LoadData()
        {
            // Runs whatever query XemThuaDatChuaCoChu_Click last built, so that handler must set pstrSQLCommand
            // first.
            dtbProcessData.ConnectDB(pstrSQLCommand);
            if (dtbProcessData.oDataSet.Tables.Count > 0)
            {
                dtbProcessData.oDataSet.Tables[0].TableName = "MDSD";
                dgvThuaDat.DataSource = dtbProcessData.oDataSet.Tables["MDSD"];

                // These column names must match the select in XemThuaDatChuaCoChu_Click, or the indexer finds no
                // column.
                dgvThuaDat.Columns["SH_BD"].HeaderText = "Tờ";
                dgvThuaDat.Columns["SH_BD"].Width = 65;
                dgvThuaDat.Columns["Ma_Thua"].HeaderText = "Thửa số";
                dgvThuaDat.Columns["Ma_Thua"].Width = 75;
                dgvThuaDat.Columns["Ma_MDSD"].HeaderText = "MDSD Kiểm kê";
                dgvThuaDat.Columns["Ma_MDSD"].Width = 105;
                dgvThuaDat.Columns["Dien_Tich"].HeaderText = "Diện tích";
                dgvThuaDat.Columns["Dien_Tich"].Width = 85;
                dgvThuaDat.Columns["Ma_Xa"].HeaderText = "Mã xã";
                dgvThuaDat.Columns["Ma_Xa"].Width = 65;
                dgvThuaDat.Columns["Ma_CSD"].HeaderText = "";
                dgvThuaDat.Columns["Ma_CSD"].Visible = false;
                DataTable dtbTemp = dtbProcessData.oDataSet.Tables[0];
                // The count goes into the label before xoaTaoRac shows its dialog, for example "Có
                // 3 thửa sai chưa có chủ sử dụng".
                if (dtbTemp.Rows.Count > 0)
                {
                    lbSoSai.Text = "Có " + dtbTemp.Rows.Count + " thửa sai chưa có chủ sử dụng ";
                    xoaTaoRac();
                }
                else
                {
                    lbSoSai.Text = "Không có thửa đất nào chưa có chủ sử dụng";
                }
            }
            else
            {
                // Reached when ConnectDB left no table in the dataset, and it shows the same text
                // as an empty result.
                lbSoSai.Text = "Không có thửa đất nào chưa có chủ sử dụng";
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion
        #region Constructors
        public frmSaiThuaDatChuaCoChuSD()
        {
            InitializeComponent();
            ooThuaDat = new Data.LandRecordQueries();
            dtbProcessData = new ProcessData();
        }
        private void XemThuaDatChuaCoChu_Click(object sender, EventArgs e)
        {
            // Single quotes in the commune code are doubled so the code stays one literal: O'Ha
            // becomes 'O''Ha'. A null code becomes an empty string.
            pstrSQLCommand = "SELECT SH_BD , Ma_Thua, Ma_MDSD, Dien_Tich, Ma_Xa, Ma_CSD  from ThuaDat b where Ma_Xa ='" + (GlobalDefining.strMaXa ?? "").Replace("'", "''") + "'";
            pstrSQLCommand += " and Ma_CSD not in (Select distinct Ma_CSD from ChuSD ) ";
            // Sorting by sheet and then by parcel keeps the parcels of each sheet together in the
            // grid.
            pstrSQLCommand += " Order by SH_BD , Ma_Thua ";
            lbSoSai.Text = "Vui lòng cho trong giây lat . . . !";
            LoadData();
        }
        #endregion
    }
}
