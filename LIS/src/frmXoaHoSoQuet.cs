/*
 * Builds one parameterised WHERE clause on HoSoQuet from the current commune, plus the typed sheet
 * and parcel bounds, and counts the rows it matches. After a Yes to the prompt it deletes the
 * Paper rows and then the HoSoQuet rows, passing the same clause and the same value list to both
 * statements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LIS.Components;

namespace LIS
{
    /// <summary>
    /// Deletes the scanned dossiers (HoSoQuet) of the chosen commune and their files' records
    /// (Paper): those of one map sheet, narrowed to a range of parcels when one is typed, or all
    /// of the commune when no sheet is typed. The scanned files themselves stay on disk.
    /// </summary>
    public partial class frmXoaHoSoQuet : Form
    {
        public frmXoaHoSoQuet()
        {
            InitializeComponent();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            // Each "?" is positional, so every clause appended below must add its value to values
            // in the same order, or the parameters bind to the wrong columns.
            string strWhere = " Where MSXa = ? ";
            List<object> values = new List<object>();
            values.Add(GlobalDefining.strMaXa);
            int iSo;
            if (txtToBanDo.Text.Trim() != "")
            {
                if (!int.TryParse(txtToBanDo.Text.Trim(), out iSo))
                {
                    MessageBox.Show("Tờ bản đồ phải là số !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                strWhere += " and SoHieuToBanDo = ? ";
                values.Add(iSo);
                // Parcel bounds apply only when a sheet is typed, and an empty or non-numeric box
                // adds no bound. For example, sheet 12 with "from 5" and an empty "to" matches
                // parcels 5 and up on sheet 12.
                if (int.TryParse(txtTuThua.Text.Trim(), out iSo))
                {
                    strWhere += " and SoThuTuThua >= ? ";
                    values.Add(iSo);
                }
                if (int.TryParse(txtDenThua.Text.Trim(), out iSo))
                {
                    strWhere += " and SoThuTuThua <= ? ";
                    values.Add(iSo);
                }
            }
            int iHoSo = Convert.ToInt32(ParameterQuery.Fill("Select Count(*) from HoSoQuet " + strWhere, values.ToArray()).Tables[0].Rows[0][0]);
            if (iHoSo == 0)
            {
                MessageBox.Show("Không có hồ sơ quét nào để xoá !", GlobalDefining.messCaption);
                return;
            }
            string strPhamVi = txtToBanDo.Text.Trim() == "" ? "của toàn xã (phường, thị trấn)" : "của tờ bản đồ " + txtToBanDo.Text.Trim();
            if (MessageBox.Show("Bạn muốn xoá thông tin " + iHoSo + " hồ sơ quét " + strPhamVi + " này không?", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                // Paper goes first because its subquery looks up the HoSoQuet rows that the next
                // statement removes; deleting in the other order would leave those Paper rows
                // behind. iFile is the number of Paper rows this statement deletes.
                int iFile = ParameterQuery.Execute("Delete from Paper Where MSHoSoQuet in (Select MSHoSoQuet from HoSoQuet " + strWhere + ")", values.ToArray());
                ParameterQuery.Execute("Delete from HoSoQuet " + strWhere, values.ToArray());
                lbKetQua.Text = "Đã xoá " + iHoSo + " hồ sơ quét, " + iFile + " giấy tờ";
                MessageBox.Show("Đã xoá thông tin " + iHoSo + " hồ sơ quét (" + iFile + " giấy tờ) !", GlobalDefining.messCaption);
            }
        }
    }
}
