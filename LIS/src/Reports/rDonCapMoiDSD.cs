/*
 * Connects the rDonCapMoiDSD layout to the Crystal Reports ReportClass base class. The resource
 * name overrides tell the base class which embedded .rpt to load. The Section and Parameter
 * properties return objects from the loaded definition by fixed zero-based index. Each getter
 * reads ReportDefinition or DataDefinition at call time, so nothing is cached here and results
 * follow whatever the base class currently holds.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace LIS.Reports
{
    /// <summary>
    /// Typed wrapper over the embedded rDonCapMoiDSD.rpt layout:
    /// the application for a first certificate (DSD layout).
    /// Sections and parameters are read by position, in the order of the .rpt.
    /// </summary>
    public class rDonCapMoiDSD : ReportClass
    {
        /// <summary>
        /// Adds no work to the ReportClass constructor; which layout is used depends only on the
        /// resource name overrides below.
        /// </summary>
        public rDonCapMoiDSD()
        {
        }

        public override string ResourceName
        {
            // Bare file name of the layout, with no namespace; the empty setter discards any
            // assignment, so the name is fixed for the class.
            get { return "rDonCapMoiDSD.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // Returns true for every instance, and the empty setter ignores attempts to change it.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace-qualified form of ResourceName; the two strings are written out
            // separately, so renaming or moving the .rpt means editing both.
            get { return "LIS.Reports.rDonCapMoiDSD.rpt"; }
            set { }
        }

        /// <summary>
        /// Browsable(false) and the Hidden serialization setting keep this and every following
        /// property out of the property grid and out of designer-written code, since they only pass
        /// through to the loaded definition.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Section1 to Section5 map to indices 0 to 4, so adding or reordering sections in the
            // .rpt changes which section each property returns, without any error.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMaxa
        {
            // Parameters come from DataDefinition.ParameterFields; indices 0 to 8 pair the nine
            // properties with the layout's parameters in order, so each name holds only while that
            // order matches.
            get { return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraToBanDo
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraThua
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraNguoiDangKy
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraMucDichSuDung
        {
            get { return DataDefinition.ParameterFields[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraHanSuDung
        {
            get { return DataDefinition.ParameterFields[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTChung
        {
            get { return DataDefinition.ParameterFields[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDTRieng
        {
            get { return DataDefinition.ParameterFields[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_paraDienTichDatO
        {
            // Index 8 is the ninth and last position read here; any parameter the layout adds
            // after it has no typed property.
            get { return DataDefinition.ParameterFields[8]; }
        }
    }
}
