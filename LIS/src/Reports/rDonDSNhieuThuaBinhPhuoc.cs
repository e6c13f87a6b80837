/*
 * Typed ReportClass wrapper for the embedded rDonDSNhieuThuaBinhPhuoc.rpt, built directly or
 * through CachedrDonDSNhieuThuaBinhPhuoc. The resource-name properties tell the base class which
 * layout to load. Every section or parameter getter reads from the loaded definition by position
 * on each call. It exposes five sections and ten parameter fields, 0 to 9, so a reordering in the
 * .rpt moves every getter after the change onto a different field.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for rDonDSNhieuThuaBinhPhuoc.
	/// </summary>
	public class rDonDSNhieuThuaBinhPhuoc : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rDonDSNhieuThuaBinhPhuoc()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rDonDSNhieuThuaBinhPhuoc.rpt";
			}
			set
			{
				// Do nothing as ResourceName is read only.
			}
		}

		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// Do nothing as NewGenerator is read only.
			}
		}

		public override string FullResourceName
		{
			get
			{
				return "LIS.Reports.rDonDSNhieuThuaBinhPhuoc.rpt";
			}
			set
			{
				// Do nothing as FullResourceName is read only.
			}
		}

		/// <summary>
		/// Unlike the other report wrappers, section names here follow their order: Section1 is
		/// index 0, and so on up to Section5 at index 4.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{ 
			get { return this.ReportDefinition.Sections[0];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{ 
			get { return this.ReportDefinition.Sections[1];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{ 
			get { return this.ReportDefinition.Sections[2];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{ 
			get { return this.ReportDefinition.Sections[3];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{ 
			get { return this.ReportDefinition.Sections[4];}
		}

		/// <summary>
		/// The property is Parameter_paraMaXa, with a capital X, here but Parameter_paraMaxa in the
		/// other reports, so code written against one name does not compile against the other.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraMaXa
		{
			get { return this.DataDefinition.ParameterFields[0];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraToBanDo
		{
			// paraToBanDo and paraThua sit at indexes 1 and 2, the same as in the other report
			// wrappers.
			get { return this.DataDefinition.ParameterFields[1];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraThua
		{
			get { return this.DataDefinition.ParameterFields[2];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraChuSuDung
		{
			// From index 3 on, the fields follow this report's own order, and none of them shares
			// a position and name with the other wrappers.
			get { return this.DataDefinition.ParameterFields[3];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraDiaChi
		{
			get { return this.DataDefinition.ParameterFields[4];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraTongDienTich
		{
			// paraTongDienTich is index 5 here, one place later than in rDonCapMoiNhieuThua.
			get { return this.DataDefinition.ParameterFields[5];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraXa
		{
			get { return this.DataDefinition.ParameterFields[6];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraLoaiDon
		{
			get { return this.DataDefinition.ParameterFields[7];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraMaCSD
		{
			get { return this.DataDefinition.ParameterFields[8];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraLoc
		{
			// Index 9 is the last parameter, so the .rpt must define at least ten parameters for
			// every getter here to reach a field.
			get { return this.DataDefinition.ParameterFields[9];}
		}

	}
}
