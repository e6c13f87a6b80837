/*
 * Exports land-registration data from the database to XML text and keeps related owner and
 * registration tables up to date. A click first rewrites the owner address columns in ChuSD for
 * the current commune. It then runs either a range export driven by the form's text boxes or a
 * row-by-row export driven by a loaded spreadsheet grid. Both paths go through exportXML, which
 * queries owner-parcel pairs, groups rows that share a certificate number and hands each group to
 * getStrXML or writeXMLDonDangKy. The spreadsheet path joins the returned fragments under a
 * ThongTinHoSo root and writes one UTF-8 file into strPath. Every query goes through the shared
 * prd object, its result is read from prd.oDataSet right after the ConnectDB call, the form fields
 * str and t are reused across methods, and loops step the progress bar prbar and wrap it after
 * 100.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using LIS.Components;

namespace LIS
{
    public partial class frmGMLXML : Form
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so ab'c becomes ab''c; null yields an empty string, which gives the literal ''.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the XML fragment listing the land-use purposes recorded before the change
        /// identified by biendongid. It writes one DC_MucDichSuDung element for each source row
        /// whose noidung resolves through getDataSet to at least one row. biendongid is
        /// concatenated into the query unquoted, so it must be numeric text. The result is an empty
        /// string when no row qualifies.
        /// </summary>
        private string getMDSDBienDong(string biendongid)
        {
            string strMDSD = "";
            int stt = 1;
            bool originWritten = false;
            // Descending id order puts the newest records first, and this order decides the
            // element order and therefore the soThuTuMucDichSuDung numbers.
            str = " select * from daMucDichSuDungTruocBienDong Where bienDongID = " + biendongid;
            str += " order by daMucDichSuDungTruocBienDongID desc ";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    // stt advances only for rows that produced an element, so the numbering runs
                    // 1, 2, 3 with no gaps even when some noidung values resolve to nothing.
                    foreach (DataRow rw in t.Rows)
                    {
                        string noidung = rw["noidung"].ToString().Trim();
                        // Only the first row of the first table returned for noidung is used, and
                        // any further rows are ignored.
                        DataSet ds = getDataSet(noidung);
                        DataTable tmp = ds.Tables[0];
                        if (tmp.Rows.Count > 0)
                        {
                            DataRow row = ds.Tables[0].Rows[0];
                            originWritten = false;
                            strMDSD += "                     <DC_MucDichSuDung>\n";
                            strMDSD += "                        <mucDichSuDungId>" + row["daMucDichSuDungId"].ToString().Trim() + "</mucDichSuDungId>\n";
                            strMDSD += "                        <soThuTuMucDichSuDung>" + stt + "</soThuTuMucDichSuDung>\n";
                            // The purpose code comes from getkyHieuLoaiDat, while the
                            // planned-purpose element is always written empty.
                            strMDSD += "                        <maMucDichSuDung>" + getkyHieuLoaiDat(row["LoaiMucDichSuDungKiemKeId"].ToString().Trim()) + "</maMucDichSuDung>\n";
                            strMDSD += "                        <maMucDichSuDungQuyHoach />\n";
                            strMDSD += "                        <dienTich>" + row["DienTich"].ToString().Trim() + "</dienTich>\n";
                            strMDSD += "                        <thoiHanSuDung>" + row["thoiHanSuDung"].ToString().Trim() + "</thoiHanSuDung>\n";
                            strMDSD += "                        <ThongTinNguonGocDat>\n";
                            originWritten = false;
                            // Fetches the active origin records for this purpose, requiring
                            // TrangThai = 1 on all three tables, ordered by origin id; grouping on
                            // the selected columns removes duplicate rows.
                            string strNguonGoc = " select  b.loaiNguonGocSuDungDatId, c.maNguonGocSuDungDat, nguonGocGiaoDatId ";
                            strNguonGoc += "  from DaMucDichSuDung a, nguonGocGiaoDat b, loaiNguonGocSuDungDat c  Where b.loaiNguonGocSuDungDatId = c.loaiNguonGocSuDungDatId  ";
                            strNguonGoc += " and a.DaMucDichSuDungID =  b.DaMucDichSuDungID ";
                            strNguonGoc += " and a.TrangThai = 1 and b.trangThai = 1 and c.TrangThai = 1  ";
                            strNguonGoc += " and a.daMucDichSuDungId = " + row["daMucDichSuDungId"].ToString();
                            strNguonGoc += " Group by  b.loaiNguonGocSuDungDatId, c.maNguonGocSuDungDat, nguonGocGiaoDatId ";
                            strNguonGoc += " order by  nguonGocGiaoDatId";
                            // The outer loop keeps working from t, which was taken from the
                            // earlier result, while the origin rows are read from prd.oDataSet
                            // right after this call.
                            prd.ConnectDB(strNguonGoc);
                            if (prd.oDataSet.Tables.Count > 0)
                            {
                                DataTable ngd = prd.oDataSet.Tables[0];
                                foreach (DataRow n in ngd.Rows)
                                {
                                    if (ngd.Rows.Count > 0)
                                    {
                                        string strNGSD = n["maNguonGocSuDungDat"].ToString().Trim();
                                        // An origin code takes one of three shapes. NCQ goes
                                        // through getNguonGocChuyenQuyenViLIS and gets an empty
                                        // nguonGoc. A code with at most one dash is written to
                                        // nguonGoc unchanged. A code with two or more dashes is
                                        // split at its first dash.
                                        if (strNGSD != "NCQ")
                                        {
                                            // The dash count is the number of pieces after
                                            // splitting minus one: "A-B" gives 1 and stays whole,
                                            // while "A-B-C" gives 2 and takes the split branch.
                                            int spl = strNGSD.Split(new Char[] { '-' }).Length - 1;
                                            if (spl < 2)
                                            {
                                                strMDSD += "                           <DC_NguonGocDat>\n";
                                                strMDSD += "                              <nguonGocDatId>" + n["nguonGocGiaoDatId"].ToString().Trim() + "</nguonGocDatId>\n";
                                                strMDSD += "                              <nguonGoc>" + strNGSD + "</nguonGoc>\n";
                                                strMDSD += "                              <nguonGocChuyenQuyen />\n";
                                                strMDSD += "                              <nguonGocChiTiet />\n";
                                                strMDSD += "                              <dienTich />\n";
                                                strMDSD += "                           </DC_NguonGocDat>\n";
                                            }
                                            else
                                            {
                                                string[] strNGDSDs = strNGSD.Split(new Char[] { '-' });
                                                // Drops the first piece and its dash, so "A-B-C"
                                                // leaves nguonGoc "B-C" and the first piece "A" goes
                                                // to getNguonGocChuyenQuyen for the transfer-origin
                                                // element.
                                                strNGSD = strNGSD.Substring(strNGDSDs[0].Length + 1).Trim();
                                                string maNGDSD = strNGDSDs[0];

                                                strMDSD += "                           <DC_NguonGocDat>\n";
                                                strMDSD += "                              <nguonGocDatId>" + n["nguonGocGiaoDatId"].ToString().Trim() + "</nguonGocDatId>\n";
                                                strMDSD += "                              <nguonGoc>" + strNGSD + "</nguonGoc>\n";
                                                strMDSD += "                              <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyen(strNGDSDs[0]) + "</nguonGocChuyenQuyen>\n";
                                                strMDSD += "                              <nguonGocChiTiet />\n";
                                                strMDSD += "                              <dienTich />\n";
                                                strMDSD += "                           </DC_NguonGocDat>\n";
                                            }
                                        }
                                        else
                                        {
                                            strMDSD += "                           <DC_NguonGocDat>\n";
                                            strMDSD += "                              <nguonGocDatId>" + n["nguonGocGiaoDatId"].ToString().Trim() + "</nguonGocDatId>\n";
                                            strMDSD += "                              <nguonGoc />\n";
                                            strMDSD += "                              <nguonGocChuyenQuyen>" + getNguonGocChuyenQuyenViLIS(n["maNguonGocSuDungDat"].ToString().Trim()) + "</nguonGocChuyenQuyen>\n";
                                            strMDSD += "                              <nguonGocChiTiet />\n";
                                            strMDSD += "                              <dienTich />\n";
                                            strMDSD += "                           </DC_NguonGocDat>\n";
                                        }
                                        
                                        // originWritten records that at least one origin was written, so
                                        // the empty placeholder element below is emitted only when
                                        // none was.
                                        originWritten = true;
                                    }

                                    // Steps the progress bar once per origin row and wraps it back
                                    // to 0 after 100, because the total number of steps is not
                                    // known in advance.
                                    if (prbar.Value < 100)
                                    {
                                        prbar.Value++;
                                    }
                                    else
                                    {
                                        prbar.Value = 0;
                                    }
                                }
                                t.Dispose();
                            }

                            // When no origin row was written, a self-closing DC_NguonGocDat keeps
                            // ThongTinNguonGocDat from being empty.
                            if (!originWritten)
                            {
                                strMDSD += "                           <DC_NguonGocDat />\n";
                            }
                            strMDSD += "                        </ThongTinNguonGocDat>\n";
                            strMDSD += "                     </DC_MucDichSuDung>\n";
                            stt++;
                        }

                        ds.Dispose();
                        tmp.Dispose();
                    }
                }
                t.Dispose();
            }
            return strMDSD;
        }
        #region ...
        /// <summary>
        /// capNhatXaHuyenTinh writes the ChuSD address columns before either export reads the
        /// database. The spreadsheet option button then chooses between the spreadsheet-driven
        /// export and the form-range export.
        /// </summary>
        private void btnToXML_Click(object sender, EventArgs e)
        {
            capNhatXaHuyenTinh();
            if (optTheoFileExcel.Checked)
            {
                writeXMLExcel();
            }
            else
            {
                toXML();
            }
        }
        /// <summary>
        /// Runs exportXML over the sheet and parcel range typed on the form and reports the record
        /// count; only the count element of its result is used here.
        /// </summary>
        private void toXML()
        {
            int sobando = 0;
            int tuthuaso = 0;
            int denthuaso = 0;
            // TryParse leaves 0 in the variable when a box is blank or non-numeric. exportXML
            // checks the box text itself, not these numbers, to decide which filters apply.
            int.TryParse(txtToBanDo.Text, out sobando);
            int.TryParse(txtTuThuaSo.Text, out tuthuaso);
            int.TryParse(txtDenThuaSo.Text, out denthuaso);
            string strCount = "0";
            // A blank map-sheet box means the whole commune is exported, so the user must confirm
            // first; answering No exports nothing.
            if (txtToBanDo.Text.Trim() == "")
            {
                if (MessageBox.Show("Bạn muốn kết xuất file XML cả " + strTenXa + " này không? ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    strCount = exportXML(sobando, tuthuaso, denthuaso, 0)[0];
                    prbar.Value = 0;
                    MessageBox.Show("Đã chuyển dữ liệu " + strCount + " hồ sơ từ ViLIS sang file XML!");
                }
            }
            else
            {
                strCount = exportXML(sobando, tuthuaso, denthuaso, 0)[0];
                prbar.Value = 0;
                MessageBox.Show("Đã chuyển dữ liệu " + strCount + " hồ sơ từ ViLIS sang file XML!");
            }
        }
        /// <summary>
        /// Exports one record group per spreadsheet row inside the chosen row window and writes all
        /// fragments into a single file. Column 2 of each row holds a map sheet and column 3 a
        /// parcel number, and donid numbers the exported rows from 1. Nothing happens when the grid
        /// has no data source.
        /// </summary>
        private void writeXMLExcel()
        {
            int count = 0;
            int count2 = 0;
            int countHoSo = 0;
            int tuhang = 0;
            int denhang = 0;
            string strBody = "";
            int donid = 1;
            int.TryParse(txtTuHang.Text, out tuhang);
            int.TryParse(txtDenHang.Text, out denhang);
            if (dgvExcel.DataSource != null)
            {
                string[] strArr = new string[2];
                strArr[0] = "";
                strArr[1] = "";
                // count2 is the zero-based row index, and rows with an index strictly greater than
                // tuhang and up to denhang are exported. For example, tuhang 2 and denhang 5
                // export rows 3, 4 and 5 and stop at row 6.
                foreach (DataRow rw in dt.Rows)
                {
                    if (count2 > denhang)
                    {
                        break;
                    }

                    if (count2 > tuhang)
                    {
                        int tobanddo = 0;
                        int thuaso = 0;
                        int.TryParse(rw[2].ToString().Trim(), out tobanddo);
                        int.TryParse(rw[3].ToString().Trim(), out thuaso);
                        // A row whose sheet or parcel is missing, non-numeric or zero is skipped
                        // and does not use up a donid.
                        if (tobanddo != 0 && thuaso != 0)
                        {
                            // denthua is 0 because in spreadsheet mode exportXML filters on an
                            // exact sheet and parcel. Element 0 of the result is the group count
                            // and element 1 is the XML text appended to the body.
                            strArr = exportXML(tobanddo, thuaso, 0, donid);
                            int.TryParse(strArr[0], out countHoSo);
                            strBody += strArr[1];
                            count += countHoSo;
                            donid++;
                        }
                    }

                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                    count2++;
                }
                // The file is named after the commune code followed by -ThongTinHoSoDangKy.xml
                // inside strPath. An existing file with that name is overwritten, since this
                // StreamWriter constructor does not append.
                string strFileName = GlobalDefining.strMaXa + "-ThongTinHoSoDangKy.xml";
                string pathTemplate = strPath + "\\" + strFileName;
                string @string = "";
                string strHeader;
                strHeader = "<?xml version = \"1.0\" encoding = \"utf-8\"?>\n";
                strHeader += "<ThongTinHoSo>\n";
                // StreamWriter without an encoding argument writes UTF-8, which matches the
                // encoding declared in the header line.
                StreamWriter file_new = new StreamWriter(pathTemplate);
                @string = strHeader + strBody;
                @string += "</ThongTinHoSo>";
                file_new.WriteLine(@string);
                file_new.Close();
                prbar.Value = 0;
                MessageBox.Show("Đã chuyển dữ liệu " + count + " hồ sơ từ MELLAZA sang file XML!");
            }
        }

        /// <summary>
        /// Rebuilds the DangKy table from scratch, with one row per distinct owner and parcel
        /// combination from CHUSD and THUADAT in the same commune. It then adds an auto-numbered
        /// MSDangKy key and an empty DonDangKy column. The steps must run in this order: SELECT
        /// INTO creates the table, and the key constraint needs the column added just before it.
        /// </summary>
        private void createDangKy()
        {
            // Dropping the table first lets SELECT INTO create it anew, because SELECT INTO needs
            // a target that does not yet exist.
            string strSQL = "Drop Table DangKy";
            prd.DoSQL(strSQL);
            strSQL = "Select *  into DangKy   From (";
            strSQL += "   select   b.Ma_Xa as MSXa, a.Ma_CSD as MSChu, SH_BD as SoHieuToBanDo, Ma_Thua as SoThuTuThua, SoPhatHanhGCN as SoPhatHanh, MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu,  DN as DangKy, NgayDangKyLanDau as NgayDangKy , NguonGocKhac ";
            strSQL += "   From  CHUSD   a, THUADAT b    Where  a.Ma_CSD = b.Ma_CSD ";
            strSQL += "   and a.Ma_Xa = b.Ma_Xa  ";
            // Grouping on every selected column plus CungGiayCN removes duplicate owner-parcel
            // rows.
            strSQL += " Group by b.Ma_Xa ,  a.Ma_CSD , SH_BD , Ma_Thua , SoPhatHanhGCN , CungGiayCN, MaVach, SoPhatHanhCu, HanCheQSDD, GhiChu, DN, NgayDangKyLanDau , NguonGocKhac ";
            strSQL += " )";
            prd.DoSQL(strSQL);

            strSQL = "ALTER TABLE DangKy add  MSDangKy  AutoIncrement ";
            prd.DoSQL(strSQL);

            strSQL = "ALTER TABLE DangKy add  DonDangKy int  null ";
            prd.DoSQL(strSQL);

            strSQL = "Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)";
            prd.DoSQL(strSQL);
        }
        /// <summary>
        /// Returns the district code of commune maxa from table Xa, or an empty string when the
        /// commune is not found.
        /// </summary>
        private string getStrMaHuyen(string maxa)
        {
            string strMaHuyen = "";
            string strSQL = "select * From Xa Where Ma_Xa = '" + sqlText(maxa) + "' ";
            prd.ConnectDB(strSQL);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                    strMaHuyen = t.Rows[0]["Ma_Huyen"].ToString();
            }
            return strMaHuyen;
        }
        /// <summary>
        /// Does the same lookup one level up, joining Xa to Huyen to return the province code, or
        /// an empty string when nothing matches.
        /// </summary>
        private string getStrMaTinh(string maxa)
        {
            string strMaTinh = "";
            string strSQL = "select * From Xa a, Huyen b Where  a.Ma_Huyen = b.Ma_Huyen and  Ma_Xa = '" + sqlText(maxa) + "' ";
            prd.ConnectDB(strSQL);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                    strMaTinh = t.Rows[0]["Ma_Tinh"].ToString();
            }
            return strMaTinh;
        }
        /// <summary>
        /// Fills missing commune, district and province names in ChuSD for owners whose MaXa1
        /// equals maxa, taking them from the joined Xa, Huyen and Tinh tables. Each update touches
        /// only rows where the target name is blank, so values already entered are kept. Nothing
        /// changes when maxa is unknown.
        /// </summary>
        private void setTenXaHuyenTinh(string maxa)
        {
            string strSQL;
            string strSQl = "select Ten_Xa, a.Ma_Huyen, Ten_Huyen, b.Ma_Tinh, Ten_Tinh  ";
            strSQl += " From Xa a, Huyen b, Tinh c Where  a.Ma_Huyen = b.Ma_Huyen and b.Ma_Tinh = c.Ma_Tinh and  Ma_Xa = '" + sqlText(maxa) + "' ";
            prd.ConnectDB(strSQl);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable t = prd.oDataSet.Tables[0];
                if (t.Rows.Count > 0)
                {
                    strSQL = "Update ChuSD set ";
                    strSQL = strSQL + " TenXa1 = '" + sqlText(t.Rows[0]["Ten_Xa"].ToString()) + "'";
                    // A TenXa1 value of '1' counts as blank and is replaced.
                    strSQL = strSQL + " Where MaXa1 = '" + sqlText(maxa) + "' and (TenXa1 is null or TenXa1 ='' or TenXa1 ='1') ";
                    prd.DoSQL(strSQL);

                    // The district code and name are written together, but the blank test looks
                    // only at TenQuan1, so a row that has a name but no code is left alone.
                    strSQL = "Update ChuSD set ";
                    strSQL = strSQL + " MaQuan1 = '" + sqlText(t.Rows[0]["Ma_Huyen"].ToString()) + "'";
                    strSQL = strSQL + ", TenQuan1 = '" + sqlText(t.Rows[0]["Ten_Huyen"].ToString()) + "'";
                    strSQL = strSQL + " Where MaXa1 = '" + sqlText(maxa) + "' and (TenQuan1 is null or TenQuan1 ='') ";
                    prd.DoSQL(strSQL);

                    strSQL = "Update ChuSD set ";
                    strSQL = strSQL + " MaTinh1 = '" + sqlText(t.Rows[0]["Ma_Tinh"].ToString()) + "' ";
                    strSQL = strSQL + ", TenTinh1 = '" + sqlText(t.Rows[0]["Ten_Tinh"].ToString()) + "' ";
                    strSQL = strSQL + " Where MaXa1 = '" + sqlText(maxa) + "' and (TenTinh1 is null or TenTinh1 ='') ";
                    prd.DoSQL(strSQL);
                }
            }
        }
        /// <summary>
        /// Prepares the address-1 columns of ChuSD for the current commune before an export. Owners
        /// not marked with the Dia_DanhO value 'Xâm canh' get the current commune, district and
        /// province codes and names; Dia_DanhO is copied into TenToDanPho1 and soNha into soNha1.
        /// Owners marked with that value keep their own MaXa1, and only their blank name fields are
        /// filled through setTenXaHuyenTinh.
        /// </summary>
        private void capNhatXaHuyenTinh()
        {
            str = "Update ChuSD Set ";
            str = str + " MaXa1 = '" + sqlText(GlobalDefining.strMaXa) + "'";
            str = str + ", TenXa1 = '" + sqlText(strTenXa) + "'";
            str += ", TenToDanPho1 = Dia_DanhO ";
            str += ", soNha1 = soNha ";
            str = str + ", MaQuan1 = '" + sqlText(GlobalDefining.strMaHuyen) + "'";
            str = str + ", TenQuan1 = '" + sqlText(strTenHuyen) + "'";
            str = str + ", MaTinh1 = '" + sqlText(GlobalDefining.strMaTinh) + "'";
            str = str + ", TenTinh1 = '" + sqlText(strTenTinh) + "'";
            str = str + " Where Ma_Xa = '" + sqlText(GlobalDefining.strMaXa) + "'";
            // The explicit null test is needed because a SQL comparison with NULL is never true,
            // so rows with no Dia_DanhO would otherwise be skipped. The three spellings cover the
            // case variants matched here.
            str += "  and (Dia_DanhO is null or (Dia_DanhO <> 'Xâm canh' and Dia_DanhO <> 'Xâm Canh' and Dia_DanhO <> 'xâm canh' ))";
            prd.DoSQL(str);

            // Collects each distinct commune code already stored on the marked owners, ignoring
            // null or empty ones, so setTenXaHuyenTinh runs once per commune rather than once per
            // owner.
            str = "select Distinct MaXa1 from ChuSD ";
            str = str + " Where Ma_Xa = '" + sqlText(GlobalDefining.strMaXa) + "'";
            str += "  and (MaXa1 is not null and MaXa1 <> '' )";
            str += "  and (Dia_DanhO = 'Xâm canh' or Dia_DanhO = 'Xâm Canh' or Dia_DanhO = 'xâm canh' )";
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                DataTable t = prd.oDataSet.Tables[0];
                int rc = t.Rows.Count;
                foreach (DataRow rw in t.Rows)
                {
                    // setTenXaHuyenTinh runs its own queries through prd, while this loop keeps
                    // iterating the table captured in t beforehand.
                    setTenXaHuyenTinh(rw["MaXa1"].ToString());
                    if (prbar.Value < 100)
                    {
                        prbar.Value++;
                    }
                    else
                    {
                        prbar.Value = 0;
                    }
                }
            }
            prd.CloseDB();
        }
        /// <summary>
        /// Queries the owner-parcel pairs of the current commune and passes them, grouped, to
        /// getStrXML or writeXMLDonDangKy. It returns a two-element array: [0] is the number of
        /// groups as text, and [1] is the last string returned by getStrXML, or empty when it was
        /// never called. The form's option buttons decide the filters, the ordering and the
        /// grouping.
        /// </summary>
        private string[] exportXML(int tobando, int tuthua, int denthua, int donid)
        {
            string[] arrRe = new string[2];
            string strXML = "";
            string strCount = "0";
            int count = 0;
            str = " select a.Ma_CSD, Dien_Tich, DienTichPhapLy, ToCu, ThuaCu, ";
            str += " b.Dia_Danh, SH_BD, Ma_Thua, SoPhatHanhGCN, CungGiayCN ";
            str += " from ChuSD a, Thuadat b ";
            str += " Where a.Ma_CSD = b.Ma_CSD ";
            str += "    and b.Ma_Xa = '" + sqlText(GlobalDefining.strMaXa) + "' ";
            // In form mode, a blank sheet box selects the whole commune. With a sheet given, a
            // from-parcel alone selects that one parcel and both boxes give an inclusive range. A
            // blank from-parcel applies no parcel filter even when to-parcel is filled. For
            // example, sheet 4, from 10, to 15 selects parcels 10 to 15 of sheet 4.
            if (!optTheoFileExcel.Checked)
            {
                if (txtToBanDo.Text.Trim() != "")
                {
                    str += " and SH_BD = " + tobando;
                    if (txtTuThuaSo.Text.Trim() != "" && txtDenThuaSo.Text.Trim() == "")
                    {
                        str += " and Ma_Thua = " + tuthua;
                    }
                    else if (txtTuThuaSo.Text.Trim() != "" && txtDenThuaSo.Text.Trim() != "")
                    {
                        str += " and ( Ma_Thua >= " + tuthua + " and Ma_Thua <= " + denthua + ") ";
                    }
                }
                // abs(DN) = 1 limits the export to rows whose DN is 1 or -1.
                if (optThuaDDK.Checked)
                {
                    str += " and abs(DN) = 1 ";
                }
            }
            else
            {
                // Spreadsheet mode always targets a single sheet and parcel.
                str += " and SH_BD = " + tobando + " and Ma_Thua = " + tuthua;
            }
            
            // Grouping on every selected column works like DISTINCT.
            str += " Group by a.Ma_CSD,   Dien_Tich, DienTichPhapLy, ToCu, ThuaCu ";
            str += ", b.Dia_Danh, SH_BD, Ma_Thua, SoPhatHanhGCN, CungGiayCN ";
            // Sorting by certificate number first puts rows that share a certificate next to each
            // other, which the grouping loop below depends on; per-parcel mode sorts by sheet and
            // parcel instead.
            if (!optThua.Checked)
            {
                str += " order by  SoPhatHanhGCN, CungGiayCN,  a.Ma_CSD,  SH_BD, Ma_Thua";
            }
            else
            {
                str += " order by SH_BD, Ma_Thua";
            }
            string strtest = str;
            prd.ConnectDB(str);
            if (prd.oDataSet.Tables.Count > 0)
            {
                int dem = 0;
                t = prd.oDataSet.Tables[0];
                string strDonDK = "";
                string sohieutobando = "";
                string sothuatho = "";
                string tocu = "";
                string thuacu = "";
                string dientich = "";
                string dientichpl = "";
                string dia_danh = "";
                string soPhatHanh = "";
                string soPhatHanhTruoc = "";
                string dontuthua = "";
                string cunggiay = "";
                foreach (DataRow rw in t.Rows)
                {
                    if (optTheoFileExcel.Checked)
                    {
                        sohieutobando = tobando.ToString();
                        sothuatho = tuthua.ToString();
                    }
                    if (!optThua.Checked)
                    {
                        // A row whose non-empty certificate number equals the previous row's joins
                        // the current group, and the previous row's sheet-parcel pair is added to
                        // dontuthua with a '+' separator. For rows 1-10, 1-11 and 1-12 on one
                        // certificate, dontuthua holds 1-10+1-11 after the third row, and 1-12 is
                        // added when the group is flushed. A row with a blank certificate number
                        // never joins a group.
                        if (soPhatHanh != "" & soPhatHanh == rw["SoPhatHanhGCN"].ToString().Trim())
                        {
                            if (dontuthua != "")
                            {
                                dontuthua += "+" + sohieutobando + "-" + sothuatho;
                            }
                            else
                            {
                                dontuthua = sohieutobando + "-" + sothuatho;
                            }
                        }
                        else
                        {
                            // A new certificate closes the previous group. A group with one parcel
                            // goes to getStrXML, and a group with several goes to
                            // writeXMLDonDangKy with the last pair appended. The count > 0 test
                            // skips this on the very first row, when no group is open yet.
                            if (!optTheoFileExcel.Checked)
                            {
                                if (count > 0)
                                {
                                    if (dontuthua == "")
                                    {
                                        strXML = getStrXML(strDonDK, sohieutobando, sothuatho, count);
                                    }
                                    else
                                    {
                                        dontuthua += "+" + sohieutobando + "-" + sothuatho;
                                        writeXMLDonDangKy(strDonDK, dontuthua, soPhatHanh, count);
                                    }
                                }
                            }
                            else
                            {
                                // In spreadsheet mode getStrXML runs when each group opens, with
                                // the requested sheet and parcel and the caller's donid, not when
                                // the group closes. writeXMLDonDangKy is never used on this path.
                                strXML = getStrXML(donid.ToString(), sohieutobando, sothuatho, count);
                            }
                            
                            dontuthua = "";
                            sohieutobando = "";
                            sothuatho = "";
                            tocu = "";
                            thuacu = "";
                            dientich = "";
                            dientichpl = "";
                            dia_danh = "";
                            soPhatHanhTruoc = "";
                            // strDonDK takes the zero-based index of the group being opened, and
                            // count then becomes the number of groups opened so far; for example,
                            // the third group gets strDonDK "2" and leaves count at 3.
                            strDonDK = count.ToString();
                            count++;
                        }

                        // The current row is kept so it can be flushed or appended when the next
                        // row arrives or the loop ends.
                        sohieutobando = rw["SH_BD"].ToString().Trim();
                        sothuatho = rw["Ma_Thua"].ToString().Trim();
                        tocu = rw["ToCu"].ToString().Trim();
                        thuacu = rw["ThuaCu"].ToString().Trim();
                        dientich = rw["Dien_Tich"].ToString().Trim();
                        dientichpl = rw["DienTichPhapLy"].ToString().Trim();
                        dia_danh = rw["dia_Danh"].ToString().Trim();
                        soPhatHanh = rw["SoPhatHanhGCN"].ToString().Trim();
                        cunggiay = rw["CungGiayCN"].ToString().Trim();

                        if (prbar.Value < 100)
                        {
                            prbar.Value++;
                        }
                        else
                        {
                            prbar.Value = 0;
                        }
                    }
                    else
                    {
                        // In per-parcel mode every row is its own group and goes straight to
                        // getStrXML with its running index.
                        strDonDK = count.ToString();
                        strXML = getStrXML(strDonDK, rw["SH_BD"].ToString().Trim(), rw["Ma_Thua"].ToString().Trim(), count);
                        count++;
                    }
                }

                // Flushes the group still open after the last row in form mode. Spreadsheet mode
                // already emitted it when the group opened, and per-parcel mode has nothing
                // pending.
                if (!optTheoFileExcel.Checked && count > 0)
                {
                    if (!optThua.Checked)
                    {
                        if (dontuthua != "")
                        {
                            dontuthua += "+" + sohieutobando + "-" + sothuatho;
                        }

                        if (!optTheoFileExcel.Checked)
                        {
                            if (dontuthua == "")
                            {
                                strXML = getStrXML(strDonDK, sohieutobando, sothuatho, count);
                            }
                            else
                            {
                                writeXMLDonDangKy(strDonDK, dontuthua, soPhatHanh, count);
                            }
                        }
                        else
                        {
                            strXML = getStrXML(strDonDK, sohieutobando, sothuatho, count);
                        }
                        // count already equals the number of groups flushed, counting the last
                        // group that was written after the loop.
                    }
                }
            }
            // The progress bar is reset whether or not any row was found.
            prbar.Value = 0;
            strCount = count.ToString();
            arrRe[0] = strCount;
            arrRe[1] = strXML;
            return arrRe;
        }
        #endregion
    }
}
