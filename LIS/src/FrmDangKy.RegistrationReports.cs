#region Using Directives
using System;
using LIS;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS.Reports;
using System.Windows.Forms;

#endregion
namespace LIS {
    public partial class FrmDangKy : Form {
        /// <summary>
        /// Fills the report's parameters one at a time and shows it in a new viewer window. Each
        /// parameter name must exist in the report definition, and the viewer is bound only after
        /// every parameter has a value. Parsing, text conversion or a failed parameter lookup
        /// throws before frm.Show runs, so no half-filled window appears.
        /// </summary>
        private void ShowRegistrationReport(CrystalDecisions.CrystalReports.Engine.ReportClass report)
        {
            //Tạo form mới cho mỗi lần gọi
            var frm = new frmReport();

            // Each parameter gets its own ParameterValues holding one discrete value, and
            // ApplyCurrentValues replaces whatever value the report held before.
            CrystalDecisions.Shared.ParameterValues paras = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc.Value = Components.GlobalDefining.strMaXa;
            paras.Add(disc);
            report.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paras);


            CrystalDecisions.Shared.ParameterValues paras00 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc00 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // int.Parse throws on an empty or non-numeric sheet number, for example "12a", and
            // this stops the whole report. Both ShowRegistrationReport and ShowSimpleReport depend
            // on mapSheetNumber and parcelCode being plain integers.
            disc00.Value = int.Parse(mapSheetNumber);
            paras00.Add(disc00);

            report.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paras00);

            CrystalDecisions.Shared.ParameterValues paras01 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc01 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc01.Value = int.Parse(parcelCode);
            paras01.Add(disc01);

