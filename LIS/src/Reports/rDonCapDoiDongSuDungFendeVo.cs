/*
 * Typed wrapper over the embedded Crystal template rDonCapDoiDongSuDungFendeVo.rpt.
 * FullResourceName and ResourceName fix which template the ReportClass base uses, and both setters
 * are ignored. Five section getters and nine parameter getters each index the loaded definition by
 * a hard-coded position on every call, and no state is kept. The parameter names match those of
 * rDonCapDoiBacLieu, but five of their positions differ, so code written against one form cannot
 * reuse the other's indexes.
 */
namespace LIS.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rDonCapDoiDongSuDungFendeVo : ReportClass
    {
        public rDonCapDoiDongSuDungFendeVo()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace-qualified resource name; assignments are discarded, so the template
                // choice is fixed.
                return "LIS.Reports.rDonCapDoiDongSuDungFendeVo.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; the setter has no effect.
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
                // Same section mapping as the other report classes: Section1 to Section5 read
                // indexes 1, 4, 0, 3 and 2, so at least five sections are required.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraDienTichDatO
        {
            get
            {
                // paraDienTichDatO comes last here at 8, after DTChung at 6 and DTRieng at 7.
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraDTChung
        {
            get
            {
                // The getter only indexes ParameterFields. Reading or setting a value goes through
                // the IParameterField it returns.
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTRieng
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHanSuDung
        {
            get
            {
                // HanSuDung is 4 and MucDichSuDung is 5, the reverse of rDonCapDoiBacLieu, where
                // they are 5 and 4.
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraMaxa
        {
            get
            {
                // Only the first four parameters, Maxa 0 through NguoiDangKy 3, keep the same
                // index as in rDonCapDoiBacLieu. Positions 4 to 8 hold the same five names in a
                // different order.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMucDichSuDung
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraNguoiDangKy
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraThua
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
                // Short template file name, matching the tail of FullResourceName.
                return "rDonCapDoiDongSuDungFendeVo.rpt";
            }
            set
            {
            }
        }
    }
}
