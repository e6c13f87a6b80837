/*
 * Fills two Crystal Reports for a registration form from the parcels selected in a list view and
 * the applicant fields on the form, then shows each report in its own window. ShowReports takes up
 * to six selected parcels and looks each one up through dataProcessor. It then builds the owner
 * title, joined sheet and parcel lists and a total area, and applies them as named report
 * parameters to both reports. DefineReportColumns separately adds a fixed set of typed columns to
 * the dataTable field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using LIS.Components;
using LIS;

namespace LIS
{
    public partial class FrmDangKy : System.Windows.Forms.Form
	{
        #region Ham tien ich

        /// <summary>
        /// iDonDKy picks the term column: 0 reads Th_Han and any other value reads HanSuDung. The
        /// same value also goes to the second report as paraLoaiDon. CrystalReport gets the first
        /// parcel's sheet and number plus the joined lists. CrystalReport_PL gets the lists, owner,
        /// address, form type and the full 6-by-7 parcel grid.
        /// </summary>
        private void ShowReports(int iDonDKy, CrystalDecisions.CrystalReports.Engine.ReportClass CrystalReport, CrystalDecisions.CrystalReports.Engine.ReportClass CrystalReport_PL)
        {
            // One row per selected parcel, at most six. The columns are 0 sheet, 1 parcel number,
            // 2 place name, 3 area, 4 land-use code, 5 term and 6 origin.
            string[,] dsThuaThongTin = new string[6, 7];
            double iTongDienTich = 0;
            string sDsThua = "";
            string sDSToBanDo = "";
            // iSoThuaThongTin counts lookups that returned a table, even an empty one, and ends up
            // in sDsThua. iSoThuaDat counts the selected parcels taken and is the next free grid
            // row.
            int iSoThuaThongTin = 0;
            int iSoThuaDat = 0;
            // The grid is pre-filled with empty strings, so the unused rows of the para parameters
            // reach the report as "" rather than null.
            for (int i = 0; i < 6; i++)
                for (int j = 0; j < 7; j++)
                    dsThuaThongTin[i, j] = "";
            iSoThuaDat = 0;

            // Items are read in list order, and the iSoThuaDat < 6 test skips the seventh and
            // later selected items, so the grid and both lists cover only the first six
            // selections.
            for (int iIndThua = 0; iIndThua < parcelListView.Items.Count; iIndThua++)
            {
                if (parcelListView.Items[iIndThua].Selected == true && iSoThuaDat < 6)
                {
                    dsThuaThongTin[iSoThuaDat, 0] = parcelListView.Items[iIndThua].SubItems[0].Text;
                    dsThuaThongTin[iSoThuaDat, 1] = parcelListView.Items[iIndThua].SubItems[1].Text;
                    // The separator goes before every item after the first, so sheets 12 and 14
                    // give "12, 14". A sheet number repeats when two parcels share a sheet, e.g.
                    // "12, 12".
                    if (iSoThuaDat > 0)
                        sDSToBanDo += ", " + dsThuaThongTin[iSoThuaDat, 0];
                    else
                        sDSToBanDo += dsThuaThongTin[iSoThuaDat, 0];
                    if (iSoThuaDat > 0)
                        sDsThua += ", " + dsThuaThongTin[iSoThuaDat, 1];
                    else
                        sDsThua += dsThuaThongTin[iSoThuaDat, 1];

                    //------------- Lay thong tin --------------------------
                    sqlQuery = "Select Ma_MDSD, Dia_Danh, Dien_Tich, Th_Han, HanSuDung, NguonGoc    From ThuaDat a, LoaiDat b  ";
                    sqlQuery += " Where  a.Ma_MDSD = b.MDSuDung ";
                    // Sheet and parcel values come from the list view text and are wrapped by
                    // SqlNumber before being joined into the query. The join links the parcel to
                    // its land-use row through Ma_MDSD.
                    sqlQuery += " and SH_BD = " + SqlNumber(dsThuaThongTin[iSoThuaDat, 0]) + " and Ma_Thua = " + SqlNumber(dsThuaThongTin[iSoThuaDat, 1]);
                    if (iSoThuaDat < 6)
                    {
                        // ConnectDB leaves its result in dataProcessor.oDataSet, which is read
                        // right after, and only the first row of the first table is used.
                        dataProcessor.ConnectDB(sqlQuery);
                        if (dataProcessor.oDataSet.Tables.Count > 0)
                        {
                            iSoThuaThongTin++;
                            DataTable thuaDT = dataProcessor.oDataSet.Tables[0];
                            // With no matching row, columns 2 to 6 of this grid row stay empty and
                            // the area total is unchanged, though the lookup was already counted
                            // above.
                            if (thuaDT.Rows.Count > 0)
                            {
                                DataRow row = thuaDT.Rows[0];
                                // Place name, term and origin go through ConvertToUnicode, while
                                // area and land-use code are stored as read.
                                dsThuaThongTin[iSoThuaDat, 2] = textFormatter.ConvertToUnicode(row["Dia_Danh"].ToString());
                                dsThuaThongTin[iSoThuaDat, 3] = row["Dien_Tich"].ToString();
                                // The area is parsed from its text form and added to the running
                                // total, so 150.5 and 200 give 350.5. A null Dien_Tich gives ""
                                // and double.Parse throws.
                                iTongDienTich = iTongDienTich + double.Parse(dsThuaThongTin[iSoThuaDat, 3]);
                                dsThuaThongTin[iSoThuaDat, 4] = row["Ma_MDSD"].ToString();
                                // The term column depends on the form type passed in; the other
                                // column is not read.
                                if (iDonDKy == 0)
                                    dsThuaThongTin[iSoThuaDat, 5] = textFormatter.ConvertToUnicode(row["Th_Han"].ToString());
                                else
                                    dsThuaThongTin[iSoThuaDat, 5] = textFormatter.ConvertToUnicode(row["HanSuDung"].ToString());
                                dsThuaThongTin[iSoThuaDat, 6] = textFormatter.ConvertToUnicode(row["NguonGoc"].ToString());
                            }
                        }//if (dataProcessor.oDataSet.Tables.Count > 0)
                        //End - Lay thong tin
                    } // if (iSoThuaDat < 6)

                    // This is incremented for every parcel taken, whether or not its lookup found
                    // a row, so grid rows stay in the same order as the joined lists.
                    iSoThuaDat++;
                }//if (parcelListView.Items[iIndThua].Selected == true)
            }//for (int iIndThua = 0; iIndThua < parcelListView.Items.Count; iIndThua++)
            // The count in parentheses is iSoThuaThongTin, not the number of rows found. For
            // example, parcels 5 and 7 give "5, 7 (2 " followed by the fixed label.
            sDsThua = sDsThua + " (" + iSoThuaThongTin + " thöa)";
            string sTieuDeHoTen = "";
            // The household-head box chooses the household form of the title and the male box
            // picks the masculine or feminine word, which gives four possible prefixes.
            if (chkIsHouseholdHead.Checked == true)
            {
                if (maleCheckBox.Checked == true)
                    sTieuDeHoTen = "Hộ ông";
                else sTieuDeHoTen = "Hộ bà";
            }
            else
            {
                if (maleCheckBox.Checked == true)
                    sTieuDeHoTen = "Ông";
                else sTieuDeHoTen = "Bà";
            }
            // Only the typed name goes through ConvertToUnicode because the prefix literals are
            // already Unicode. Family and given name are joined with one space, and the prefix
            // with two.
            sTieuDeHoTen = sTieuDeHoTen + "  " + textFormatter.ConvertToUnicode(familyNameBox.Text + " " + givenNameBox.Text);

            //Load bao cao
            frmReport frmRp = new frmReport(), frmRpPL = new frmReport();
            // Each parameter is set by wrapping one ParameterDiscreteValue in a ParameterValues
            // collection and applying it to a field looked up by name. paraMaxa is applied to both
            // reports.
            ParameterValues paraValues = new ParameterValues();
            ParameterDiscreteValue paraMaxa = new ParameterDiscreteValue();
            paraMaxa.Value = GlobalDefining.strMaXa;
            paraValues.Add(paraMaxa);
            CrystalReport.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValues);
            CrystalReport_PL.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraValues);

            ParameterDiscreteValue paraToBanDo = new ParameterDiscreteValue();
            // Only the first selected parcel fills the single-parcel parameters of CrystalReport.
            // With no selection dsThuaThongTin[0, 0] is still "" and int.Parse throws, so at least
            // one parcel with numeric sheet and parcel text must be selected.
            paraToBanDo.Value = int.Parse(dsThuaThongTin[0, 0]);
            ParameterValues paraValuesToBanDo = new ParameterValues();
            paraValuesToBanDo.Add(paraToBanDo);
            CrystalReport.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paraValuesToBanDo);

            ParameterDiscreteValue paraThua = new ParameterDiscreteValue();
            paraThua.Value = int.Parse(dsThuaThongTin[0, 1]);
            ParameterValues paraValuesThua = new ParameterValues();
            paraValuesThua.Add(paraThua);
            CrystalReport.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paraValuesThua);

            ParameterDiscreteValue paraXa = new ParameterDiscreteValue();
            // communeFullName and address are class fields read as they stand when the method
            // runs, and both are converted to Unicode before display.
            paraXa.Value = textFormatter.ConvertToUnicode(communeFullName);
            ParameterValues paraValuesXa = new ParameterValues();
            paraValuesXa.Add(paraXa);
            CrystalReport_PL.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraValuesXa);

            //--------------------
            ParameterDiscreteValue paraDSToBanDo = new ParameterDiscreteValue();
            paraDSToBanDo.Value = sDSToBanDo;
            ParameterValues paraValuesDSToBanDo = new ParameterValues();
            paraValuesDSToBanDo.Add(paraDSToBanDo);
            CrystalReport.DataDefinition.ParameterFields["paraDSToBanDo"].ApplyCurrentValues(paraValuesDSToBanDo);
            // The joined sheet list feeds paraDSToBanDo in the first report but paraToBanDo in the
            // second. So paraToBanDo carries an integer sheet in one report and a comma list in
            // the other.
            CrystalReport_PL.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paraValuesDSToBanDo);
            //--------------------
            ParameterDiscreteValue paraChuSuDung = new ParameterDiscreteValue();
            paraChuSuDung.Value = sTieuDeHoTen;
            ParameterValues paraValueChuSuDung = new ParameterValues();
            paraValueChuSuDung.Add(paraChuSuDung);
            CrystalReport_PL.DataDefinition.ParameterFields["paraChuSuDung"].ApplyCurrentValues(paraValueChuSuDung);

            ParameterDiscreteValue paraDaiChi = new ParameterDiscreteValue();
            paraDaiChi.Value = textFormatter.ConvertToUnicode(address);
            ParameterValues paraValuesDiaChi = new ParameterValues();
            paraValuesDiaChi.Add(paraDaiChi);
            CrystalReport_PL.DataDefinition.ParameterFields["paraDiaChi"].ApplyCurrentValues(paraValuesDiaChi);

            //--------------------
            ParameterDiscreteValue paraDSThua = new ParameterDiscreteValue();
            paraDSThua.Value = sDsThua;
            ParameterValues paraValuesDSThua = new ParameterValues();
            paraValuesDSThua.Add(paraDSThua);
            CrystalReport.DataDefinition.ParameterFields["paraDSThua"].ApplyCurrentValues(paraValuesDSThua);
            // Likewise, the parcel list with its count goes to paraDSThua in the first report and
            // to paraThua in the second.
            CrystalReport_PL.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paraValuesDSThua);
            //*************************
            ParameterDiscreteValue paraDienTich = new ParameterDiscreteValue();
            // The total goes to both reports as a double and sums only parcels whose lookup found
            // a row.
            paraDienTich.Value = iTongDienTich;
            ParameterValues paraValuesDienTich = new ParameterValues();
            paraValuesDienTich.Add(paraDienTich);
            CrystalReport.DataDefinition.ParameterFields["paraTongDienTich"].ApplyCurrentValues(paraValuesDienTich);
            CrystalReport_PL.DataDefinition.ParameterFields["paraTongDienTich"].ApplyCurrentValues(paraValuesDienTich);

            ParameterDiscreteValue paraLoaiDon = new ParameterDiscreteValue();
            paraLoaiDon.Value = iDonDKy;
            ParameterValues paraValuesLoaiDon = new ParameterValues();
            paraValuesLoaiDon.Add(paraLoaiDon);
            CrystalReport_PL.DataDefinition.ParameterFields["paraLoaiDon"].ApplyCurrentValues(paraValuesLoaiDon);

            //So thua = 6
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    ParameterValues paraValuesThua2 = new ParameterValues();
                    ParameterDiscreteValue paraThua2 = new ParameterDiscreteValue();
                    paraThua2.Value = dsThuaThongTin[i, j];
                    paraValuesThua2.Add(paraThua2);
                    // Parameter names join the row and column digits, so row 2 column 3 sets
                    // para23. All 42 names from para00 to para56 are set, including the empty
                    // rows.
                    CrystalReport_PL.DataDefinition.ParameterFields["para" + i.ToString() + j.ToString()].ApplyCurrentValues(paraValuesThua2);
                }
            }
            //Add Nguoi Dang Ky
            ParameterValues paraValuesNguoiDangKky = new ParameterValues();
            ParameterDiscreteValue paraNguoiDangKy = new ParameterDiscreteValue();
            // The registering person comes from GlobalDefining and goes only to the first report.
            paraNguoiDangKy.Value = GlobalDefining.strNguoiDangKy;
            paraValuesNguoiDangKky.Add(paraNguoiDangKy);
            CrystalReport.DataDefinition.ParameterFields["paraNguoiDangKy"].ApplyCurrentValues(paraValuesNguoiDangKky);

            // The second report's window is filled and shown before the first. Show is non-modal,
            // so the method returns with both windows open.
            frmRpPL.cRV.ReportSource = CrystalReport_PL;
            frmRpPL.cRV.Refresh();
            frmRpPL.Show();

            frmRp.cRV.ReportSource = CrystalReport;
            frmRp.cRV.Refresh();
            frmRp.Show();
        }
        /// <summary>
        /// Adds the report's column set to the dataTable field, all as strings except the area
        /// columns, which are System.Double. DataColumnCollection.Add throws DuplicateNameException
        /// for a name already present, so this can run only once per table instance.
        /// </summary>
        private void DefineReportColumns()
        {
            // thongTinXa refers to the same object as dataTable, so the columns are added to the
            // field's table.
            DataTable thongTinXa = dataTable;

            // Columns are appended in the order of these calls, so their ordinal positions follow
            // this sequence.
            DataColumn MaCSD = thongTinXa.Columns.Add("MaCSD", Type.GetType("System.String"));
            DataColumn MaXa = thongTinXa.Columns.Add("MaXa", Type.GetType("System.String"));
            DataColumn TieuDeHoTen = thongTinXa.Columns.Add("TieuDeHoTen1", Type.GetType("System.String"));
            DataColumn HoTen = thongTinXa.Columns.Add("HoTen1", Type.GetType("System.String"));
            DataColumn ThongTinChu1 = thongTinXa.Columns.Add("ThongTinChu1", Type.GetType("System.String"));
            DataColumn TieuDeHoTen2 = thongTinXa.Columns.Add("TieuDeHoTen2", Type.GetType("System.String"));
            DataColumn HoTen2 = thongTinXa.Columns.Add("HoTen2", Type.GetType("System.String"));
            DataColumn ThongTinChu2 = thongTinXa.Columns.Add("ThongTinChu2", Type.GetType("System.String"));
            DataColumn HoKhau = thongTinXa.Columns.Add("HoKhau", Type.GetType("System.String"));
            DataColumn DiaChi1 = thongTinXa.Columns.Add("DiaChi1", Type.GetType("System.String"));
            DataColumn DiaChi2 = thongTinXa.Columns.Add("DiaChi2", Type.GetType("System.String"));
            DataColumn TenTC = thongTinXa.Columns.Add("TENTC", Type.GetType("System.String"));
            DataColumn ToBanDo = thongTinXa.Columns.Add("ToBanDo", Type.GetType("System.String"));
            DataColumn ThuaSo = thongTinXa.Columns.Add("ThuaSo", Type.GetType("System.String"));
            // The four land areas are typed System.Double, unlike the sheet and parcel numbers
            // above, which are kept as text.
            DataColumn DienTich = thongTinXa.Columns.Add("DienTich", Type.GetType("System.Double"));
            DataColumn DienTichTho = thongTinXa.Columns.Add("DienTichTho", Type.GetType("System.Double"));
            DataColumn DTSuDungRieng = thongTinXa.Columns.Add("DTSuDungRieng", Type.GetType("System.Double"));
            DataColumn DTSuDungChung = thongTinXa.Columns.Add("DTSuDungChung", Type.GetType("System.Double"));
            DataColumn DiaChiDat = thongTinXa.Columns.Add("DiaChiDat", Type.GetType("System.String"));
            DataColumn MDSuDung = thongTinXa.Columns.Add("MDSuDung", Type.GetType("System.String"));
            DataColumn HanCheQSD = thongTinXa.Columns.Add("HanCheQSD", Type.GetType("System.String"));
            DataColumn HanSuDung = thongTinXa.Columns.Add("HanSuDung", Type.GetType("System.String"));
            DataColumn NguonGoc = thongTinXa.Columns.Add("NguonGoc", Type.GetType("System.String"));
            //Chung Chi Cu
            DataColumn ToCu = thongTinXa.Columns.Add("ToCu", Type.GetType("System.String"));
            // The earlier-certificate group repeats the sheet, parcel, area, use and term fields
            // with a Cu suffix. The old issue date is held as a string, not a date.
            DataColumn ThuaCu = thongTinXa.Columns.Add("ThuaCu", Type.GetType("System.String"));
            DataColumn DienTichCu = thongTinXa.Columns.Add("DienTichCu", Type.GetType("System.Double"));
            DataColumn DienTichThoCu = thongTinXa.Columns.Add("DienTichThoCu", Type.GetType("System.Double"));
            DataColumn MDSDCu = thongTinXa.Columns.Add("MDSDCu", Type.GetType("System.String"));
            DataColumn SoPhatHanhCu = thongTinXa.Columns.Add("SoPhatHanhCu", Type.GetType("System.String"));
            DataColumn SoVaoSoGCNCu = thongTinXa.Columns.Add("SoVaoSoGCNCu", Type.GetType("System.String"));
            DataColumn CoQuanCapCu = thongTinXa.Columns.Add("CoQuanCapCu", Type.GetType("System.String"));
            DataColumn NgayCapCu = thongTinXa.Columns.Add("NgayCapCu", Type.GetType("System.String"));
            DataColumn HanSuDungCu = thongTinXa.Columns.Add("HanSuDungCu", Type.GetType("System.String"));
            //Nha co
            DataColumn TenCongTrinh = thongTinXa.Columns.Add("TenCongTrinh", Type.GetType("System.String"));
            DataColumn DiaChiNha = thongTinXa.Columns.Add("DiaChiNha", Type.GetType("System.String"));
            // In the house group the three floor areas are doubles, while floor count, completion
            // year and ownership term are strings.
            DataColumn DTXayDung = thongTinXa.Columns.Add("DTXayDung", Type.GetType("System.Double"));
            DataColumn DTSoHuuChung = thongTinXa.Columns.Add("DTSoHuuChung", Type.GetType("System.Double"));
            DataColumn DTSoHuuRieng = thongTinXa.Columns.Add("DTSoHuuRieng", Type.GetType("System.Double"));
            DataColumn KetCau = thongTinXa.Columns.Add("KetCau", Type.GetType("System.String"));
            DataColumn CapHang = thongTinXa.Columns.Add("CapHang", Type.GetType("System.String"));
            DataColumn SoTang = thongTinXa.Columns.Add("SoTang", Type.GetType("System.String"));
            DataColumn NamHTXayDung = thongTinXa.Columns.Add("NamHTXayDung", Type.GetType("System.String"));
            DataColumn ThoiHanSoHuu = thongTinXa.Columns.Add("ThoiHanSoHuu", Type.GetType("System.String"));
            //Rung
            DataColumn DienTichCoRung = thongTinXa.Columns.Add("DienTichCoRung", Type.GetType("System.Double"));
            // The forest and tree groups each have one double area column, with the rest stored as
            // text.
            DataColumn NguonVonTrongRung = thongTinXa.Columns.Add("NguonVonTrongRung", Type.GetType("System.String"));
            DataColumn TuTrongRung = thongTinXa.Columns.Add("TuTrongRung", Type.GetType("System.String"));
            DataColumn NhanChuyenQuyen = thongTinXa.Columns.Add("NhanChuyenQuyen", Type.GetType("System.String"));
            DataColumn NhaNuocGiaoKTT = thongTinXa.Columns.Add("NhaNuocGiaoKTT", Type.GetType("System.String"));
            DataColumn ThongTinRungTrenGCNCu = thongTinXa.Columns.Add("ThongTinRungTrenGCNCu", Type.GetType("System.String"));
            DataColumn ThongTinRungCoThayDoi = thongTinXa.Columns.Add("ThongTinRungCoThayDoi", Type.GetType("System.String"));
            //Cay
            DataColumn DienTichCoCay = thongTinXa.Columns.Add("DienTichCoCay", Type.GetType("System.Double"));
            DataColumn LoaiCayGanVoiDat = thongTinXa.Columns.Add("LoaiCayGanVoiDat", Type.GetType("System.String"));
            DataColumn NguonGocTaoLapCay = thongTinXa.Columns.Add("NguonGocTaoLapCay", Type.GetType("System.String"));
            DataColumn ThongTinCayTrenGCNCu = thongTinXa.Columns.Add("ThongTinCayTrenGCNCu", Type.GetType("System.String"));
            DataColumn ThongTinCayCoThayDoi = thongTinXa.Columns.Add("ThongTinCayCoThayDoi", Type.GetType("System.String"));
            //Ghi chu khac
            DataColumn LyDo = thongTinXa.Columns.Add("LyDo", Type.GetType("System.String"));
            DataColumn GiayToKemTheo = thongTinXa.Columns.Add("GiayToKemTheo", Type.GetType("System.String"));
            //Dia danh
            DataColumn TenXa = thongTinXa.Columns.Add("TenXa", Type.GetType("System.String"));
            DataColumn TenHuyen = thongTinXa.Columns.Add("TenHuyen", Type.GetType("System.String"));
            DataColumn TenTinh = thongTinXa.Columns.Add("TenTinh", Type.GetType("System.String"));
            // NguoiDangKy closes the set. ShowReports takes the registering person from
            // GlobalDefining.strNguoiDangKy as a parameter, not from this column.
            DataColumn NguoiDangKy = thongTinXa.Columns.Add("NguoiDangKy", Type.GetType("System.String"));
        }
        #endregion
    }
}