            report.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paras01);

            CrystalDecisions.Shared.ParameterValues paras02 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc02 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The Build* helpers return text in TCVN3 form, so each string is converted to Unicode
            // before it goes to the report.
            disc02.Value = textFormatter.TCVN3ToUnicode(BuildAreaSummary());
            int i22 = paras02.Add(disc02);
            report.DataDefinition.ParameterFields["paraMucDichSuDung"].ApplyCurrentValues(paras02);

            // Only when strMaTinh equals "22" does paraHanSuDung come from
            // BuildDetailedAreaSummary, and only then are the two paraChiTietDienTich parameters
            // set. In every other case paraHanSuDung comes from BuildLandSummaryText and those two
            // parameters are not touched here.
            if (Components.GlobalDefining.strMaTinh == "22")
            {
                CrystalDecisions.Shared.ParameterValues paras03 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue disc03 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                disc03.Value = textFormatter.TCVN3ToUnicode(BuildDetailedAreaSummary());
                int i23 = paras03.Add(disc03);
                report.DataDefinition.ParameterFields["paraHanSuDung"].ApplyCurrentValues(paras03);

                CrystalDecisions.Shared.ParameterValues paras04 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue disc04 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                disc04.Value = textFormatter.TCVN3ToUnicode(BuildSplitLandDescription());
                int i24 = paras04.Add(disc04);
                report.DataDefinition.ParameterFields["paraChiTietDienTichCu"].ApplyCurrentValues(paras04);

                CrystalDecisions.Shared.ParameterValues paras05 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue disc05 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                disc05.Value = textFormatter.TCVN3ToUnicode(BuildLandDescriptionText());
                paras05.Add(disc05);
                report.DataDefinition.ParameterFields["paraChiTietDienTichMoi"].ApplyCurrentValues(paras05);
            }
            else
            {
                CrystalDecisions.Shared.ParameterValues paras03 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue disc03 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                disc03.Value = textFormatter.TCVN3ToUnicode(BuildLandSummaryText());
                int i23 = paras03.Add(disc03);
                report.DataDefinition.ParameterFields["paraHanSuDung"].ApplyCurrentValues(paras03);
            }

            CrystalDecisions.Shared.ParameterValues paras06 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc06 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // CalculateAreaSplit returns an indexable result. Element 0 feeds paraDTChung and
            // element 1 feeds paraDTRieng, and the method is evaluated once for each.
            disc06.Value = CalculateAreaSplit()[0];
            int i26 = paras06.Add(disc06);
            report.DataDefinition.ParameterFields["paraDTChung"].ApplyCurrentValues(paras06);

            CrystalDecisions.Shared.ParameterValues paras07 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc07 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc07.Value = CalculateAreaSplit()[1];
            int i27 = paras07.Add(disc07);
            report.DataDefinition.ParameterFields["paraDTRieng"].ApplyCurrentValues(paras07);

            CrystalDecisions.Shared.ParameterValues paras08 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc08 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Unlike the text parameters, the residential area value is passed as it comes,
            // without TCVN3 conversion.
            disc08.Value = CalculateResidentialArea();
            int i28 = paras08.Add(disc08);
            report.DataDefinition.ParameterFields["paraDienTichDatO"].ApplyCurrentValues(paras08);

            CrystalDecisions.Shared.ParameterValues paras09 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc09 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc09.Value = Components.GlobalDefining.strNguoiDangKy;
            int i29 = paras09.Add(disc09);
            report.DataDefinition.ParameterFields["paraNguoiDangKy"].ApplyCurrentValues(paras09);

           
          
            // The report source is assigned only after all parameters are applied, and Refresh
            // then renders it with those values.
            frm.cRV.ReportSource = report;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// A smaller version of ShowRegistrationReport that sets only paraMaxa, paraToBanDo,
        /// paraThua and paraNguoiDangKy. It has the same int.Parse requirements on mapSheetNumber
        /// and parcelCode, and it also opens a new frmReport each time.
        /// </summary>
        private void ShowSimpleReport(CrystalDecisions.CrystalReports.Engine.ReportClass report)
        {
            //Tạo form mới cho mỗi lần gọi
            var frm = new frmReport();

            CrystalDecisions.Shared.ParameterValues paras = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc.Value = Components.GlobalDefining.strMaXa;
            int i3 = paras.Add(disc);
            report.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paras);


            CrystalDecisions.Shared.ParameterValues paras00 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc00 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc00.Value = int.Parse(mapSheetNumber);
            int i23 = paras00.Add(disc00);

            report.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paras00);

            CrystalDecisions.Shared.ParameterValues paras01 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc01 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc01.Value = int.Parse(parcelCode);
            int i5 = paras01.Add(disc01);

            report.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paras01);

            CrystalDecisions.Shared.ParameterValues paras09 = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue disc09 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            disc09.Value = Components.GlobalDefining.strNguoiDangKy;
            int i29 = paras09.Add(disc09);
            report.DataDefinition.ParameterFields["paraNguoiDangKy"].ApplyCurrentValues(paras09);
            frm.cRV.ReportSource = report;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Chooses the change-request report class and always displays it through
        /// ShowRegistrationReport. rptR must be assigned on every branch for this to compile, so
        /// any new case added to a switch needs its own assignment.
        /// </summary>
        private void PrintChangeReport(object sender, EventArgs e)
        {
            ReportClass rptR;

            // landUseCode "1" selects the individual-owner reports. Any other value falls through
            // to rDonBienDongToChuc.
            if (landUseCode == "1")
            {
                if (!chkIsLandOwner.Checked)
                {
                    // The symbol is trimmed, but comparisons are case-sensitive, so " DT " matches
                    // "DT" while "dt" does not.
                    string strMaBD = txtKyHieu.Text.Trim();
                    // For provinces without their own case, the default picks rDonBienDongDT when
                    // the symbol is "DT" and rDonBienDong otherwise. Several listed cases follow
                    // that same pattern with a different fallback class.
                    switch (Components.GlobalDefining.strMaTinh)
                    {
                        case "14":
                        case "44":
                        case "62":
                        case "66":
                        case "67":
                            rptR = new rDonBienDongSonLa();
                            break;
                        case "22":
                            rptR = new rDonBienDongQuangNinh1Thua();
                            break;
                        case "68":
                            rptR = new rDonBienDongCalvaTo();
                            break;
                        case "70":
                            if ((strMaBD == "DT"))
                            {
                                rptR = new rDonBienDongDT();
                            }
                            else
                            {
                                rptR = new rDonBienDong70729596();
                            }
                            break;
                        case "93":
                        case "84":
                            rptR = new rDonBienDongHauGiang();
                            break;
                        case "72":
                            rptR = new rDonBienDongTayNinh();
                            break;
                        case "51":
                            if ((strMaBD == "DT"))
                            {
                                rptR = new rDonBienDongDT();
                            }
                            else
                            {
                                rptR = new rDonBienDong();
                            }
                            break;
                        // Worked case: strMaTinh "91" with txtKyHieu " GH " trims to "GH", fails
                        // the "DT" test and the twelve-symbol list, and ends on
                        // rDonBienDongFenteBex3. Any symbol not in either list gets rDonBienDong.
                        case "91":
                            if ((strMaBD == "DT"))
                            {
                                rptR = new rDonBienDongDT();
                            }
                            else if ((strMaBD == "CD") || (strMaBD == "CN") || (strMaBD == "TK") || (strMaBD == "TA") || (strMaBD == "XN") || (strMaBD == "GT") || (strMaBD == "GK") || (strMaBD == "GA") || (strMaBD == "DG") || (strMaBD == "DC") || (strMaBD == "BN") || (strMaBD == "CP"))
                            {
                                rptR = new rDonBienDongFenteBex2();
                            }
                            else if (strMaBD == "GH")
                            {
                                rptR = new rDonBienDongFenteBex3();
                            }
                            else
                            {
                                rptR = new rDonBienDong();
                            }
                            break;
                        case "94":
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDong(); }
                            break;
                        case "95":
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDong70729596(); }
                            break;
                        case "82":
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDong(); }
                            break;
                        case "64":
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDong(); }
                            break;
                        case "86":
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDong(); }
                            break;
                        case "96":
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDongCaMau(); }
                            break;
                        default:
                            if ((strMaBD == "DT")) { rptR = new rDonBienDongDT(); }
                            else { rptR = new rDonBienDong(); }
                            break;
                    }
                }
                else
                {
                    // When chkIsLandOwner is checked, the map symbol is ignored. Provinces "70",
                    // "72", "95" and "96" get rDonBienDongDSD70729596, and all others get
                    // rDonBienDongDSD.
                    switch (Components.GlobalDefining.strMaTinh)
                    {
                        case "70":
                            rptR = new rDonBienDongDSD70729596();
                            break;
                        case "72":
                            rptR = new rDonBienDongDSD70729596();
                            break;
                        case "96":
                            rptR = new rDonBienDongDSD70729596();
                            break;
                        case "95":
                            rptR = new rDonBienDongDSD70729596();
                            break;
                        default:
                            rptR = new rDonBienDongDSD();
                            break;
                    }
                }
            }
            else
            {
                // Both the "86" case and the default create rDonBienDongToChuc, so every province
                // gets the same class on this path.
                switch (Components.GlobalDefining.strMaTinh)
                {
                    case "86":
                        rptR = new rDonBienDongToChuc();
                        break;
                    default:
                        rptR = new rDonBienDongToChuc();
                        break;
                }
            }

            ShowRegistrationReport(rptR);
        }


        /// <summary>
        /// Builds an owner title and a document-kind value, opens frmDSNhieuThua, and then passes
        /// both to its lvwThuaDatBin together with selectedOwner, address, communeFullName, the
        /// land-owner flag and provinceCode.
        /// </summary>
        private void ShowMultiParcelList(object sender, EventArgs e) {
            frmDSNhieuThua frm = new frmDSNhieuThua();
            string strTenChu = "";
            string strGiayTo = "";

            // Two checkboxes give four titles: household plus male, household plus not male, male
            // alone, and neither.
            if ((chkIsHouseholdHead.Checked == true)) {
                if ((maleCheckBox.Checked == true)) {
                    strTenChu = "Hộ ông";
                }
                else {
                    strTenChu = "Hộ bà";
                }
            }
            else {
                if ((maleCheckBox.Checked == true)) { strTenChu = "Ông"; }
                else { strTenChu = "Bà"; }
            }

            // The title is joined to the name with two spaces. Family and given names are joined
            // with one space and converted from TCVN3 as a single string.
            strTenChu = strTenChu + "  " + textFormatter.TCVN3ToUnicode((this.familyNameBox.Text + " " + this.givenNameBox.Text));
            // Takes the first non-empty value among txtKindCode and txtLandUseCode2, falling back
            // to "1" when both are empty. Whitespace-only text counts as non-empty.
            if ((txtKindCode.Text.ToString() != "")) {
                strGiayTo = txtKindCode.Text.ToString();
            }
            else {
                if ((txtLandUseCode2.Text.ToString() != "")) {
                    strGiayTo = txtLandUseCode2.Text.ToString();
                }
                else {
                    strGiayTo = "1";
                }
            }
            // The list form is shown before lvwThuaDatBin runs, so it appears first and then
            // receives its data.
            frm.Show();
            frm.lvwThuaDatBin(selectedOwner, strTenChu, address, communeFullName, chkIsLandOwner.Checked, provinceCode, strGiayTo);
        }

        /// <summary>
        /// Returns true only when the text parses as a long other than zero. A failed parse leaves
        /// sMaHS at 0, so "abc", "" and "0" all give false. "-3" and " 12 " give true, because the
        /// default integer parsing accepts a sign and surrounding whitespace.
        /// </summary>
        private bool IsNonZeroNumber(string value) {
            bool tinhtrang = false;
            long sMaHS = 0;
            bool b = long.TryParse(value, out sMaHS);
            if ((sMaHS != 0)) { tinhtrang = true; }
            return tinhtrang;
        }

        /// <summary>
        /// Creates a code from a GlobalDefining prefix, the last two digits of the current year and
        /// a six-digit serial taken from value. Unparsable input or zero gives an empty string,
        /// which is checked at the end after the code has been built.
        /// </summary>
        private string BuildRegistrationCode(string value) {
            string str = "";
            string sso = "";
            System.DateTime date1 = System.DateTime.Now;
            long sMaHS = 0;
            long.TryParse(value, out sMaHS);
            sso = sMaHS.ToString();
            // Zero-pads the serial to six characters. For example, "42" becomes "000042" and
            // "12345" becomes "012345". Values of 100000 or more are left unpadded, so 1234567
            // stays seven digits.
            if ((sMaHS < 10)) {
                sso = "00000" + sMaHS;
            }
            else {
                if ((sMaHS < 100)) {
                    sso = "0000" + sMaHS;
                }
                else {
                    if ((sMaHS < 1000)) {
                        sso = "000" + sMaHS;
                    }
                    else {
                        if ((sMaHS < 10000)) {
                            sso = "00" + sMaHS;
                        }
                        else {
                            if ((sMaHS < 100000)) {
                                sso = "0" + sMaHS;
                            }
                        }
                    }
                }
            }

            //Ma
            if (landUseCode == "1") {
                if ((certificateIssuerCombo.Text == "CH")) {
                    // Substring(2) on a four-digit year keeps its last two digits.
                    str = Components.GlobalDefining.strMaXa + date1.Year.ToString().Substring(2) + sso;
                }
                else {
                    str = Components.GlobalDefining.strMaTinh + Components.GlobalDefining.strMaXa + date1.Year.ToString().Substring(2) + sso;
                }
            }
            else {
                str = Components.GlobalDefining.strMaTinh + Components.GlobalDefining.strMaXa + date1.Year.ToString().Substring(2) + sso;
            }

            // This runs after the string is built, so a failed parse and an explicit "0" both end
            // up as "".
            if ((sMaHS == 0)) str = "";
            return str;
        }

        /// <summary>
        /// Uses the same prefix and year rules as BuildRegistrationCode, case for case, but puts
        /// the fixed six characters "xxxxxx" where the serial would go. It never returns an empty
        /// string.
        /// </summary>
        private string BuildTemplateCode() {
            string str = "";
            string sso = "xxxxxx";
            System.DateTime date1 = System.DateTime.Now;

            //Ma
            if (landUseCode == "1") {
                if ((certificateIssuerCombo.Text == "CH")) {
                    str = Components.GlobalDefining.strMaXa + date1.Year.ToString().Substring(2) + sso;
                }
                else {
                    str = Components.GlobalDefining.strMaTinh + Components.GlobalDefining.strMaXa + date1.Year.ToString().Substring(2) + sso;
                }
            }
            else {
                str = Components.GlobalDefining.strMaTinh + Components.GlobalDefining.strMaXa + date1.Year.ToString().Substring(2) + sso;
            }

            return str;
        }

        /// <summary>
        /// Returns the inputs to their defaults for a new record. ResetPurposeFields runs last, so anything
        /// it sets wins over the values assigned here.
        /// </summary>
        private void ClearForm() {
            // Setting a TextBox's Text to null leaves it empty, just as "" would.
            mapSheetNumberBox.Text = null;
            parcelNumberBox.Text = null;
            areaBox.Text = null;
            // cboLyDo and sourceComboBox receive the same literal default text, paired with the
            // code in originSourceBox.
            cboLyDo.Text = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
            sourceComboBox.Text = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
            originSourceBox.Text = "CNQ-KTT";
            txtVaoSo.Text = null;
            txtSoGCN.Text = null;
            txtNha.Text = null;
            txtNhaKhac.Text = null;
            txtMucDichSDD.Text = null;
            usageTermBox1.Text = null;
            txtDTChung.Text = null;
            txtDTRieng.Text = null;
            txtCTDTCu.Text = null;
            txtThuaDatCu.Text = null;
            txtToCu.Text = null;
            txtDienTichCu.Text = null;
            txtDiaChi.Text = null;
            txtCN1DTTich.Text = null;
            txtCN1DTLienKet.Text = null;
            txtCN1MucDichSDD.Text = null;
            txtCN2DTTich.Text = null;
            txtCN2DTLienKet.Text = null;
            txtCN2MucDichSDD.Text = null;
            txtCN3DTTich.Text = null;
            txtCN3DTLienKet.Text = null;
            txtCN3MucDichSDD.Text = null;
            txtCN3DTTich.Text = null;
            txtCN1A.Text = null;
            txtCN2A.Text = null;
            txtCN3A.Text = null;
            txtCN4A.Text = null;
            txtCN5A.Text = null;
            txtCN6A.Text = null;
            txtCN7A.Text = null;
            txtCN8A.Text = null;
            certificateSerialBox.Text = null;
            txtCN10A.Text = null;
            txtCN8A.Text = null;
            txt01NgayCapCMND.Text = null;
            txtKyHieu.Text = null;
            txt01NoiCapCMND.Text = null;
            txtNoiCapGCN.Text = null;
            // The map-type combo gets both a SelectedValue and a literal Text. The Text assignment
            // runs second.
            cboLoaiBanDo.SelectedValue = "11";
            cboLoaiBanDo.Text = "GCN 2014 theo N§ 43/N§-CP";
            cmbRegistrationType.SelectedValue = 0;
            // Resetting the issuer to "CH" also brings back the shorter strMaXa-only prefix in
            // BuildRegistrationCode and BuildTemplateCode whenever landUseCode is "1".
            certificateIssuerCombo.Text = "CH";
            chkConfirmed.Checked = true;
            rbtnHo.Checked = true;
            chkNu.Checked = false;
            rbtnSo.Checked = true;
            cboLoaiGD.SelectedValue = "5";
            // The area-details group is hidden again and houseModeCheck is made visible and
            // unchecked, so a fresh record starts with the default layout.
            grpAreaDetails.Visible = false;
            houseModeCheck.Checked = false;
            houseModeCheck.Visible = true;
            forestModeCheck.Checked = false;
            txtSoVaoSoGCN.Text = null;
            txtSoPhatHanhGCN.Text = null;
            ResetPurposeFields();
        }


    }

}
