/*
 * Binds the rDonCapDoiToChucBinhPhuoc.rpt layout to a typed class. The ReportClass base works from
 * the resource named by FullResourceName, and the extra properties give named access to five
 * sections and nine parameter fields. Each accessor reads its collection by a fixed position on
 * every call and stores nothing. Those positions must match the order saved in the .rpt file. If
 * sections or parameters are reordered in the layout, a property silently returns an item other
 * than the one its name indicates.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
    public class rDonCapDoiToChucBinhPhuoc : ReportClass
    {
        public rDonCapDoiToChucBinhPhuoc()
        {
        }

        /// <summary>
        /// This is the short resource file name. The empty setter means it can't be changed at run
        /// time.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonCapDoiToChucBinhPhuoc.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true, and the setter drops any value.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }


        /// <summary>
        /// Equal to "LIS.Reports" + "." + "rDonCapDoiToChucBinhPhuoc.rpt". Moving the class or the
        /// .rpt file to another namespace or folder means this string must be updated to match the
        /// embedded resource's new name.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.rDonCapDoiToChucBinhPhuoc.rpt"; }
            set { }
        }
        /// <summary>
        /// Names and positions disagree. Section3 is index 0, Section1 is 1, Section5 is 2,
        /// Section4 is 3 and Section2 is 4, so rely on the index, not the number in the name. All
        /// accessors here are hidden from the property grid and skipped by designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The parameter accessors cover indices 0 through 8, following the parameter order saved
        /// in the .rpt file.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraMaxa
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraToBanDo
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraThua
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraNguoiDangKy
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraMucDichSuDung
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraHanSuDung
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        /// <summary>
        /// The area fields are ordered DTChung at 6, DTRieng at 7 and DienTichDatO at 8. This
        /// matches rDonCapMoiBinhPhuoc2 but not rDonCapDoiTayNinh or rDonCapMoiBacLieu, so check
        /// each class before reusing an index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTChung
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTRieng
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        /// <summary>
        /// This is the highest index read. The layout must hold at least nine parameter fields for
        /// this position to exist.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDienTichDatO
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
    }
}
