/*
 * Wraps the Crystal report embedded as rDonBienDongFendeVo.rpt in a ReportClass subclass, so code
 * can create it with new and reach its five sections and nine parameter fields through named
 * properties. The resource-name overrides tell the base class which layout to load. The section
 * and parameter getters then read from the loaded definition on every access and hold no state of
 * their own. CachedrDonBienDongFendeVo creates instances of this type for the report cache.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for rDonBienDongFendeVo.
	/// </summary>
	public class rDonBienDongFendeVo : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		/// <summary>
		/// Strongly typed wrapper around the embedded rDonBienDongFendeVo.rpt. Section and parameter
		/// getters rely on fixed positions, which must stay in step with that file.
		/// </summary>
		public rDonBienDongFendeVo()
		{
		}

		/// <summary>
		/// Short file name of the .rpt. The setter ignores writes, so the base class is always
		/// pointed at this same file.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rDonBienDongFendeVo.rpt";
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

		/// <summary>
		/// The .rpt is looked up in the assembly under this name: the LIS.Reports prefix followed
		/// by the file name. It has to equal the name the file is embedded with, so moving the file
		/// to another folder or namespace means updating this string.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "LIS.Reports.rDonBienDongFendeVo.rpt";
			}
			set
			{
				// Do nothing as FullResourceName is read only.
			}
		}

		/// <summary>
		/// Section names do not follow positions: Section3 is the first section, index 0, Section1
		/// is index 1, then Section5, Section4 and Section2 sit at 2, 3 and 4. Choose a section by
		/// its property, not by the digit in its name.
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
		/// Nine parameters, 0 to 8, in the same order as rDonBienDongHuyenCanGiuocFendeVo. Code that
		/// fills them by index works for both reports only while the two layouts agree.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraMaxa
		{
			// Positions 0 to 2 also hold paraMaxa, paraToBanDo and paraThua in
			// rDonCapMoiNhieuThua, so those three fields can be filled the same way in that report
			// too.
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
		public CrystalDecisions.Shared.IParameterField Parameter_paraNguoiDangKy
		{
			get { return this.DataDefinition.ParameterFields[3];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraMucDichSuDung
		{
			get { return this.DataDefinition.ParameterFields[4];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraHanSuDung
		{
			get { return this.DataDefinition.ParameterFields[5];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraDTChung
		{
			get { return this.DataDefinition.ParameterFields[6];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraDTRieng
		{
			get { return this.DataDefinition.ParameterFields[7];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_paraDienTichDatO
		{
			get { return this.DataDefinition.ParameterFields[8];}
		}

	}
}
