/*
 * Offers two ways to delete land-record data: one removes rows tied to the commune code held in
 * GlobalDefining.strMaXa, the other empties every listed table. The constructor fetches the
 * commune's titled address for the header and shows the per-commune button only when a commune
 * code is set. Each button asks for Yes/No confirmation, then runs a fixed sequence of DELETE
 * statements through the shared ProcessData helper, reusing the strSQL field for each one, and
 * finally reports success or asks the user to retry.
 */
using System;
using System.Windows.Forms;
namespace LIS
{
    public partial class frmXoa : System.Windows.Forms.Form
    {
        #region "Khai báo biến"
        /// <summary>
        /// Runs every DELETE statement and also supplies the connection that the constructor opens
        /// briefly for the address lookup.
        /// </summary>
        private LIS.Components.ProcessData DatabaseHelper;
        private Data.LandRecordQueries CodeLookup;
        /// <summary>
        /// Holds only the statement being built; each handler overwrites it before every DoSQL
        /// call, and nothing reads it between clicks.
        /// </summary>
        private string strSQL;
        #endregion

        #region "Phương thức dựng"
        public frmXoa()
        {
            InitializeComponent();
            DatabaseHelper = new LIS.Components.ProcessData();
            CodeLookup = new Data.LandRecordQueries();
            // Without a commune code the per-commune button is hidden, so only the delete-all
            // action remains, and the header label stays blank.
            if (LIS.Components.GlobalDefining.strMaXa != string.Empty)
            {
                DatabaseHelper.OpenConnect();
                // The connection opened just above is passed in for the lookup and closed right
                // after it.
                lblTieuDe.Text = CodeLookup.GetFullAddressWithTitles(DatabaseHelper.oConnect);
                DatabaseHelper.oConnect.Close();
                btnDelete.Visible = true;
            }
            else btnDelete.Visible = false;
        }
        #endregion

        #region "Xử lý sự kiện"
        #region btnDelete_Click
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Bạn muốn xoá toàn bộ dữ liệu xã (phường, thị trấn) này không? ", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Yes)
            {
                // Doubling each single quote lets the code sit inside the quoted SQL literal, so
                // O'X becomes O''X. A null code becomes empty and then matches rows whose code is
                // empty.
                string maXa = (LIS.Components.GlobalDefining.strMaXa ?? string.Empty).Replace("'", "''");
                try
                {
                    // The statements run in this order, and the first one that throws ends the
                    // sequence because a single catch covers them all. Any deletes that already
                    // ran are not undone here.
                    strSQL = "Delete From ThuaTrung Where Ma_Xa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From LUUDLBD Where Ma_Xa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    // Unlike the filtered statements, this one and the ones for HopThua and
                    // CongTrinh have no commune condition, so they empty their whole tables.
                    strSQL = "Delete From LUUDLBDErr ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From HopThua ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From THUADAT Where Ma_Xa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From CHUSD   Where Ma_Xa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    // These tables key the commune by the MSXa column rather than Ma_Xa.
                    strSQL = "Delete From MucDichSuDung Where MSXa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From DangKy Where MSXa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From Dia_Danh Where Ma_Xa = '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From DongChuSuDung Where Ma_Xa =  '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From CongTrinh";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From SoDiaChinh Where MSXa =  '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From HoSoQuet Where MSXa =  '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From Paper Where MSXa =  '" + maXa + "'";
                    DatabaseHelper.DoSQL(strSQL);
                    System.Windows.Forms.MessageBox.Show("Đã xoá toàn bộ dữ liệu trong xã (phường, thị trấn) này!", LIS.Components.GlobalDefining.messCaption);
                }
                catch
                {
                    // Every exception produces the same retry message and gives no detail about
                    // which statement failed.
                    System.Windows.Forms.MessageBox.Show("Chưa xoá được, vui lòng làm lại !", LIS.Components.GlobalDefining.messCaption);
                }
            }
        }
        #endregion

        #region btnDeleteAll_Click
        private void btnDeleteAll_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Bạn muốn xoá toàn bộ dữ liệu không? ", LIS.Components.GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // Covers the same tables as the per-commune handler but with no conditions, so
                    // every row is removed. HopThua is cleared later in this order than in that
                    // handler.
                    strSQL = "Delete From ThuaTrung ";
                    DatabaseHelper.DoSQL(strSQL);                    
                    strSQL = "Delete From LUUDLBD ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From LUUDLBDErr ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From THUADAT ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From CHUSD ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From MucDichSuDung ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From DangKy ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From HopThua ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From Dia_Danh ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From DongChuSuDung ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From CongTrinh ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From SoDiaChinh ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From HoSoQuet ";
                    DatabaseHelper.DoSQL(strSQL);
                    strSQL = "Delete From Paper ";
                    DatabaseHelper.DoSQL(strSQL);
                    System.Windows.Forms.MessageBox.Show("Đã xoá toàn bộ dữ liệu !", LIS.Components.GlobalDefining.messCaption);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Chưa xoá được, vui lòng làm lại !", LIS.Components.GlobalDefining.messCaption);
                }
            }
        }
        #endregion
        #endregion        
    }
}
