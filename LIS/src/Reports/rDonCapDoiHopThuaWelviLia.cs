/*
 * Typed handle on the embedded Crystal template rDonCapDoiHopThuaWelviLia.rpt. The resource-name
 * overrides tell the ReportClass base which template to load. The section and parameter getters
 * fetch objects from that loaded definition by fixed index each time they are read, and no state
 * is held. Its twelve parameters extend the nine-field layout of rDonCapDoiBacLieu with
 * paraTongDienTich, paraTongDienTichCu and paraChungGCN inserted after the first four. That
 * insertion shifts every later shared name by three.
 */
namespace LIS.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rDonCapDoiHopThuaWelviLia : ReportClass
    {
        public rDonCapDoiHopThuaWelviLia()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace-qualified resource name; the empty setter keeps it fixed.
                return "LIS.Reports.rDonCapDoiHopThuaWelviLia.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // NewGenerator is fixed at true; assignments are ignored.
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
                // Sections are read out of order: Section1 to Section5 map to indexes 1, 4, 0, 3
                // and 2, so the template needs at least five sections.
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
        public IParameterField Parameter_paraChungGCN
        {
            get
            {
                // paraChungGCN at 6 sits between the two total-area fields and paraMucDichSuDung,
                // so the shared names after it move to 7 through 11.
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDienTichDatO
        {
            get
            {
                // paraDienTichDatO, DTChung and DTRieng take 9, 10 and 11. That is three places
                // later than in rDonCapDoiBacLieu, because TongDienTich, TongDienTichCu and
                // ChungGCN occupy 4 to 6.
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTChung
        {
            get
            {
                return base.DataDefinition.ParameterFields[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraDTRieng
        {
            get
            {
                return base.DataDefinition.ParameterFields[11];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraHanSuDung
        {
            get
            {
                // HanSuDung is 8 and MucDichSuDung is 7. They keep the relative order of
                // rDonCapDoiBacLieu, MucDichSuDung first, but shifted by three.
                return base.DataDefinition.ParameterFields[8];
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_paraMucDichSuDung
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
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
        public IParameterField Parameter_paraTongDienTich
        {
            get
            {
                // paraTongDienTich at 4 and paraTongDienTichCu at 5 come directly after
                // paraNguoiDangKy at 3.
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraTongDienTichCu
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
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
                // The twelve getters cover 0 to 11 once each, so the template must have at least
                // twelve parameter fields.
                return base.DataDefinition.ParameterFields[1];
            }
        }

        public override string ResourceName
        {
            get
            {
                // Short file name of the template; it matches the last part of FullResourceName.
                return "rDonCapDoiHopThuaWelviLia.rpt";
            }
            set
            {
            }
        }
    }
}
