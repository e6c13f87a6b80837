/*
 * Binds the rDonCapDoiTayNinh.rpt layout to a typed class. The ReportClass base works from the
 * resource named by FullResourceName, and the added properties give named access to five report
 * sections and nine parameter fields. Every accessor looks up the live collection by a fixed
 * position on each call and caches nothing. Each index must match the order stored in the .rpt
 * file. If the layout is edited and its sections or parameters shift, a property silently returns
 * a different item than its name suggests.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
    public class rDonCapDoiTayNinh : ReportClass
    {
        public rDonCapDoiTayNinh()
        {
        }

        /// <summary>
        /// This is the short file name of the report resource. The setter is empty, so the name
        /// can't be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonCapDoiTayNinh.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true. Assignments are dropped, like the other overridden settings in this class.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }


        /// <summary>
        /// Formed as the namespace plus the file name: "LIS.Reports" + "." +
        /// "rDonCapDoiTayNinh.rpt". If the class or the .rpt file moves to another namespace or
        /// folder, this string must be changed to keep it equal to the embedded resource's name.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.rDonCapDoiTayNinh.rpt"; }
            set { }
        }
        /// <summary>
        /// Property names do not follow index order. Section3 is index 0, Section1 is 1, Section5
        /// is 2, Section4 is 3 and Section2 is 4, so choose a section by its index, not by the
        /// digit in its name. These accessors, like the parameter accessors below, are hidden from
        /// the property grid and from designer serialization.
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
        /// The parameter accessors run from index 0 to 8, in the order the .rpt file stores its
        /// parameter fields.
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
        /// In this report the area fields sit at DienTichDatO 6, DTChung 7 and DTRieng 8.
        /// rDonCapMoiBacLieu and rDonCapDoiToChucBinhPhuoc order these fields differently, so
        /// indices can't be copied between classes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDienTichDatO
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTChung
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        /// <summary>
        /// This is the highest index used. A layout with fewer than nine parameter fields has
        /// nothing at this position.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTRieng
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
    }
}
