/*
 * Fills two Crystal Reports from the parcels selected in parcelListView and from the owner fields
 * on the form, then opens each report in its own frmReport viewer. For up to six selected rows it
 * looks up the parcel in ThuaDat joined with LoaiDat through processData, stores the result in a
 * six-by-seven string grid and sums the areas. Comma-separated sheet and parcel lists and an owner
 * title are built alongside the grid. Every value is then pushed into the reports as a single
 * discrete parameter value. The lookup writes the form's shared sqlText field and reads
 * processData.oDataSet, and DefineTableColumns separately lays out the columns of
 * registrationTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LIS.Components;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// iLoaiDon picks which term column fills grid column 5 (0 takes Th_Han, anything else
        /// takes HanSuDung) and is also passed to crpTach as paraLoaiDon. Parameters are looked up
        /// by name, so both report objects must define every name used here, including para00
        /// through para56 on crpTach.
        /// </summary>
        private void BindReportParameters(int iLoaiDon, ReportClass crpChuaDangKy, ReportClass crpTach)
        {
            // One row per parcel; columns are 0 sheet, 1 parcel, 2 place name, 3 area, 4 use code,
            // 5 term, 6 origin. Every cell starts as an empty string, so rows that are never
            // filled reach the report as empty text.
            string[,] arrtemp = new string[6, 7];
            double iDienTich = 0;
            string strDSThua = "";
            string strDSToBanDo = "";
            int iDem = 0;
            for (int stt = 0; stt < 6; stt++)
            {
                for (int j = 0; j < 7; j++)
                {
                    arrtemp[stt, j] = "";
                }
            }
            // m is the grid row and the count of selected rows taken so far, while stt1 walks
            // every item in the list view.
            int m = 0;
            int stt1 = 0;
            while (stt1 < parcelListView.Items.Count)
            {
                // Only the first six selected rows are taken; further selected rows are left out
                // of the grid and out of both lists.
                if (parcelListView.Items[stt1].Selected == true && m < 6)
                {
                    arrtemp[m, 0] = parcelListView.Items[stt1].SubItems[0].Text;
                    arrtemp[m, 1] = parcelListView.Items[stt1].SubItems[1].Text;
                    // The first entry is added bare and later ones after a comma, so sheets 3 and
                    // 5 give "3, 5".
                    if (m > 0)
                    {
                        strDSToBanDo = strDSToBanDo + ", " + arrtemp[m, 0];
                    }
                    else
                        strDSToBanDo += arrtemp[m, 0];
                    if (m > 0)
                    {
                        strDSThua = strDSThua + ", " + arrtemp[m, 1];
                    }
                    else
                        strDSThua += arrtemp[m, 1];
                    int iToBanDo, iThua;
                    // The single & makes both TryParse calls run, and bHopLe is true only when
                    // both texts are integers; the parsed values are then written into the query
                    // text.
                    bool bHopLe = int.TryParse(arrtemp[m, 0], out iToBanDo) & int.TryParse(arrtemp[m, 1], out iThua);
                    // The SQL text is stored in the sqlText field, which ConnectDB then runs. It
                    // joins ThuaDat to LoaiDat on the use code.
                    sqlText = " Select Ma_MDSD, Dia_Danh, Dien_Tich, Th_Han, HanSuDung, NguonGoc "
                    + "   From ThuaDat a, LoaiDat b  "
                    + " Where "
                    + " a.Ma_MDSD = b.MDSuDung "
                    + " and SH_BD = " + iToBanDo + " and Ma_Thua = " + iThua;
                    // A row that fails to parse keeps its sheet and parcel text in the grid and in
                    // both lists, but no query runs, so its columns 2 to 6 stay empty; m still
                    // advances.
                    if (m < 6 && bHopLe)
                    {
                        processData.ConnectDB(sqlText);
                        // iDem counts queries that returned a table, even one with no rows, so the
                        // count added to the parcel list can include parcels that were not found.
                        if (processData.oDataSet.Tables.Count > 0)
                        {
                            iDem++;
                            DataTable dttemp = processData.oDataSet.Tables[0];
                            if (dttemp.Rows.Count > 0)
                            {
                                // Only the first matching row is used if the join returns several.
                                DataRow dr = dttemp.Rows[0];
                                arrtemp[m, 2] = textFormatter.ConvertToUnicode(dr["Dia_Danh"].ToString());
                                arrtemp[m, 3] = dr["Dien_Tich"].ToString();
                                // The area text is parsed back with the current culture and added
                                // to the running total; a null Dien_Tich gives an empty string,
                                // which double.Parse cannot read.
                                iDienTich += double.Parse(arrtemp[m, 3]);
                                arrtemp[m, 4] = dr["Ma_MDSD"].ToString();
                                if (iLoaiDon == 0)
                                {
                                    arrtemp[m, 5] = textFormatter.ConvertToUnicode(dr["Th_Han"].ToString());
                                }
                                else
                                {
                                    arrtemp[m, 5] = textFormatter.ConvertToUnicode(dr["HanSuDung"].ToString());
                                }
                                arrtemp[m, 6] = textFormatter.ConvertToUnicode(dr["NguonGoc"].ToString());
                            }
                        }
                    }
                    m++;
                }
                stt1++;
            }
            // The parcel list gets the match count and a suffix word appended inside parentheses,
            // and this string is what both reports show as the parcel list.
            strDSThua = strDSThua + " (" + iDem + " thöa)";
            string strTieuDe = "";
            // householdCheck chooses the household form of the title and maleCheck chooses between
            // the male and female form, giving four possible prefixes.
            if (householdCheck.Checked == true)
            {
                if (maleCheck.Checked == true)
                {
                    strTieuDe = "Hộ ông";
                }
                else
                    strTieuDe = "Hộ bà";
            }
            else
            {
                if (maleCheck.Checked == true)
                {
                    strTieuDe = "Ông";
                }
                else
                    strTieuDe = "Bà";
            }
            // The converted surname and given name follow the prefix after two spaces.
            strTieuDe = strTieuDe + "  " + textFormatter.ConvertToUnicode(surnameBox.Text + " " + givenNameBox.Text);
            // frm shows crpChuaDangKy and frm1 shows crpTach.
            frmReport frm = new frmReport();
            frmReport frm1 = new frmReport();
            // Each parameter gets a fresh ParameterValues holding one discrete value;
            // ApplyCurrentValues sets it as the report's current value, and one collection can be
            // applied to both reports, as done here for the commune code.
            ParameterValues paraCollectionxa = new ParameterValues();
            ParameterDiscreteValue discreteValuexa = new ParameterDiscreteValue();
            discreteValuexa.Value = GlobalDefining.strMaXa;
            paraCollectionxa.Add(discreteValuexa);
            crpChuaDangKy.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraCollectionxa);
            crpTach.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraCollectionxa);

            ParameterValues paraCollection = new ParameterValues();
            ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
            // Only the first selected parcel is passed here. It needs at least one selected row
            // with numeric text, because when nothing is selected the cell is still the empty
            // string and Convert.ToInt32 throws a FormatException.
            discreteValue.Value = Convert.ToInt32(arrtemp[0, 0]);
            paraCollection.Add(discreteValue);
            crpChuaDangKy.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paraCollection);

            ParameterValues paraCollection1 = new ParameterValues();
            ParameterDiscreteValue discreteValue1 = new ParameterDiscreteValue();
            discreteValue1.Value = Convert.ToInt32(arrtemp[0, 1]);
            paraCollection1.Add(discreteValue1);
            crpChuaDangKy.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paraCollection1);

            ParameterValues paraCollectionX = new ParameterValues();
            ParameterDiscreteValue discreteValueX = new ParameterDiscreteValue();
            // The commune name is converted with the same textFormatter used for database text
            // before it reaches crpTach.
            discreteValueX.Value = textFormatter.ConvertToUnicode(communeFullName);
            paraCollectionX.Add(discreteValueX);
            crpTach.DataDefinition.ParameterFields["paraXa"].ApplyCurrentValues(paraCollectionX);

            ParameterValues paradstoban = new ParameterValues();
            ParameterDiscreteValue discretedstoban = new ParameterDiscreteValue();
            discretedstoban.Value = strDSToBanDo;
            paradstoban.Add(discretedstoban);
            crpChuaDangKy.DataDefinition.ParameterFields["paraDSToBanDo"].ApplyCurrentValues(paradstoban);
            // The same parameter name carries different data in the two reports: crpChuaDangKy
            // takes the full list as paraDSToBanDo, while crpTach takes it as paraToBanDo, whose
            // crpChuaDangKy counterpart holds only the first sheet number.
            crpTach.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paradstoban);

            ParameterValues parachusd = new ParameterValues();
            ParameterDiscreteValue discretechusd = new ParameterDiscreteValue();
            discretechusd.Value = strTieuDe;
            parachusd.Add(discretechusd);
            crpTach.DataDefinition.ParameterFields["paraChuSuDung"].ApplyCurrentValues(parachusd);

            ParameterValues paradschi = new ParameterValues();
            ParameterDiscreteValue discretedschi = new ParameterDiscreteValue();
            discretedschi.Value = textFormatter.ConvertToUnicode(address);
            paradschi.Add(discretedschi);
            crpTach.DataDefinition.ParameterFields["paraDiaChi"].ApplyCurrentValues(paradschi);

            ParameterValues paradsthua = new ParameterValues();
            ParameterDiscreteValue discretedsthua = new ParameterDiscreteValue();
            discretedsthua.Value = strDSThua;
            paradsthua.Add(discretedsthua);
            crpChuaDangKy.DataDefinition.ParameterFields["paraDSThua"].ApplyCurrentValues(paradsthua);
            // crpTach's paraThua receives the whole parcel list with its count suffix, not the
            // single parcel number that crpChuaDangKy's paraThua holds.
            crpTach.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paradsthua);

            ParameterValues paratongdt = new ParameterValues();
            ParameterDiscreteValue discretetongdt = new ParameterDiscreteValue();
            // The total is 0 when no selected parcel was found, and it is passed as a double, not
            // as text.
            discretetongdt.Value = iDienTich;
            paratongdt.Add(discretetongdt);
            crpChuaDangKy.DataDefinition.ParameterFields["paraTongDienTich"].ApplyCurrentValues(paratongdt);
            crpTach.DataDefinition.ParameterFields["paraTongDienTich"].ApplyCurrentValues(paratongdt);

            ParameterValues paraloaidon = new ParameterValues();
            ParameterDiscreteValue discreteloaidon = new ParameterDiscreteValue();
            discreteloaidon.Value = iLoaiDon;
            paraloaidon.Add(discreteloaidon);
            crpTach.DataDefinition.ParameterFields["paraLoaiDon"].ApplyCurrentValues(paraloaidon);

            // The grid goes to crpTach as 42 parameters named from row and column, so arrtemp[2,3]
            // becomes "para23"; single-digit indices keep each name unique.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    ParameterValues parathuadat = new ParameterValues();
                    ParameterDiscreteValue discreteThuadat = new ParameterDiscreteValue();
                    discreteThuadat.Value = arrtemp[i, j];
                    parathuadat.Add(discreteThuadat);
                    crpTach.DataDefinition.ParameterFields["para" + i.ToString() + j.ToString()].ApplyCurrentValues(parathuadat);
                }
            }
            ParameterValues parandk = new ParameterValues();
            ParameterDiscreteValue discretendk = new ParameterDiscreteValue();
            // The registrant name comes from GlobalDefining and only crpChuaDangKy receives it.
            discretendk.Value = GlobalDefining.strNguoiDangKy;
            parandk.Add(discretendk);
            crpChuaDangKy.DataDefinition.ParameterFields["paraNguoiDangKy"].ApplyCurrentValues(parandk);

            // Each viewer is refreshed after its source is set and opened non-modally, so crpTach
            // appears first and the method returns while both windows stay open.
            frm1.cRV.ReportSource = crpTach;
            frm1.cRV.Refresh();
            frm1.Show();
            frm.cRV.ReportSource = crpChuaDangKy;
            frm.cRV.Refresh();
            frm.Show();
        }
        /// <summary>
        /// This adds the entry-table columns to registrationTable. Column names must be unique within a
        /// DataTable, so calling this twice on the same table throws a DuplicateNameException.
        /// </summary>
        private void DefineTableColumns()
        {
            DataColumn oField;

            // Columns are added in this order, which fixes their ordinal positions in
            // registrationTable; Type.GetType with a full system type name resolves the column
            // type to string or double.
            oField = registrationTable.Columns.Add("MaCSD", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("MaXa", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("TieuDeHoTen1", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("HoTen1", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("ThongTinChu1", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("TieuDeHoTen2", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("HoTen2", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("ThongTinChu2", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("HoKhau", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("DiaChi1", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("DiaChi2", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("TENTC", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("ToBanDo", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("ThuaSo", System.Type.GetType("System.String"));

            // The area columns, the old and current ones alike, are typed Double, so values put
            // into them must convert to a number; the other columns here hold text.
            oField = registrationTable.Columns.Add("DienTich", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DienTichTho", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DTSuDungRieng", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DTSuDungChung", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DiaChiDat", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("MDSuDung", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("HanCheQSD", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("HanSuDung", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("NguonGoc", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("ToCu", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("ThuaCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("DienTichCu", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DienTichThoCu", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("MDSDCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("SoPhatHanhCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("SoVaoSoGCNCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("CoQuanCapCu", System.Type.GetType("System.String"));

            // The old issue date is kept as a string column, not as a DateTime.
            oField = registrationTable.Columns.Add("NgayCapCu", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("HanSuDungCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("TenCongTrinh", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("DiaChiNha", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("DTXayDung", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DTSoHuuChung", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("DTSoHuuRieng", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("KetCau", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("CapHang", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("SoTang", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("NamHTXayDung", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("ThoiHanSoHuu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("DienTichCoRung", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("NguonVonTrongRung", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("TuTrongRung", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("NhanChuyenQuyen", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("NhaNuocGiaoKTT", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("ThongTinRungTrenGCNCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("ThongTinRungCoThayDoi", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("DienTichCoCay", System.Type.GetType("System.Double"));

            oField = registrationTable.Columns.Add("LoaiCayGanVoiDat", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("NguonGocTaoLapCay", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("ThongTinCayTrenGCNCu", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("ThongTinCayCoThayDoi", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("LyDo", System.Type.GetType("System.String"));

            oField = registrationTable.Columns.Add("GiayToKemTheo", System.Type.GetType("System.String"));

            // The commune, district and province names are separate text columns.
            oField = registrationTable.Columns.Add("TenXa", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("TenHuyen", System.Type.GetType("System.String"));

            registrationTable.Columns.Add("TenTinh", System.Type.GetType("System.String"));

            // The registrant column is added last, so it takes the highest ordinal in the table.
            oField = registrationTable.Columns.Add("NguoiDangKy", System.Type.GetType("System.String"));
        }
    }
}
