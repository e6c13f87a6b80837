using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LIS.Components;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;

namespace LIS
{
    /// <summary>
    /// Syncs the parcels of the chosen commune with a shapefile's attribute table (its .dbf; the
    /// shapes stay as they are). A record is matched to the parcel of the same map sheet and
    /// parcel number (the fields picked in cboTo and cboThua, ToBD and TCT as in the VietMap
    /// map files when present). The ticked attributes go either way: owner name (TenChu),
    /// parcel address (XuDong), area (DienTich) and land use (LRD).
    /// </summary>
    public partial class frmDongBoSHP : Form
    {
        private DataTable dtSHP;

        public frmDongBoSHP()
        {
            InitializeComponent();
        }

        private static string DbfPath(string shpPath)
        {
            return Path.ChangeExtension(shpPath, ".dbf");
        }

        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Shap file (*.shp)|*.shp";
            f.InitialDirectory = Application.StartupPath;
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = f.FileName;
            }
        }

        /// <summary>
        /// A shapefile named in the box has its attribute table shown and its fields offered for
        /// the map sheet and the parcel number.
        /// </summary>
        private void txtFileName_TextChanged(object sender, EventArgs e)
        {
            cboTo.Items.Clear();
            cboThua.Items.Clear();
            dgvSHP.DataSource = null;
            if (!File.Exists(DbfPath(txtFileName.Text.Trim())))
            {
                return;
            }
            DocBangThuocTinh();
            foreach (DataColumn c in dtSHP.Columns)
            {
                cboTo.Items.Add(c.ColumnName);
                cboThua.Items.Add(c.ColumnName);
                if (c.ColumnName.ToUpper() == "TOBD") cboTo.SelectedIndex = cboTo.Items.Count - 1;
                if (c.ColumnName.ToUpper() == "TCT") cboThua.SelectedIndex = cboThua.Items.Count - 1;
            }
        }

        private void DocBangThuocTinh()
        {
            dtSHP = new DataTable();
            using (DbfReader reader = new DbfReader(DbfPath(txtFileName.Text.Trim()), null))
            {
                foreach (DbfField field in reader.Fields)
                {
                    dtSHP.Columns.Add(field.Name, typeof(object));
                }
                while (reader.Read())
                {
                    DataRow r = dtSHP.NewRow();
                    foreach (DbfField field in reader.Fields)
                    {
                        r[field.Name] = field.Value ?? DBNull.Value;
                    }
                    dtSHP.Rows.Add(r);
                }
            }
            dgvSHP.DataSource = dtSHP;
        }

        /// <summary>
        /// Map sheet and parcel number of a record as "to-thua", or null when either is not a
        /// whole number.
        /// </summary>
        private string ToThua(object to, object thua)
        {
            double dTo, dThua;
            if (!double.TryParse(Convert.ToString(to), out dTo) || !double.TryParse(Convert.ToString(thua), out dThua))
            {
                return null;
            }
            return (long)dTo + "-" + (long)dThua;
        }

        private bool KiemTraChon()
        {
            if (dtSHP == null || cboTo.Text == "" || cboThua.Text == "")
            {
                MessageBox.Show("Vui lòng mở Shap file và chọn trường tờ bản đồ, thửa đất !", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The commune's parcels keyed by "to-thua", with their owner's name.
        /// </summary>
        private Dictionary<string, DataRow> ThuaDatMellaza()
        {
            string sql = "Select b.SH_BD, b.Ma_Thua, b.Dien_Tich, b.Ma_MDSD, b.Dia_Danh, a.HO_CSD, a.Ten_CSD ";
            sql += " from ThuaDat b left join ChuSD a on a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa Where b.Ma_Xa = ? ";
            Dictionary<string, DataRow> thua = new Dictionary<string, DataRow>();
            foreach (DataRow r in ParameterQuery.Fill(sql, GlobalDefining.strMaXa).Tables[0].Rows)
            {
                thua[ToThua(r["SH_BD"], r["Ma_Thua"]) ?? ""] = r;
            }
            return thua;
        }

        /// <summary>
        /// Writes the ticked attributes of each matched parcel into the attribute table; fields
        /// the table lacks are added. The .dbf is written anew once it has been read.
        /// </summary>
        private void btnMellazaToSHP_Click(object sender, EventArgs e)
        {
            if (!KiemTraChon()) return;
            Dictionary<string, DataRow> thua = ThuaDatMellaza();
            string dbf = DbfPath(txtFileName.Text.Trim());
            MemoryStream ketQua = new MemoryStream();
            int iThua = 0;
            using (DbfReader reader = new DbfReader(dbf, null))
            {
                List<DbfField> fields = new List<DbfField>(reader.Fields);
                DbfField fTenChu = Truong(fields, "TenChu", chkTenChu.Checked, false);
                DbfField fDiaChi = Truong(fields, "XuDong", chkDiaChiDat.Checked, false);
                DbfField fDienTich = Truong(fields, "DienTich", chkDienTich.Checked, true);
                DbfField fMDSD = Truong(fields, "LRD", chkMDSD.Checked, false);
                using (DbfWriter writer = new DbfWriter(ketQua, fields, reader.Encoding))
                {
                    while (reader.Read())
                    {
                        Dictionary<string, object> values = new Dictionary<string, object>();
                        // Added fields start empty on every record; the others hold what was read.
                        for (int i = 0; i < fields.Count; i++)
                        {
                            values[fields[i].Name] = i < reader.Fields.Count ? fields[i].Value : null;
                        }
                        DataRow r;
                        if (thua.TryGetValue(ToThua(reader.Fields[cboTo.Text].Value, reader.Fields[cboThua.Text].Value) ?? "?", out r))
                        {
                            if (fTenChu != null) values[fTenChu.Name] = (r["HO_CSD"].ToString().Trim() + " " + r["Ten_CSD"].ToString().Trim()).Trim();
                            if (fDiaChi != null) values[fDiaChi.Name] = r["Dia_Danh"].ToString().Trim();
                            if (fDienTich != null) values[fDienTich.Name] = r["Dien_Tich"] == DBNull.Value ? 0.0 : Convert.ToDouble(r["Dien_Tich"]);
                            if (fMDSD != null) values[fMDSD.Name] = r["Ma_MDSD"].ToString().Trim();
                            iThua++;
                        }
                        writer.Write(values);
                    }
                }
            }
            File.WriteAllBytes(dbf, ketQua.ToArray());
            DocBangThuocTinh();
            lbKetQua.Text = "Đã chuyển thông tin " + iThua + " thửa đất từ MELLAZA vào Shap file";
            MessageBox.Show("Đã chuyển thông tin " + iThua + " thửa đất từ MELLAZA vào Shap file !", GlobalDefining.messCaption);
        }

        /// <summary>
        /// The attribute table's field of that name (any case), added when missing; null when the
        /// attribute is not ticked.
        /// </summary>
        private static DbfField Truong(List<DbfField> fields, string name, bool chon, bool so)
        {
            if (!chon) return null;
            foreach (DbfField field in fields)
            {
                if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase)) return field;
            }
            DbfField moi = so ? (DbfField)new DbfFloatField(name) : new DbfCharacterField(name, 100);
            fields.Add(moi);
            return moi;
        }

        /// <summary>
        /// Updates the ticked attributes of each matched parcel from the attribute table, as the
        /// VietMap update does: an empty area is stored as 0.
        /// </summary>
        private void btnSHPToMellaza_Click(object sender, EventArgs e)
        {
            if (!KiemTraChon()) return;
            Dictionary<string, DataRow> thua = ThuaDatMellaza();
            int iThua = 0;
            foreach (DataRow rw in dtSHP.Rows)
            {
                DataRow r;
                if (!thua.TryGetValue(ToThua(rw[cboTo.Text], rw[cboThua.Text]) ?? "?", out r)) continue;
                List<object> values = new List<object>();
                string sql = "";
                if (chkDienTich.Checked && dtSHP.Columns.Contains("DienTich"))
                {
                    double d;
                    double.TryParse(Convert.ToString(rw["DienTich"]), out d);
                    sql += ", Dien_Tich = ?";
                    values.Add(d);
                }
                if (chkMDSD.Checked && dtSHP.Columns.Contains("LRD") && Convert.ToString(rw["LRD"]).Trim() != "")
                {
                    sql += ", Ma_MDSD = ?";
                    values.Add(Convert.ToString(rw["LRD"]).Trim());
                }
                if (chkDiaChiDat.Checked && dtSHP.Columns.Contains("XuDong"))
                {
                    sql += ", Dia_Danh = ?";
                    values.Add(Convert.ToString(rw["XuDong"]).Trim());
                }
                if (sql == "") continue;
                values.Add(GlobalDefining.strMaXa);
                values.Add(r["SH_BD"]);
                values.Add(r["Ma_Thua"]);
                iThua += ParameterQuery.Execute("Update ThuaDat set " + sql.Substring(2) + " Where Ma_Xa = ? and SH_BD = ? and Ma_Thua = ?", values.ToArray());
            }
            lbKetQua.Text = "Đã cập nhật " + iThua + " thửa đất từ Shap file vào MELLAZA";
            MessageBox.Show("Đã cập nhật " + iThua + " thửa đất từ Shap file vào MELLAZA !", GlobalDefining.messCaption);
        }
    }
}
