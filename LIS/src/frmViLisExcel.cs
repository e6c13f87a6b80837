/*
 * Builds a form that reads administrative-unit names and codes from the database when it opens,
 * converts most of them to Unicode through FontConverter, and keeps them in fields. The
 * constructor opens the connection, runs every lookup, closes it, then updates ThuaDat rows that
 * have no MSLoaiGCN. The province code goes into GlobalDefining and, for code "68", chooses the
 * default checkboxes. Small helpers strip a fixed prefix and build CH/CT codes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using LIS.Components;
using CrystalDecisions.CrystalReports.Engine;
using Data;

namespace LIS
{
    public partial class frmViLisExcel : Form
    {
        private ProcessData dataAccess;
        private LandRecordQueries lookupService;
        private string parcelId;
        private string districtName;
        private string wardName;
        private string parcelNumber;
        private string parcelArea;
        private string streetName;
        private string landUseType;
        private string landCode;
        private FontConverter textConverter;
        private System.ComponentModel.IContainer components = null;

        public frmViLisExcel()
        {
            InitializeComponent();
            dataAccess = new ProcessData();
            lookupService = new LandRecordQueries();
            textConverter = new FontConverter();
            // The progress bar counts from 0 to 1000 one step at a time and starts hidden.
            prbar.Minimum = 0;
            prbar.Maximum = 1000;
            prbar.Step = 1;
            prbar.Visible = false;
            // Every lookup below reads from oConnect, so it must stay open until the Close call.
            dataAccess.OpenConnect();
            lblTieuDe.Text = lookupService.GetFullAddressWithTitles(dataAccess.oConnect);
            districtName = textConverter.ConvertToUnicode(lookupService.GetCommuneName(dataAccess.oConnect));
            wardName = textConverter.ConvertToUnicode(lookupService.GetAdminUnitTitleShort(dataAccess.oConnect));
            landCode = lookupService.GetFormattedAddress(dataAccess.oConnect);
            // The province code is kept in shared global state and also decides the preset options
            // below.
            GlobalDefining.strMaTinh = lookupService.GetProvinceCode(dataAccess.oConnect);
            parcelNumber = textConverter.ConvertToUnicode(lookupService.GetDistrictName(dataAccess.oConnect));
            streetName = textConverter.ConvertToUnicode(lookupService.GetProvinceName(dataAccess.oConnect));
            landUseType = textConverter.ConvertToUnicode(lookupService.GetProvinceTitle(dataAccess.oConnect));
            parcelArea = textConverter.ConvertToUnicode(lookupService.GetDistrictTitle(dataAccess.oConnect));
            dataAccess.oConnect.Close();
            // This runs each time the form opens and sets '11' only on rows where MSLoaiGCN is
            // null.
            dataAccess.DoSQL("Update ThuaDat set MSLoaiGCN = '11' Where MSLoaiGCN is null");
            if (GlobalDefining.strMaTinh == "68")
            {
                chkMau2.Checked = true;
                chkMau1.Checked = false;
                optKhongTachHang.Checked = true;
            }
        }

        private void BrowseFolder(object sender, EventArgs e)
        {
            folderDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            folderDialog.ShowNewFolderButton = false;
            DialogResult result = folderDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string strPath = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Drops the first seven characters: "abcdefgXYZ" gives "XYZ", and any string of seven or
        /// fewer characters gives "".
        /// </summary>
        private string SkipPrefix(string changePath)
        {
            string strChangePath = "";
            if (changePath.Length > 7)
                strChangePath = changePath.Substring(7);
            return strChangePath;
        }


        /// <summary>
        /// Text that fails to parse leaves id at 0, so it gives "", as does "0". "42" with
        /// structure "1" gives "CH00042", and with any other structure "CT00042". Wider numbers are
        /// not cut, so 123456 gives "CH123456".
        /// </summary>
        private string BuildCode(string valueCHCT, string ObjStructure)
        {
            string retString = "";

            long id = 0;

            bool isNumber = long.TryParse(valueCHCT, out id);

            if (id != 0)
            {
                if (ObjStructure == "1")
                {
                    retString = "CH" + string.Format("{0:00000}", id);
                }
                else
                {
                    retString = "CT" + string.Format("{0:00000}", id);
                }


            }

            return retString;
        }
    }
}
