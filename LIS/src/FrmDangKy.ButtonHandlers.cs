/*
 * Button and menu handlers for the registration form. They recompute per-purpose areas from the
 * parcel area and write them to the MucDichSuDung and ThuaDat tables through dataProcessor.DoSQL.
 * They also insert up to three land-use records for a parcel and pick which Crystal report class
 * to show. Every statement is built in the shared sqlQuery field and run before the next one
 * overwrites it, with rows scoped by GlobalDefining.strMaXa. The mapSheetNumber, parcelCode and
 * initialized fields decide whether a save goes ahead and which prompt appears, while report
 * choice depends on landUseCode, the land-owner checkbox and GlobalDefining.strMaTinh and
 * strMaHuyen.
 */
namespace LIS
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using LIS.Components;

    public partial class FrmDangKy : Form
    {
        /// <summary>
        /// Drops the third purpose row and gives its share to the second, whose area becomes the
        /// parcel area minus the first purpose's area. With a parcel area of 500 and a first area
        /// of 320, box 2 shows 180 and the MucDichSuDung row keyed by msCodeBox2 gets DienTich =
        /// 180. ThuaDat.Ma_MDSD becomes the first code joined to purposeCombo2 by '+'. Then the row
        /// keyed by msCodeBox3 is deleted and LoadParcels is called last.
        /// </summary>
        private void DeleteLandUsePurpose(object sender, EventArgs e)
        {
            double parcelArea = 0.0;
            double area1 = 0.0;
            double area2 = 0.0;
            double area3 = 0.0;
            // A box that fails to parse leaves its value at 0. An empty or non-numeric parcel area
            // therefore skips both updates below, but the delete after the block still runs.
            double.TryParse(this.areaBox.Text.Trim(), out parcelArea);
            double.TryParse(this.purposeAreaBox.Text.Trim(), out area1);
            double.TryParse(this.purposeAreaBox2.Text.Trim(), out area2);
            double.TryParse(this.purposeAreaBox3.Text.Trim(), out area3);
            if (parcelArea > 0.0)
            {
                // The parsed value of box 2 is discarded here; the remainder is recomputed from
                // the parcel area and the first area only.
                area2 = parcelArea - area1;
                this.purposeAreaBox2.Text = area2.ToString();
                // The SQL text uses the invariant culture, so the decimal separator is a dot
                // whatever the UI locale, while the box above shows the current-culture form. An
                // area of 180.5 stays 180.5 in the statement even where the box reads 180,5.
                this.sqlQuery = "update MucDichSuDung set DienTich = " + area2.ToString(CultureInfo.InvariantCulture) + " Where MSMucDichSuDung = " + this.msCodeBox2.Text;
                this.sqlQuery = this.sqlQuery + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                this.dataProcessor.DoSQL(this.sqlQuery);
                // Ma_MDSD stores the remaining purposes as one string: the first code, a '+', then
                // the second purpose's code.
                this.sqlQuery = "Update ThuaDat set Ma_MDSD = '" + this.purposeCodeBox.Text + "+" + this.purposeCombo2.Text + "' ";
                this.sqlQuery = this.sqlQuery + " Where SH_BD = " + this.mapSheetNumberBox.Text + " and Ma_Thua = " + this.parcelNumberBox.Text;
                this.sqlQuery = this.sqlQuery + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                this.dataProcessor.DoSQL(this.sqlQuery);
            }
            // Runs whether or not the parcel area was positive, so the third row is removed even
            // when no area was moved to the second.
            this.sqlQuery = "Delete from MucDichSuDung Where MSMucDichSuDung = " + this.msCodeBox3.Text;
            this.sqlQuery = this.sqlQuery + " and MSXa = '" + GlobalDefining.strMaXa + "'";
            this.dataProcessor.DoSQL(this.sqlQuery);
            this.LoadParcels();
        }

        /// <summary>
        /// Removes the second purpose row and reassigns its area. When both the area-details group
        /// and the third area box are visible, the third purpose takes parcel minus first (500 −
        /// 320 = 180) and Ma_MDSD becomes first+third. When the group is visible but the third box
        /// is not, the parcel falls back to one purpose: its row keyed by msCodeBox1 receives the
        /// full parcel area and Ma_MDSD holds the first code alone. Nothing is updated when the
        /// parcel area is not positive or the group is hidden, yet the msCodeBox2 row is deleted in
        /// every case.
        /// </summary>
        private void SaveLandUseChange(object sender, EventArgs e)
        {
            double parcelArea = 0.0;
            double area1 = 0.0;
            double area2 = 0.0;
            double area3 = 0.0;
            double.TryParse(this.areaBox.Text.Trim(), out parcelArea);
            double.TryParse(this.purposeAreaBox.Text.Trim(), out area1);
            double.TryParse(this.purposeAreaBox2.Text.Trim(), out area2);
            double.TryParse(this.purposeAreaBox3.Text.Trim(), out area3);
            if (parcelArea > 0.0)
            {
                if (this.grpAreaDetails.Visible)
                {
                    if (this.purposeAreaBox3.Visible)
                    {
                        area3 = parcelArea - area1;
                        this.purposeAreaBox3.Text = area3.ToString();
                        // Here ThuaDat is updated before MucDichSuDung, the reverse of
                        // DeleteLandUsePurpose. Each statement is sent on its own, so neither
                        // depends on the other having run.
                        this.sqlQuery = "Update ThuaDat set Ma_MDSD = '" + this.purposeCodeBox.Text + "+" + this.purposeCombo3.Text + "' ";
                        this.sqlQuery = this.sqlQuery + " Where SH_BD = " + this.mapSheetNumberBox.Text + " and Ma_Thua = " + this.parcelNumberBox.Text;
                        this.sqlQuery = this.sqlQuery + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        this.dataProcessor.DoSQL(this.sqlQuery);
                        this.sqlQuery = "update MucDichSuDung set DienTich = " + area3.ToString(CultureInfo.InvariantCulture) + " Where MSMucDichSuDung = " + this.msCodeBox3.Text;
                        this.sqlQuery = this.sqlQuery + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                        this.dataProcessor.DoSQL(this.sqlQuery);
                    }
                    else
                    {
                        area1 = parcelArea;
                        // Box 2 shows 0 because its row is deleted below; the first area box keeps
                        // its text.
                        this.purposeAreaBox2.Text = "0";
                        this.sqlQuery = "Update ThuaDat set Ma_MDSD = '" + this.purposeCodeBox.Text + "' ";
                        this.sqlQuery = this.sqlQuery + " Where SH_BD = " + this.mapSheetNumberBox.Text + " and Ma_Thua = " + this.parcelNumberBox.Text;
                        this.sqlQuery = this.sqlQuery + " and Ma_Xa = '" + GlobalDefining.strMaXa + "'";
                        this.dataProcessor.DoSQL(this.sqlQuery);
                        // The full parcel area, not the first area box, is written, so the single
                        // remaining purpose covers the whole parcel.
                        this.sqlQuery = "update MucDichSuDung set DienTich = " + parcelArea.ToString(CultureInfo.InvariantCulture) + " Where MSMucDichSuDung = " + this.msCodeBox1.Text;
                        this.sqlQuery = this.sqlQuery + " and MSXa = '" + GlobalDefining.strMaXa + "'";
                        this.dataProcessor.DoSQL(this.sqlQuery);
                    }
                }
            }
            this.sqlQuery = "Delete from MucDichSuDung Where MSMucDichSuDung = " + this.msCodeBox2.Text;
            this.sqlQuery = this.sqlQuery + " and MSXa = '" + GlobalDefining.strMaXa + "'";
            this.dataProcessor.DoSQL(this.sqlQuery);
            this.LoadParcels();
        }

        /// <summary>
        /// Inserts one land-use record per active purpose through InsertLandUse, all for the parcel
        /// named by the map sheet and parcel number boxes. The first record is written
        /// unconditionally. The second and third are written only when their area boxes parse to a
        /// positive number, so a blank, zero or non-numeric box skips that purpose.
        /// </summary>
        private void SaveParcelRecords()
        {
            double area2 = 0.0;
            double area3 = 0.0;
            // An empty first purpose code falls back to the literal "BCS".
            string landUseCodeText = "BCS";
            if (this.purposeCodeBox.Text.Trim() != "")
            {
                landUseCodeText = this.purposeCodeBox.Text.Trim();
            }
            double.TryParse(this.purposeAreaBox2.Text.Trim(), out area2);
            double.TryParse(this.purposeAreaBox3.Text.Trim(), out area3);
            double area1 = 0.0;
            // With the details group hidden the parcel has one purpose, so its area is the whole
            // parcel area; with the group shown, the first purpose's own area box is used.
            if (!this.grpAreaDetails.Visible)
            {
                double.TryParse(this.areaBox.Text.Trim(), out area1);
            }
            else
            {
                double.TryParse(this.purposeAreaBox.Text.Trim(), out area1);
            }
            // The first area is passed as the parsed number formatted in the current culture. The
            // second and third pass their box text as typed, untrimmed, although only the trimmed
            // text was parsed for the check.
            this.InsertLandUse(this.mapSheetNumberBox.Text, this.parcelNumberBox.Text, area1.ToString(), landUseCodeText, this.certificatePurposeBox.Text, this.plannedPurposeBox.Text, this.detailedPurposeBox.Text, this.usageTermBox1.Text, this.originSourceBox.Text, this.sharedUseCheckBox.Checked, this.mainPurposeCheckBox.Checked);
            if (area2 > 0.0)
            {
                this.InsertLandUse(this.mapSheetNumberBox.Text, this.parcelNumberBox.Text, this.purposeAreaBox2.Text, this.purposeCombo2.Text, this.certificatePurposeBox2.Text, this.plannedPurposeBox2.Text, this.detailedPurposeBox2.Text, this.usageTermBox2.Text, this.originSourceCombo2.Text, this.sharedUseCheckBox2.Checked, this.mainPurposeCheckBox2.Checked);
            }
            if (area3 > 0.0)
            {
                // The third record takes its usage term from thirdUsageTermTextBox, while the
                // other two use usageTermBox1 and usageTermBox2.
                this.InsertLandUse(this.mapSheetNumberBox.Text, this.parcelNumberBox.Text, this.purposeAreaBox3.Text, this.purposeCombo3.Text, this.certificatePurposeBox3.Text, this.plannedPurposeBox3.Text, this.detailedPurposeBox3.Text, this.thirdUsageTermTextBox.Text, this.originSourceCombo3.Text, this.sharedUseCheckBox3.Checked, this.mainPurposeCheckBox3.Checked);
            }
        }

        /// <summary>
        /// Saves only when both the mapSheetNumber and parcelCode fields are non-empty; these are
        /// form fields, not the text boxes. RecalculateAreaFromTotal runs before SaveParcel, and
        /// initialized is passed to SaveParcel as its flag.
        /// </summary>
        private void SaveSelectedParcel(object sender, EventArgs e)
        {
            if ((this.mapSheetNumber != string.Empty) && (this.parcelCode != string.Empty))
            {
                this.RecalculateAreaFromTotal();
                this.SaveParcel(this.initialized);
            }
            else
            {
                // Without a selected parcel, the prompt depends on initialized. When it is set,
                // the user is asked to pick the parcel to update; when it is cleared, they are
                // asked to enter a new map sheet and parcel.
                if (this.initialized)
                {
                    DialogResult result = MessageBox.Show("Ban vui long hay chon Thua dat can cap nhat ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Ban vui long nhap to ban do, thua dat moi ! ", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Prepares the form for a new entry: after ClearForm the map sheet box gets focus and
        /// initialized is cleared. A later SaveSelectedParcel then passes false to SaveParcel and,
        /// with no key set, shows the new-entry prompt.
        /// </summary>
        private void ResetInputFocus(object sender, EventArgs e)
        {
            this.ClearForm();
            this.mapSheetNumberBox.Focus();
            this.initialized = false;
        }

        /// <summary>
        /// Chooses an rDonCapMoi-family report and hands it to ShowRegistrationReport. A
        /// registration type with value "3" gives rDonCapMoi. Otherwise landUseCode "1" selects by
        /// the land-owner checkbox and then by GlobalDefining.strMaTinh. Any other landUseCode
        /// gives rDonCapMoiToChuc, except province code "86" with district "862", which gives
        /// rDonCapMoi. cmbRegistrationType must have a selected value, since ToString is called on
        /// it directly.
        /// </summary>
        private void ShowCertificateReport(object sender, EventArgs e)
        {
            ReportClass reportClass;
            if (this.cmbRegistrationType.SelectedValue.ToString() != "3")
            {
                if (this.landUseCode == "1")
                {
                    if (!this.chkIsLandOwner.Checked)
                    {
                        // Stacked case labels share one report; for example, "44" and "66" both
                        // give rDonCapMoiSonLa. Unlisted codes fall to default and get rDonCapMoi,
                        // so listing a code beside default changes nothing.
                        switch (GlobalDefining.strMaTinh)
                        {
                            case "14":
                            case "44":
                            case "62":
                            case "66":
                                reportClass = new LIS.Reports.rDonCapMoiSonLa();
                                break;
                            case "22":
                                reportClass = new LIS.Reports.rDonCapMoiQuangNinh();
                                break;
                            case "42":
                                reportClass = new LIS.Reports.rDonCapMoiHaTinh();
                                break;
                            case "67":
                                reportClass = new LIS.Reports.rDonCapMoiDakNong();
                                break;
                            case "68":
                                reportClass = new LIS.Reports.rDonCapMoiCalvaTo();
                                break;
                            case "84":
                            case "93":
                                reportClass = new LIS.Reports.rDonCapMoiHauGiang();
                                break;
                            case "70":
                                if (this.chkIsLandOwner.Checked)
                                {
                                    reportClass = new LIS.Reports.rDonCapMoiDSD();
                                }
                                else
                                {
                                    reportClass = new LIS.Reports.rDonCapMoi();
                                }
                                break;
                            case "72":
                                reportClass = new LIS.Reports.rDonCapMoiTayNinh();
                                break;
                            case "82":
                                reportClass = new LIS.Reports.rDonCapMoiKonTum();
                                break;
                            case "89":
                                reportClass = new LIS.Reports.rDonCapMoiWelviLia();
                                break;
                            case "96":
                                reportClass = new LIS.Reports.rDonCapMoiCaMau();
                                break;
                            case "51":
                            case "64":
                            case "83":
                            case "86":
                            case "94":
                            case "95":
                            default:
                                reportClass = new LIS.Reports.rDonCapMoi();
                                break;
                        }
                    }
                    else
                    {
                        reportClass = new LIS.Reports.rDonCapMoiDSD();
                    }
                }
                else
                {
                    if (GlobalDefining.strMaTinh == "86")
                    {
                        if (GlobalDefining.strMaHuyen == "862")
                        {
                            reportClass = new LIS.Reports.rDonCapMoi();
                        }
                        else
                        {
                            reportClass = new LIS.Reports.rDonCapMoiToChuc();
                        }
                    }
                    else
                    {
                        reportClass = new LIS.Reports.rDonCapMoiToChuc();
                    }
                }
            }
            else
            {
                reportClass = new LIS.Reports.rDonCapMoi();
            }
            this.ShowRegistrationReport(reportClass);
        }

        /// <summary>
        /// Same selection pattern as ShowCertificateReport, for the rDonCapDoi report family,
        /// without the registration-type check. The province table differs: "67" shares
        /// rDonCapDoiSonLa here but has its own report in ShowCertificateReport, "72" falls to the
        /// default here, and "80" and "91" appear only here. An edit to one table does not carry
        /// over to the other.
        /// </summary>
        private void ShowJointCertificateReport(object sender, EventArgs e)
        {
            ReportClass reportClass;
            if (this.landUseCode == "1")
            {
                if (!this.chkIsLandOwner.Checked)
                {
                    switch (GlobalDefining.strMaTinh)
                    {
                        case "14":
                        case "44":
                        case "62":
                        case "66":
                        case "67":
                            reportClass = new LIS.Reports.rDonCapDoiSonLa();
                            break;
                        case "22":
                            reportClass = new LIS.Reports.rDonCapDoiQuangNinh();
                            break;
                        case "42":
                            reportClass = new LIS.Reports.rDonCapDoiHaTinh();
                            break;
                        case "68":
                            reportClass = new LIS.Reports.rDonCapDoiCalvaTo();
                            break;
                        case "84":
                        case "91":
                        case "93":
                            reportClass = new LIS.Reports.rDonCapDoiHauGiang();
                            break;
                        case "70":
                            if (!this.chkIsLandOwner.Checked)
                            {
                                reportClass = new LIS.Reports.rDonCapDoi();
                            }
                            else
                            {
                                reportClass = new LIS.Reports.rDonCapDoiDSD();
                            }
                            break;
                        case "80":
                            reportClass = new LIS.Reports.rDonCapDoiFendeVo();
                            break;
                        case "82":
                            reportClass = new LIS.Reports.rDonCapDoiKonTum();
                            break;
                        case "89":
                            reportClass = new LIS.Reports.rDonCapDoiWelviLia();
                            break;
                        case "96":
                            reportClass = new LIS.Reports.rDonCapDoiCaMau();
                            break;
                        case "51":
                        case "64":
                        case "72":
                        case "83":
                        case "86":
                        case "94":
                        case "95":
                        default:
                            reportClass = new LIS.Reports.rDonCapDoi();
                            break;
                    }
                }
                else
                {
                    reportClass = new LIS.Reports.rDonCapDoiDSD();
                }
            }
            else
            {
                // Any other land-use code follows the same province "86" / district "862"
                // exception as the rDonCapMoi path.
                if (GlobalDefining.strMaTinh == "86")
                {
                    if (GlobalDefining.strMaHuyen == "862")
                    {
                        reportClass = new LIS.Reports.rDonCapDoi();
                    }
                    else
                    {
                        reportClass = new LIS.Reports.rDonCapDoiToChuc();
                    }
                }
                else
                {
                    reportClass = new LIS.Reports.rDonCapDoiToChuc();
                }
            }
            this.ShowRegistrationReport(reportClass);
        }

        /// <summary>
        /// The form is shown before loadDataParaTachHop receives mapSheetNumber and parcelCode.
        /// Unlike SaveSelectedParcel, no check is made that these fields are filled.
        /// </summary>
        private void OpenSplitMergeForm(object sender, EventArgs e)
        {
            frmTachHopThua splitMergeForm = new frmTachHopThua();
            splitMergeForm.Show();
            splitMergeForm.loadDataParaTachHop(this.mapSheetNumber, this.parcelCode);
        }

        /// <summary>
        /// Despite the handler name, a click runs ExportReissueNotice. OnRefreshClick and
        /// OnCloseClick likewise run CreateTransferNotice and ExportPurposeChangeNotice rather than
        /// refreshing or closing.
        /// </summary>
        private void OnSearchClick(object sender, EventArgs e)
        {
            this.ExportReissueNotice();
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            this.CreateTransferNotice();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.ExportPurposeChangeNotice();
        }

        /// <summary>
        /// The appraisal report goes through ShowSimpleReport, not through ShowRegistrationReport
        /// as the application reports do.
        /// </summary>
        private void OnPrintAppraisalClick(object sender, EventArgs e)
        {
            LIS.Reports.rPhieuThamDinh report = new LIS.Reports.rPhieuThamDinh();
            this.ShowSimpleReport(report);
        }

        private void OnOpinionClick(object sender, EventArgs e)
        {
            this.ShowResidentOpinion();
        }

        /// <summary>
        /// Builds the owner's salutation from two checkboxes: chkIsHouseholdHead picks the
        /// household form and maleCheckBox picks the male or female title, giving one of four
        /// prefixes. The family and given names, joined by a space, pass through
        /// textFormatter.ConvertText and follow the prefix after two spaces. The opinion form is
        /// shown first, then filled through yKienKhuDanCu with the salutation and the current
        /// mapSheetNumber and parcelCode.
        /// </summary>
        private void ShowResidentOpinion()
        {
            string ownerTitle = "";
            if (this.chkIsHouseholdHead.Checked)
            {
                if (this.maleCheckBox.Checked)
                {
                    ownerTitle = "Hộ ông";
                }
                else
                {
                    ownerTitle = "Hộ bà";
                }
            }
            else
            {
                if (this.maleCheckBox.Checked)
                {
                    ownerTitle = "Ông";
                }
                else
                {
                    ownerTitle = "Bà";
                }
            }
            ownerTitle = ownerTitle + "  " + this.textFormatter.ConvertText(this.familyNameBox.Text + " " + this.givenNameBox.Text);
            frmYKienKhuDanCu opinionForm = new frmYKienKhuDanCu();
            opinionForm.Show();
            opinionForm.yKienKhuDanCu(ownerTitle, this.mapSheetNumber, this.parcelCode);
        }

        /// <summary>
        /// Shows two reports through ShowRegistrationReport, rDonChuyenMDSD first and then
        /// rToKhaiChuyenMDSD.
        /// </summary>
        private void OnPrintTransferClick(object sender, EventArgs e)
        {
            LIS.Reports.rDonChuyenMDSD applicationReport = new LIS.Reports.rDonChuyenMDSD();
            LIS.Reports.rToKhaiChuyenMDSD declarationReport = new LIS.Reports.rToKhaiChuyenMDSD();
            this.ShowRegistrationReport(applicationReport);
            this.ShowRegistrationReport(declarationReport);
        }
    }
}
