/*
 * Drives the owner list of owners not yet registered on this screen. The constructor creates the
 * connection holder, converter and folder options without touching the database. LoadLookups then
 * binds every combo box, reads the commune titles, creates the empty DangKy table, and fills the
 * owner list through LoadData. LoadData queries CHUSD, refills the list view and loads the chosen
 * owner into the fields, as does a click in the list. The new, add, update and delete handlers
 * write through processData or ExecuteWithParameters and then call LoadData again. ownerCode
 * carries the current owner between these handlers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using LIS.Components;
using Data;

namespace LIS
{
    /// <summary>
    /// Chưa đăng ký: constructor, loading of the lookups and of the list of owners not yet
    /// registered (DN = 0), and the owner buttons. Counterpart of the owner list and buttons of FrmDangKy.
    /// </summary>
    public partial class FrmChuaDangKy : System.Windows.Forms.Form
    {
        /// <summary>
        /// ownerCode is the owner whose data fills the form. LoadData and OnOwnerSelected set it,
        /// and the update and delete handlers act on it.
        /// </summary>
        string ownerCode = null, mapNumber = null, parcelNumber = null, adminUnit = null;
        bool isUpdated = false;
        /// <summary>
        /// Unit text of an area value.
        /// </summary>
        string separator = " m²";
        /// <summary>
        /// False only while LoadLookups binds the lists, so that the combo handlers reading
        /// boCheckCbo skip the change events raised by binding.
        /// </summary>
        bool bHienXong = true;
        System.ComponentModel.IContainer components = null;

        /// <summary>The pieces read the connection holder under this name too.</summary>
        private ProcessData DatabaseHelper { get { return processData; } }

        /// <summary>The combo handlers test under this name the flag that FillParcelDetails sets.</summary>
        private bool boCheckCbo { get { return bHienXong; } }

        private static string locDau(string str)
        {
            return FrmDangKy.locDau(str);
        }

        /// <summary>
        /// Only objects are created here; no connection is opened until LoadLookups.
        /// </summary>
        public FrmChuaDangKy()
        {
            InitializeComponent();
            CenterToScreen();

            missing = System.Reflection.Missing.Value;
            optionalArg = System.Reflection.Missing.Value;
            saveOption = false;
            processData = new ProcessData();
            // The connection is created closed. Each user opens and closes it around its own
            // calls, as LoadLookups does.
            processData.oConnect = new OleDbConnection(GlobalDefining.sConn);
            textFormatter = new FontConverter();
            scanFolderTextBox.Text = GlobalDefining.strPaperPath;
            // A SubFolder setting of "" or "0" selects the "no subfolder" option; any other value
            // selects "yes". The two radio buttons are always set opposite to each other.
            if (GlobalDefining.strSubFolder != "" && GlobalDefining.strSubFolder != "0")
            {
                subFolderYesRadioButton.Checked = true;
                subFolderNoRadioButton.Checked = false;
            }
            else
            {
                subFolderYesRadioButton.Checked = false;
                subFolderNoRadioButton.Checked = true;
            }
        }

        /// <summary>Runs a query whose "?" take the values in order and returns its rows.</summary>
        DataTable QueryTable(string sql, params object[] values)
        {
            // Only the first table of the filled DataSet is returned; the "?" markers take the
            // values in the order given.
            return ParameterQuery.Fill(sql, values).Tables[0];
        }

        void BindLookupList(ListControl list, string sql, params object[] values)
        {
            DataTable table = QueryTable(sql, values);
            // The form selects by code as text (SelectedValue = reader[...].ToString()). Mono's
            // binding does not turn a text key into the number type of the code column as .NET
            // does, so the codes are held as text (as FrmDangKy does).
            if (table.Columns[0].DataType != typeof(string))
            {
                // Clone copies the columns but no rows, so the key column's type can still be
                // changed. ImportRow then stores each code as text: a code of 5 becomes "5". The
                // other columns keep their types.
                DataTable text = table.Clone();
                text.Columns[0].DataType = typeof(string);
                foreach (DataRow row in table.Rows)
                    text.ImportRow(row);
                table = text;
            }
            list.DataSource = table;
        }

        /// <summary>
        /// Bindings run with bHienXong false. Each BindLookupList call queries the database on its
        /// own, before the try block that opens the connection.
        /// </summary>
        void LoadLookups(object sender, EventArgs e)
        {
            // The combo handlers stay quiet while the lists are bound.
            bHienXong = false;
            TabState = GetTabState();

            // Both identity-paper combos get the same five entries, in the same order.
            foreach (string s in new string[] { "CMND", "CCCD", "CMQ§", "GKS", "Hé chiÕu" })
            {
                idTypeComboBox.Items.Add(s);
                spouseIdTypeComboBox.Items.Add(s);
            }
            foreach (string s in new string[] { "", "Q§TL", "GPKD", "GP§T" })
                orgPaperTypeComboBox.Items.Add(s);
            foreach (string s in new string[] { "CH", "CS", "CT" })
                certificateIssuerComboBox.Items.Add(s);

            // The two combos get separate tables from separate calls, so choosing in one does not
            // move the other. The same holds for every pair and triple below.
            BindLookupList(userTypeComboBox, "Select Ma_DTSD, TEN_DTSD  From DTSD order by Ten_DTSD ");
            BindLookupList(orgUserTypeComboBox, "Select Ma_DTSD, TEN_DTSD  From DTSD order by Ten_DTSD ");

            BindLookupList(ethnicityComboBox, "Select MSDanToc, TenDanToc  From DanToc order by MSDanToc ");
            BindLookupList(spouseEthnicityComboBox, "Select MSDanToc, TenDanToc  From DanToc order by MSDanToc ");

            BindLookupList(placeNameComboBox, "Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = ?  order by Ten_DD ", GlobalDefining.strMaXa);
            BindLookupList(orgPlaceNameComboBox, "Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = ?  order by Ten_DD ", GlobalDefining.strMaXa);
            // Unlike the two lists above, the parcel place list leaves out three spellings of one
            // place name.
            BindLookupList(parcelPlaceNameComboBox, "Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = ? "
                + " and Ten_DD <> 'X©m canh' and Ten_DD <> 'x©m canh' and Ten_DD <> 'X©m Canh'  order by Ten_DD ", GlobalDefining.strMaXa);

            // Only detailed land types (ChiTiet = 1), in their ThuTu order. The trim removes
            // spaces around the name shown in the list.
            BindLookupList(purposeComboBox, "Select MDSuDung, trim(TEN_LD) as Ten  From LoaiDat Where ChiTiet = 1 order by ThuTu ");
            BindLookupList(purpose2ComboBox, "Select MDSuDung, trim(TEN_LD) as Ten  From LoaiDat Where ChiTiet = 1 order by ThuTu ");
            BindLookupList(purpose3ComboBox, "Select MDSuDung, trim(TEN_LD) as Ten  From LoaiDat Where ChiTiet = 1 order by ThuTu ");

            BindLookupList(originComboBox, "Select NguonGocTat, NguonGoc  From NguonGoc order by MSNguonGoc ");
            BindLookupList(origin2ComboBox, "Select NguonGocTat, NguonGoc  From NguonGoc order by MSNguonGoc ");
            BindLookupList(origin3ComboBox, "Select NguonGocTat, NguonGoc  From NguonGoc order by MSNguonGoc ");

            BindLookupList(applicationTypeComboBox, "Select LoaiDon, TenLoaiDon  From LoaiDon order by LoaiDon ");
            BindLookupList(certificateTypeComboBox, "Select MSLoaiGCN, LoaiGCN  From LoaiGiayCN order by ThuTu ");
            BindLookupList(changeTypeComboBox, "Select MSLoaiBienDong, TenLoaiBienDong  From LoaiBienDong order by ThuTu ");
            BindLookupList(ownershipFormComboBox, "Select MSLoaiHinhThucSoHuu, LoaiHinhThucSoHuu From LoaiHinhThucSoHuu order by ThuTu ");

            BindLookupList(houseTypeCombo, "Select MSLoaiNha, LoaiNha  From LoaiNha order by MSLoaiNha ");
            BindLookupList(oldHouseTypeCombo, "Select MSLoaiNha, LoaiNha  From LoaiNha order by MSLoaiNha ");
            BindLookupList(structureCombo, "Select MSLoaiKetCau, LoaiKetCau  From LoaiKetCau order by MSLoaiKetCau ");
            BindLookupList(oldStructureCombo, "Select MSLoaiKetCau, LoaiKetCau  From LoaiKetCau order by MSLoaiKetCau ");

            BindLookupList(decisionTypeComboBox, "Select MSLoaiQuyetDinh, TenLoaiQuyetDinh  From LoaiQuyetDinh order by MSLoaiQuyetDinh ");
            BindLookupList(verifierComboBox, "Select MSNguoiDung, HoTen  From NguoiDung order by MSNguoiDung");
            BindLookupList(approverComboBox, "Select MSNguoiDung, HoTen  From NguoiDung order by MSNguoiDung");
            BindLookupList(surveyDocumentComboBox, "Select MSTaiLieuDodac, TaiLieuDodac  From TaiLieuDoDac order by MSTaiLieuDoDac ");
            BindLookupList(surveyorComboBox, "Select MSDonViDoVe, TenDonViDoVe  From DonViDoVe order by MSDonViDoVe ");
            BindLookupList(inspectorComboBox, "Select MSCoQuanKiemDinh, TenCoQuanKiemDinh  From CoQuanKiemDinh order by MSCoQuanKiemDinh ");
            BindLookupList(forestStatusComboBox, "Select MSTrangThaiRung, TenTrangThaiRung  From TrangThaiRung order by MSTrangThaiRung ");

            // Any failure in reading the titles is swallowed. The fields it did not reach keep
            // their previous values and the title label is not updated, while finally still closes
            // the connection.
            try
            {
                processData.oConnect.Open();
                LandRecordQueries clsUtilityKetNoiData = new LandRecordQueries();
                // The province code is read twice: once into the global setting and once into
                // provinceCode.
                GlobalDefining.strMaTinh = clsUtilityKetNoiData.GetProvinceCode(processData.oConnect);
                address = " " + clsUtilityKetNoiData.GetFullAddressWithTitles(processData.oConnect);
                provinceName = clsUtilityKetNoiData.GetFormattedAddress(processData.oConnect);
                communeFullName = clsUtilityKetNoiData.GetAdminUnitTitle(processData.oConnect);
                communeName = clsUtilityKetNoiData.GetAdminUnitTitleShort(processData.oConnect);
                commune = clsUtilityKetNoiData.GetCommuneName(processData.oConnect);
                addressCommune = commune;
                adminUnit = clsUtilityKetNoiData.GetAdminUnitPrefix(processData.oConnect);
                districtFullName = clsUtilityKetNoiData.GetDistrictTitle(processData.oConnect);
                districtName = clsUtilityKetNoiData.GetDistrictName(processData.oConnect);
                provinceCode = clsUtilityKetNoiData.GetProvinceCode(processData.oConnect);
                titleLabel.Text = "Chưa đăng ký - " + textFormatter.ConvertToUnicode(address);
            }
            catch { }
            finally
            {
                processData.oConnect.Close();
            }
            try
            {
                // The '0' row is the "all places" entry. Because it selects a constant from every
                // Dia_Danh row, the union removes the duplicates and one copy remains. The order
                // by sorts the union by Ten_DD, so this entry sits where its text falls among the
                // names.
                query = "Select '0' as DD_ID, '- TÊt c¶ th«n(Êp, khu phè) -' as Ten_DD  from Dia_Danh";
                query = query + " union Select DD_ID, Ten_DD  From Dia_Danh Where Ma_Xa = ?  order by Ten_DD ";
                hamletFilterComboBox.DataSource = QueryTable(query, GlobalDefining.strMaXa);
            }
            catch { }

            // A new empty DangKy table replaces any earlier one each time this handler runs.
            dataSet = new DsDangKy();
            registrationTable = dataSet.Tables.Add("DangKy");
            // The flag is raised before LoadData, so the combo changes made while the first owner
            // loads are handled normally.
            bHienXong = true;
            LoadData("", "", "");
        }

        /// <summary>
        /// Fills the owner list with the commune's owners not yet registered (DN = 0). strSearch is
        /// added to the owner condition, strSearch1 to a condition on their parcels; strSelect is
        /// the owner code to select (the first owner when empty).
        /// </summary>
        void LoadData(string strSearch, string strSearch1, string strSelect)
        {
            if (strSearch1 == "")
            {
                // strSearch is appended raw after the Ma_Xa condition, so it must begin with " and
                // …". Its values are not parameters; only Ma_Xa is.
                query = "Select Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD Where DN = 0  and Ma_Xa = ? ";
                if (strSearch != "")
                    query = query + strSearch;
                query = query + " order by Ho_CSD, Ten_CSD ";
            }
            else
            {
                // Joining ThuaDat gives one row per matching parcel. The group by folds them back
                // to one row per owner, so an owner with three matching parcels appears once.
                query = "Select a.Ma_CSD, Ho_CSD , Ten_CSD  From CHUSD a, ThuaDat b Where DN = 0  and a.Ma_Xa = ? ";
                query = query + " and a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa ";
                query = query + strSearch1;
                query = query + " group by a.Ma_CSD, Ho_CSD , Ten_CSD order by Ho_CSD, Ten_CSD ";
            }
            DataTable owners = QueryTable(query, GlobalDefining.strMaXa);
            ownerListView.Items.Clear();
            ListViewLoader clsUtilityKetNoiData = new ListViewLoader();
            clsUtilityKetNoiData.FillListView(ownerListView, owners);
            // With no owners found, the list stays empty and ownerCode keeps its earlier value.
            if (ownerListView.Items.Count > 0)
            {
                if (strSelect == string.Empty)
                {
                    ownerListView.Items[0].Selected = true;
                    ownerCode = ownerListView.Items[0].Text;
                }
                else
                {
                    // When strSelect is not in the list, nothing is selected, but ownerCode still
                    // becomes strSelect and its data is loaded.
                    clsUtilityKetNoiData.SelectItemByText(ownerListView, strSelect);
                    ownerCode = strSelect;
                }
                LoadCitizenData(ownerCode);
            }
        }

        private void OnOwnerSelected(object sender, EventArgs e)
        {
            // A selection change also fires while the selection is cleared; with nothing selected
            // the form keeps its current owner.
            if (ownerListView.SelectedItems.Count > 0)
            {
                ownerCode = ownerListView.SelectedItems[0].Text;
                LoadCitizenData(ownerCode);
            }
        }

        /// <summary>Clears the owner fields and proposes the next owner code; Thêm then saves it.</summary>
        private void OnNewOwnerClick(object sender, EventArgs e)
        {
            ResetFormFields();
            // On this screen a new owner starts unregistered; ticking DN registers him on saving.
            personBusinessCheckBox.Checked = false;
            orgBusinessCheckBox.Checked = false;
            LandRecordQueries fnt = new LandRecordQueries();
            long TongSoCSDuong = 0;
            // The proposed code is the largest code plus one. A result that does not parse as a
            // whole number leaves 0, so the proposal is 1.
            long.TryParse(fnt.GetMaxOwnerCode(processData.oConnect), out TongSoCSDuong);
            TongSoCSDuong++;
            ownerCodeTextBox.Text = TongSoCSDuong.ToString();
            parcelListView.Items.Clear();
            surnameBox.Focus();

            // Only Thêm stays active until the new owner is saved, so update and delete cannot act
            // on the previous owner's ownerCode while the fields are blank.
            xpButtonAddOwner.Enabled = true;
            xpButtonUpdateOwner.Enabled = false;
            xpButtonDeleteOwner.Enabled = false;
        }

        /// <summary>Adds the owner typed in (person tab or organisation tab) with the proposed code.</summary>
        private void OnAddOwnerClick(object sender, EventArgs e)
        {
            TabState = GetTabState();
            // A person needs at least one of surname or given name; an organisation needs its
            // name.
            if (TabState == 1 ? surnameBox.Text.Trim() == "" && givenNameBox.Text.Trim() == "" : organisationNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show(TabState == 1 ? "Vui long nhap ho va ten chu su dung." : "Vui long nhap ten to chuc.", GlobalDefining.messCaption);
                return;
            }
            // The code is read before the insert so that the reload can select the new owner.
            string strMaCSD = ownerCodeTextBox.Text.Trim();
            bool kq = processData.DoSQL(TabState == 1 ? BuildPersonInsertSql(true) : BuildOrganisationInsertSql(true));
            if (kq)
            {
                MessageBox.Show(TabState == 1 ? "Da them Chu su dung moi nay!" : "Da them To chuc moi nay!", GlobalDefining.messCaption);
                LoadData("", "", strMaCSD);
            }
            else
            {
                MessageBox.Show("Chua them duoc Chu su dung moi, vui long lam lai !", GlobalDefining.messCaption);
            }
        }

        /// <summary>
        /// Saves the selected owner. With the registered box (DN) ticked the owner and the parcels
        /// move to Đăng ký and leave this list.
        /// </summary>
        private void OnUpdateOwnerClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ownerCode))
            {
                MessageBox.Show("Ban vui long chon Chu su dung can cap nhat ?", GlobalDefining.messCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            TabState = GetTabState();
            // The DN box is read before saving, from the tab in use, to decide whether the owner
            // leaves this list.
            bool bDangKy = TabState == 1 ? personBusinessCheckBox.Checked : orgBusinessCheckBox.Checked;
            bool kq = processData.DoSQL(TabState == 1 ? BuildPersonUpdateSql() : BuildOrganisationUpdateSql());
            if (!kq)
            {
                MessageBox.Show("Chua cap nhat duoc, vui long lam lai !", GlobalDefining.messCaption);
                return;
            }
            if (bDangKy)
            {
                // These two updates run only after the owner row has been saved. Their results are
                // not checked.
                ExecuteWithParameters("Update DangKy set DangKy = True Where MSChu = ? and MSXa = ?", ownerCode, GlobalDefining.strMaXa);
                ExecuteWithParameters("Update ThuaDat set DaDangKy = True Where Ma_CSD = ? and Ma_Xa = ?", ownerCode, GlobalDefining.strMaXa);
                MessageBox.Show("Da cap nhat thong tin Chu su dung nay va chuyen sang Dang ky!", GlobalDefining.messCaption);
                // The owner no longer matches DN = 0, so the list reloads with its first owner
                // selected.
                LoadData("", "", "");
            }
            else
            {
                MessageBox.Show("Da cap nhat thong tin Chu su dung nay!", GlobalDefining.messCaption);
                LoadData("", "", ownerCode);
            }
        }

        private void OnDeleteOwnerClick(object sender, EventArgs e)
        {
            // "-1" is the bin that receives the parcels of deleted owners.
            if (string.IsNullOrEmpty(ownerCode) || ownerCode == "-1")
                return;
            if (MessageBox.Show("Bạn muốn xoá chủ sử dụng này không? Nếu bạn xoá thì tất cả các thửa đất của chủ sử dụng này sẽ sang thùng rác. ", GlobalDefining.messCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
                return;
            // Parcels move to the bin before the owner row is removed; if the delete then fails,
            // they stay in the bin. Each statement takes its values in the order of its own "?"
            // markers.
            bool b = ExecuteWithParameters("Update THUADAT  Set Ma_CSD = '-1'  Where Ma_Xa = ? and Ma_CSD = ?", GlobalDefining.strMaXa, ownerCode);
            if (b && ExecuteWithParameters("Delete from CHUSD Where Ma_CSD = ? and Ma_Xa = ?", ownerCode, GlobalDefining.strMaXa))
            {
                MessageBox.Show("Đã xoá chủ sử dụng này!", GlobalDefining.messCaption);
                LoadData("", "", "");
            }
            else
            {
                MessageBox.Show("Chưa xoá được, vui lòng làm lại !", GlobalDefining.messCaption);
            }
        }
    }
}
