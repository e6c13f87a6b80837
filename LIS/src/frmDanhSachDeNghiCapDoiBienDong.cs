/*
 * Windows form whose constructor opens the database connection once, reads the current commune's
 * address, names and titles, and caches them in fields before closing the connection. Commune,
 * district and province names are converted to Unicode; the other values are stored as returned.
 * The button handler makes sure a per-commune folder exists under the application directory. It
 * then picks a template suffix from the checkboxes and passes it, together with the household
 * radio state, to TaoExcel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
namespace LIS
{
	public partial class frmDanhSachDeNghiCapDoiBienDong : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds oConnect, which every query in the constructor shares; it is opened at the start
		/// and closed at the end of the constructor.
		/// </summary>
		private LIS.Components.ProcessData		processData;
		private string	sqlQuery;
		private System.Data.OleDb.OleDbCommand command;
		private System.Data.OleDb.OleDbDataReader reader;
        private string communeNameEscaped;
        private string communeName;
        private string adminUnitTitleShort;
        private string districtName;
        private string provinceName;
        private string provinceNameRaw;
        private string adminLevelId;
        private string formattedAddress;
        private Data.LandRecordQueries queryService;
        private int pageCount;
        private DataTable resultTable;
        private Data.FontConverter textConverter;


        private int selectedIndex = 0;
        private string labelTextBackup=null;

		/// <summary>
		/// Required designer variable.
		/// </summary>

		public frmDanhSachDeNghiCapDoiBienDong()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			processData = new LIS.Components.ProcessData();
			command = new OleDbCommand();
			queryService = new Data.LandRecordQueries();
			textConverter = new Data.FontConverter();
			
			// The bar spans 0 to 100 in steps of 1 and stays hidden until a report is generated.
			ImportProgressBar.Minimum = 0;
			ImportProgressBar.Maximum = 100;
			ImportProgressBar.Step    = 1;
			ImportProgressBar.Visible = false;

			// The connection must be open before the first query and stay open until the last one,
			// so the close comes only after all fields are filled.
			processData.OpenConnect();
			TitleLabel.Text = queryService.GetFullAddressWithTitles(processData.oConnect);
			// Keeps a copy of the title text as read at construction.
			labelTextBackup = TitleLabel.Text;
			formattedAddress   = queryService.GetFormattedAddress(processData.oConnect);
			communeNameEscaped    = queryService.GetCommuneNameEscaped(processData.oConnect);
			// Commune, district and province names go through ConvertToUnicode, while the escaped
			// commune name, short title and level id are kept as the queries return them.
			communeName    = textConverter.ConvertToUnicode(queryService.GetCommuneName(processData.oConnect));
			adminUnitTitleShort  = queryService.GetAdminUnitTitleShort(processData.oConnect);
			districtName = textConverter.ConvertToUnicode(queryService.GetDistrictName(processData.oConnect));
			provinceName   = textConverter.ConvertToUnicode(queryService.GetProvinceName(processData.oConnect));
			// This stores the province name as returned, without conversion, unlike provinceName.
			provinceNameRaw   = queryService.GetProvinceName(processData.oConnect);
			adminLevelId   = queryService.GetAdminLevelId(processData.oConnect);
			
			processData.oConnect.Close();
        }
        private void GenerateReportClick(object sender, EventArgs e)
        {
            ImportProgressBar.Visible = true;
            // The path is the startup folder plus strMaXa, and the folder is created only when it
            // is missing.
            string sFolder = Application.StartupPath + @"\" + LIS.Components.GlobalDefining.strMaXa;
            if (!Directory.Exists(sFolder))
            {
                Directory.CreateDirectory(sFolder);
            }
           
            // Checkbox precedence is Template1, then Template4, Template3 and Template2, with
            // "GCN5" when none is checked; for example, with Template2 and Template3 both checked,
            // the suffix is "3".
            if (Template1CheckBox.Checked)
            {
                TaoExcel(HouseholdRadio.Checked, "");
            }
            else
            {
                if (Template4CheckBox.Checked)
                {
                    TaoExcel(HouseholdRadio.Checked, "4");
                }
                else
                {
                    if (Template3CheckBox.Checked == false)
                    {
                        if (Template2CheckBox.Checked == false)
                        {
                            TaoExcel(HouseholdRadio.Checked, "GCN5");
                        }
                        else
                        {
                            TaoExcel(HouseholdRadio.Checked, "2");
                        }
                    }
                    else
                    {
                        TaoExcel(HouseholdRadio.Checked, "3");
                    }
                }
                
            }
            // The bar is hidden again once TaoExcel returns.
            ImportProgressBar.Visible = false;
        }
    }
}
