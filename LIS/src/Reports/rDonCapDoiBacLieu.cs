/*
 * Strongly typed handle on the embedded Crystal template rDonCapDoiBacLieu.rpt. The two
 * resource-name overrides point the ReportClass base at that template. Every other property reads
 * a section or parameter field from the loaded definition by a fixed position. Nothing is stored
 * in fields, and each getter goes back to ReportDefinition or DataDefinition on every call. The
 * positions must match the order inside the .rpt, so if the template is reordered these getters
 * hand back the wrong object while the index stays in range.
 */
namespace LIS.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rDonCapDoiBacLieu : ReportClass
    {
        public rDonCapDoiBacLieu()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace-qualified name of the embedded resource. The setter discards
                // assignments, so the name is fixed in code.
                return "LIS.Reports.rDonCapDoiBacLieu.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // NewGenerator is pinned to true and cannot be changed through the setter.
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
                // Section names do not follow index order: Section1 to Section5 map to indexes 1,
                // 4, 0, 3 and 2. For that reason the template must hold at least five sections.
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

        /// <summary>
        /// Parameters are looked up by position in ParameterFields, not by name. Here
        /// paraDienTichDatO is index 6, but the same name sits at index 8 in
        /// rDonCapDoiDongSuDungFendeVo, so indexes cannot be copied between forms.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDienTichDatO
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTChung
        {
            get
            {
                // DTChung and DTRieng sit at 7 and 8, right after paraDienTichDatO. The nine
                // parameters fill indexes 0 to 8 with no gaps.
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTRieng
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHanSuDung
        {
            get
            {
                // The properties are declared alphabetically, not by index. The template's order
                // is Maxa 0, ToBanDo 1, Thua 2, NguoiDangKy 3, MucDichSuDung 4, HanSuDung 5,
                // DienTichDatO 6, DTChung 7, DTRieng 8.
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMaxa
        {
            get
            {
                // paraMaxa, paraToBanDo, paraThua and paraNguoiDangKy hold 0 to 3 in every report
                // class here. Those four are the only indexes that can be carried from one form to
                // another.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMucDichSuDung
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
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
        public IParameterField Parameter_paraThua
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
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
                // Short file name of the same template; it matches the final part of
                // FullResourceName above.
                return "rDonCapDoiBacLieu.rpt";
            }
            set
            {
            }
        }
    }
}
