/*
 * Binds the rDonCapMoiBinhPhuoc2.rpt layout to a typed class. The ReportClass base works from the
 * resource named by FullResourceName, and the added getters expose five sections and nine
 * parameter fields by fixed position. Every getter re-reads the collection on each call and keeps
 * nothing. Each position has to match the order stored in the .rpt file. If the layout's sections
 * or parameters are reordered, a getter quietly returns a different item than its name implies.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
    public class rDonCapMoiBinhPhuoc2 : ReportClass
    {
        public rDonCapMoiBinhPhuoc2()
        {
        }

        /// <summary>
        /// This is the short resource file name. Writes to it are ignored.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonCapMoiBinhPhuoc2.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true, with a setter that does nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }


        /// <summary>
        /// Composed as "LIS.Reports" + "." + "rDonCapMoiBinhPhuoc2.rpt". If the class or the .rpt
        /// file moves to another namespace or folder, this string has to change with it to stay
        /// equal to the embedded resource's name.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.rDonCapMoiBinhPhuoc2.rpt"; }
            set { }
        }
        /// <summary>
        /// Index and name differ. Section3 is 0, Section1 is 1, Section5 is 2, Section4 is 3 and
        /// Section2 is 4, so select sections by index. All getters here are hidden from the
        /// property grid and from designer serialization.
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
        /// The parameter getters span indices 0 to 8, in the order the .rpt file keeps its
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
        /// The area fields are DTChung at 6, DTRieng at 7 and DienTichDatO at 8. This is the same
        /// order as rDonCapDoiToChucBinhPhuoc, but rDonCapDoiTayNinh and rDonCapMoiBacLieu use
        /// other orders.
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
        /// This is the highest index read. The report needs at least nine parameter fields for it
        /// to resolve.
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
