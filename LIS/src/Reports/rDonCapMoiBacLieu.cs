/*
 * Binds the rDonCapMoiBacLieu.rpt layout to a typed class. The ReportClass base works from the
 * resource named by FullResourceName, and the properties added here reach five sections and nine
 * parameter fields through fixed positions. Each getter indexes the live collection on every call
 * without caching. The positions are only correct while they match the order saved in the .rpt
 * file. After the layout is reordered, a property returns a different item than its name suggests,
 * and no error is raised.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
    public class rDonCapMoiBacLieu : ReportClass
    {
        public rDonCapMoiBacLieu()
        {
        }

        /// <summary>
        /// This is the short file name of the report resource. Assigning to it has no effect.
        /// </summary>
        public override string ResourceName
        {
            get { return "rDonCapMoiBacLieu.rpt"; }
            set { }
        }

        /// <summary>
        /// Always true. The setter ignores its value.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }


        /// <summary>
        /// Built from the namespace and the file name: "LIS.Reports" + "." +
        /// "rDonCapMoiBacLieu.rpt". This string must follow any move of the class or the .rpt file
        /// to another namespace or folder, so that it still equals the embedded resource's name.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.rDonCapMoiBacLieu.rpt"; }
            set { }
        }
        /// <summary>
        /// The digit in each name is not the index. Section3 is 0, Section1 is 1, Section5 is 2,
        /// Section4 is 3 and Section2 is 4. Every accessor here is kept out of the property grid
        /// and out of designer serialization.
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
        /// The parameter accessors use indices 0 to 8, mirroring the parameter order stored in the
        /// .rpt file.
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
        /// This report puts DTRieng at 6, DTChung at 7 and DienTichDatO at 8. That order differs
        /// from every other report class in this namespace, so indices must not be copied across
        /// classes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_paraDTRieng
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
        /// This is the last and highest index. A layout with fewer than nine parameter fields has
        /// no field at this position.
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
