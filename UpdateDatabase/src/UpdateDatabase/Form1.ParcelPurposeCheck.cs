/***********************************************************************************************************
 * Chương trình có nhiệm vụ xem lại dữ liệu bản đồ, cập nhật lại bảng thửa đất cho phù hợp  
 */

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;

namespace UpdateDatabase
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reconciles each ThuaDat parcel with its rows in MucDichSuDung. For each parcel it either
        /// copies the term, origin and purpose details back into ThuaDat or records a difference in
        /// SoSanhDuLieuBanDo. The LoaiDatKep value on each recorded row tells which check raised
        /// it. 0 means a single lookup row with a different code. 1 means the ThuaDat code has an
        /// ODT or ONT half but the first lookup row has neither. 2 means the joined codes or summed
        /// areas differ. 3 means four or more lookup rows. The recorded rows are exported once
        /// every parcel has been processed.
        /// </summary>
        private void CapNhatBangMDSD2ThuaDat()
        {
            #region Khai báo biến
            string sMaMDSD = "";
            string sMDSD = "";
            string sMDSDKiemKe = "";
            string sMDSDQuyHoach = "";
            string sTo = "";
            string sThua = "";
            // sMDSDSoSanh holds the current lookup row's code. The next three accumulate the
            // planning, certificate and detail codes of all lookup rows, joined with '+' in the
            // same order as sMDSD, for the LoaiDatKep 2 record.
            string sMDSDSoSanh = "";
            string sMDSDQHSoSanh = "";
            string sMDSDKKSoSanh = "";
            string sMDSDCTSoSanh = "";
            string link = "";
            int iTo = 0;
            int iThua = 0;
            int int_RowCountExcel;
            double dtich = 0;
            double dtichbd = 0;
            double dtichDat = 0;
            double dtichTho = 0;
            double dtichVuonTap = 0;
            // katVuon marks a parcel already recorded as type 3 or type 1. While it is set, the
            // MDSDKiemKe write-back and the type 2 record are skipped for that parcel. It is
            // cleared after each lookup.
            bool katVuon = false;
            // These hold the two halves of a combined ThuaDat code. They are reset for every
            // parcel so that one parcel's split cannot leak into the next parcel's ODT/ONT check.
            string firstPurposeCode = "";
            string secondPurposeCode = "";
            #endregion
            // The comparison table uses Access SQL types: COUNTER numbers the rows as they are
            // inserted and text(n) is a bounded string. LoaiDatKep stores the check type described
            // above.
            str = "CREATE TABLE  SoSanhDuLieuBanDo (MSSoSanh COUNTER,ToBanDo int,ThuaSo int, DienTich float,HoVaTenCSD text(250),MaMDSD text(100),MDSDKiemKe text(50),MDSDQuyHoach text(50),MDSDChiTiet text(50),Ma_Xa text(20),MaMDSDBangMDSD text(50),DienTichBangMDSD float,MDSDKiemKeBangMDSD text(50),MDSDQuyHoachBangMDSD text(50),MDSDChiTietBangMDSD text(100),GhiChu text(100),LoaiDatKep int)";
            prd.DoSQL(str);
            // Emptying the table here means the export at the end holds only the rows recorded by
            // this run.
            str = "Delete From SoSanhDuLieuBanDo ";
            prd.DoSQL(str);
            // Parcels are read in sheet-then-parcel order, so the COUNTER values of the recorded
            // rows follow that same order.
            str = "Select * from ThuaDat  Order by SH_BD, Ma_Thua ";
            prd.ConnectDB(str);
            // When the query yields no table, the loop is skipped, but the export, message and
            // CloseDB below still run.
            if (prd.oDataSet.Tables.Count > 0)
            {
                // _dt keeps its own reference to the parcel table. It is iterated throughout,
                // whatever each lookup below puts into prd.oDataSet.
                DataTable _dt = prd.oDataSet.Tables[0];
                int count = _dt.Rows.Count;
                foreach(DataRow dr in _dt.Rows)
                {
                    sMaMDSD = dr["Ma_MDSD"].ToString().Trim();
                    firstPurposeCode = ""; secondPurposeCode = "";
                    sTo = dr["SH_BD"].ToString().Trim();
                    sThua = dr["Ma_Thua"].ToString().Trim();
                    // A failed parse leaves dtich at 0. Rounding to one decimal makes the area
                    // comparable with the rounded lookup areas summed later, for example 152.349
                    // becomes 152.3.
                    double.TryParse(dr["Dien_Tich"].ToString().Trim(), out dtich);
                    dtich = Math.Round(dtich,1);
                    double.TryParse(dr["DienTichTho"].ToString().Trim(), out dtichDat);
                    dtichDat = Math.Round(dtichDat, 1);
                    sMDSDKiemKe = dr["MDSDKiemKe"].ToString().Trim();                    
                    sMDSDQuyHoach = dr["MDSDQuyHoach"].ToString().Trim();
                    dtichbd = dtich - dtichDat;
                    // The lookup matches the sheet number and parcel number, inserted unquoted as
                    // numbers, and an owner code equal to Ma_CSD, quoted through SqlLiteral. The
                    // join on MDSuDung brings in the LoaiDat column ThuTu used by one of the
                    // orderings below.
                    link = "Select * From MucDichSuDung a , LoaiDat b Where SoHieuToBanDo =" + dr["SH_BD"].ToString() + " and SoThuTuThua =  " + dr["Ma_Thua"].ToString() + " and MSChu = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "' ";
                    link += " and a.MucDichSuDung = b.MDSuDung   ";
                    // The row order matters because the first lookup row fills the DatO columns,
                    // the second and third rows fill the plain and "2" columns, and the joined
                    // codes are compared as one string with sMaMDSD. Codes of three characters or
                    // fewer are ordered by area, while longer codes are ordered by MSMucDichSuDung
                    // or by ThuTu.
                    if (sMaMDSD.Length > 3)
                    {
                        if (sMaMDSD.Contains('+'))
                        {
                            // The two halves are kept in firstPurposeCode and secondPurposeCode, so the residential check below
                            // can tell whether the recorded code names a residential part.
                            string[] arrString = sMaMDSD.Split('+');
                            // Only the first two parts are kept. For "ODT+CLN+LUC" the third part
                            // plays no role in the ODT/ONT check.
                            if (arrString.Length > 1)
                            {
                                firstPurposeCode = arrString[0];
                                secondPurposeCode = arrString[1];

                            }                            
                        }
                        // Example: "ODT+CLN" has 7 characters and takes the ThuTu-descending
                        // order; "ODT+CLN+LUC" has 11 characters and is ordered by MSMucDichSuDung
                        // alone.
                        if (sMaMDSD.Length > 7)
                        {
                            link += "  Order by MSMucDichSuDung ";
                        }
                        else
                        {
                            link += "  order by ThuTu desc , MSMucDichSuDung  ";
                        }
                    }
                    else
                    {
                        link += "  Order by SoHieuToBanDo, SoThuTuThua,DienTich,MucDichSuDung ";
                    }
                    prd.ConnectDB(link);
                    if (prd.oDataSet.Tables.Count > 0)
                    {
                        DataTable _dtA = prd.oDataSet.Tables[0];
                        // The row count chooses the case. Exactly one row is a direct code
                        // comparison. More than three rows is recorded as type 3. Zero, two or
                        // three rows are merged and compared.
                        int_RowCountExcel = _dtA.Rows.Count;
                        iTo = 0;
                        if (int_RowCountExcel == 1)
                        {
                            DataRow dr2 = _dtA.Rows[0];
                            sMDSD = dr2["MucDichSuDung"].ToString().Trim();
                            double.TryParse(dr2["DienTich"].ToString().Trim(), out dtichTho);
                            // A differing code is recorded without changing ThuaDat. A matching
                            // code copies the lookup row's term, origin, detail purpose and
                            // planning purpose into the parcel.
                            if (sMaMDSD != sMDSD)
                            {
                                // The values follow the column list in order. HoVaTenCSD is always
                                // null, and each optional field becomes a quoted, escaped literal
                                // or SQL null when empty. The ThuaDat values fill the left-hand
                                // columns and the lookup row fills the *BangMDSD columns.
                                str = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,MDSDKiemKe,MDSDQuyHoach,MDSDChiTiet,MaMDSDBangMDSD,DienTichBangMDSD,MDSDKiemKeBangMDSD ,MDSDQuyHoachBangMDSD,MDSDChiTietBangMDSD,GhiChu,LoaiDatKep)";
                                str += " Values( '" + SqlLiteral(GlobalDefining.strMaXa) + "'";
                                if (dr["SH_BD"].ToString() != "") { str += ",'" + dr["SH_BD"].ToString() + "' "; } else { str += ", null "; }
                                if (dr["Ma_Thua"].ToString() != "") { str += ",'" + dr["Ma_Thua"].ToString() + "' "; } else { str += ", null "; }
                                str += ", null ";
                                if (dr["Dien_Tich"].ToString().Trim() != string.Empty) { str += ",'" + dr["Dien_Tich"].ToString() + "' "; } else { str += ", null "; }
                                if (dr["Ma_MDSD"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["Ma_MDSD"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                if (dr["MDSDKiemKe"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDKiemKe"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                if (dr["MDSDQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                if (dr["MDSDChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                if (sMDSD != "") { str += ",'" + SqlLiteral(sMDSD) + "' "; } else { str += ", null "; }
                                // The invariant culture writes the area with a '.' decimal point
                                // inside the SQL. An area of 0, including one that failed to
                                // parse, is stored as null.
                                if (dtichTho != 0) { str += "," + dtichTho.ToString(System.Globalization.CultureInfo.InvariantCulture); } else { str += ", null "; }
                                if (dr2["MucDichSuDungGCN"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungGCN"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                if (dr2["MucDichSuDungQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                if (dr2["MucDichSuDungChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                str += ",  'Khac Muc dich su dung giua 2 bang',0)";
                                prd.DoSQL(str);
                            }
                            else
                            {
                                // The update is limited to the same sheet, parcel and owner code
                                // that selected the lookup rows.
                                str = "Update ThuaDat set HanSuDung = '" + SqlLiteral(dr2["HanSuDung"].ToString().Trim()) + "' ";
                                str += ", NguonGocTat = '" + SqlLiteral(dr2["NguonGoc"].ToString().Trim()) + "' ";
                                str += ", MDSDChiTiet = '" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' ";
                                str += ", MDSDQuyHoach = '" + SqlLiteral(dr2["MucDichSuDungQuyHoach"].ToString().Trim()) + "' ";
                                str += " Where ";
                                str += "  SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_CSD = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "'";
                                prd.DoSQL(str);
                            }                                                       
                        }
                        else if(int_RowCountExcel > 3)
                        {
                            // Four or more rows are not merged. The parcel is flagged, and only
                            // the first row's values are recorded, as type 3.
                            katVuon = true;
                            while (iTo < int_RowCountExcel)
                            {
                                DataRow dr2 = _dtA.Rows[iTo];
                                if (iTo == 0)
                                {
                                    sMDSD = dr2["MucDichSuDung"].ToString().Trim();
                                    double.TryParse(dr2["DienTich"].ToString().Trim(), out dtichTho);
                                    str = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,MDSDKiemKe,MDSDQuyHoach,MDSDChiTiet,MaMDSDBangMDSD,DienTichBangMDSD,MDSDKiemKeBangMDSD ,MDSDQuyHoachBangMDSD,MDSDChiTietBangMDSD,GhiChu,LoaiDatKep)";
                                    str += " Values( '" + SqlLiteral(GlobalDefining.strMaXa) + "'";
                                    if (dr["SH_BD"].ToString() != "") { str += ",'" + dr["SH_BD"].ToString() + "' "; } else { str += ", null "; }
                                    if (dr["Ma_Thua"].ToString() != "") { str += ",'" + dr["Ma_Thua"].ToString() + "' "; } else { str += ", null "; }
                                    str += ", null ";
                                    if (dr["Dien_Tich"].ToString().Trim() != string.Empty) { str += ",'" + dr["Dien_Tich"].ToString() + "' "; } else { str += ", null "; }
                                    if (dr["Ma_MDSD"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["Ma_MDSD"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr["MDSDKiemKe"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDKiemKe"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr["MDSDQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr["MDSDChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (sMDSD != "") { str += ",'" + SqlLiteral(sMDSD) + "' "; } else { str += ", null "; }
                                    if (dtichTho != 0) { str += "," + dtichTho.ToString(System.Globalization.CultureInfo.InvariantCulture); } else { str += ", null "; }
                                    if (dr2["MucDichSuDungGCN"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungGCN"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr2["MucDichSuDungQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr2["MucDichSuDungChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    str += ",  'Co 4 Muc dich su dung tro len',3)";
                                    prd.DoSQL(str);
                                    
                                    // The break ends the loop after the first row, so nothing is
                                    // written back to ThuaDat for such a parcel.
                                    break;
                                }
                                iTo++;
                            }
                        }
                        else
                        {
                            // The accumulators are reset because this branch builds them up row by
                            // row. With zero lookup rows the loop does not run, so sMDSD stays ""
                            // and dtichTho stays 0. Any parcel with a non-empty code or a non-zero
                            // area is then recorded as type 2 with null lookup values.
                            sMDSD = ""; dtichTho = 0; sMDSDQHSoSanh = ""; sMDSDKKSoSanh = ""; sMDSDCTSoSanh = "";
                            while (iTo < int_RowCountExcel)
                            {
                                DataRow dr2 = _dtA.Rows[iTo];
                                sMDSDSoSanh = dr2["MucDichSuDung"].ToString().Trim();
                                if (iTo == 0)
                                {
                                    sMDSD = dr2["MucDichSuDung"].ToString().Trim();
                                    double.TryParse(dr2["DienTich"].ToString().Trim(), out dtichTho);
                                    dtichTho = Math.Round(dtichTho, 1);
                                    // The first row decides the residential handling. If it is
                                    // neither ONT nor ODT while the ThuaDat code has ODT or ONT in
                                    // either half, the parcel is recorded as type 1. Otherwise the
                                    // first row is written to the DatO columns and DienTichTho.
                                    if (sMDSDSoSanh != "ONT" && sMDSDSoSanh != "ODT")
                                    {
                                        if (firstPurposeCode == "ODT" || firstPurposeCode == "ONT" || secondPurposeCode == "ODT" || secondPurposeCode == "ONT")
                                        {
                                            // Setting the flag here keeps the MDSDKiemKe
                                            // write-back and the type 2 comparison from acting on
                                            // this parcel after the break.
                                            katVuon = true;
                                            str = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,MDSDKiemKe,MDSDQuyHoach,MDSDChiTiet,MaMDSDBangMDSD,DienTichBangMDSD,MDSDKiemKeBangMDSD ,MDSDQuyHoachBangMDSD,MDSDChiTietBangMDSD,GhiChu,LoaiDatKep)";
                                            str += " Values( '" + SqlLiteral(GlobalDefining.strMaXa) + "'";
                                            if (dr["SH_BD"].ToString() != "") { str += ",'" + dr["SH_BD"].ToString() + "' "; } else { str += ", null "; }
                                            if (dr["Ma_Thua"].ToString() != "") { str += ",'" + dr["Ma_Thua"].ToString() + "' "; } else { str += ", null "; }
                                            str += ", null ";
                                            if (dr["Dien_Tich"].ToString().Trim() != string.Empty) { str += ",'" + dr["Dien_Tich"].ToString() + "' "; } else { str += ", null "; }
                                            if (dr["Ma_MDSD"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["Ma_MDSD"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            if (dr["MDSDKiemKe"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDKiemKe"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            if (dr["MDSDQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            if (dr["MDSDChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            if (sMDSD != "") { str += ",'" + SqlLiteral(sMDSD) + "' "; } else { str += ", null "; }
                                            if (dtichTho != 0) { str += "," + dtichTho.ToString(System.Globalization.CultureInfo.InvariantCulture); } else { str += ", null "; }
                                            if (dr2["MucDichSuDungGCN"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungGCN"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            if (dr2["MucDichSuDungQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            if (dr2["MucDichSuDungChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                            str += ",  'DT Tho lon hon DT Vuon hoac MĐSD kep khong co dat Tho',1)";
                                            prd.DoSQL(str);
                                            // The remaining lookup rows are not processed, so the
                                            // joined codes and the summed area stay incomplete.
                                            // This is why katVuon must be set above.
                                            break;
                                        }
                                        else
                                        {
                                            str = "Update ThuaDat set ";
                                            str += " HanSuDungDatO = '" + SqlLiteral(dr2["HanSuDung"].ToString().Trim()) + "' ";
                                            // The area is converted with the invariant culture and
                                            // inserted unquoted, so the SQL receives a number with
                                            // a '.' decimal point.
                                            str += ", DienTichTho = " + Convert.ToString(dr2["DienTich"], System.Globalization.CultureInfo.InvariantCulture).Trim();
                                            str += ", NguonGocDatO = '" + SqlLiteral(dr2["NguonGoc"].ToString().Trim()) + "' ";
                                            str += ", MDSDDatO = '" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' ";
                                            str += " Where ";
                                            str += "  SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_CSD = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "'";
                                            prd.DoSQL(str);
                                        }                                        
                                    }
                                    else
                                    {
                                        str = "Update ThuaDat set ";
                                        str += " HanSuDungDatO = '" + SqlLiteral(dr2["HanSuDung"].ToString().Trim()) + "' ";
                                        str += ", DienTichTho = " + Convert.ToString(dr2["DienTich"], System.Globalization.CultureInfo.InvariantCulture).Trim();
                                        str += ", NguonGocDatO = '" + SqlLiteral(dr2["NguonGoc"].ToString().Trim()) + "' ";
                                        str += ", MDSDDatO = '" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' ";
                                        str += " Where ";
                                        str += "  SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_CSD = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "'";
                                        prd.DoSQL(str);
                                    }
                                    // The first row's planning, certificate and detail codes start
                                    // the joined strings that later rows extend with '+'.
                                    sMDSDQHSoSanh = dr2["MucDichSuDungQuyHoach"].ToString().Trim();
                                    sMDSDKKSoSanh = dr2["MucDichSuDungGCN"].ToString().Trim();
                                    sMDSDCTSoSanh = dr2["MucDichSuDungChiTiet"].ToString().Trim();                                    
                                }
                                else if (iTo == 1)
                                {
                                    // The second row fills the plain HanSuDung, NguonGocTat and
                                    // MDSDChiTiet columns. Its code and area are then merged into
                                    // the running totals.
                                    str = "Update ThuaDat set ";
                                    str += " HanSuDung = '" + SqlLiteral(dr2["HanSuDung"].ToString().Trim()) + "' ";
                                    str += ", NguonGocTat = '" + SqlLiteral(dr2["NguonGoc"].ToString().Trim()) + "' ";
                                    str += ", MDSDChiTiet = '" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' ";
                                    str += " Where  ";
                                    str += "  SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_CSD = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "'";
                                    prd.DoSQL(str);
                                    // Example: rows ODT with 100.0 and CLN with 52.34 give sMDSD
                                    // "ODT+CLN" and dtichTho 100.0 + 52.3 = 152.3.
                                    sMDSD = sMDSD + "+" + dr2["MucDichSuDung"].ToString().Trim();
                                    double.TryParse(dr2["DienTich"].ToString().Trim(), out dtichVuonTap);
                                    dtichVuonTap = Math.Round(dtichVuonTap, 1);
                                    dtichTho += dtichVuonTap;
                                    sMDSDQHSoSanh = sMDSDQHSoSanh + "+" + dr2["MucDichSuDungQuyHoach"].ToString().Trim();
                                    sMDSDKKSoSanh = sMDSDKKSoSanh + "+" + dr2["MucDichSuDungGCN"].ToString().Trim();
                                    sMDSDCTSoSanh = sMDSDCTSoSanh + "+" + dr2["MucDichSuDungChiTiet"].ToString().Trim(); 
                                }
                                else
                                {
                                    // Only a third row, which exists when there are exactly three
                                    // lookup rows, reaches this branch. It is written to the
                                    // columns suffixed with 2, including its own area in
                                    // DienTich2.
                                    str = "Update ThuaDat set ";
                                    str += " HanSuDung2 = '" + SqlLiteral(dr2["HanSuDung"].ToString().Trim()) + "' ";
                                    str += ", DienTich2 = " + Convert.ToString(dr2["DienTich"], System.Globalization.CultureInfo.InvariantCulture).Trim();
                                    str += ", NguonGocTat2 = '" + SqlLiteral(dr2["NguonGoc"].ToString().Trim()) + "' ";
                                    str += ", MDSDChiTiet2 = '" + SqlLiteral(dr2["MucDichSuDungChiTiet"].ToString().Trim()) + "' ";
                                    str += " Where ";
                                    str += "  SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_CSD = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "'";
                                    prd.DoSQL(str);
                                    sMDSD = sMDSD + "+" + dr2["MucDichSuDung"].ToString().Trim();
                                    double.TryParse(dr2["DienTich"].ToString().Trim(), out dtichVuonTap);
                                    dtichVuonTap = Math.Round(dtichVuonTap, 1);
                                    dtichTho += dtichVuonTap;
                                    sMDSDQHSoSanh = sMDSDQHSoSanh + "+" + dr2["MucDichSuDungQuyHoach"].ToString().Trim();
                                    sMDSDKKSoSanh = sMDSDKKSoSanh + "+" + dr2["MucDichSuDungGCN"].ToString().Trim();
                                    sMDSDCTSoSanh = sMDSDCTSoSanh + "+" + dr2["MucDichSuDungChiTiet"].ToString().Trim(); 
                                }
                                iTo++;
                            }
                            // MDSDKiemKe is filled only when ThuaDat has none. It receives the
                            // '+'-joined certificate codes, and only for parcels not already
                            // recorded as type 1.
                            if (sMDSDKiemKe == "")
                            {
                                if (!katVuon)
                                {
                                    str = "Update ThuaDat set ";
                                    str += " MDSDKiemKe = '" + SqlLiteral(sMDSDKKSoSanh) + "' ";
                                    str += " Where ";
                                    str += "  SH_BD = " + dr["SH_BD"].ToString() + " and Ma_Thua = " + dr["Ma_Thua"].ToString() + " and Ma_CSD = '" + SqlLiteral(dr["Ma_CSD"].ToString().Trim()) + "'";
                                    prd.DoSQL(str);
                                }
                            }
                            // The sum is rounded again because adding one-decimal doubles can
                            // leave a tail. For example, 0.1 + 0.2 gives 0.30000000000000004,
                            // which would not equal 0.3.
                            dtichTho = Math.Round(dtichTho,1);
                            // Example: ThuaDat "ODT+CLN" with 152.3 against merged "ODT+CLN" with
                            // 152.3 records nothing. "CLN+ODT", or an area of 152.4, records a
                            // type 2 row. The ordering chosen for the lookup therefore affects
                            // this result.
                            if (sMaMDSD != sMDSD || dtich != dtichTho)
                            {
                                if (!katVuon)
                                {
                                    str = " INSERT INTO SoSanhDuLieuBanDo(Ma_Xa, ToBanDo,  ThuaSo, HoVaTenCSD,  DienTich, MaMDSD,MDSDKiemKe,MDSDQuyHoach,MDSDChiTiet,MaMDSDBangMDSD,DienTichBangMDSD,MDSDKiemKeBangMDSD ,MDSDQuyHoachBangMDSD,MDSDChiTietBangMDSD,GhiChu,LoaiDatKep)";
                                    str += " Values( '" + SqlLiteral(GlobalDefining.strMaXa) + "'";
                                    if (dr["SH_BD"].ToString() != "") { str += ",'" + dr["SH_BD"].ToString() + "' "; } else { str += ", null "; }
                                    if (dr["Ma_Thua"].ToString() != "") { str += ",'" + dr["Ma_Thua"].ToString() + "' "; } else { str += ", null "; }
                                    str += ", null ";
                                    if (dr["Dien_Tich"].ToString().Trim() != string.Empty) { str += ",'" + dr["Dien_Tich"].ToString() + "' "; } else { str += ", null "; }
                                    if (dr["Ma_MDSD"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["Ma_MDSD"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr["MDSDKiemKe"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDKiemKe"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr["MDSDQuyHoach"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDQuyHoach"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (dr["MDSDChiTiet"].ToString().Trim() != "") { str += ",'" + SqlLiteral(dr["MDSDChiTiet"].ToString().Trim()) + "' "; } else { str += ", null "; }
                                    if (sMDSD != "") { str += ",'" + SqlLiteral(sMDSD) + "' "; } else { str += ", null "; }
                                    if (dtichTho != 0) { str += "," + dtichTho.ToString(System.Globalization.CultureInfo.InvariantCulture); } else { str += ", null "; }
                                    // The right-hand purpose columns here take the '+'-joined
                                    // strings of all merged rows instead of a single lookup row's
                                    // values.
                                    if (sMDSDKKSoSanh != "") { str += ",'" + SqlLiteral(sMDSDKKSoSanh) + "' "; } else { str += ", null "; }
                                    if (sMDSDQHSoSanh != "") { str += ",'" + SqlLiteral(sMDSDQHSoSanh) + "' "; } else { str += ", null "; }
                                    if (sMDSDCTSoSanh != "") { str += ",'" + SqlLiteral(sMDSDCTSoSanh) + "' "; } else { str += ", null "; }
                                    str += ",  'Khac Muc dich su dung hoac Khac Dien Tich giua 2 bang',2)";
                                    prd.DoSQL(str);
                                }                                
                            }                             
                        }
                        _dtA.Dispose();
                        // The flag is cleared here so the next parcel starts unflagged, whichever
                        // case set it.
                        katVuon = false;
                    }
                    // The bar is reset after every 1001 parcels. When iThua reaches 1001, it
                    // returns to 0 along with the bar's value before the next step.
                    iThua++;
                    if (iThua > 1000)
                    {
                        iThua = 0;
                        prbar.Value = 0;
                    }
                    prbar.PerformStep();
                }
                _dt.Dispose();
                prd.oDataSet.Dispose();
            }
            // The export runs only after every parcel has been compared, so it sees all rows
            // recorded in this run.
            XuatSoSanhDuLieuBanDoRaExcel();
            System.Windows.Forms.MessageBox.Show("Đã cập nhật lại Bảng MucDichSuDung vào Bảng ThuaDat!");
            prbar.Value = 0;
            // The connection is closed last, after the export and message have finished.
            prd.CloseDB();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// a'b becomes a''b. Every text value from ThuaDat, MucDichSuDung and
        /// GlobalDefining.strMaXa is passed through this before being quoted.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value.Replace("'", "''");
        }
    }
}
