/*
 * Typed access to the embedded Crystal template rDonCapDoiNhieuThuaQuangBinh2.rpt, which has the
 * largest parameter set in this group at 19 fields. The resource-name overrides fix which template
 * the ReportClass base uses. Each remaining property fetches a section or parameter field from the
 * loaded definition by a hard-coded index on every call, and no state is held. Properties are
 * listed alphabetically, while the indexes follow the template's own parameter order. Any change
 * to that order in the .rpt must therefore be copied here index by index.
 */
namespace LIS.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rDonCapDoiNhieuThuaQuangBinh2 : ReportClass
    {
        public rDonCapDoiNhieuThuaQuangBinh2()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace-qualified resource name; the setter discards assignments.
                return "LIS.Reports.rDonCapDoiNhieuThuaQuangBinh2.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; the setter does nothing.
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // As in the other report classes, Section1 to Section5 read indexes 1, 4, 0, 3 and
                // 2, so the template needs at least five sections.
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraChungGCN
        {
            get
            {
                // paraChungGCN is 8 here against 6 in rDonCapDoiHopThuaWelviLia. The list fields
                // DSThua 4 and DSToBanDo 5 push the totals and everything after them down by two.
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDSThua
        {
            get
            {
                // paraDSThua at 4 and paraDSToBanDo at 5 come right after NguoiDangKy at 3. Their
                // Cu-suffixed counterparts, paraDSThuaCu and paraDSToCu, sit much later at 11 and
                // 12.
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraDSThuaCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[11];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraDSToBanDo
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraDSToCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHanSuDung
        {
            get
            {
                // paraHanSuDung at 14 and paraHanSuDungCu at 15 are adjacent, as TongDienTich 6
                // and 7 are. The other Cu pairs are split apart: DSThua 4 with DSThuaCu 11, and
                // MDSDTong 10 with MDSDTongCu 13.
                return base.DataDefinition.ParameterFields[14];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraHanSuDungCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraKhongGiaHanQSD
        {
            get
            {
                // paraKhongGiaHanQSD at 9 has no parameter of the same name in the other report
                // classes here.
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMaxa
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMDSDTong
        {
            get
            {
                // paraMDSDTong at 10 and paraMDSDTongCu at 13 are three apart, with DSThuaCu 11
                // and DSToCu 12 between them.
                return base.DataDefinition.ParameterFields[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraMDSDTongCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[13];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraNgayCapCu
        {
            get
            {
                // paraNgayCapCu is the highest index, 18. The 19 getters cover 0 to 18 once each,
                // so the template must have at least 19 parameter fields.
                return base.DataDefinition.ParameterFields[18];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraNguoiDangKy
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraSoPhatHanhCu
        {
            get
            {
                // SoPhatHanhCu 16 and SoVaoSoGCNCu 17 follow HanSuDungCu 15. As a result, the run
                // from 11 to 18 holds only Cu-suffixed names except HanSuDung at 14.
                return base.DataDefinition.ParameterFields[16];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraSoVaoSoGCNCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[17];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraThua
        {
            get
            {
                // Maxa, ToBanDo, Thua and NguoiDangKy fill 0 to 3, as in the other report classes.
                // The indexes from 4 up follow this template's own layout.
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// paraTongDienTich and paraTongDienTichCu are 6 and 7 here, but 4 and 5 in
        /// rDonCapDoiHopThuaWelviLia.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraTongDienTich
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraTongDienTichCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraToBanDo
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        public override string ResourceName
        {
            get
            {
                // Short template file name, matching the final part of FullResourceName.
                return "rDonCapDoiNhieuThuaQuangBinh2.rpt";
            }
            set
            {
            }
        }
    }
}
