using System.ComponentModel;
using CrystalDecisions.Shared;

namespace LIS.Reports
{
	/// <summary>
	/// Summary description for rDonBienDongHuyenCanGiuocFendeVo.
	/// </summary>
	public class rDonBienDongHuyenCanGiuocFendeVo : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		/// <summary>
		/// Strongly typed wrapper around the embedded rDonBienDongHuyenCanGiuocFendeVo.rpt. Sections
		/// and parameters are fetched by position, so every index below has to match the layout
		/// stored in that file.
		/// </summary>
		public rDonBienDongHuyenCanGiuocFendeVo()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rDonBienDongHuyenCanGiuocFendeVo.rpt";
			}
			// Assignments are silently dropped, so callers cannot point this report at a different
			// resource name.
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
		/// Must equal the namespace plus the file name of the embedded .rpt. Moving the class or
		/// renaming the file without changing this string stops the report from loading.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "LIS.Reports.rDonBienDongHuyenCanGiuocFendeVo.rpt";
			}
			set
			{
				// Do nothing as FullResourceName is read only.
			}
		}

		/// <summary>
		/// Names do not follow position: Section3 is index 0, Section1 is 1, Section5 is 2,
		/// Section4 is 3 and Section2 is 4.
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
		/// Parameters 0 to 8 mirror their order in the .rpt. Inserting or reordering one there
		/// shifts every getter below onto the wrong field. rDonBienDongFendeVo uses the same nine
		/// names at the same positions.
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
