/*
 * Assembles the text of one SQL INSERT into ThuaDat from the registration form's current control
 * values. QuoteText doubles single quotes so a value can sit inside a quoted literal.
 * BuildThuaDatInsertSql writes a 67-column list and then appends values in that same order, so
 * values bind to columns only by position. Filled text becomes a quoted literal, while blank input
 * becomes null, 0 or a fixed default. Whether grpAreaDetails is visible decides which controls
 * feed the usage, term and origin columns. The finished statement is stored in the sqlQuery field
 * and also returned; nothing here runs it.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Globalization;
using System.Xml.Serialization;
using LIS.Components;

namespace LIS
{
    public partial class FrmDangKy : Form
    {

        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal by doubling each apostrophe,
        /// so it's becomes it''s. Convert.ToString turns a null object into an empty string, so
        /// null input gives an empty literal rather than SQL null.
        /// </summary>
        private static string QuoteText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds sqlQuery on each call from the form's controls and the form's other Build
        /// helpers, and returns it. Column names and values are written as two separate lists, so
        /// adding, removing or reordering a column means changing both lists at the matching
        /// position. Every if/else below appends the same number of values in both arms, which
        /// keeps the value count equal to the 67 listed columns whichever branch runs.
        /// </summary>
        private string BuildThuaDatInsertSql()
        {
            // This is a plain assignment, not +=, so a statement left in sqlQuery by an earlier
            // call is discarded before building starts.
            sqlQuery = "Insert into ThuaDat(Ma_CSD, SH_BD, Ma_Thua, Ma_Xa,Dia_Danh, MA_MDSD, Ma_LD, MDSDKiemKe, MDSDQuyHoach, ";
            sqlQuery += " MDSDDatO, MDSDChiTiet, MDSDChiTiet2, Dien_Tich, ";
            sqlQuery += " MDSDCu,ToCu,ThuaCu,ThuaCuTach,DienTichCu, NguoiSDCu, HanSuDung,";

            sqlQuery += " NguonGoc, NguonGocTat,  NguonGocDatO, NguonGocTat2, HanSuDungDatO,  HanSuDung2, DienTichTho, DienTich2,  ";
            sqlQuery += " HanCheQSDD, ThuaSo, SoPhatHanhCu, SoVaoSoGCNCu, NgayCapCu, CoQuanCapCu, LyDo,";
            sqlQuery += " GiayToKemTheo,QuaTrinhThayDoi, SoPhatHanhGCN, SoGCN,NgayCapGCN, SoHoSoGoc, NoiCapGCN,  ";
            sqlQuery += " GhiChu, ThoiDiemBienDong,DienTichThoCu,HanSuDungCu,LoaiDon,HinhThucSoHuu,KyHieuBienDong, ";
            sqlQuery += " HanCheQSDThuaLienKe ,NgayDangKyLanDau, NgayVaoSoDiaChinh, GiayToVeNguonGoc   ,";
            sqlQuery += " MaVach, MaVachCu,DiaChiChuCu , ChuyenMotPhanDT,TachHop,NamThanhLapBDCu,MSLoaiGCN, CanCuPhapLy,NghiaVuTaiChinh, ";
            sqlQuery += " DaDangKy, KhuDanCu, MucDichChinh, SuDungChung, DuDieuKienCapGiay ) ";
            // The first three values are always quoted, with no emptiness check, so a blank map
            // sheet or parcel box yields '' rather than null. Ma_CSD goes through QuoteText, so a
            // null selectedOwner also gives ''.
            sqlQuery = sqlQuery + " Values( '" + QuoteText(selectedOwner) + "','" + this.mapSheetNumberBox.Text.Trim().Replace("'", "''") + "','" + this.parcelNumberBox.Text.Trim().Replace("'", "''") + "'";
            sqlQuery = sqlQuery + " ,'" + QuoteText(GlobalDefining.strMaXa) + "'";
            // The district text is tested and stored untrimmed, so text made only of spaces counts
            // as filled and is stored as typed.
            if (districtCombo.Text != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + districtCombo.Text.Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // MA_MDSD and Ma_LD are filled together. When the purpose box has text, both come from
            // the code builders. Otherwise both get the fixed pair of literals below, so either
            // arm adds exactly two values.
            if (this.purposeCodeBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + QuoteText(BuildLandUseCode()) + "'";
                sqlQuery = sqlQuery + " ,'" + QuoteText(BuildLandTypeCodes()) + "'";
            }
            else
            {
                sqlQuery += ", 'BCS', '55' ";
            }
            if (this.certificatePurposeBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + QuoteText(BuildGcnLandUseCode()) + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            if (this.plannedPurposeBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + QuoteText(BuildPurposeCombination()) + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            // MDSDDatO, MDSDChiTiet and MDSDChiTiet2 depend on whether the area details panel is
            // shown. When it is hidden, only the first detail box is used, placed in the middle
            // slot with null on either side. When it is shown, the three boxes fill the three
            // slots in order.
            if (!this.grpAreaDetails.Visible)
            {
                sqlQuery += ",null ";
                // This value is quoted without an emptiness check, so a blank box stores '' here,
                // not null.
                sqlQuery = sqlQuery + ", '" + this.detailedPurposeBox.Text.Trim().Replace("'", "''") + "'";
                sqlQuery += ",null ";
            }
            else
            {
                sqlQuery = sqlQuery + ", '" + this.detailedPurposeBox.Text.Trim().Replace("'", "''") + "'";
                sqlQuery = sqlQuery + ", '" + this.detailedPurposeBox2.Text.Trim().Replace("'", "''") + "'";
                sqlQuery = sqlQuery + ", '" + this.detailedPurposeBox3.Text.Trim().Replace("'", "''") + "'";
            }
            // The area is passed as a quoted string without numeric parsing, so typed text such as
            // 120.5 reaches the database as '120.5'.
            if (this.areaBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.areaBox.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlQuery += ",null ";
            }
            // From here to txtNguoiSDCu, each former-parcel box fills one column, MDSDCu through
            // NguoiSDCu in list order. Blank or space-only text gives null.
            if (this.txtMDSDCu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtMDSDCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtToCu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.txtToCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",  null ";
            }
            if (this.txtThuaCu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",'" + this.txtThuaCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            if (this.txtThuaCuTach.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",'" + this.txtThuaCuTach.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            if (this.txtDienTichCu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.txtDienTichCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            if (this.txtNguoiSDCu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.txtNguoiSDCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            // This text is used only when the panel is hidden, where it fills HanSuDung. When the
            // panel is shown, usageTermBox2 supplies HanSuDung instead.
            string strDateHSDD = this.BuildLandSummaryText();
            // Both arms fill the same nine columns, HanSuDung through DienTich2. With the panel
            // hidden, only the term, origin and short-origin columns have sources; the following
            // four columns get null and both area columns get 0.
            if (!this.grpAreaDetails.Visible)
            {
                if (strDateHSDD.Trim() != string.Empty)
                {
                    sqlQuery = sqlQuery + " ,'" + strDateHSDD.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",null";
                }
                if (this.txtHanSDVC.Text.Trim() != string.Empty)
                {
                    sqlQuery = sqlQuery + " ,'" + this.txtHanSDVC.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",null";
                }
                // The box is tested without trimming, so spaces alone pass the test and become an
                // empty literal after Trim.
                if (this.originSourceBox.Text != "")
                {

                    sqlQuery = sqlQuery + ",'" + this.originSourceBox.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", null ";
                }
                // These four nulls fill NguonGocDatO, NguonGocTat2, HanSuDungDatO and HanSuDung2,
                // which take input only when the panel is shown.
                sqlQuery += ", null ";
                sqlQuery += ", null ";
                sqlQuery += ", null ";
                sqlQuery += ", null ";
                sqlQuery += ", 0 "; //DienTichTho
                sqlQuery += ", 0 "; //DienTich2
            }
            else
            {
                // The text is trimmed for the test but inserted untrimmed, so surrounding spaces
                // are kept in HanSuDung.
                if (this.usageTermBox2.Text.Trim() != "")
                {
                    sqlQuery = sqlQuery + ", '" + this.usageTermBox2.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  null";
                }
                if (txtHanSDVC.Text.Trim() != "")
                {
                    sqlQuery = sqlQuery + ",  '" + this.txtHanSDVC.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", null";
                }
                // In this arm, originSourceCombo2, originSourceBox and originSourceCombo3 fill
                // NguonGocTat, NguonGocDatO and NguonGocTat2 in turn. So originSourceBox lands one
                // column later than in the hidden arm, where it fills NguonGocTat. usageTermBox1
                // and thirdUsageTermTextBox then fill HanSuDungDatO and HanSuDung2.
                if (this.originSourceCombo2.Text != "")
                {
                    sqlQuery = sqlQuery + ", '" + this.originSourceCombo2.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",   null ";
                }
                if (this.originSourceBox.Text != "")
                {
                    sqlQuery = sqlQuery + ",   '" + this.originSourceBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",   null ";
                }
                if (this.originSourceCombo3.Text != "")
                {
                    sqlQuery = sqlQuery + ", '" + this.originSourceCombo3.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",   null ";
                }
                if (this.usageTermBox1.Text != "")
                {
                    sqlQuery = sqlQuery + ",  '" + this.usageTermBox1.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ",  null ";
                }
                if (this.thirdUsageTermTextBox.Text.Trim() != "")
                {
                    sqlQuery = sqlQuery + ",'" + this.thirdUsageTermTextBox.Text.Replace("'", "''") + "'";
                }
                else
                {
                    sqlQuery += ", null";
                }
                // Areas are written unquoted, as numbers. The text is parsed with the current
                // culture and printed with the invariant culture to one decimal place, so 75
                // becomes 75.0 and the decimal mark is a dot. Text that fails to parse leaves the
                // value at 0 and writes 0.0.
                if (this.purposeAreaBox.Text.Trim() != "")
                {
                    double dDienTichTho = 0;
                    bool isDichTho = double.TryParse(this.purposeAreaBox.Text.Trim(), out dDienTichTho);
                    sqlQuery = sqlQuery + ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", dDienTichTho) + " ";
                }
                else
                {
                    sqlQuery += ",  0 ";
                }
                // The same conversion applies to DienTich2. A blank box gives a bare 0 rather than
                // null, matching the hidden arm.
                if (this.purposeAreaBox3.Text.Trim() != "")
                {
                    double dDienTichTho = 0;
                    bool isDichTho = double.TryParse(this.purposeAreaBox3.Text.Trim(), out dDienTichTho);
                    sqlQuery = sqlQuery + ",  " + string.Format(CultureInfo.InvariantCulture, "{0:0.0}", dDienTichTho) + " ";
                }
                else
                {
                    sqlQuery += ",  0 ";
                }


            }
            // From here on, most controls supply one value each. A trimmed-empty control gives
            // null; otherwise its trimmed text is quoted with apostrophes doubled. The exceptions
            // are the whole-number checks, the SelectedValue columns and the checkbox columns
            // further down.
            if (this.txtHanCheQSD.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtHanCheQSD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtSoThuaGPXD.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSoThuaGPXD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.dteDateCaptGiayPXD.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.dteDateCaptGiayPXD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.cbValCoQuanCapPXD.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbValCoQuanCapPXD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (txtGiayToKemTheo.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtGiayToKemTheo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (cbQuaTrinhBD.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbQuaTrinhBD.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (txtSoHoSoGoc.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtSoHoSoGoc.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.cbDiaChinhPCP.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbDiaChinhPCP.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (this.cbValLyDoThayDoiDC.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbValLyDoThayDoiDC.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (certificateSerialBox.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.certificateSerialBox.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (cbValSDChung.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbValSDChung.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (cbValMDSDChung.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbValMDSDChung.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // This value is kept only if it parses as a non-zero whole number. For example, 2015
            // is stored as '2015'. Input of 0, or text such as 01/02/2015 that fails to parse and
            // leaves 0, becomes null.
            if (this.cbValNTCBD.Text.Trim() != string.Empty)
            {
                long iNgayBD = 0;
                long.TryParse(this.cbValNTCBD.Text.Trim(), out iNgayBD);
                if (iNgayBD != 0)
                {
                    // No quote doubling is needed here, because only text that parsed as a whole
                    // number reaches this line, so after Trim it holds digits and at most a sign.
                    sqlQuery = sqlQuery + " ,'" + this.cbValNTCBD.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ",null";
                }
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (this.certificateIssuerCombo.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.certificateIssuerCombo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery +=",null  ";
            }
            if (this.txtGhiChu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtGhiChu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (this.cbVNNK.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbVNNK.Text.Trim().Replace("'", "''") + "' ";
            }
            else
            {
                sqlQuery += ",null ";
            }
            if (this.cbVNNCK.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbVNNCK.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (cbVNNET.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.cbVNNET.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            // The SelectedValue text goes into LoaiDon unquoted, as a number literal. The test
            // looks at the displayed text, so a SelectedValue must be present whenever the combo
            // shows text. Blank text gives 0.
            if (this.cmbRegistrationType.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", " + this.cmbRegistrationType.SelectedValue.ToString() + " ";
            }
            else
            {
                sqlQuery +=", 0";
            }
            // HinhThucSoHuu follows the same unquoted SelectedValue pattern, with 5 written when
            // the combo is blank.
            if (this.cbHinhThucSoHuu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", " + this.cbHinhThucSoHuu.SelectedValue.ToString() + " ";
            }
            else
            {
                sqlQuery += ", 5 ";
            }
            if (this.cbValGiaytoNhan.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.cbValGiaytoNhan.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtNguoiKyETValue.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtNguoiKyETValue.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery +=",null ";
            }
            if (this.cbValnguoiky.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.cbValnguoiky.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtNgayVaoSo.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ", '" + this.txtNgayVaoSo.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtChucvuETValue.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtChucvuETValue.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery +=",null ";
            }
            // The same non-zero whole-number rule as above applies here, and the next block
            // applies it again. Unparseable or zero text is stored as null.
            if (txtNgayVBDVC.Text.Trim() != string.Empty)
            {
                long iNgayDK = 0;
                bool isNgayDK = long.TryParse(this.txtNgayVBDVC.Text.Trim(), out iNgayDK);
                if (iNgayDK != 0)
                {
                    sqlQuery = sqlQuery + " ,'" + this.txtNgayVBDVC.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ",null";
                }
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtNgayVBTHD.Text.Trim() != string.Empty)
            {
                long iNgayTK = 0;
                long.TryParse(this.txtNgayVBTHD.Text.Trim(), out iNgayTK);
                if (iNgayTK != 0)
                {
                    sqlQuery = sqlQuery + " ,'" + this.txtNgayVBTHD.Text.Trim() + "'";
                }
                else
                {
                    sqlQuery += ",null";
                }
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.txtDiaChiChuCu.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + " ,'" + this.txtDiaChiChuCu.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ",null";
            }
            if (this.cbValMaNoiDung.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",'" + this.cbValMaNoiDung.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            // A checked box gives a bare 1 and an unchecked one a bare 0.
            if (cbKBNghiaVu.Checked)
            {
                sqlQuery += " , 1 ";
            }
            else
            {
                sqlQuery += " , 0 ";
            }
            if (cbVBLLS.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",'" + this.cbVBLLS.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            // This value is taken from SelectedValue rather than the displayed text, through
            // QuoteText, so a null SelectedValue gives ''. When the combo is blank, the code '11'
            // is used instead.
            if (cbValSua.Text != "")
            {
                sqlQuery = sqlQuery + ",'" + QuoteText(this.cbValSua.SelectedValue) + "'";
            }
            else
            {
                sqlQuery += ", '11' ";
            }
            if (txtVBDDK.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",'" + this.txtVBDDK.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            if (this.txtMaVach.Text.Trim() != string.Empty)
            {
                sqlQuery = sqlQuery + ",'" + this.txtMaVach.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                sqlQuery += ", null ";
            }
            // The checkbox is written as the bare, unquoted word True or False.
            if (this.chkConfirmed.Checked)
            {
                sqlQuery += " , True ";
            }
            else
            {
                sqlQuery += " , False ";
            }
            // Concatenating a bool produces True or False, the same words the explicit branches
            // write.
            sqlQuery = sqlQuery + " , " + this.ckbVB30.Checked;
            // The two strings from the form's checkbox helpers are quoted exactly as returned,
            // with no apostrophe doubling.
            sqlQuery = sqlQuery + ",  '" + this.BuildCheckboxFlagsInverted() + "'";
            sqlQuery = sqlQuery + ",  '" + this.BuildCheckboxFlags() + "'";
            // This last value also closes the Values list, so the closing parenthesis must stay on
            // whichever value is appended last.
            if (this.chkKeKhaiSDChung.Checked)
            {
                sqlQuery += " , True )";
            }
            else
            {
                sqlQuery += " , False )";
            }
            // The caller receives the same text that is now held in sqlQuery.
            return sqlQuery;
        }
    }
}
