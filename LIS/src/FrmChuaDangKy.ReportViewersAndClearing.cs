/*
 * Opens report and helper windows for the land-registration form, builds record codes, and resets
 * the form's input fields. A form of address plus the registrant's name, built from the household
 * and gender checkboxes, feeds the opinion window and the multi-parcel list window. ShowReport and
 * ShowSimpleReport fill named Crystal Reports parameters from the shared commune code, mapNumber,
 * parcelNumber and the registrant name, then show the report in a new frmReport.
 * PrintFluctuationReport picks a report class from the record kind, co-owner state, province code
 * and change symbol, then hands it to ShowReport. BuildRecordCode and BuildPlaceholderCode join
 * province, commune, the current year and a six-character suffix, and ClearMainForm resets the
 * inputs, finishing with ClearSecondaryFields.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using LIS.Components;
using LIS.Reports;


namespace LIS
{
    public partial class FrmChuaDangKy : Form
    {
        /// <summary>
        /// Click handler that hands the work to ShowResidentOpinion and ignores sender and e.
        /// </summary>
        private void OnYKienButtonClick(object sender, EventArgs e)
        {
            ShowResidentOpinion();
        }

        /// <summary>
        /// Builds a form of address plus the registrant's full name, then passes it to a new
        /// frmYKienKhuDanCu along with the current mapNumber and parcelNumber.
        /// </summary>
        private void ShowResidentOpinion()
        {
            String tk ="";
            // Two checkboxes give four outcomes: household and male gives "Hộ ông", household and
            // not male gives "Hộ bà", and without household the result is "Ông" or "Bà". An
            // unchecked maleCheck always selects the "bà" forms.
            if (householdCheck.Checked)
            {
                if (maleCheck.Checked)
                {
                    tk = "Hộ ông";
                }
                else
                {
                    tk = "Hộ bà";
                }
            }
            else
            {
                if (maleCheck.Checked)
                {
                    tk = "Ông";
                }
                else
                {
                    tk = "Bà";
                }
            }

            //Tạo tên người đang ký
            tk = tk + "  " + textFormatter.ReplaceDauCach(surnameBox.Text + " " + givenNameBox.Text);

            // The window is shown before yKienKhuDanCu receives the title text, map number and
            // parcel number, so it gets its data after it is already visible.
            frmYKienKhuDanCu frm = new frmYKienKhuDanCu();
            frm.Show();
            frm.yKienKhuDanCu(tk, mapNumber, parcelNumber);
            return;
        }

        /// <summary>
        /// Opens two separate viewer windows, one per report. ShowReport fills each of them with
        /// the same parameter values.
        /// </summary>
        private void PrintDeclarationReports(object sender, EventArgs e)
        {
            LIS.Reports.rDonChuyenMDSD rpt = new LIS.Reports.rDonChuyenMDSD();
            LIS.Reports.rToKhaiChuyenMDSD rpttk = new LIS.Reports.rToKhaiChuyenMDSD();
            ShowReport(rpt);
            ShowReport(rpttk);
        }
        /// <summary>
        /// Each parameter is set the same way: a ParameterDiscreteValue is added to a
        /// ParameterValues collection, which is then applied by name through
        /// rpt.DataDefinition.ParameterFields. Nine named parameters are set here, and
        /// ShowSimpleReport sets only four of them.
        /// </summary>
        private void ShowReport(CrystalDecisions.CrystalReports.Engine.ReportClass rpt)
        {
            frmReport frm = new frmReport();

            //===========================================                       

            //Tham seo xa
            CrystalDecisions.Shared.ParameterValues paraMaXa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prMaXa = new CrystalDecisions.Shared.ParameterDiscreteValue();
            prMaXa.Value = GlobalDefining.strMaXa;
            paraMaXa.Add(prMaXa);
            // The lookup key is "paraMaxa", with a lowercase x, and it has to match the name
            // defined in the report rather than the variable name.
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraMaXa);

            //Tham seo To ban do
            CrystalDecisions.Shared.ParameterValues paraToBanDo = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prToBanDo = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // int.Parse throws FormatException when mapNumber is not a whole number, for example
            // an empty string. In that case the method stops here and no viewer appears.
            prToBanDo.Value = int.Parse(mapNumber);
            paraToBanDo.Add(prToBanDo);
            rpt.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paraToBanDo);

            //Tham seo Thua
            CrystalDecisions.Shared.ParameterValues paraThua = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prThua = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // parcelNumber goes through the same int.Parse, so non-numeric text stops the method
            // here in the same way.
            prThua.Value = int.Parse(parcelNumber);
            paraThua.Add(prThua);
            rpt.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paraThua);

            CrystalDecisions.Shared.ParameterValues paraMucDichSuDung = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prMDSD = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The text from BuildAreaSummary is passed through textFormatter.ReplaceDauCach before
            // it becomes the paraMucDichSuDung value.
            prMDSD.Value = textFormatter.ReplaceDauCach(BuildAreaSummary());
            paraMucDichSuDung.Add(prMDSD);
            rpt.DataDefinition.ParameterFields["paraMucDichSuDung"].ApplyCurrentValues(paraMucDichSuDung);

            CrystalDecisions.Shared.ParameterValues paraHanSuDung = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prHanSuDung = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // Likewise, BuildOwnerSummary's text goes through ReplaceDauCach before it is applied
            // to paraHanSuDung.
            prHanSuDung.Value = textFormatter.ReplaceDauCach(BuildOwnerSummary());
            paraHanSuDung.Add(prHanSuDung);
            rpt.DataDefinition.ParameterFields["paraHanSuDung"].ApplyCurrentValues(paraHanSuDung);

            CrystalDecisions.Shared.ParameterValues paraDTChung = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prDTChung = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // CalculateAreas is called here and again for paraDTRieng. Element 0 feeds paraDTChung
            // and element 1 feeds paraDTRieng, so the result must have at least two entries.
            prDTChung.Value = CalculateAreas()[0];
            paraDTChung.Add(prDTChung);
            rpt.DataDefinition.ParameterFields["paraDTChung"].ApplyCurrentValues(paraDTChung);

            CrystalDecisions.Shared.ParameterValues paraDTRieng = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prDTRieng = new CrystalDecisions.Shared.ParameterDiscreteValue();
            prDTRieng.Value = CalculateAreas()[1];
            paraDTRieng.Add(prDTRieng);
            rpt.DataDefinition.ParameterFields["paraDTRieng"].ApplyCurrentValues(paraDTRieng);

            CrystalDecisions.Shared.ParameterValues paraDienTichDatO = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prDientichDatO = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // paraDienTichDatO takes the value of CalculateEligibleArea as it is, with no text
            // formatting.
            prDientichDatO.Value = CalculateEligibleArea();
            paraDienTichDatO.Add(prDientichDatO);
            rpt.DataDefinition.ParameterFields["paraDienTichDatO"].ApplyCurrentValues(paraDienTichDatO);

            //Tham seo nguoi dang ky
            CrystalDecisions.Shared.ParameterValues paraNguoiDangKy = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prNguoiDangKy = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The registrant name comes from the shared GlobalDefining.strNguoiDangKy, not from
            // the surname and given-name boxes used by ShowResidentOpinion.
            prNguoiDangKy.Value = GlobalDefining.strNguoiDangKy;           
            paraNguoiDangKy.Add(prNguoiDangKy);
            rpt.DataDefinition.ParameterFields["paraNguoiDangKy"].ApplyCurrentValues(paraNguoiDangKy);                    

            // The source is assigned and the viewer refreshed only after every parameter has been
            // applied, and the window is shown last.
            frm.cRV.ReportSource = rpt;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Follows the same pattern as ShowReport but sets only the commune code, map sheet, parcel
        /// and registrant name. No area or purpose parameters are set here.
        /// </summary>
        private void ShowSimpleReport(CrystalDecisions.CrystalReports.Engine.ReportClass rpt)
        {
            frmReport frm = new frmReport();

            //===========================================                       

            //Tham seo xa
            CrystalDecisions.Shared.ParameterValues paraMaXa = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prMaXa = new CrystalDecisions.Shared.ParameterDiscreteValue();
            prMaXa.Value = GlobalDefining.strMaXa;
            paraMaXa.Add(prMaXa);
            rpt.DataDefinition.ParameterFields["paraMaxa"].ApplyCurrentValues(paraMaXa);

            //Tham seo To ban do
            CrystalDecisions.Shared.ParameterValues paraToBanDo = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prToBanDo = new CrystalDecisions.Shared.ParameterDiscreteValue();
            // The same int.Parse rule applies: mapNumber and parcelNumber must be whole numbers,
            // or the method throws before the viewer opens.
            prToBanDo.Value = int.Parse(mapNumber);
            paraToBanDo.Add(prToBanDo);
            rpt.DataDefinition.ParameterFields["paraToBanDo"].ApplyCurrentValues(paraToBanDo);

            //Tham seo Thua
            CrystalDecisions.Shared.ParameterValues paraThua = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prThua = new CrystalDecisions.Shared.ParameterDiscreteValue();
            prThua.Value = int.Parse(parcelNumber);
            paraThua.Add(prThua);
            rpt.DataDefinition.ParameterFields["paraThua"].ApplyCurrentValues(paraThua);

            //Tham seo nguoi dang ky
            CrystalDecisions.Shared.ParameterValues paraNguoiDangKy = new CrystalDecisions.Shared.ParameterValues();
            CrystalDecisions.Shared.ParameterDiscreteValue prNguoiDangKy = new CrystalDecisions.Shared.ParameterDiscreteValue();
            prNguoiDangKy.Value = GlobalDefining.strNguoiDangKy;
            paraNguoiDangKy.Add(prNguoiDangKy);
            rpt.DataDefinition.ParameterFields["paraNguoiDangKy"].ApplyCurrentValues(paraNguoiDangKy);
            
            frm.cRV.ReportSource = rpt;
            frm.cRV.Refresh();
            frm.Show();
        }

        /// <summary>
        /// Picks the report layout from three things: the record kind (userTypeCode), the
        /// coOwnerCheckBox state and the province code. The caption text only matters for some
        /// provinces. Every path assigns rpt before the final ShowReport.
        /// </summary>
        private void PrintFluctuationReport(object sender, EventArgs e)
        {            
            CrystalDecisions.CrystalReports.Engine.ReportClass rpt;
            // A userTypeCode of "1" leads to the province-specific branches. Any other value,
            // including an empty one, goes to the final else and rDonBienDongToChuc.
            if (userTypeCode == "1")
            {
                if (!coOwnerCheckBox.Checked)
                {
                    // The change symbol is trimmed but not case-folded. It is compared only with
                    // exact uppercase codes, so "dt" does not count as "DT".
                    string laGiayChung = changeSymbolTextBox.Text.Trim();
                    // Some provinces always get one layout, for example "14", "44", "62", "66" and
                    // "67" all give rDonBienDongSonLa. Others depend on the symbol: for "70", "DT"
                    // gives rDonBienDongDT and any other symbol gives rDonBienDong70729596.
                    switch (GlobalDefining.strMaTinh)
                    {
                        case "14":
                            rpt = new rDonBienDongSonLa();
                            break;

                        case "22":
                            rpt = new rDonBienDongQuangNinh1Thua();
                            break;

                        case "44":
                            rpt = new rDonBienDongSonLa();
                            break;

                        case "62":
                            rpt = new rDonBienDongSonLa();
                            break;

                        case "64":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                rpt = new rDonBienDong();
                            }
                            break;

                        case "66":
                            rpt = new rDonBienDongSonLa();
                            break;

                        case "67":
                            rpt = new rDonBienDongSonLa();
                            break;

                        case "68":
                            rpt = new rDonBienDongCalvaTo();
                            break;

                        case "70":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                                rpt = new rDonBienDong70729596();
                            break;

                        case "72":
                            rpt = new rDonBienDongTayNinh();
                            break;

                        case "82":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                rpt = new rDonBienDong();
                            }
                            break;

                        case "84":
                            rpt = new rDonBienDongHauGiang();
                            break;
                        case "86":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                rpt = new rDonBienDong();
                            }
                            break;
                        case "91":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                // For province "91", a non-"DT" symbol in this list of twelve
                                // codes selects rDonBienDongFenteBex2. "GH" selects
                                // rDonBienDongFenteBex3, and any other symbol falls back to
                                // rDonBienDong.
                                if (laGiayChung == "CD" || laGiayChung == "CN" || laGiayChung == "TK" || laGiayChung == "TA" || laGiayChung == "XN"
                                     || laGiayChung == "GT" || laGiayChung == "GK" || laGiayChung == "GA"
                                     || laGiayChung == "DG" || laGiayChung == "DC" || laGiayChung == "BN" || laGiayChung == "CP")
                                {
                                    rpt = new rDonBienDongFenteBex2();
                                }
                                else
                                {
                                    if (laGiayChung == "GH")
                                    {
                                        rpt = new rDonBienDongFenteBex3();
                                    }
                                    else
                                    {
                                        rpt = new rDonBienDong();
                                    }
                                }
                            }
                            break;

                        case "93":
                            rpt = new rDonBienDongHauGiang();
                            break;

                        case "94":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                rpt = new rDonBienDong();
                            }
                            break;

                        case "95":
                            if (laGiayChung == "DT")
                                rpt = new rDonBienDongDT();
                            else
                                rpt = new rDonBienDong70729596();
                            break;

                        // Province "96" uses rDonBienDongDT for "DT" and rDonBienDongCaMau for
                        // every other symbol.
                        case "96":
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                rpt = new rDonBienDongCaMau();
                            }
                            break;

                        // Provinces without a case get the same choice as "64", "82", "86" and
                        // "94": rDonBienDongDT for "DT", otherwise rDonBienDong.
                        default:
                            if (laGiayChung == "DT")
                            {
                                rpt = new rDonBienDongDT();
                            }
                            else
                            {
                                rpt = new rDonBienDong();
                            }
                            break;
                    }
                }
                else
                {
                    // In the co-owner branch the change symbol is not read. Provinces "70", "72",
                    // "95" and "96" use rDonBienDongDSD70729596, and all others use
                    // rDonBienDongDSD.
                    switch (GlobalDefining.strMaTinh)
                    {
                        case "70":
                            rpt = new rDonBienDongDSD70729596();
                            break;

                        case "72":
                            rpt = new rDonBienDongDSD70729596();
                            ShowReport(rpt);
                            break;

                        case "96":
                            rpt = new rDonBienDongDSD70729596();
                            ShowReport(rpt);
                            break;

                        case "95":
                            rpt = new rDonBienDongDSD70729596();
                            break;

                        default:
                            rpt = new rDonBienDongDSD();
                            break;
                    }
                }
            }
            else
            {
                // The "86" case and the default case both create rDonBienDongToChuc, so the
                // province code does not change the layout in this branch.
                switch (GlobalDefining.strMaTinh)
                {
                    case "86":
                        rpt = new rDonBienDongToChuc();
                        break;

                    default:
                        rpt = new rDonBienDongToChuc();
                        break;
                }
            }
            // Every branch has assigned rpt by this point, and this call fills the nine parameters
            // and opens the viewer.
            ShowReport(rpt);
        }

        /// <summary>
        /// Builds the same title and name text as ShowResidentOpinion. It then passes the person
        /// count, which defaults to "1" when orgUserTypeCodeTextBox is empty.
        /// </summary>
        private void ShowMultiParcelList(object sender, EventArgs e)
        {
            // The form is created first but shown only after the title text and person count are
            // ready.
            frmDSNhieuThua frm = new frmDSNhieuThua();
            String tk = "";
            string songuoi = "";
            if (householdCheck.Checked)
            {
                if (maleCheck.Checked)
                {
                    tk = "Hộ ông";
                }
                else
                {
                    tk = "Hộ bà";
                }
            }
            else
            {
                if (maleCheck.Checked)
                {
                    tk = "Ông";
                }
                else
                {
                    tk = "Bà";
                }
            }

            //Tạo tên người đang ký
            tk = tk + "  " + textFormatter.ReplaceDauCach(surnameBox.Text + " " + givenNameBox.Text);

            // The text is passed on unchecked and is not parsed as a number. For example "3" stays
            // "3", a blank box becomes "1", and a single space is not empty, so it passes through
            // unchanged.
            if (orgUserTypeCodeTextBox.Text != "")
            {
                songuoi = orgUserTypeCodeTextBox.Text;
            }
            else
            {
                songuoi = "1";
            }
            // As in ShowResidentOpinion, the window is visible before lvwThuaDatBin gives it its
            // data.
            frm.Show();
            // Besides the title text and count, this passes the form's ownerCode, address,
            // communeFullName and provinceCode values, and the co-owner checkbox state as a bool.
            frm.lvwThuaDatBin(ownerCode
                            , tk
                            , address
                            , communeFullName
                            , coOwnerCheckBox.Checked
                            , provinceCode
                            , songuoi);
            return;
        }

        /// <summary>
        /// Returns true only when soPH parses as a non-zero long. Null, empty, non-numeric or
        /// out-of-range text leaves TryParse's result at 0 and gives false. "-3" gives true and
        /// "000" gives false.
        /// </summary>
        private bool IsNonZeroNumber(string soPH)
        {
            bool bm = false;
            long result = 0;
            long.TryParse(soPH, out result);
            if (result != 0)
                bm = true;
            return bm;
        }

        /// <summary>
        /// Turns a numeric string into a record code made of a prefix, the year digits and a
        /// six-digit suffix, or returns an empty string when the number is zero.
        /// </summary>
        private string BuildRecordCode(string so)
        {
            string SoSeri = "";
            string strsoSeri = "";
            DateTime ma = DateTime.Now;
            long intso = 0;
            // If so cannot be parsed, intso stays 0. The check at the end then turns that into an
            // empty result.
            long.TryParse(so, out intso);
            strsoSeri = intso.ToString();
            // Pads the number with leading zeros to six digits. For example, 7 becomes "000007"
            // and 4521 becomes "004521". Values of 100000 or more keep their own digits, so
            // 1234567 stays seven digits long.
            if (intso < 10)
            {
                strsoSeri = "00000" + intso;
            }
            else if (intso < 100)
            {
                strsoSeri = "0000" + intso;
            }
            else if (intso < 1000)
            {
                strsoSeri = "000" + intso;
            }
            else if ((intso < 10000))
            {
                strsoSeri = "00" + intso;
            }
            else if ((intso < 100000))
            {
                strsoSeri = "0" + intso;
            }
            // When userTypeCode is "1" and the issuer is "CH", the province code is left out.
            // Every other case puts strMaTinh before strMaXa. For example, so "42" with another
            // issuer gives strMaTinh + strMaXa + the two-digit year + "000042".
            if (userTypeCode == "1")
            {
                if (certificateIssuerComboBox.Text == "CH")
                {
                    // Substring(2) on a four-digit year leaves its last two digits, so the year
                    // adds two characters to the code.
                    SoSeri = GlobalDefining.strMaXa + ma.Year.ToString().Substring(2) + strsoSeri;
                }
                else
                {
                    SoSeri = GlobalDefining.strMaTinh + GlobalDefining.strMaXa + ma.Year.ToString().Substring(2) + strsoSeri;
                }
            }
            else
            {
                SoSeri = GlobalDefining.strMaTinh + GlobalDefining.strMaXa + ma.Year.ToString().Substring(2) + strsoSeri;
            }
            // The zero check runs after the code is put together, so zero or unparsable input
            // always returns "", whichever branch was taken.
            if (intso == 0) SoSeri = "";
            return SoSeri;
        }

        //Điền mã giả cho số seri: xxxxxx
        private string BuildPlaceholderCode()
        {
            string SoSeri = "";
            // This fixed six-character suffix has the same width that BuildRecordCode pads real
            // numbers to.
            string strsoSeri = "xxxxxx";

            DateTime ma = DateTime.Now;
            // Uses the same branch rules as BuildRecordCode, so a placeholder has the same prefix
            // and year layout as a real code for the current record kind and issuer.
            if (userTypeCode == "1")
            {
                if (certificateIssuerComboBox.Text == "CH")
                {
                    SoSeri = GlobalDefining.strMaXa + ma.Year.ToString().Substring(2) + strsoSeri;
                }
                else
                {
                    SoSeri = GlobalDefining.strMaTinh + GlobalDefining.strMaXa + ma.Year.ToString().Substring(2) + strsoSeri;
                }
            }
            else
            {
                SoSeri = GlobalDefining.strMaTinh + GlobalDefining.strMaXa + ma.Year.ToString().Substring(2) + strsoSeri;
            }
            return SoSeri;
        }

        /// <summary>
        /// reset lại mấy cái nhập liệu trước khi thêm mới 1 giấy.
        /// </summary>
        private void ClearMainForm()
        {

            mapSheetBox.Text = null;
            parcelCodeTextBox.Text = null;
            areaBox.Text = null;
            // The origin fields are not cleared. They get a fixed default text, and
            // originCodeTextBox gets its matching code "CNQ-KTT".
            landUseOriginTextBox.Text = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
            originComboBox.Text = "C«ng nhËn QSD§ nh\u00AD giao ®Êt cã thu tiÒn sö dông ®Êt";
            originCodeTextBox.Text = "CNQ-KTT";
            oldPurposeTextBox.Text = null;
            oldMapSheetTextBox.Text = null;
            oldParcelTextBox.Text = null;
            parcelNumberTextBox.Text = null;
            oldAreaTextBox.Text = null;
            usePeriodTextBox.Text = null;
            oldLandAddressTextBox.Text = null;
            oldOwnerAddressTextBox.Text = null;
            oldOwnerTextBox.Text = null;
            useRightLimitTextBox.Text = null;
            adjacentLimitTextBox.Text = null;
            oldSerialNumberTextBox.Text = null;
            oldRegisterNumberTextBox.Text = null;
            oldIssueDateTextBox.Text = null;
            oldIssuerTextBox.Text = null;
            changeReasonTextBox.Text = null;
            changeHistoryTextBox.Text = null;
            parcelNoteTextBox.Text = null;
            oldResidentialAreaTextBox.Text = null;
            oldUsePeriodTextBox.Text = null;
            partAreaTransferTextBox.Text = null;
            splitFromParcelTextBox.Text = null;
            oldUsePeriodTextBox.Text = null;
            useStartDateTextBox.Text = null;
            oldMapYearTextBox.Text = null;
            barcodeTextBox.Text = null;
            oldBarcodeTextBox.Text = null;
            firstRegistrationDateTextBox.Text = null;
            certificateDateTextBox.Text = null;
            registerDateTextBox.Text = null;
            originalFileNumberTextBox.Text = null;
            serialNumberTextBox.Text = null;
            certificateNumberTextBox.Text = null;
            originalFileNumberTextBox.Text = null;
            changeDateTextBox.Text = null;
            changeSymbolTextBox.Text = null;
            originPapersTextBox.Text = null;
            notEligibleTextBox.Text = null;

            // The selections go back to their defaults: certificate type value "11" with its
            // caption, and application type 0. The issuer is set to "CH", which makes
            // BuildRecordCode and BuildPlaceholderCode leave out the province code when
            // userTypeCode is "1".
            certificateTypeComboBox.SelectedValue = "11";
            certificateTypeComboBox.Text = "GCN 2014 theo N§ 43/N§-CP";
            applicationTypeComboBox.SelectedValue = 0;
            certificateIssuerComboBox.Text = "CH";
            // Registered, eligible and residential-area start checked, and split/merge starts
            // unchecked.
            registeredCheckBox.Checked = true;
            eligibleCheckBox.Checked = true;
            splitMergeCheckBox.Checked = false;
            residentialAreaCheckBox.Checked = true;
            financialDutyTextBox.Text = null;
            // The ownership form defaults to value "5", and the second-purpose group is hidden
            // until it is needed again.
            ownershipFormComboBox.SelectedValue = "5";
            purpose2GroupBox.Visible = false;
            legalBasisTextBox.Text = null;
            
            // ClearSecondaryFields runs last, so any field it also sets, such as usePeriodTextBox
            // or originCodeTextBox, ends up with the value assigned there.
            ClearSecondaryFields();
        }

        /// <summary>
        /// Resets the first, second and third purpose fields and their shared-use checkboxes.
        /// purposeCodeTextBox is set to an empty string, while most other fields are set to null.
        /// </summary>
        private void ClearSecondaryFields()
        {
            multiplePurposesCheckBox.Checked = false;
            hasPurpose3CheckBox.Checked = false;
            purposeCodeTextBox.Text = "";
            plannedPurposeTextBox.Text = null;
            certUseBoxOne.Text = null;
            detailedPurposeTextBox.Text = null;

            // The origin code is set again here, so calling this method alone also leaves the
            // default "CNQ-KTT" in place.
            originCodeTextBox.Text = "CNQ-KTT";

            usePeriodTextBox.Text = null;
            purpose1AreaTextBox.Text = null;
            purpose2ComboBox.Text = null;
            plannedPurpose2TextBox.Text = null;
            certUse2TextBox.Text = null;
            detailedPurpose2TextBox.Text = null;
            usePeriod2TextBox.Text = null;
            purpose2AreaTextBox.Text = null;
            origin2ComboBox.Text = null;
            purpose3ComboBox.Text = null;
            plannedPurpose3TextBox.Text = null;
            certUse3TextBox.Text = null;
            detailedPurpose3TextBox.Text = null;
            usePeriod3TextBox.Text = null;
            purpose3AreaTextBox.Text = null;
            origin3ComboBox.Text = null;
            // All three shared-use checkboxes and all three purpose-number boxes are cleared, so
            // no purpose row keeps values from the previous record.
            sharedUseCheckBox.Checked = false;
            sharedUse2CheckBox.Checked = false;
            sharedUse3CheckBox.Checked = false;
            purposeNumber3TextBox.Text = null;
            purposeNumber2TextBox.Text = null;
            purposeNumber1TextBox.Text = null;

        }
    }
}
