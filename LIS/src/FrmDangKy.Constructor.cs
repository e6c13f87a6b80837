using System;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    public partial class FrmDangKy : Form
    {
        string selectedOwner = null, mapSheetNumber = null, parcelCode = null, administrativeUnit = null;
        /// <summary>
        /// Starts true, so a freshly opened form is in update mode until the input is reset.
        /// </summary>
        bool initialized = true;
        /// <summary>
        /// The leading space separates the number from the unit, giving "300 m²".
        /// </summary>
        string areaUnit = " m²";
        bool isDirty = false;
        bool mbLoadWhendlXaLoad;
        System.ComponentModel.IContainer components = null;

        public FrmDangKy()
        {
            InitializeComponent();
            CenterToScreen();

            missingValue = System.Reflection.Missing.Value;
            mbLoadWhendlXaLoad = true;
            saveChanges = false;
            dataProcessor = new ProcessData();
            txtOutputPath01.Text = LIS.Components.GlobalDefining.strPaperPath;
            // An empty sub-folder setting or "0" means a single output folder; any other value
            // means one folder per parcel. Both radio buttons are set explicitly in each case.
            if (LIS.Components.GlobalDefining.strSubFolder!="" && LIS.Components.GlobalDefining.strSubFolder!="0")
            {
                folderPerParcelRadioButton.Checked = true;
                singleFolderRadioButton.Checked = false;
            }
            else
            {
                folderPerParcelRadioButton.Checked = false;
                singleFolderRadioButton.Checked = true;
            }            

        }
        static readonly string[] accentMap = new string[]
        {
            "aAeEoOuUiIdDyY",

            "¸µ¹¶·©ÇËÈÉ¨¾»¼½",

            "¸µ¹¶·¢ÊÇÈË¡¾»¼½Æ",

            "ÐÌÑÎÏªÕÒÓÔÖ",

            "ÐÌÑÎÏ£ÕÒÓÔÖ",

            "ãßäáâ«èåæçé¬íêëìî",

            "ãßáâä¤èåæâé¥íêëìî",

            "óïñòô\u00ADøõö÷ù",

            "óïñòòô¦øõö÷ù",

            "Ý×ÞØÜ",

            "Ý×ÞØÜ",

            "§",

            "®",

            "ýúþûü",

            "ýúþûü"
        };

        /// <summary>
        /// Binds the first table of the query result. The query must return at least one table.
        /// </summary>
        void BindLookupList(ListControl list, string query)
        {
            sqlQuery2 = query;
            dataProcessor.ConnectDB(sqlQuery2);
            System.Data.DataTable table = dataProcessor.oDataSet.Tables[0];
            // The form selects by code as text (SelectedValue = reader[...].ToString()). Mono's
            // binding does not turn a text key into the number type of the code column as .NET
            // does, so the codes are held as text.
            if (table.Columns[0].DataType != typeof(string))
            {
                // Clone copies only the schema. The column type can be changed only while the
                // table has no rows, and ImportRow then converts each code to text.
                System.Data.DataTable text = table.Clone();
                text.Columns[0].DataType = typeof(string);
                foreach (System.Data.DataRow row in table.Rows)
                    text.ImportRow(row);
                table = text;
            }
            list.DataSource = table;
        }

        void LoadLookups(object sender, EventArgs e)
        {

            LoadDocumentTypes();
            LoadCertificateIssuers();
            tabState = GetTabIndex();

            BindLookupList(cboLandUseType, "Select Ma_DTSD, TEN_DTSD  From DTSD order by Ten_DTSD ");
            BindLookupList(cboLandUseType2, "Select Ma_DTSD, TEN_DTSD  From DTSD order by Ten_DTSD ");

            BindLookupList(cboEthnicity1, "Select MSDanToc, TenDanToc  From DanToc order by MSDanToc ");
            BindLookupList(cboEthnicity2, "Select MSDanToc, TenDanToc  From DanToc order by MSDanToc ");

            // The Ten_DD after the table name is read as a table alias, not a column.
            BindLookupList(cboLocation, "Select DD_ID, Ten_DD  From Dia_Danh Ten_DD Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'  order by Ten_DD ");
            BindLookupList(cboLocation2, "Select DD_ID, Ten_DD  From Dia_Danh Ten_DD Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'  order by Ten_DD ");

            // This list leaves out one place name, written in three capitalisations.
            BindLookupList(districtCombo, "Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' "
                + " and Ten_DD <> 'X©m canh' and Ten_DD <> 'x©m canh' and Ten_DD <> 'X©m Canh'  order by Ten_DD ");

            BindLookupList(purposeNameComboBox, "Select MDSuDung, trim(TEN_LD) as Ten  From LoaiDat Where ChiTiet = 1 order by ThuTu ");
            BindLookupList(purposeCombo2, "Select  MDSuDung, trim(TEN_LD) as Ten  From LoaiDat Where ChiTiet = 1 order by ThuTu ");
            BindLookupList(purposeCombo3, "Select MDSuDung, trim(TEN_LD) as Ten  From LoaiDat Where ChiTiet = 1 order by ThuTu ");

            BindLookupList(originSourceCombo2, "Select NguonGocTat, NguonGoc  From NguonGoc order by MSNguonGoc ");
            BindLookupList(originSourceCombo3, "Select NguonGocTat, NguonGoc  From NguonGoc order by MSNguonGoc ");
            BindLookupList(sourceComboBox, "Select NguonGoctat, NguonGoc  From NguonGoc order by MSNguonGoc ");

            BindLookupList(cmbRegistrationType, "Select LoaiDon, TenLoaiDon  From LoaiDon order by LoaiDon ");

            BindLookupList(txtMaLoaiDon, "Select MSLoaiGCN, LoaiGCN  From LoaiGiayCN order by ThuTu ");

            BindLookupList(cbqtLoaiBienDong, "Select MSLoaiBienDong, TenLoaiBienDong  From LoaiBienDong order by ThuTu ");

            BindLookupList(cbHinhThucSoHuu, "Select MSLoaiHinhThucSoHuu, LoaiHinhThucSoHuu From LoaiHinhThucSoHuu order by ThuTu ");

            BindLookupList(houseType, "Select MSLoaiNha, LoaiNha  From LoaiNha order by MSLoaiNha ");
            BindLookupList(oldHouseType, "Select MSLoaiNha, LoaiNha  From LoaiNha order by MSLoaiNha ");

            BindLookupList(structure, "Select MSLoaiKetCau, LoaiKetCau  From LoaiKetCau order by MSLoaiKetCau ");
            BindLookupList(oldStructure, "Select MSLoaiKetCau, LoaiKetCau  From LoaiKetCau order by MSLoaiKetCau ");

            BindLookupList(cboQĐ_MSLoai, "Select MSLoaiQuyetDinh, TenLoaiQuyetDinh  From LoaiQuyetDinh order by MSLoaiQuyetDinh ");

            BindLookupList(handlerComboBox, "Select MSNguoiDung, HoTen  From NguoiDung order by MSNguoiDung");
            BindLookupList(reviewerComboBox, "Select MSNguoiDung, HoTen  From NguoiDung order by MSNguoiDung");

            BindLookupList(surveyDocumentComboBox, "Select MSTaiLieuDodac, TaiLieuDodac  From TaiLieuDoDac order by MSTaiLieuDoDac ");

            BindLookupList(unitComboBox, "Select MSDonViDoVe, TenDonViDoVe  From DonViDoVe order by MSDonViDoVe ");

            BindLookupList(agencyComboBox, "Select MSCoQuanKiemDinh, TenCoQuanKiemDinh  From CoQuanKiemDinh order by MSCoQuanKiemDinh ");

            BindLookupList(forestStatusComboBox, "Select MSTrangThaiRung, TenTrangThaiRung  From TrangThaiRung order by MSTrangThaiRung ");
            string strSoCSD_DuDieuKien = "0";
            string strSoThua_ABS1 = "0";
            string strSoThua_CapMoi = "0";
            string strSoThua_CapDoi = "0";
            string strSoThua_CapBienDong = "0";
            string strSoThua_DuDieuKien = "0";

            dataProcessor.OpenConnect();
            sqlQuery2 = "Select Ma_CSD, Ho_CSD, Ten_CSD from CHUSD Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' and ABS(DN) = 1 ";
            dataProcessor.ConnectDB(sqlQuery2);
            sqlQuery2 = "Select a.Ma_CSD, Ho_CSD, Ten_CSD from CHUSD a,  THUADAT b  Where a.Ma_CSD = b.Ma_CSD  and abs(DuDieuKienCapGiay) = 1  and  a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' and ABS(DN) = 1 ";
            sqlQuery2 = sqlQuery2 + " group by a.Ma_CSD, Ho_CSD, Ten_CSD ";            
            dataProcessor.ConnectDB(sqlQuery2);
            // Each count starts at "0" and keeps it when the query fails or returns no table.
            try
            { strSoCSD_DuDieuKien = dataProcessor.oDataSet.Tables[0].Rows.Count.ToString(); }
            catch { }
            sqlQuery2 = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            sqlQuery2 = sqlQuery2 + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            sqlQuery2 = sqlQuery2 + " order by SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlQuery2);
            try
            { strSoThua_ABS1 = dataProcessor.oDataSet.Tables[0].Rows.Count.ToString(); }
            catch { }


            // Form type 0 is counted as new issue, 1 as exchange, and any other value as change
            // registration in the summary label.
            sqlQuery2 = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            sqlQuery2 = sqlQuery2 + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            sqlQuery2 = sqlQuery2 + " and LoaiDon = 0  order by SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlQuery2);
            try
            { strSoThua_CapMoi = dataProcessor.oDataSet.Tables[0].Rows.Count.ToString(); }
            catch { }

            sqlQuery2 = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            sqlQuery2 = sqlQuery2 + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            sqlQuery2 = sqlQuery2 + " and LoaiDon = 1  order by SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlQuery2);
            try
            { strSoThua_CapDoi = dataProcessor.oDataSet.Tables[0].Rows.Count.ToString(); }
            catch { }


            sqlQuery2 = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            sqlQuery2 = sqlQuery2 + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            sqlQuery2 = sqlQuery2 + " and LoaiDon <> 0 and LoaiDon <> 1  order by SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlQuery2);
            try
            { strSoThua_CapBienDong = dataProcessor.oDataSet.Tables[0].Rows.Count.ToString(); }
            catch { }



            sqlQuery2 = "SELECT  SH_BD, Ma_Thua from CHUSD a, THUADAT b  ";
            sqlQuery2 = sqlQuery2 + " Where a.Ma_CSD = b.Ma_CSD  And Abs(DN) = 1  and b.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
            sqlQuery2 = sqlQuery2 + " and abs(DuDieuKienCapGiay) = 1 ";
            sqlQuery2 = sqlQuery2 + " order by SH_BD, Ma_Thua ";
            dataProcessor.ConnectDB(sqlQuery2);
            try
            { strSoThua_DuDieuKien = dataProcessor.oDataSet.Tables[0].Rows.Count.ToString(); }
            catch { }
            // All province and address lookups share one try block. An exception skips every later
            // lookup and the Close call, and leaves those fields as they were.
            try
            {

                dataProcessor.oConnect.Open();

                LandRecordQueries clsUtilityKetNoiData = new LandRecordQueries();

                // Report template selection switches on this global code, so it decides which
                // forms print.
                LIS.Components.GlobalDefining.strMaTinh = clsUtilityKetNoiData.GetProvinceCode(dataProcessor.oConnect);
                

                lblstrThongTinDangKy.Text = "Tổng số  " + clsUtilityKetNoiData.CountOwnersDnOne(dataProcessor.oConnect) + " chủ sử dụng và " + strSoThua_ABS1 + " thửa đất";
                // A commune with no parcel yet has no sum; like the second sum below it counts as
                // 0, so the place names further on are still read.
                double tongDienTich = 0;
                Double.TryParse(clsUtilityKetNoiData.SumAreaDnOne(dataProcessor.oConnect, 0), out tongDienTich);
                lblstrThongTinDangKy.Text = lblstrThongTinDangKy.Text + "  =  " + Math.Round(tongDienTich, 2) + " m2";
                lblstrThongTinDangKy.Text = lblstrThongTinDangKy.Text + " (" + strSoThua_CapMoi + " cấp mới,  " + strSoThua_CapDoi + " cấp đổi,  " + strSoThua_CapBienDong + " đăng ký biến động)";

                lblstrThongTinDangKy1.Text = "Trong đó có  " + strSoCSD_DuDieuKien + " chủ sử dụng và " + strSoThua_DuDieuKien + " thửa đất";
                double strDuDieuKien = 0;
                Double.TryParse(clsUtilityKetNoiData.SumAreaDnOne(dataProcessor.oConnect, 1), out strDuDieuKien);
                lblstrThongTinDangKy1.Text = lblstrThongTinDangKy1.Text + "  =  " + Math.Round(strDuDieuKien,2) + " m2 đủ diều kiện cấp giấy";

                statusLabel.Text = "Th«ng tin §¨ng ký - " + clsUtilityKetNoiData.GetFullAddressWithTitles(dataProcessor.oConnect);
                address = " " + clsUtilityKetNoiData.GetFullAddressWithTitles(dataProcessor.oConnect);
                provinceName = clsUtilityKetNoiData.GetFormattedAddress(dataProcessor.oConnect);
                communeFullName = clsUtilityKetNoiData.GetAdminUnitTitle(dataProcessor.oConnect);
                wardName = clsUtilityKetNoiData.GetAdminUnitTitleShort(dataProcessor.oConnect);
                communeName = clsUtilityKetNoiData.GetCommuneName(dataProcessor.oConnect);
                administrativeUnit = clsUtilityKetNoiData.GetAdminUnitPrefix(dataProcessor.oConnect);
                formattedAddress = clsUtilityKetNoiData.GetFormattedAddress(dataProcessor.oConnect);
                districtFullName = clsUtilityKetNoiData.GetDistrictTitle(dataProcessor.oConnect);
                districtName = clsUtilityKetNoiData.GetDistrictName(dataProcessor.oConnect);
                provinceCode = clsUtilityKetNoiData.GetProvinceCode(dataProcessor.oConnect);

                dataProcessor.oConnect.Close();

            }
            catch { }
            try
            {
                // UNION drops duplicates, so the '0' row appears once even though it is selected
                // from every Dia_Danh row. It is then sorted among the names by Ten_DD.
                sqlQuery2 = "Select '0' as DD_ID, '- TÊt c¶ th«n(Êp, khu phè) -' as Ten_DD  from Dia_Danh";
                sqlQuery2 = sqlQuery2 + " union Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "'  order by Ten_DD ";
                dataProcessor.ConnectDB(sqlQuery2);
                hamletComboBox.DataSource = dataProcessor.oDataSet.Tables[0];
            }
            catch { }

            // Empty filters list all owners with DN = -1 and select the first.
            FillOwnerList("", "", "");            
            grpAreaDetails.Visible = false;

            dataSet = new DsDangKy();
            dataTable = dataSet.Tables.Add("DangKy");
            textFormatter = new FontConverter();
        }
        /// <summary>
        /// Both search arguments are SQL fragments appended as they are, so each must begin with
        /// its own " and ". A non-empty strSearch1 joins ThuaDat and groups, so each owner appears
        /// once. The sort columns are in the group-by so the grouped query can order by them.
        /// strThuaDat is matched against item text and becomes the selected owner code.
        /// </summary>
        void FillOwnerList(string strSearch, string strSearch1, string strThuaDat)
        {

            if (strSearch1 == "")
            {
                sqlQuery2 = "Select Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD Where DN= -1  and Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
                if (strSearch != "")
                    sqlQuery2 = sqlQuery2 + strSearch;
                sqlQuery2 = sqlQuery2 + " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD ";
            }
            else
            {
                sqlQuery2 = "Select a.Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD a, ThuaDat b Where DN= -1  and a.Ma_Xa = '" + LIS.Components.GlobalDefining.strMaXa + "' ";
                sqlQuery2 = sqlQuery2 + " and a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
                sqlQuery2 = sqlQuery2 + strSearch1;
                sqlQuery2 = sqlQuery2 + " group by a.Ma_CSD, Ho_CSD , Ten_CSD ";
                sqlQuery2 = sqlQuery2 + " ,codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8, codeten89 , Ho_CSD";
                sqlQuery2 = sqlQuery2 + " order by codetendc , codeten, codeten2, codeten3, codeten4, codeten5, codeten6, codeten7, codeten8 , codeten89, Ho_CSD ";
            }
            dataProcessor.ConnectDB(sqlQuery2);
            this.recordList.Items.Clear();
            ListViewLoader clsUtilityKetNoiData = new ListViewLoader();
            clsUtilityKetNoiData.FillListView(recordList, dataProcessor.oDataSet.Tables[0]);
            if (recordList.Items.Count > 0)
            {
                if (strThuaDat == string.Empty)
                {
                    recordList.Items[0].Selected = true;
                    // The first item has just been selected, so this reads item 0.
                    selectedOwner = recordList.Items[recordList.SelectedIndices[0]].Text;
                }
                else
                {
                    clsUtilityKetNoiData.SelectItemByText(recordList, strThuaDat);
                    selectedOwner = strThuaDat;
                }
                txtOwnerCode.Text = selectedOwner;
                LoadOwnerRecord(selectedOwner);
            }
            else
            {
                // Only a search with a parcel condition reports an empty result; a plain owner
                // search stays silent.
                if (strSearch1 != string.Empty)
                {
                    System.Windows.Forms.DialogResult result;
                    result = System.Windows.Forms.MessageBox.Show("Không tìm thấy chủ sử dụng thửa đất này!", LIS.Components.GlobalDefining.messCaption);
                }
            }
        }
    }
}
