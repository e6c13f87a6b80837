/*
 * Opens one embedded Crystal Reports layout as a ReportClass subclass. The resource-name overrides
 * tell the base class which embedded resource to use, and the other getters return five sections
 * and five parameter fields by fixed index. No field is kept; each call reads the live
 * ReportDefinition or DataDefinition of the base class.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace LIS.Reports
{
    /// <summary>
    /// Typed wrapper over the embedded r03TKDD.rpt layout:
    /// the land statistics table 03, filled by frmThongKeDatDai.
    /// Sections and parameters are read by position, in the order of the .rpt.
    /// </summary>
    public class r03TKDD : ReportClass
    {
        /// <summary>
        /// Empty, because the layout is located through the resource-name overrides rather than
        /// anything set here.
        /// </summary>
        public r03TKDD()
        {
        }

        /// <summary>
        /// The empty setter ignores assignments, so this name is constant.
        /// </summary>
        public override string ResourceName
        {
            get { return "r03TKDD.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Identifies the embedded resource holding the layout, with the namespace and file name
        /// joined by dots. Renaming or moving the .rpt means changing this string as well.
        /// </summary>
        public override string FullResourceName
        {
            get { return "LIS.Reports.r03TKDD.rpt"; }
            set { }
        }

        /// <summary>
        /// The attributes keep the property out of the property grid and out of designer
        /// serialization, so it is used from code only.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }

        /// <summary>
        /// Index 0 of the parameter list. These indices follow the .rpt's parameter order, so
        /// reordering parameters there makes each getter return a different field than its name
        /// states.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMaxa
        {
            get { return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraCapHanhChinh
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraXa
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHuyen
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraTinh
        {
            // The largest index here; with fewer than five parameters in the layout, this is the
            // first getter to fail.
            get { return DataDefinition.ParameterFields[4]; }
        }
    }
}
