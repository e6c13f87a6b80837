using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// The ethnic group of each owner of the chosen commune and of the spouse, picked from the
    /// DanToc catalog. optChuaCoDanToc lists only the owners whose ethnic group is not entered.
    /// </summary>
    public partial class frmThongTinDanToc : Form
    {
        ProcessData DatabaseHelper;
        private DataSet oDataSet;
        private const string sSQLCapNhat = "Select Ho_CSD, Ten_CSD, Nam_Sinh, MSDanToc1, [HO_TEN(V/C)], MSDanToc2, Ma_Xa, Ma_CSD from CHUSD ";

        public frmThongTinDanToc()
        {
            InitializeComponent();
            DatabaseHelper = new ProcessData();
            CapNhatDanhSach();
        }

        private void CapNhatDanhSach()
        {
            string sSQLmoi = sSQLCapNhat + " Where Ma_Xa = ? ";
            if (optChuaCoDanToc.Checked)
            {
                sSQLmoi += " and MSDanToc1 is null ";
            }
            sSQLmoi += " order by Ho_CSD, Ten_CSD ";
            oDataSet = ParameterQuery.Fill(sSQLmoi, GlobalDefining.strMaXa);
            oDataSet.Tables[0].TableName = "MDSD";
            DataTable tblDanToc = ParameterQuery.Fill("Select MSDanToc, TenDanToc from DanToc order by TenDanToc").Tables[0];
            // Mono's combo-box cells store the name picked: it is stored as the group's code.
            oDataSet.Tables[0].ColumnChanging += delegate (object o, DataColumnChangeEventArgs e)
            {
                DataRow dong = tblDanToc.Rows.Cast<DataRow>().FirstOrDefault(r => r["TenDanToc"].Equals(e.ProposedValue));
                if (e.Column.ColumnName.StartsWith("MSDanToc") && dong != null) e.ProposedValue = dong["MSDanToc"].ToString();
            };
            // The list columns are made anew for each list.
            dgvThuaDat.CurrentCell = null;
            dgvThuaDat.DataSource = null;
            dgvThuaDat.Columns.Clear();
            dgvThuaDat.DataSource = oDataSet.Tables["MDSD"];
            // The two code columns become lists of the catalog, showing the group's name.
            foreach (string sCot in new string[] { "MSDanToc1", "MSDanToc2" })
            {
                DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                col.Name = sCot;
                col.DataPropertyName = sCot;
                col.DataSource = tblDanToc;
                col.ValueMember = "MSDanToc";
                col.DisplayMember = "TenDanToc";
                int iViTri = dgvThuaDat.Columns[sCot].Index;
                dgvThuaDat.Columns.RemoveAt(iViTri);
                dgvThuaDat.Columns.Insert(iViTri, col);
            }
            ParameterQuery.SetColumns(dgvThuaDat, "Ho_CSD|Họ|130", "Ten_CSD|Tên|80", "Nam_Sinh|Năm sinh|70",
                "MSDanToc1|Dân tộc|120", "HO_TEN(V/C)|Họ tên VC|170", "MSDanToc2|Dân tộc VC|120", "Ma_Xa|Mã xã|0", "Ma_CSD|Mã CSD|0");
            int iSoChu = oDataSet.Tables[0].Rows.Count;
            lbSoChu.Text = (optChuaCoDanToc.Checked ? "Có " + iSoChu + " chủ sử dụng chưa nhập dân tộc" : "Có " + iSoChu + " chủ sử dụng");
        }

        // Mono's combo-box cells show the code they hold: the group's name is shown.
        private void dgvThuaDat_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn col = dgvThuaDat.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            DataRow dong = col == null ? null : ((DataTable)col.DataSource).Rows.Cast<DataRow>().FirstOrDefault(r => r["MSDanToc"].ToString() == Convert.ToString(e.Value));
            if (dong != null) e.Value = dong["TenDanToc"];
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (oDataSet.HasChanges())
            {
                DatabaseHelper.UpdateDB(oDataSet, "MDSD", sSQLCapNhat);
                MessageBox.Show("Đã cập nhật xong thông tin dân tộc của chủ sử dụng !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CapNhatDanhSach();
            }
        }

        private void optChuaCoDanToc_CheckedChanged(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CapNhatDanhSach();
        }
    }
}
