/*
 * Typed ReportClass wrapper for the embedded rDonCapMoiNhieuThua.rpt, created with new or by
 * CachedrDonCapMoiNhieuThua for caching. Its name overrides point the base class at the resource.
 * Its getters return sections and parameter fields from the loaded definition by position, so each
 * index must match the order stored in that .rpt.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for rDonCapMoiNhieuThua.
	/// </summary>
	public class rDonCapMoiNhieuThua : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rDonCapMoiNhieuThua()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rDonCapMoiNhieuThua.rpt";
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
				// The layout is looked up under this namespace-prefixed name, so it must equal the
				// name the .rpt is embedded with.
				return "LIS.Reports.rDonCapMoiNhieuThua.rpt";
			}
			set
			{
				// Do nothing as FullResourceName is read only.
			}
		}

		/// <summary>
		/// Uses the same name-to-index scheme as rDonBienDongFendeVo: Section3 is index 0 and
		/// Section2 is index 4. The digit in a name says nothing about the section's place.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{ 
			get { return this.ReportDefinition.Sections[0];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{ 
			get { return this.ReportDefinition.Sections[1];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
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
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{ 
			get { return this.ReportDefinition.Sections[4];}
		}

		/// <summary>
		/// There are six parameters in all. Indexes 0 to 2 share names with the two BienDong
		/// reports, but from index 3 the lists diverge: paraDSToBanDo here sits where those reports
		/// hold paraNguoiDangKy.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraMaxa
		{
			get { return this.DataDefinition.ParameterFields[0];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraToBanDo
		{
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
		public CrystalDecisions.Shared.IParameterField Parameter_paraDSToBanDo
		{
			get { return this.DataDefinition.ParameterFields[3];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraTongDienTich
		{
			// paraTongDienTich is index 4 here but index 5 in rDonDSNhieuThuaBinhPhuoc, so fill
			// code shared between the two must use each report's own property.
			get { return this.DataDefinition.ParameterFields[4];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraDSThua
		{
			get { return this.DataDefinition.ParameterFields[5];}
		}

	}
}
